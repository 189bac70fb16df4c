/*
 * Holds the SeasonLiked entries of a series; the list starts null.
 */
using System.Collections.Generic;
namespace Common.SharedObject.Conversations
{
    public class SeriesLiked
    {
        public List<SeasonLiked> SeasonLikeds { get; set; }
    }
}
