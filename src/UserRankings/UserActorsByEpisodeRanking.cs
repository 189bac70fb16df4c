/*
 * Persons ranked within one episode, located by its series id, season id and episode id.
 */
using System.Collections.Generic;
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserActorsByEpisodeRanking : UserRanking
    {
        public List<UserRankingPersonItem> Items { get; set; }
        public Guid SeriesId { get; set; }
        public Guid SeasonId { get; set; }
        public Guid EpisodeId { get; set; }
    }
}
