using Common.Factories;
using Unity;
namespace Common.Containers
{
    /// <summary>
    /// The one container shared by the whole process. The program's own types are registered here;
    /// the caller registers the catalogue providers.
    /// </summary>
    public static class UnityContainerCommon
    {
        private static readonly IUnityContainer Container =
            new UnityContainer().RegisterType<ISeasonLikedFactory, SeasonLikedFactory>();

        public static IUnityContainer GetContainer()
        {
            return Container;
        }
    }
}
