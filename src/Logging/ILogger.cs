/*
 * This is the logging contract. Initialize binds a logger to the type that owns it and returns an
 * ILogger, so the call can be chained at the point of creation. The Is*Enabled properties report
 * which levels are active. Log takes the level as an argument, and Debug, Info, Warn, Error and
 * Fatal each offer the same overload shapes for one fixed level.
 */
using System;

namespace Evvalor.Frame.Kernel.Logging
{
    /// <summary>
    /// 日志记录器接口
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// 使用用户的类型初始化
        /// </summary>
        ILogger Initialize(Type owner);

        #region property
        /// <summary>
        /// A caller can check these before building a costly message, so a disabled level costs
        /// nothing.
        /// </summary>
        bool IsDebugEnabled { get; }
        bool IsInfoEnabled { get; }
        bool IsWarnEnabled { get; }
        bool IsErrorEnabled { get; }
        bool IsFatalEnabled { get; }
        #endregion

        #region core
        /// <summary>
        /// C# overload resolution picks this Object overload only when the argument's static type
        /// is not String or Exception; those two types bind to their own overloads.
        /// </summary>
        void Log(LogLevel level, Object message);
        void Log(LogLevel level, String message);
        void Log(LogLevel level, Exception ex);
        void Log(LogLevel level, String message, Exception ex);
        /// <summary>
        /// These parameters mirror those of String.Format; the overload that follows adds an
        /// IFormatProvider to control culture-specific formatting.
        /// </summary>
        void Log(LogLevel level, String format, params Object[] args);
        void Log(LogLevel level, IFormatProvider formatProvider, String format, params Object[] args);
        #endregion

        #region impl for level
        void Debug(Object message);
        void Debug(String message);
        void Debug(Exception ex);
        void Debug(String message, Exception ex);
        /// <summary>
        /// The message arrives as a delegate rather than a string, so an implementation can defer
        /// building the text or skip it altogether.
        /// </summary>
        void Debug(Func<string> messageFunc);

        void Info(Object message);
        void Info(String message);
        void Info(Exception ex);
        void Info(String message, Exception ex);
        void Info(Func<string> messageFunc);

        void Warn(Object message);
        void Warn(String message);
        void Warn(Exception ex);
        void Warn(String message, Exception ex);
        void Warn(Func<string> messageFunc);

        void Error(Object message);
        void Error(String message);
        void Error(Exception ex);
        void Error(String message, Exception ex);
        void Error(Func<string> messageFunc);

        void Fatal(Object message);
        void Fatal(String message);
        void Fatal(Exception ex);
        void Fatal(String message, Exception ex);
        void Fatal(Func<string> messageFunc);
        #endregion
    }
}
