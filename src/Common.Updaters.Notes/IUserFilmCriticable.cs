/*
 * Contract for objects that expose a settable list of critic entries.
 */
using System.Collections.Generic;
using Common.SharedObject.Conversations;
namespace Common.Updaters.Notes
{
    public interface IUserFilmCriticable
    {
        List<ElementBaseLiked> Critics { get; set; }
    }
}
