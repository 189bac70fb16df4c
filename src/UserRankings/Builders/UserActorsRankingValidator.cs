/*
 * Validates a plain actors ranking by checking only that every item's person id is found among the
 * persons the provider returns for the whole id list; no series, season or movie is checked.
 */
using System;
using System.Linq;
using Common.SharedObject.Persons;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    public class UserActorsRankingValidator : UserRankingValidator
    {
        public override bool Validate(UserRanking userRanking)
        {
            if (userRanking == null)
                throw new ArgumentNullException(nameof(userRanking));
            var result = userRanking.Type == UserRankingType.Actors
                         && userRanking as UserActorsRanking != null;
            if (!result)
                return false;
            var localUserRanking = (UserActorsRanking)userRanking;
            var persons =
                Container.Resolve<Providers.Persons.IPersonsProvider>()
                    .GetPersonsByIds(localUserRanking.Items.Select(a => a.PersonId).ToList());

            // Each missing person appends its own message, so two unknown ids give two entries;
            // with no items result stays true.
            localUserRanking.Items.ForEach(item =>
            {
                if (persons.FirstOrDefault(a => a.Id == item.PersonId) == null)
                {
                    Message += $"{item.PersonId} isn't valid person;";
                    result = false;
                }
            });
            return result;
        }
    }
}
