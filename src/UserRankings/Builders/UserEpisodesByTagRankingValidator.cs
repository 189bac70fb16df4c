/*
 * Validates an episodes-by-tag ranking. The series must resolve, or the method returns false at
 * once. Each item's episode must belong to the ranking's season of that series, and
 * Utility.IsNullOrEmpty must return false for the tag. Only the series check stops early; the rest
 * accumulate into result and Message.
 */
using System;
using System.Linq;
using Emiko.Service.Utilities;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserEpisodesByTagRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            var result = userRanking.Type == UserRankingType.EpisodesByTag
                         && userRanking as UserEpisodesByTagRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserEpisodesByTagRanking)userRanking;
            var localSerie =
                Container.Resolve<Providers._Series.ISeriesProvider>()
                    .GetSeriesId(localUserRanking.SeriesId);
            if (localSerie == null)
            {
                Message += $"{localUserRanking.SeriesId} isn't series valid";
                return false;
            }

            localUserRanking.Items.ForEach(item =>
            {
                // The season id comes from the ranking, not the item, so every item is checked
                // against the same season.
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
            // The tag check runs after the item loop whatever the loop's outcome.
            result &= !Utility.IsNullOrEmpty(localUserRanking.Tag);
            if (!result)
                Message += "Tag isn't valid; ";

            return result;
        }
    }
}
