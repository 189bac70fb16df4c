/*
 * Returns the SeasonLiked in a series whose Season has the given season's Id, or builds one
 * through the ISeasonLikedFactory resolved from the inherited container and appends it, so
 * repeated calls reuse one entry per season.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Factories;
using Common.SharedObject.Conversations;
using Common.SharedObject.ESeries;
using Unity;
namespace Common.Core.Users.Critics
{
    public class SeasonAdderProvider :IAdderProvider, ISeasonAdderProvider
    {
        public SeasonLiked GetSeason(SeriesLiked series, Season season)
        {
            // Entries whose Season is null never match, because the ?. makes their id null.
            var seasonLiked = series.SeasonLikeds?.FirstOrDefault(a => a.Season?.Id == season.Id);
            if (seasonLiked == null)
            {
                if (series.SeasonLikeds == null)
                    series.SeasonLikeds = new List<SeasonLiked>();
                seasonLiked = Container.Resolve<ISeasonLikedFactory>().Create(season);
                series.SeasonLikeds.Add(seasonLiked);
            }

            return seasonLiked;
        }

    }
}
