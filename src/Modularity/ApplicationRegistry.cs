/*
 * Wraps an IContainerRegistry so that modules can only register implementations that also
 * implement IApplicationService; the overloads without a lifecycle register as Singleton, and the
 * three-argument overload passes the caller's LifeCycle through.
 */
using Evvalor.Frame.Kernel.Application;
using Evvalor.Frame.Kernel.Dependency;
using Evvalor.Frame.Kernel.Dependency.Attribute;

namespace Evvalor.Frame.Kernel.Modularity
{
    /// <summary>
    /// 应用模块服务注册对象
    /// </summary>
    public class ApplicationRegistry
    {
        /// <summary>
        /// Every Register call forwards here unchanged, apart from the lifecycle default.
        /// </summary>
        private readonly IContainerRegistry registry;
        public ApplicationRegistry(IContainerRegistry registry)
        {
            this.registry = registry;
        }
        public void Register<TFrom, TTo>() where TTo : TFrom,IApplicationService
        {
            registry.Register<TFrom, TTo>(LifeCycle.Singleton);
        }

        public void Register<TFrom, TTo>(string name) where TTo : TFrom, IApplicationService
        {
            registry.Register<TFrom, TTo>(name, LifeCycle.Singleton);
        }

        public void Register<TFrom, TTo>(string name, LifeCycle lifecycle) where TTo : TFrom, IApplicationService
        {
            registry.Register<TFrom, TTo>(name, lifecycle);
        }
    }
}
