/*
 * Validates a series-by-tag ranking: the series ids of all items are fetched in one
 * GetSeriesListByIds call, each item must find its own id in that result, and
 * Utility.IsNullOrEmpty must return false for the tag.
 */
using System;
using System.Linq;
using Common.SharedObject.ESeries;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserSeriesByTagRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            var result = userRanking.Type == UserRankingType.SeriesByTag
                         && userRanking as UserSeriesByTagRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserSeriesByTagRanking)userRanking;
            var localSeries =
                Container.Resolve<Providers._Series.ISeriesProvider>()
                    .GetSeriesListByIds(localUserRanking.Items.Select(a => a.SeriesId));
            // Example: items X and Y with only X returned give result false and append "Y isn't
            // series; ".
            localUserRanking.Items.ForEach(item =>
            {
                result &= localSeries.Any(a => a.Id == item.SeriesId);
                if (!result)
                    Message += $"{item.SeriesId} isn't series; ";
            });

            result &= !Emiko.Service.Utilities.Utility.IsNullOrEmpty(localUserRanking.Tag);
            if (!result)
                Message += "Tag isn't valid; ";

            return result;
        }
    }
}
