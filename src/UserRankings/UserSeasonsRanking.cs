/*
 * Seasons ranked within the series given by SeriesId, each item naming a season id.
 */
using System.Collections.Generic;
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserSeasonsRanking : UserRanking
    {
        public List<UserRankingSeasonItem> Items { get; set; }
        public Guid SeriesId { get; set; }
    }
}
