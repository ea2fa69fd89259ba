using System;
using System.Globalization;

namespace Evvalor.Frame.Kernel.Modularity
{
    /// <summary>
    /// 模块类型加载异常
    /// </summary>
    public class ModuleTypeLoadingException : ModularityException
    {
        /// <summary>
        /// 初始化<see cref="ModuleTypeLoadingException"/>.
        /// </summary>
        public ModuleTypeLoadingException() { }

        /// <summary>
        /// 初始化<see cref="ModuleTypeLoadingException"/>.
        /// </summary>
        /// <param name="message">The exception's message.</param>
        public ModuleTypeLoadingException(string message) : base(message) { }

        /// <summary>
        /// 初始化<see cref="ModuleTypeLoadingException"/>.
        /// </summary>
        /// <param name="message">异常信息</param>
        /// <param name="innerException">内部异常</param>
        public ModuleTypeLoadingException(string message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// 初始化<see cref="ModuleTypeLoadingException"/>.
        /// </summary>
        /// <param name="moduleName">导致异常的模块名.</param>
        /// <param name="message">异常信息</param>
        public ModuleTypeLoadingException(string moduleName, string message)
            : this(moduleName, message, null)
        { }

        /// <summary>
        /// 初始化<see cref="ModuleTypeLoadingException"/>.
        /// </summary>
        /// <param name="moduleName">导致异常的模块名.</param>
        /// <param name="message">异常信息</param>
        /// <param name="innerException">内部异常</param>
        public ModuleTypeLoadingException(string moduleName,
            string message,
            Exception innerException)
            : base(moduleName, string.Format(CultureInfo.CurrentCulture,
            @"未能加载模块类型{0}。
                  错误是:{1}。", moduleName, message), innerException)
        {
        }
    }
}
