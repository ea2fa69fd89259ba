/*
 * Contract that offers Run, and LoadModule, which picks a module by its name.
 */
using System;

namespace Evvalor.Frame.Kernel.Modularity
{
    public interface IModuleManager
    {
        void Run();
        void LoadModule(String moduleName);
    }
}
