/*
 * Checks an actors-by-episode ranking: each item's person must exist, and the series, season and
 * episode ids must chain, with the season found inside the series and the episode inside that
 * season. Persons come from one batch call to the persons provider, and each item is matched
 * against that batch. A failure appends to the inherited Message and clears result, but the later
 * checks still run, so one call can report several problems.
 */
using System;
using System.Linq;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserActorsByEpisodeRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            // The Type value and the runtime class must both agree; a mismatch returns false
            // without touching Message.
            var result = userRanking.Type == UserRankingType.ActorsByEpisode
                         && userRanking as UserActorsByEpisodeRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserActorsByEpisodeRanking)userRanking;
            var persons =
                Container.Resolve<Providers.Persons.IPersonsProvider>()
                    .GetPersonsByIds(localUserRanking.Items.Select(a=>a.PersonId).ToList());

            localUserRanking.Items.ForEach(item =>
            {
                if (persons.FirstOrDefault(a=>a.Id == item.PersonId) == null)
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

            // When the series is missing, ?. yields a null season and then a null episode, so both
            // of those checks fail too.
            var localSeason = localSeries?.Seasons.FirstOrDefault(a => a.Id == localUserRanking.SeasonId);
            result &= localSeason != null;
            if (!result)
                Message += $"{localUserRanking.SeasonId} isn't season; ";

            var localEpisode = localSeason?.Episodes.FirstOrDefault(a => a.Id == localUserRanking.EpisodeId);
            result &= localEpisode != null;
            if (!result)
                Message += $"{localUserRanking.EpisodeId} isn't episode; ";

            return result;
        }
    }
}
