/*
 * Lists severity levels as bit flags, each a distinct power of two, so levels can be combined; for
 * example, Warn | Error gives 12. Each member carries a Chinese display Description.
 */
using System;
using System.ComponentModel;

namespace Evvalor.Frame.Kernel.Logging
{
    [Flags]
    public enum LogLevel
    {
        [Description("调试")]
        Debug = 1,
        [Description("信息")]
        Info = 2,
        [Description("警告")]
        Warn = 4,
        [Description("错误")]
        Error = 8,
        [Description("致命错误")]
        Fatal = 16
    }
}
