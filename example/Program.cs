/*
 * Builds a small catalogue of persons, episodes, seasons, a series and a movie, and registers it
 * as the three catalogue providers on the shared Unity container. It then runs one new validator
 * per sample ranking and prints each result. The registrations come before any validator is
 * constructed, because each validator takes this same container in its base constructor. Last, it
 * asks a CriticAdderProvider and a SeasonAdderProvider for entries and prints their ids.
 */
using System;
using System.Collections.Generic;
using Common.Containers;
using Common.Core.Users.Critics;
using Common.Core.Users.UserRankings;
using Common.Core.Users.UserRankings.Builders;
using Common.Providers._Series;
using Common.Providers.Movies;
using Common.Providers.Persons;
using Common.SharedObject.Conversations;
using Common.SharedObject.ESeries;
using Common.SharedObject.Movies;
using Common.SharedObject.Persons;
using Stubs;
using Unity;
namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // The director is ranked alongside the actor in the first ranking and is the Director
            // of the episodes ranking below.
            var actor = new Person {Id = Guid.NewGuid()};
            var director = new Person {Id = Guid.NewGuid()};
            var pilot = new Episode {Id = Guid.NewGuid()};
            var finale = new Episode {Id = Guid.NewGuid()};
            // pilot sits only in firstSeason and finale only in secondSeason; the rankings below
            // use this placement.
            var firstSeason = new Season {Id = Guid.NewGuid(), Episodes = new List<Episode> {pilot}};
            var secondSeason = new Season {Id = Guid.NewGuid(), Episodes = new List<Episode> {finale}};
            var series = new Series {Id = Guid.NewGuid(), Seasons = new List<Season> {firstSeason, secondSeason}};
            var movie = new Movie {Id = Guid.NewGuid()};
            // One object implements all three provider interfaces, so the three registrations
            // below answer from the same lists.
            var catalogue = new CatalogueStandIn(new List<Person> {actor, director}, new List<Series> {series},
                new List<Movie> {movie});
            var container = UnityContainerCommon.GetContainer();
            container.RegisterInstance<IPersonsProvider>(catalogue);
            container.RegisterInstance<ISeriesProvider>(catalogue);
            container.RegisterInstance<IMoviesProvider>(catalogue);

            Validate(new UserActorsRankingValidator(), new UserActorsRanking
            {
                Type = UserRankingType.Actors,
                Items = new List<UserRankingPersonItem>
                    {new UserRankingPersonItem {PersonId = actor.Id}, new UserRankingPersonItem {PersonId = director.Id}}
            });
            // MovieId is a fresh Guid, not movie.Id, so no movie in the catalogue has it.
            Validate(new UserActorsByMovieRankingValidator(), new UserActorsByMovieRanking
            {
                Type = UserRankingType.ActorsByMovie,
                Items = new List<UserRankingPersonItem> {new UserRankingPersonItem {PersonId = actor.Id}},
                MovieId = Guid.NewGuid()
            });
            // finale belongs to secondSeason, the SeasonId given, and director is a catalogue
            // person.
            Validate(new UserEpisodesByDirectorRankingValidator(), new UserEpisodesByDirectorRanking
            {
                Type = UserRankingType.EpisodesByDirector,
                SeriesId = series.Id,
                SeasonId = secondSeason.Id,
                Items = new List<UserRankingEpisodeItem> {new UserRankingEpisodeItem {EpisodeId = finale.Id}},
                Director = director
            });
            Validate(new UserSeasonsByTagRankingValidator(), new UserSeasonsByTagRanking
            {
                Type = UserRankingType.SeasonsByTag,
                SeriesId = series.Id,
                Items = new List<UserRankingSeasonItem>
                {
                    new UserRankingSeasonItem {SeasonId = firstSeason.Id},
                    new UserRankingSeasonItem {SeasonId = secondSeason.Id}
                },
                Tag = "drama"
            });
            // SeasonId is firstSeason, while finale, the second item, is only in secondSeason.
            Validate(new UserEpisodesRankingValidator(), new UserEpisodesRanking
            {
                Type = UserRankingType.Episodes,
                SeriesId = series.Id,
                SeasonId = firstSeason.Id,
                Items = new List<UserRankingEpisodeItem>
                    {new UserRankingEpisodeItem {EpisodeId = pilot.Id}, new UserRankingEpisodeItem {EpisodeId = finale.Id}}
            });

            // FilmNote starts with a null Critics list.
            var critic = new CriticAdderProvider().GetCritic(new FilmNote(), actor.Id);
            Console.WriteLine($"Critic: {critic.Id}");
            // A new SeriesLiked with no SeasonLikeds list yet, asked for secondSeason.
            var seasonLiked = new SeasonAdderProvider().GetSeason(new SeriesLiked(), secondSeason);
            Console.WriteLine($"Season liked: {seasonLiked.Season.Id}");
        }

        /// <summary>
        /// Interpolation holes are evaluated left to right, so Validate runs before Message is read
        /// and the printed message belongs to this call. Each call in Main passes a new validator,
        /// so messages do not carry over between rankings.
        /// </summary>
        private static void Validate(UserRankingValidator validator, UserRanking ranking)
        {
            Console.WriteLine($"{ranking.Type}: {validator.Validate(ranking)} {validator.Message}");
        }
    }
}
