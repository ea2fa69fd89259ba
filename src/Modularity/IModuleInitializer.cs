/*
 * Contract for initializing the single module described by an IModuleInfo.
 */
using Evvalor.Frame.Kernel.CommonServiceLocator;
using Evvalor.Frame.Kernel.Dependency;

namespace Evvalor.Frame.Kernel.Modularity
{
    public interface IModuleInitializer
    {
        void Initialize(IModuleInfo moduleInfo);
    }
}
