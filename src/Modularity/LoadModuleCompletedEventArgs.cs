/*
 * Reports the outcome of loading one module: ModuleInfo is required, Error may be null, and
 * handlers can set IsErrorHandled.
 */
using System;

namespace Evvalor.Frame.Kernel.Modularity
{
    /// <summary>
    /// 模块加载
    /// </summary>
    public class LoadModuleCompletedEventArgs : EventArgs
    {
        public LoadModuleCompletedEventArgs(IModuleInfo moduleInfo, Exception error)
        {
            // Only moduleInfo is checked; a null error is accepted.
            if (moduleInfo == null)
            {
                throw new ArgumentNullException("moduleInfo");
            }
            ModuleInfo = moduleInfo;
            Error = error;
        }

        public IModuleInfo ModuleInfo { get; private set; }

        public Exception Error { get; private set; }

        public bool IsErrorHandled { get; set; }
    }
}
