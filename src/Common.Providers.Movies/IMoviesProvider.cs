/*
 * Catalogue lookup of one movie by id, registered on the shared container.
 */
using Common.SharedObject.Movies;
using Guid = System.Guid;
namespace Common.Providers.Movies
{
    public interface IMoviesProvider
    {
        Movie GetMovieById(Guid id);
    }
}
