/*
 * Episodes of the season given by SeriesId and SeasonId, ranked for one actor, who is held as a
 * Person object rather than an id.
 */
using System.Collections.Generic;
using Common.SharedObject.Persons;
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserEpisodesByActorRanking : UserRanking
    {
        public List<UserRankingEpisodeItem> Items { get; set; }
        public Guid SeriesId { get; set; }
        public Guid SeasonId { get; set; }
        public Person Actor { get; set; }
    }
}
