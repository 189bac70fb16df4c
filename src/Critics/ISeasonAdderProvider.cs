/*
 * Returns the SeasonLiked entry for a season within a SeriesLiked.
 */
using Common.SharedObject.Conversations;
using Common.SharedObject.ESeries;
namespace Common.Core.Users.Critics
{
    public interface ISeasonAdderProvider
    {
        SeasonLiked GetSeason(SeriesLiked series, Season season);
    }
}
