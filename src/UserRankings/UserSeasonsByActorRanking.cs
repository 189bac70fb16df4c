/*
 * Seasons of the series named by SeriesId, ranked for one actor held as a Person object.
 */
using System.Collections.Generic;
using Common.SharedObject.Persons;
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserSeasonsByActorRanking : UserRanking
    {
        public List<UserRankingSeasonItem> Items { get; set; }
        public Guid SeriesId { get; set; }
        public Person Actor { get; set; }
    }
}
