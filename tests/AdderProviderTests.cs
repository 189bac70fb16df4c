/*
 * Checks that each of the two adder providers adds an entry on the first call and, on a repeat
 * call, returns that same entry instead of adding another.
 */
using System;
using Common.Core.Users.Critics;
using Common.SharedObject.Conversations;
using Common.SharedObject.ESeries;
using Xunit;
namespace Common.Core.Users.Tests
{
    /// <summary>
    /// The validator tests use the same collection name, so xUnit runs the two classes one after
    /// the other rather than in parallel on the process-wide container.
    /// </summary>
    [Collection("Shared container")]
    public class AdderProviderTests
    {
        [Fact]
        public void GetCriticAddsOnceAndFindsItAgain()
        {
            // Critics starts null, so Assert.Single passing means GetCritic created the list.
            var criticable = new Criticable();
            var id = Guid.NewGuid();
            var provider = new CriticAdderProvider();

            var critic = provider.GetCritic(criticable, id);

            Assert.Equal(id, critic.Id);
            Assert.Same(critic, provider.GetCritic(criticable, id));
            Assert.Single(criticable.Critics);
        }

        [Fact]
        public void GetSeasonAddsThroughTheFactoryOnceAndFindsItAgain()
        {
            var series = new SeriesLiked();
            var season = new Season {Id = Guid.NewGuid()};
            var provider = new SeasonAdderProvider();

            var seasonLiked = provider.GetSeason(series, season);

            Assert.Same(season, seasonLiked.Season);
            // A different Season object with the same Id must give back the same entry, so the
            // lookup matches by Id, not by reference.
            Assert.Same(seasonLiked, provider.GetSeason(series, new Season {Id = season.Id}));
            Assert.Single(series.SeasonLikeds);
        }
    }
}
