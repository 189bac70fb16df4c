/*
 * Criticable object for the example; Critics starts null because it has no initializer.
 */
using System.Collections.Generic;
using Common.SharedObject.Conversations;
using Common.Updaters.Notes;
namespace Example
{
    public class FilmNote : IUserFilmCriticable
    {
        public List<ElementBaseLiked> Critics { get; set; }
    }
}
