/*
 * Validates a seasons-by-tag ranking: each item's season id must belong to the ranking's series,
 * found through the series provider, and Utility.IsNullOrEmpty must return false for the tag. Both
 * checks run in full and append to Message.
 */
using System;
using System.Linq;
using Emiko.Service.Utilities;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserSeasonsByTagRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            var result = userRanking.Type == UserRankingType.SeasonsByTag
                         && userRanking as UserSeasonsByTagRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserSeasonsByTagRanking)userRanking;
            var localSeries =
                Container.Resolve<Providers._Series.ISeriesProvider>().GetSeriesId(localUserRanking.SeriesId);
            localUserRanking.Items.ForEach(item =>
            {
                // With a null series the && stops before Seasons is read, so each item fails
                // instead of throwing.
                result &= localSeries != null && localSeries.Seasons.Any(a => a.Id == item.SeasonId);
                if (!result)
                    Message += $"{item.SeasonId} isn't season for series {localUserRanking.SeriesId}; ";
            });

            result &= !Utility.IsNullOrEmpty(localUserRanking.Tag);
            if (!result)
                Message += "Tag isn't valid; ";

            return result;
        }
    }
}
