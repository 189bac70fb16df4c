/*
 * The thirteen kinds of user ranking; the tests run one case for each value and build the matching
 * ranking class for it.
 */
namespace Common.Core.Users.UserRankings
{
    public enum UserRankingType
    {
        Actors,
        ActorsBySeries,
        ActorsBySeason,
        ActorsByEpisode,
        ActorsByMovie,
        Episodes,
        EpisodesByActor,
        EpisodesByDirector,
        EpisodesByTag,
        Seasons,
        SeasonsByActor,
        SeasonsByTag,
        SeriesByTag
    }
}
