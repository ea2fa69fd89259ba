/*
 * Static holder for a ServiceLocatorProvider delegate; Current invokes that delegate on every
 * read, so each caller gets whatever locator it returns at that moment, and reading Current before
 * SetLocatorProvider throws InvalidOperationException.
 */
using System;

namespace Evvalor.Frame.Kernel.CommonServiceLocator
{
    /// <summary>
    /// 服务管理器
    /// </summary>
    public static class ServiceLocator
    {
        /// <summary>
        /// 当前服务定位器
        /// </summary>
        public static IServiceLocator Current
        {
            get
            {
                if (!IsLocationProviderSet)
                {
                    throw new InvalidOperationException("必须设置ServiceLocationProvider");
                }
                return _currentProvider();
            }
        }


        /// <summary>
        /// 服务定位器
        /// </summary>
        private static ServiceLocatorProvider _currentProvider;

        /// <summary>
        /// 设置当前服务定位器
        /// </summary>
        /// <param name="newProvider"></param>
        public static void SetLocatorProvider(ServiceLocatorProvider newProvider)
        {
            // Accepts null, which returns the class to the unset state in which Current throws.
            _currentProvider = newProvider;
        }

        /// <summary>
        /// 服务定位器提供者
        /// </summary>
        public static bool IsLocationProviderSet
        {
            get
            {
                return _currentProvider != null;
            }
        }
    }
}
