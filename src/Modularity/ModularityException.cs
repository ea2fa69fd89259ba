using System;
using Evvalor.Frame.Kernel.Extensions;

namespace Evvalor.Frame.Kernel.Modularity
{
    /// <summary>
    /// 模块化异常基类
    /// </summary>
    public class ModularityException : WnException
    {
        /// <summary>
        /// 初始化<see cref="ModularityException"/>.
        /// </summary>
        public ModularityException() : this(null)
        {
        }

        /// <summary>
        /// 初始化<see cref="ModularityException"/>.
        /// </summary>
        /// <param name="message">异常消息</param>
        public ModularityException(string message) : this(null, message)
        {
        }

        /// <summary>
        /// 初始化<see cref="ModularityException"/>.
        /// </summary>
        /// <param name="message">异常消息</param>
        /// <param name="innerException">内部异常.</param>
        public ModularityException(string message, Exception innerException) : this(null, message, innerException)
        {
        }

        /// <summary>
        /// 初始化<see cref="ModularityException"/>.
        /// </summary>
        /// <param name="moduleName">导致异常的模块名.</param>
        /// <param name="message">异常消息</param>
        public ModularityException(string moduleName, string message) : this(moduleName, message, null)
        {
        }

        /// <summary>
        /// 初始化<see cref="ModularityException"/>.
        /// </summary>
        /// <param name="moduleName">导致异常的模块名.</param>
        /// <param name="message">异常消息</param>
        /// <param name="innerException">内部异常.</param>
        public ModularityException(string moduleName, string message, Exception innerException) : base(message, innerException)
        {
            // Every other constructor ends here. The forms without a module name pass null, so
            // ModuleName stays null unless it is given or set later. The one-string form maps its
            // argument to message, not to moduleName.
            ModuleName = moduleName;
        }

        /// <summary>
        /// 导致异常的模块名
        /// </summary>
        public string ModuleName { get; set; }
    }
}
