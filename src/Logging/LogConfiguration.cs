using System;

namespace Evvalor.Frame.Kernel.Logging
{
    /// <summary>
    /// 日志配置
    /// </summary>
    public class LogConfiguration
    {
        /// <summary>
        /// 记录型
        /// </summary>
        public LogType Type { get; set; }

        /// <summary>
        /// 记录级
        /// </summary>
        public LogLevel Level { get; set; }
    }
}
