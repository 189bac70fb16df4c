/*
 * Episodes of the season given by SeriesId and SeasonId, ranked under one Tag string.
 */
using System.Collections.Generic;
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserEpisodesByTagRanking : UserRanking
    {
        public List<UserRankingEpisodeItem> Items { get; set; }
        public Guid SeriesId { get; set; }
        public Guid SeasonId { get; set; }
        public string Tag { get; set; }
    }
}
