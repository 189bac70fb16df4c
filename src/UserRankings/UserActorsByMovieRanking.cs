/*
 * Persons ranked within one movie, which MovieId names by id.
 */
using System.Collections.Generic;
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserActorsByMovieRanking : UserRanking
    {
        public List<UserRankingPersonItem> Items { get; set; }
        public Guid MovieId { get; set; }
    }
}
