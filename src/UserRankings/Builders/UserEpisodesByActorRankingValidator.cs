/*
 * Validates an episodes-by-actor ranking. The series must resolve first, or the method returns
 * false at once. Then each item's episode id must be in the ranking's season of that series, and
 * finally the actor must resolve to a person through the persons provider. Later checks keep
 * running after earlier failures, so Message can gather several entries.
 */
using System;
using System.Linq;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserEpisodesByActorRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            var result = userRanking.Type == UserRankingType.EpisodesByActor
                         && userRanking as UserEpisodesByActorRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserEpisodesByActorRanking)userRanking;
            var localSerie =
                Container.Resolve<Providers._Series.ISeriesProvider>()
                    .GetSeriesId(localUserRanking.SeriesId);
            // This is the only early exit after the type check, and it is needed because the loop
            // reads localSerie.Seasons, which would throw on null.
            if (localSerie == null)
            {
                Message += $"{localUserRanking.SeriesId} isn't series valid";
                return false;
            }

            localUserRanking.Items.ForEach(item =>
            {
                // The season is looked up again for each item, and with no items the season id is
                // never checked.
                var localSeason = localSerie.Seasons.FirstOrDefault(a => a.Id == localUserRanking.SeasonId);
                if (localSeason == null)
                {
                    Message += $"{localUserRanking.SeasonId} isn't season valid";
                    result = false;
                    return;
                }

                result &= localSeason.Episodes.Any(a => a.Id == item.EpisodeId);
                if (!result)
                    Message += $"{item.EpisodeId} isn't episode for season {localUserRanking.SeasonId}; ";
            });

            // A missing actor fails like an unknown one. The person message also appears when
            // only an earlier check failed.
            var localPerson = localUserRanking.Actor == null ? null : Container.Resolve<Providers.Persons.IPersonsProvider>().GetPersonById(localUserRanking.Actor.Id);
            result &= localPerson != null;
            if (!result)
                Message += $"{localUserRanking.Actor?.Id} isn't person; ";

            return result;
        }
    }
}
