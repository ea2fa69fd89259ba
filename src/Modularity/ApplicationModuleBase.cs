/*
 * Module base that narrows registration to application services: the sealed DoRegisterTypes wraps
 * the container registry in an ApplicationRegistry before handing it to the subclass.
 */
using Evvalor.Frame.Kernel.CommonServiceLocator;
using Evvalor.Frame.Kernel.Dependency;

namespace Evvalor.Frame.Kernel.Modularity
{
    /// <summary>
    /// 应用模块抽象基类
    /// </summary>
    public abstract class ApplicationModuleBase : ModuleBase
    {
        /// <summary>
        /// 模块注册方法的逻辑实现
        /// </summary>
        /// <param name="registry"></param>
        protected abstract void RegisterApplicationService(ApplicationRegistry registry);

        /// <summary>
        /// 模块注册方法的逻辑实现
        /// </summary>
        /// <param name="registry"></param>
        protected sealed override void DoRegisterTypes(IContainerRegistry registry)
        {
            // A new wrapper is created on each call, and it holds only the registry reference.
            RegisterApplicationService(new ApplicationRegistry(registry));
        }
    }
}
