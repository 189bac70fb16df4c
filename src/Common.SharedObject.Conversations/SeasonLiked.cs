/*
 * Points at one Season; SeasonLikedFactory builds it from a season.
 */
using Common.SharedObject.ESeries;
namespace Common.SharedObject.Conversations
{
    public class SeasonLiked
    {
        public Season Season { get; set; }
    }
}
