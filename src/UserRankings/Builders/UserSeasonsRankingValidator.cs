/*
 * Validates a plain seasons ranking: every item's season id must be among the Seasons of the
 * series the provider returns for the ranking's series id. Nothing else is checked, so an empty
 * item list passes once the type matches.
 */
using System;
using System.Linq;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserSeasonsRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            var result = userRanking.Type == UserRankingType.Seasons
                         && userRanking as UserSeasonsRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserSeasonsRanking)userRanking;
            var localSeries =
                Container.Resolve<Providers._Series.ISeriesProvider>().GetSeriesId(localUserRanking.SeriesId);
            localUserRanking.Items.ForEach(item =>
            {
                // Example: a series with seasons S1 and S2 and items S2 and S3 ends with result
                // false and one message, for S3.
                result &= localSeries != null && localSeries.Seasons.Any(a => a.Id == item.SeasonId);
                if (!result)
                    Message += $"{item.SeasonId} isn't season for series {localUserRanking.SeriesId}; ";
            });

            return result;
        }
    }
}
