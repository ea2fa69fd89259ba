/*
 * Catalog of module descriptions. AddModule returns the catalog so additions can chain, and
 * Initialize is a separate call.
 */
using System.Collections.Generic;

namespace Evvalor.Frame.Kernel.Modularity
{
    public interface IModuleCatalog
    {
        IEnumerable<IModuleInfo> Modules { get; }
        void Initialize();
        IModuleCatalog AddModule(IModuleInfo module);
    }
}
