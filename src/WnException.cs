/*
 * Shared base exception for the kernel; the parameterless constructor passes a null message, so
 * Exception supplies its default text.
 */
using System;

namespace Evvalor.Frame.Kernel
{
    /// <summary>
    /// 友元异常类
    /// </summary>
    public class WnException : Exception
    {
        public WnException() : this(null)
        {
        }

        public WnException(string message)
            : base(message)
        {
        }

        public WnException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

    }
}
