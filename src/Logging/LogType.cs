/*
 * Lists log output formats as flags, so TextFile | Csvfile, which is 3, selects both.
 */
using System;
using System.ComponentModel;

namespace Evvalor.Frame.Kernel.Logging
{
    [Flags]
    public enum LogType
    {
        [Description("文本日志")]
        TextFile = 1,

        [Description("CSV文本日志")]
        Csvfile = 2
    }
}
