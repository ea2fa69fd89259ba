/*
 * Contract a module implements: RegisterTypes receives the container registry for the module's
 * types, and OnInitialized receives a service locator.
 */
using Evvalor.Frame.Kernel.CommonServiceLocator;
using Evvalor.Frame.Kernel.Dependency;

namespace Evvalor.Frame.Kernel.Modularity
{
    public interface IModule
    {
        void RegisterTypes(IContainerRegistry registry);
        void OnInitialized(IServiceLocator provider);
    }
}
