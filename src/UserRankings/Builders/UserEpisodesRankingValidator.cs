/*
 * Validates an episodes ranking: the series id must resolve through the series provider, or the
 * method returns false at once, and each item's episode id must be among the Episodes of the
 * ranking's season within that series. No person or tag is checked.
 */
using System;
using System.Linq;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserEpisodesRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            var result = userRanking.Type == UserRankingType.Episodes
                         && userRanking as UserEpisodesRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserEpisodesRanking)userRanking;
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
                var localSeason= localSerie.Seasons.FirstOrDefault(a => a.Id == localUserRanking.SeasonId);
                if(localSeason == null)
                {
                    Message += $"{localUserRanking.SeasonId} isn't season valid";
                    result = false;
                    return;
                }

                // Example: season S holds episodes E1 and E2, and items E1 and E3 leave result
                // false and append "E3 isn't episode for season S; ".
                result &= localSeason.Episodes.Any(a=>  a.Id  == item.EpisodeId);
                if (!result)
                    Message += $"{item.EpisodeId} isn't episode for season {localUserRanking.SeasonId}; ";
            });

            return result;
        }
    }
}
