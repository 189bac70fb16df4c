/*
 * Wraps the given season in a new SeasonLiked that holds that same Season instance.
 */
using Common.SharedObject.Conversations;
using Common.SharedObject.ESeries;
namespace Common.Factories
{
    public class SeasonLikedFactory : ISeasonLikedFactory
    {
        public SeasonLiked Create(Season season)
        {
            return new SeasonLiked {Season = season};
        }
    }
}
