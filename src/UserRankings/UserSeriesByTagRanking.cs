/*
 * Whole series ranked under one Tag, each item naming a series id.
 */
using System.Collections.Generic;
namespace Common.Core.Users.UserRankings
{
    public class UserSeriesByTagRanking : UserRanking
    {
        public List<UserRankingSeriesItem> Items { get; set; }
        public string Tag { get; set; }
    }
}
