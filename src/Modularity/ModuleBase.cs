/*
 * Template base for modules: the public RegisterTypes and OnInitialized only forward to protected
 * hooks, so subclasses must implement type registration and may override the post-initialization
 * step, which does nothing by default.
 */
using Evvalor.Frame.Kernel.CommonServiceLocator;
using Evvalor.Frame.Kernel.Dependency;

namespace Evvalor.Frame.Kernel.Modularity
{
    /// <summary>
    /// 模块抽象基类
    /// </summary>
    public abstract class ModuleBase : IModule
    {
        /// <summary>
        /// 模块注册方法的逻辑实现
        /// </summary>
        /// <param name="registry"></param>
        protected abstract void DoRegisterTypes(IContainerRegistry registry);

        /// <summary>
        /// 模块初始化过程完成后被调用
        /// </summary>
        public void OnInitialized(IServiceLocator provider)
        {
            // Forwards the locator unchanged, so DoOnInitialized receives it exactly as given,
            // null included.
            DoOnInitialized(provider);
        }

        /// <summary>
        /// 模块初始化过程完成后被调用
        /// </summary>
        protected virtual void DoOnInitialized(IServiceLocator provider)
        {
        }

        /// <summary>
        /// 模块注册方法
        /// </summary>
        public void RegisterTypes(IContainerRegistry registry)
        {
            DoRegisterTypes(registry);
        }
    }
}
