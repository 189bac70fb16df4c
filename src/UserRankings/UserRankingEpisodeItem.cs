/*
 * Ranking entry that points at one episode by its id.
 */
using Guid = System.Guid;
namespace Common.Core.Users.UserRankings
{
    public class UserRankingEpisodeItem
    {
        public Guid EpisodeId { get; set; }
    }
}
