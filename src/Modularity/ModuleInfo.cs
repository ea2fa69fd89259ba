using System;

namespace Evvalor.Frame.Kernel.Modularity
{
    /// <summary>
    /// 模块基属性
    /// </summary>
    public class ModuleInfo : IModuleInfo
    {
        /// <summary>
        /// 初始化方式
        /// </summary>
        public InitializationMode InitializationMode { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        public String ModuleName { get; set; }

        /// <summary>
        /// 模块类型
        /// </summary>
        public String ModuleType { get; set; }

        /// <summary>
        /// 模块引用
        /// </summary>
        public String Ref { get; set; }

        /// <summary>
        /// 模块状态
        /// </summary>
        public ModuleState State { get; set; }
    }
}
