/*
 * Ranking entry that points at one person by its id.
 */
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserRankingPersonItem
    {
        public Guid PersonId { get; set; }
    }
}
