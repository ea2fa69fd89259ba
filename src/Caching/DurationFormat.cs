namespace Evvalor.Frame.Kernel.Caching
{
    /// <summary>
    /// 时间格式化
    /// </summary>
    public enum DurationFormat
    {
        /// <summary>
        /// 分
        /// </summary>
        Minute = 0,
        /// <summary>
        /// 时
        /// </summary>
        Hour = 1,
        /// <summary>
        /// 天
        /// </summary>
        Day = 2,
        /// <summary>
        /// 月
        /// </summary>
        Month = 3
    }
}
