/*
 * Validates an actors-by-movie ranking in two parts: each item's person id must appear in the
 * batch the persons provider returns, and the ranking's movie id must resolve through the movies
 * provider. Both parts run even after the first fails, each appending to Message.
 */
using System;
using System.Linq;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserActorsByMovieRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            var result = userRanking.Type == UserRankingType.ActorsByMovie
                         && userRanking as UserActorsByMovieRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserActorsByMovieRanking)userRanking;
            var persons =
                Container.Resolve<Providers.Persons.IPersonsProvider>()
                    .GetPersonsByIds(localUserRanking.Items.Select(a => a.PersonId).ToList());

            // Example: items with person ids P1 and P2 and a batch holding only P1 append "P2
            // isn't valid person;" and set result to false.
            localUserRanking.Items.ForEach(item =>
            {
                if (persons.FirstOrDefault(a => a.Id == item.PersonId) == null)
                {
                    Message += $"{item.PersonId} isn't valid person;";
                    result = false;
                }
            });

            var localMovie = Container.Resolve<Providers.Movies.IMoviesProvider>()
                .GetMovieById(localUserRanking.MovieId);
            result &= localMovie != null;
            if (!result)
                Message += $"{localUserRanking.MovieId} isn't movie; ";

            return result;
        }
    }
}
