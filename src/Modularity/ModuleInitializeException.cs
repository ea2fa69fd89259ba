using System;
using System.Globalization;


namespace Evvalor.Frame.Kernel.Modularity
{
    /// <summary>
    /// 模块初始化异常
    /// </summary>
    public class ModuleInitializeException : ModularityException
    {
        /// <summary>
        /// 初始化<see cref="ModuleInitializeException"/>.
        /// </summary>
        public ModuleInitializeException() { }

        /// <summary>
        /// 初始化<see cref="ModuleInitializeException"/>.
        /// </summary>
        /// <param name="message">异常消息.</param>
        public ModuleInitializeException(string message) : base(message) { }

        /// <summary>
        /// 初始化<see cref="ModuleInitializeException"/>.
        /// </summary>
        /// <param name="message">异常消息.</param>
        /// <param name="innerException">内部异常.</param>
        public ModuleInitializeException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// 初始化<see cref="ModuleInitializeException"/>.
        /// </summary>
        /// <param name="moduleName">导致异常的模块名.</param>
        /// <param name="moduleAssembly">导致异常的模组装配.</param>         
        /// <param name="message">异常消息.</param>
        public ModuleInitializeException(string moduleName, string moduleAssembly, string message)
            : this(moduleName, moduleAssembly, message, null) { }

        /// <summary>
        /// 初始化<see cref="ModuleInitializeException"/>.
        /// </summary>
        /// <param name="moduleName">导致异常的模块名.</param>
        /// <param name="moduleAssembly">导致异常的模组装配.</param>   
        /// <param name="message">异常消息.</param>
        /// <param name="innerException">内部异常.</param>
        public ModuleInitializeException(string moduleName,
            string moduleAssembly,
            string message,
            Exception innerException)
            : base(moduleName, string.Format(CultureInfo.CurrentCulture,
            @"在初始化模块时出现异常“{0}”。
                        -异常消息是:{2}
                        -组装模块试图加载的是:{1}
                        检查异常的InnerException属性的更多信息。
                        如果异常时发生在DI容器创建一个对象,您可以exception.GetRootException()来帮助找到问题的根源。", moduleName, moduleAssembly, message), innerException)
        { }

        /// <summary>
        /// 初始化<see cref="ModuleInitializeException"/>.
        /// </summary>
        /// <param name="moduleName">导致异常的模块名.</param>   
        /// <param name="message">异常消息.</param>
        /// <param name="innerException">内部异常.</param>
        public ModuleInitializeException(string moduleName,
            string message,
            Exception innerException)
            : base(moduleName, string.Format(CultureInfo.CurrentCulture,
                        @"
                在初始化模块时出现异常“{0}”。
                -异常消息是:{1}
                检查异常的InnerException属性的更多信息。
                如果异常时发生在DI容器创建一个对象,您可以exception.GetRootException()来帮助找到问题的根源。
                ", moduleName, message), innerException)
        { }
    }
}
