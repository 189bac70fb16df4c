/*
 * Ranking entry that points at one series by its id.
 */
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserRankingSeriesItem
    {
        public Guid SeriesId { get; set; }
    }
}
