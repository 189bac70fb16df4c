/*
 * Validates a seasons-by-actor ranking: each item's season id must be one of the Seasons of the
 * ranking's series, and the actor must resolve to a person. A missing series does not stop early;
 * instead it fails each item's check, and the actor check still runs afterwards.
 */
using System;
using System.Linq;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserSeasonsByActorRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            var result = userRanking.Type == UserRankingType.SeasonsByActor
                         && userRanking as UserSeasonsByActorRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserSeasonsByActorRanking)userRanking;
            var localSeries =
                Container.Resolve<Providers._Series.ISeriesProvider>().GetSeriesId(localUserRanking.SeriesId);
            localUserRanking.Items.ForEach(item =>
            {
                // The null test guards Seasons, so with a null series every item fails; with no
                // items the series is never checked at all.
                result &= localSeries != null && localSeries.Seasons.Any(a => a.Id == item.SeasonId);
                if (!result)
                    Message += $"{item.SeasonId} isn't season for series {localUserRanking.SeriesId}; ";
            });

            // A missing actor fails like an unknown one. The message below also fires when only a
            // season failed.
            var localPerson = localUserRanking.Actor == null ? null : Container.Resolve<Providers.Persons.IPersonsProvider>().GetPersonById(localUserRanking.Actor.Id);
            result &= localPerson != null;
            if (!result)
                Message += $"{localUserRanking.Actor?.Id} isn't person; ";

            return result;
        }
    }
}
