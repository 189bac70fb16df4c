/*
 * Persons ranked within one series, given by SeriesId; each item names a person by id.
 */
using System.Collections.Generic;
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserActorsBySeriesRanking : UserRanking
    {
        public List<UserRankingPersonItem> Items { get; set; }
        public Guid SeriesId { get; set; }
    }
}
