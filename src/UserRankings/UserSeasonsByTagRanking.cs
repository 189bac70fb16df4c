/*
 * Seasons of the series named by SeriesId, ranked under one Tag string.
 */
using System.Collections.Generic;
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserSeasonsByTagRanking : UserRanking
    {
        public List<UserRankingSeasonItem> Items { get; set; }
        public Guid SeriesId { get; set; }
        public string Tag { get; set; }
    }
}
