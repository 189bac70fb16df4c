/*
 * Validates an episodes-by-director ranking with the same series, season and episode walk as the
 * other episode validators, then requires the director to resolve through the persons provider. A
 * missing series ends validation at once with false, while the other failures clear result and
 * append to Message without stopping.
 */
using System;
using System.Linq;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserEpisodesByDirectorRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            var result = userRanking.Type == UserRankingType.EpisodesByDirector 
                         && userRanking as UserEpisodesByDirectorRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserEpisodesByDirectorRanking)userRanking;
            var localSerie =
                Container.Resolve<Providers._Series.ISeriesProvider>()
                    .GetSeriesId(localUserRanking.SeriesId);
            // Returning here matters because the item loop dereferences localSerie.Seasons, which
            // would throw on null.
            if (localSerie == null)
            {
                Message += $"{localUserRanking.SeriesId} isn't series valid";
                return false;
            }

            localUserRanking.Items.ForEach(item =>
            {
                // The return below leaves only this item's lambda, so the loop goes on to the next
                // item without checking this item's episode.
                var localSeason = localSerie.Seasons.FirstOrDefault(a => a.Id == localUserRanking.SeasonId);
                if (localSeason == null)
                {
                    Message += $"{localUserRanking.SeasonId} isn't season valid";
                    result = false;
                    return;
                }

                // Any needs an exact id match among the season's Episodes, so an empty episode
                // list fails every item.
                result &= localSeason.Episodes.Any(a => a.Id == item.EpisodeId);
                if (!result)
                    Message += $"{item.EpisodeId} isn't episode for season {localUserRanking.SeasonId}; ";
            });

            // A missing director fails like an unknown one. The message also fires after an
            // earlier failure.
            var localPerson = localUserRanking.Director == null ? null : Container.Resolve<Providers.Persons.IPersonsProvider>().GetPersonById(localUserRanking.Director.Id);
            result &= localPerson != null;
            if (!result)
                Message += $"{localUserRanking.Director?.Id} isn't person; ";

            return result;
        }
    }
}
