/*
 * Test criticable with no list initializer, so Critics starts as null.
 */
using System.Collections.Generic;
using Common.SharedObject.Conversations;
using Common.Updaters.Notes;
namespace Common.Core.Users.Tests
{
    public class Criticable : IUserFilmCriticable
    {
        public List<ElementBaseLiked> Critics { get; set; }
    }
}
