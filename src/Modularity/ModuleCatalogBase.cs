/*
 * Keeps the list of modules a catalog knows about, filled from the subclass's CreateModules.
 * Initialize loads only once, while Load runs the load again on every call. Either way, InnerLoad
 * appends only modules whose name is not yet in the list, so earlier entries win over later ones
 * with the same name. CreateModule builds a ModuleInfo whose Ref is a file URI under the
 * application directory taken from KernelFactory.ClientContext, so it needs a locator provider
 * set.
 */
using System.Collections.Generic;
using Evvalor.Frame.Kernel.Extensions;
using System;
using System.IO;

namespace Evvalor.Frame.Kernel.Modularity
{
    /// <summary>
    /// 模块目录-抽象基类
    /// </summary>
    public abstract class ModuleCatalogBase : IModuleCatalog
    {
        #region Fields
        /// <summary>
        /// Modules hands out this same list object, so callers see later additions.
        /// </summary>
        private readonly List<IModuleInfo> modules = new List<IModuleInfo>();
        private bool isLoaded = false;
        #endregion

        #region Properties
        /// <summary>
        /// 模块集合
        /// </summary>
        public IEnumerable<IModuleInfo> Modules
        {
            get { return this.modules; }
        }
        #endregion

        protected abstract IEnumerable<IModuleInfo> CreateModules();

        #region Method
        /// <summary>
        /// 加载模块目录
        /// </summary>
        public void Initialize()
        {
            if (!this.isLoaded)
            {
                this.Load();
            }
        }

        /// <summary>
        /// 触发加载模块目录
        /// </summary>
        public void Load()
        {
            // The flag is set before InnerLoad runs, so if loading throws, a later Initialize does
            // not retry.
            this.isLoaded = true;
            this.InnerLoad();
        }

        /// <summary>
        /// 执行加载过程,如果异常了,将终止异常
        /// </summary>
        protected virtual void InnerLoad()
        {
            IEnumerable<IModuleInfo> moduleInfos = this.CreateModules();
            foreach (IModuleInfo moduleInfo in moduleInfos)
            {
                // Ordinal, case-sensitive name match; because each added module joins the list at
                // once, duplicates within one CreateModules result are also skipped, and the first
                // is kept.
                if (!this.modules.Exists(m => m.ModuleName == moduleInfo.ModuleName))
                {
                    AddModule(moduleInfo);
                }
            }
        }

        /// <summary>
        /// 创建一个模块基属性
        /// </summary>
        /// <param name="moduleName">模块名称。</param>
        /// <param name="assemblyFile">模块程序集</param>
        /// <param name="moduleType">模块类型</param>
        /// <param name="mode">指示何时初始化模块.</param>
        /// <returns>创建的模块</returns>
        protected IModuleInfo CreateModule(string moduleName, string assemblyFile, string moduleType, InitializationMode mode = InitializationMode.WhenAvailable)
        {
            IModuleInfo moduleInfo = new ModuleInfo
            {
                ModuleName = moduleName,
                ModuleType = moduleType,
                Ref = GetFileAbsoluteUri(assemblyFile),
                InitializationMode = mode
            };
            return moduleInfo;
        }

        private string GetFileAbsoluteUri(string file)
        {
            var uri = new UriBuilder()
            {
                Host = string.Empty,
                Scheme = Uri.UriSchemeFile,
                Path = Path.Combine(KernelFactory.ClientContext.Strategy.Directory.ApplicationDirectory, file)
            }.Uri.ToString();
            return uri;
        }

        /// <summary>
        /// 添加一个模块到模块目录
        /// </summary>
        /// <param name="module">模块</param>
        /// <returns>包含模块的目录</returns>
        public IModuleCatalog AddModule(IModuleInfo module)
        {
            // Unlike InnerLoad, this does no name check, so direct calls can add duplicates.
            modules.Add(module);
            return this;
        }

        #endregion


    }
}
