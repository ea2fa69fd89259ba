/*
 * Carries one progress report for a module download: the module it concerns and the bytes received
 * so far against the total expected. A null module is rejected when the object is built, while
 * both byte counts are stored as given without any check.
 */
using System;

namespace Evvalor.Frame.Kernel.Modularity
{
    /// <summary>
    /// 模块下载进度
    /// </summary>
    public class ModuleDownloadProgressChangedEventArgs : EventArgs
    {
        public ModuleDownloadProgressChangedEventArgs(IModuleInfo moduleInfo, long bytesReceived, long totalBytesToReceive)
        {
            if (moduleInfo == null)
            {
                throw new ArgumentNullException("moduleInfo");
            }
            this.ModuleInfo = moduleInfo;
            this.BytesReceived = bytesReceived;
            this.TotalBytesToReceive = totalBytesToReceive;
        }

        /// <summary>
        /// Never null, since the constructor rejects null and the setter is private.
        /// </summary>
        public IModuleInfo ModuleInfo { get; private set; }

        /// <summary>
        /// 已接收字节数
        /// </summary>
        public long BytesReceived { get; private set; }

        /// <summary>
        /// 需接收总字节数
        /// </summary>
        public long TotalBytesToReceive { get; private set; }
    }
}
