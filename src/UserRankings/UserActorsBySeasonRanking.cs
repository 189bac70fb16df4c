/*
 * Persons ranked within one season, given by SeriesId and the SeasonId of a season in it.
 */
using System.Collections.Generic;
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserActorsBySeasonRanking : UserRanking
    {
        public List<UserRankingPersonItem> Items { get; set; }
        public Guid SeriesId { get; set; }
        public Guid SeasonId { get; set; }
    }
}
