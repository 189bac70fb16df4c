/*
 * Persons ranked with no series, season or movie scoping them.
 */
using System.Collections.Generic;
namespace Common.Core.Users.UserRankings
{
    public class UserActorsRanking : UserRanking
    {
        public List<UserRankingPersonItem> Items { get; set; }
    }
}
