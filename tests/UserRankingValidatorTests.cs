/*
 * Exercises every ranking validator against a one-of-each catalogue registered on the shared Unity
 * container. Each ranking is tried in a valid form and again with one unknown id placed where that
 * kind's validator checks it. Build is the single place that maps a UserRankingType to its
 * validator and to a ranking that names only catalogue items. The theories and facts then change
 * one field and assert on Validate's result and on the exact Message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Containers;
using Common.Core.Users.UserRankings;
using Common.Core.Users.UserRankings.Builders;
using Common.Providers._Series;
using Common.Providers.Movies;
using Common.Providers.Persons;
using Common.SharedObject.ESeries;
using Common.SharedObject.Movies;
using Common.SharedObject.Persons;
using Stubs;
using Unity;
using Xunit;
namespace Common.Core.Users.Tests
{
    /// <summary>
    /// While these tests run, no other class in this collection runs alongside them and their
    /// provider registrations.
    /// </summary>
    [Collection("Shared container")]
    public class UserRankingValidatorTests
    {
        /// <summary>
        /// Static, so the registered catalogue and the rankings from Build refer to the same
        /// objects: Season holds Episode, and Series holds Season.
        /// </summary>
        private static readonly Person Actor = new Person {Id = Guid.NewGuid()};
        private static readonly Episode Episode = new Episode {Id = Guid.NewGuid()};
        private static readonly Season Season = new Season {Id = Guid.NewGuid(), Episodes = new List<Episode> {Episode}};
        private static readonly Series Series = new Series {Id = Guid.NewGuid(), Seasons = new List<Season> {Season}};
        private static readonly Movie Movie = new Movie {Id = Guid.NewGuid()};

        /// <summary>
        /// Static field initializers run before this body, so the lists below hold the objects
        /// above. Validators read the container in their base constructor, and the static
        /// constructor runs before Kinds or Build is first used, so providers are registered before
        /// any validator is built.
        /// </summary>
        static UserRankingValidatorTests()
        {
            var catalogue = new CatalogueStandIn(new List<Person> {Actor}, new List<Series> {Series},
                new List<Movie> {Movie});
            var container = UnityContainerCommon.GetContainer();
            container.RegisterInstance<IPersonsProvider>(catalogue);
            container.RegisterInstance<ISeriesProvider>(catalogue);
            container.RegisterInstance<IMoviesProvider>(catalogue);
        }

        /// <summary>
        /// One theory case per UserRankingType value, thirteen in all; a value with no arm in Build
        /// makes its case throw ArgumentOutOfRangeException.
        /// </summary>
        public static IEnumerable<object[]> Kinds =>
            Enum.GetValues<UserRankingType>().Select(a => new object[] {a});

        [Theory]
        [MemberData(nameof(Kinds))]
        public void ValidatesKnownItemsAndNamesAnUnknownId(UserRankingType type)
        {
            // Message is passed as the assertion text, so a failing valid case shows the
            // validator's reason.
            var (validator, ranking) = Build(type);
            Assert.True(validator.Validate(ranking), validator.Message);

            // The validator and the ranking are both rebuilt, so Message cannot hold text from the
            // first check.
            var wrong = Guid.NewGuid();
            (validator, ranking) = Build(type, wrong);
            Assert.False(validator.Validate(ranking));
            // The unknown id must appear in its ToString form, for example the Guid g placed by
            // Build(ActorsBySeason, g) as SeasonId.
            Assert.Contains(wrong.ToString(), validator.Message);
        }

        [Fact]
        public void NullRankingThrows()
        {
            // A null ranking is expected to throw ArgumentNullException rather than return false.
            Assert.Throws<ArgumentNullException>(() => new UserSeasonsRankingValidator().Validate(null));
        }

        [Fact]
        public void RankingWhoseTypeDoesNotMatchItsClassIsFalseWithoutMessage()
        {
            var (validator, ranking) = Build(UserRankingType.Actors);
            // A UserActorsRanking whose Type says Seasons: Validate must return false and leave
            // Message empty.
            ranking.Type = UserRankingType.Seasons;

            Assert.False(validator.Validate(ranking));
            Assert.Empty(validator.Message);
        }

        [Fact]
        public void UnknownSeriesEndsEpisodesValidationBeforeItsItems()
        {
            var wrong = Guid.NewGuid();
            // The items carry an unknown episode id too. The exact expected Message names only the
            // series id and has no trailing "; ", so the series check must end validation before
            // the items are checked.
            var (validator, ranking) = Build(UserRankingType.Episodes, Guid.NewGuid());
            ((UserEpisodesRanking)ranking).SeriesId = wrong;

            Assert.False(validator.Validate(ranking));
            Assert.Equal($"{wrong} isn't series valid", validator.Message);
        }

        [Theory]
        [InlineData(UserRankingType.Episodes)]
        [InlineData(UserRankingType.EpisodesByActor)]
        public void SeasonMissingFromTheSeriesIsReported(UserRankingType type)
        {
            var wrong = Guid.NewGuid();
            var (validator, ranking) = Build(type);
            // Only SeasonId changes; every other field stays as in a valid ranking.
            switch (ranking)
            {
                case UserEpisodesRanking episodes: episodes.SeasonId = wrong; break;
                case UserEpisodesByActorRanking episodesByActor: episodesByActor.SeasonId = wrong; break;
            }

            Assert.False(validator.Validate(ranking));
            // For EpisodesByActor, the expected text goes on with the actor id and " isn't person;
            // ", joined straight after "season valid" with no separator.
            var personMessage = ranking is UserEpisodesByActorRanking ? $"{Actor.Id} isn't person; " : "";
            Assert.Equal($"{wrong} isn't season valid{personMessage}", validator.Message);
        }

        [Theory]
        [InlineData(UserRankingType.EpisodesByActor)]
        [InlineData(UserRankingType.EpisodesByDirector)]
        [InlineData(UserRankingType.SeasonsByActor)]
        public void RankingWithoutItsPersonIsFalseWithAMessage(UserRankingType type)
        {
            var (validator, ranking) = Build(type);
            // Clearing the person leaves no id to print, so the expected Message begins with a
            // space: " isn't person; ".
            switch (ranking)
            {
                case UserEpisodesByActorRanking episodesByActor: episodesByActor.Actor = null; break;
                case UserEpisodesByDirectorRanking episodesByDirector: episodesByDirector.Director = null; break;
                case UserSeasonsByActorRanking seasonsByActor: seasonsByActor.Actor = null; break;
            }

            Assert.False(validator.Validate(ranking));
            Assert.Equal(" isn't person; ", validator.Message);
        }

        [Fact]
        public void EmptyTagIsNotValid()
        {
            // An empty Tag on an otherwise valid SeriesByTag ranking must fail with the fixed text
            // "Tag isn't valid; ".
            var (validator, ranking) = Build(UserRankingType.SeriesByTag);
            ((UserSeriesByTagRanking)ranking).Tag = "";

            Assert.False(validator.Validate(ranking));
            Assert.Equal("Tag isn't valid; ", validator.Message);
        }

        /// <summary>
        /// A ranking of this kind that names only catalogue items, or, given wrong, one with that id
        /// in the part its validator checks.
        /// </summary>
        private static (UserRankingValidator, UserRanking) Build(UserRankingType type, Guid? wrong = null)
        {
            // person carries wrong when it is given and Actor.Id otherwise. It fills Items for
            // Actors and the Actor or Director field of EpisodesByActor, EpisodesByDirector and
            // SeasonsByActor. It is a new Person object with that id, not Actor itself.
            var person = new Person {Id = wrong ?? Actor.Id};
            // For the ActorsBy kinds, Items always use Actor.Id, so wrong lands in the series,
            // season, episode or movie id. For example, Build(ActorsBySeason, g) keeps the actor
            // and series but sets SeasonId to g. For Episodes, EpisodesByTag, Seasons,
            // SeasonsByTag and SeriesByTag, wrong lands in the single item. Any value outside the
            // enum throws ArgumentOutOfRangeException.
            return type switch
            {
                UserRankingType.Actors => (new UserActorsRankingValidator(),
                    new UserActorsRanking {Type = type, Items = Persons(person.Id)}),
                UserRankingType.ActorsBySeries => (new UserActorsBySeriesRankingValidator(),
                    new UserActorsBySeriesRanking {Type = type, Items = Persons(Actor.Id), SeriesId = wrong ?? Series.Id}),
                UserRankingType.ActorsBySeason => (new UserActorsBySeasonRankingValidator(),
                    new UserActorsBySeasonRanking
                        {Type = type, Items = Persons(Actor.Id), SeriesId = Series.Id, SeasonId = wrong ?? Season.Id}),
                UserRankingType.ActorsByEpisode => (new UserActorsByEpisodeRankingValidator(),
                    new UserActorsByEpisodeRanking
                    {
                        Type = type, Items = Persons(Actor.Id), SeriesId = Series.Id, SeasonId = Season.Id,
                        EpisodeId = wrong ?? Episode.Id
                    }),
                UserRankingType.ActorsByMovie => (new UserActorsByMovieRankingValidator(),
                    new UserActorsByMovieRanking {Type = type, Items = Persons(Actor.Id), MovieId = wrong ?? Movie.Id}),
                UserRankingType.Episodes => (new UserEpisodesRankingValidator(),
                    new UserEpisodesRanking
                        {Type = type, Items = Episodes(wrong ?? Episode.Id), SeriesId = Series.Id, SeasonId = Season.Id}),
                UserRankingType.EpisodesByActor => (new UserEpisodesByActorRankingValidator(),
                    new UserEpisodesByActorRanking
                    {
                        Type = type, Items = Episodes(Episode.Id), SeriesId = Series.Id, SeasonId = Season.Id,
                        Actor = person
                    }),
                UserRankingType.EpisodesByDirector => (new UserEpisodesByDirectorRankingValidator(),
                    new UserEpisodesByDirectorRanking
                    {
                        Type = type, Items = Episodes(Episode.Id), SeriesId = Series.Id, SeasonId = Season.Id,
                        Director = person
                    }),
                UserRankingType.EpisodesByTag => (new UserEpisodesByTagRankingValidator(),
                    new UserEpisodesByTagRanking
                    {
                        Type = type, Items = Episodes(wrong ?? Episode.Id), SeriesId = Series.Id, SeasonId = Season.Id,
                        Tag = "drama"
                    }),
                UserRankingType.Seasons => (new UserSeasonsRankingValidator(),
                    new UserSeasonsRanking {Type = type, Items = Seasons(wrong ?? Season.Id), SeriesId = Series.Id}),
                UserRankingType.SeasonsByActor => (new UserSeasonsByActorRankingValidator(),
                    new UserSeasonsByActorRanking
                        {Type = type, Items = Seasons(Season.Id), SeriesId = Series.Id, Actor = person}),
                UserRankingType.SeasonsByTag => (new UserSeasonsByTagRankingValidator(),
                    new UserSeasonsByTagRanking
                        {Type = type, Items = Seasons(wrong ?? Season.Id), SeriesId = Series.Id, Tag = "drama"}),
                UserRankingType.SeriesByTag => (new UserSeriesByTagRankingValidator(),
                    new UserSeriesByTagRanking
                    {
                        Type = type,
                        Items = new List<UserRankingSeriesItem> {new UserRankingSeriesItem {SeriesId = wrong ?? Series.Id}},
                        Tag = "drama"
                    }),
                _ => throw new ArgumentOutOfRangeException(nameof(type))
            };
        }

        /// <summary>
        /// Each of these helpers wraps one id in a one-item list of the matching item type.
        /// </summary>
        private static List<UserRankingPersonItem> Persons(Guid id)
        {
            return new List<UserRankingPersonItem> {new UserRankingPersonItem {PersonId = id}};
        }

        private static List<UserRankingEpisodeItem> Episodes(Guid id)
        {
            return new List<UserRankingEpisodeItem> {new UserRankingEpisodeItem {EpisodeId = id}};
        }

        private static List<UserRankingSeasonItem> Seasons(Guid id)
        {
            return new List<UserRankingSeasonItem> {new UserRankingSeasonItem {SeasonId = id}};
        }
    }
}
