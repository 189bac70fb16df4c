/*
 * Abstract base that hands derived providers the container from UnityContainerCommon.GetContainer,
 * fetched at construction.
 */
using Common.Containers;
using Unity;
namespace Common.Core.Users.Critics
{
    public abstract class IAdderProvider
    {
        protected readonly IUnityContainer Container;

        protected IAdderProvider()
        {
            Container = UnityContainerCommon.GetContainer();
        }
    }
}
