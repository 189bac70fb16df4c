/*
 * Validates an actors-by-series ranking by checking each item's person against one batch lookup
 * and then checking that the ranking's series id resolves through the series provider. Unlike the
 * season and episode variants, no season or episode is checked.
 */
using System;
using System.Linq;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserActorsBySeriesRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            var result = userRanking.Type == UserRankingType.ActorsBySeries
                         && userRanking as UserActorsBySeriesRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserActorsBySeriesRanking)userRanking;
            // One provider call covers every item, and an item is valid when the returned
            // collection holds a person with its id, so an id repeated across items is checked
            // against the same batch.
            var persons =
                Container.Resolve<Providers.Persons.IPersonsProvider>()
                    .GetPersonsByIds(localUserRanking.Items.Select(a => a.PersonId).ToList());

            localUserRanking.Items.ForEach(item =>
            {
                if (persons.FirstOrDefault(a => a.Id == item.PersonId) == null)
                {
                    Message += $"{item.PersonId} isn't valid person;";
                    result = false;
                }
            });

            var localSeries =
                   Container.Resolve<Providers._Series.ISeriesProvider>()
                       .GetSeriesId(localUserRanking.SeriesId);
            result &= localSeries != null;
            if (!result)
                Message += $"{localUserRanking.SeriesId} isn't series; ";

            return result;
        }
    }
}
