// Stand-in for the catalogue database that the whole program reads through the providers: it
// answers from the persons, series and movies it is given, held in memory.
using System.Collections.Generic;
using System.Linq;
using Common.Providers._Series;
using Common.Providers.Movies;
using Common.Providers.Persons;
using Common.SharedObject.ESeries;
using Common.SharedObject.Movies;
using Common.SharedObject.Persons;
using Guid = System.Guid;
namespace Stubs
{
    public class CatalogueStandIn : IPersonsProvider, ISeriesProvider, IMoviesProvider
    {
        private readonly List<Person> persons;
        private readonly List<Series> series;
        private readonly List<Movie> movies;

        public CatalogueStandIn(List<Person> persons, List<Series> series, List<Movie> movies)
        {
            this.persons = persons;
            this.series = series;
            this.movies = movies;
        }

        public List<Person> GetPersonsByIds(List<Guid> ids)
        {
            return persons.Where(a => ids.Contains(a.Id)).ToList();
        }

        public Person GetPersonById(Guid id)
        {
            return persons.FirstOrDefault(a => a.Id == id);
        }

        public Series GetSeriesId(Guid id)
        {
            return series.FirstOrDefault(a => a.Id == id);
        }

        public List<Series> GetSeriesListByIds(IEnumerable<Guid> ids)
        {
            return series.Where(a => ids.Contains(a.Id)).ToList();
        }

        public Movie GetMovieById(Guid id)
        {
            return movies.FirstOrDefault(a => a.Id == id);
        }
    }
}
