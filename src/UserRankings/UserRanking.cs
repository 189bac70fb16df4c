/*
 * Base of the ranking classes, holding the Type that names their kind.
 */
namespace Common.Core.Users.UserRankings
{
    public abstract class UserRanking
    {
        public UserRankingType Type { get; set; }
    }
}
