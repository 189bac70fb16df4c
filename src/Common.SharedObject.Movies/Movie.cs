/*
 * A movie, known only by its Guid Id.
 */
using Guid = System.Guid;
namespace Common.SharedObject.Movies
{
    public class Movie
    {
        public Guid Id { get; set; }
    }
}
