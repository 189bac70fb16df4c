/*
 * Creates a SeasonLiked for a season; mapped in the shared Unity container.
 */
using Common.SharedObject.Conversations;
using Common.SharedObject.ESeries;
namespace Common.Factories
{
    public interface ISeasonLikedFactory
    {
        SeasonLiked Create(Season season);
    }
}
