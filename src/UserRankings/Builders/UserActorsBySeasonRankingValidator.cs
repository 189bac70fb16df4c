/*
 * Validates an actors-by-season ranking: all item persons must exist, the series id must resolve
 * through the series provider, and the season id must be one of that series' Seasons. The
 * providers are resolved from the inherited container on each call, and failures append to Message
 * while the remaining checks keep running.
 */
using System;
using System.Linq;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserActorsBySeasonRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            // The Type enum and the concrete class must agree; otherwise the method returns false
            // with no message.
            var result = userRanking.Type == UserRankingType.ActorsBySeason
                         && userRanking as UserActorsBySeasonRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserActorsBySeasonRanking)userRanking;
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

            // When the series is missing, ?. yields a null season, so the season check fails as
            // well.
            var localSeason = localSeries?.Seasons.FirstOrDefault(a => a.Id == localUserRanking.SeasonId);
            result &= localSeason != null;
            if (!result)
                Message += $"{localUserRanking.SeasonId} isn't season; ";

            return result;
        }
    }
}
