/*
 * Module type loader: CanLoadModuleType tests whether an IModuleInfo can be handled, and
 * LoadModuleType returns void, with the two events reporting download progress and completion.
 */
using System;

namespace Evvalor.Frame.Kernel.Modularity
{
    public interface IModuleTypeLoader
    {
        bool CanLoadModuleType(IModuleInfo moduleInfo);

        void LoadModuleType(IModuleInfo moduleInfo);


        event EventHandler<ModuleDownloadProgressChangedEventArgs> ModuleDownloadProgressChanged;

        event EventHandler<LoadModuleCompletedEventArgs> LoadModuleCompleted;
    }
}
