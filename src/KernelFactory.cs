/*
 * Exposes the ISystemEnvironment resolved from ServiceLocator.Current on each read, so it throws
 * InvalidOperationException until a locator provider is set.
 */
using Evvalor.Frame.Kernel.CommonServiceLocator;
using Evvalor.Frame.Kernel.Environments;

namespace Evvalor.Frame.Kernel
{
    /// <summary>
    /// Kernel内核基础设施工厂
    /// </summary>
    public static class KernelFactory
    {
        /// <summary>
        /// 客户端系统上下文
        /// </summary>
        public static ISystemEnvironment ClientContext
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ISystemEnvironment>();
            }
        }
    }
}
