using Common.Containers;
using Unity;
namespace Common.Core.Users.UserRankings.Builders
{
    /// <summary>
    /// Base class of the ranking validators: gives them the shared Unity container and collects
    /// the reasons a ranking is not valid in Message.
    /// </summary>
    public abstract class UserRankingValidator
    {
        protected readonly IUnityContainer Container;

        public string Message { get; protected set; } = string.Empty;

        protected UserRankingValidator()
        {
            Container = UnityContainerCommon.GetContainer();
        }

        public abstract bool Validate(UserRanking userRanking);
    }
}
