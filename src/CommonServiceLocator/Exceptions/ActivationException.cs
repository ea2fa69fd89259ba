using System;

namespace Evvalor.Frame.Kernel.CommonServiceLocator.Exceptions
{
    /// <summary>
    /// 激活服务异常
    /// </summary>
    public class ActivationException : Exception
    {
        /// <summary>
        /// 初始化 <see cref="ActivationException"/> class.
        /// </summary>
        public ActivationException()
        {
        }

        /// <summary>
        /// 初始化 <see cref="ActivationException"/> class.
        /// </summary>
        /// <param name="message">异常消息.</param>
        public ActivationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// 初始化 <see cref="ActivationException"/> class.
        /// </summary>
        /// <param name="message">异常消息.</param>
        /// <param name="innerException">当激活服务时抛出的异常.</param>
        public ActivationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

    }
}
