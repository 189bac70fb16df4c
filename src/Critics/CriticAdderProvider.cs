/*
 * Returns the critic entry with the given id from a criticable's Critics list, creating the list
 * when it is null and appending a new ElementBaseLiked that carries only that id when none
 * matches.
 */
using System.Collections.Generic;
using System.Linq;
using Common.SharedObject.Conversations;
using Common.Updaters.Notes;
using Guid = System.Guid;
namespace Common.Core.Users.Critics
{
    public class CriticAdderProvider : ICriticAdderProvider
    {
        public ElementBaseLiked GetCritic(IUserFilmCriticable criticable, Guid criticId)
        {
            var critic = criticable.Critics?.FirstOrDefault(a => a.Id == criticId);
            if (critic == null)
            {
                critic = new ElementBaseLiked {Id = criticId};
                if (criticable.Critics == null)
                    criticable.Critics = new List<ElementBaseLiked>();
                // Adding before returning means a later call with the same id finds and returns
                // this same object.
                criticable.Critics.Add(critic);
            }
            return critic;
        }
    }
}
