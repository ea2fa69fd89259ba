namespace Evvalor.Frame.Kernel.Extensions
{
    /// <summary>
    /// 字符串扩展类
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// 字符串是否为null、空或仅由空白字符组成
        /// </summary>
        /// <param name="value">字符串</param>
        /// <returns>是时为true</returns>
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
