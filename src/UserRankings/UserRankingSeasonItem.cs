/*
 * Ranking entry that points at one season by its id.
 */
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserRankingSeasonItem
    {
        public Guid SeasonId { get; set; }
    }
}
