/*
 * Returns the critic entry for an id from a criticable's Critics list.
 */
using Common.SharedObject.Conversations;
using Common.Updaters.Notes;
using Guid = System.Guid;
namespace Common.Core.Users.Critics
{
    public interface ICriticAdderProvider
    {
        ElementBaseLiked GetCritic(IUserFilmCriticable criticable, Guid criticId);
    }
}
