namespace Evvalor.Frame.Kernel.Caching
{
    /// <summary>
    /// 缓存容器
    /// </summary>
    public interface ICacheContainer
    {
        /// <summary>
        /// 取到缓存对象
        /// </summary>
        /// <param name="key">缓存键</param>
        /// <returns>缓存对象,不存在时为null</returns>
        object Get(string key);

        /// <summary>
        /// 取到指定类型的缓存对象
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="key">缓存键</param>
        /// <returns>缓存对象,不存在时为null</returns>
        T Get<T>(string key) where T : class;

        /// <summary>
        /// 设置缓存对象
        /// </summary>
        /// <param name="key">缓存键</param>
        /// <param name="value">缓存对象</param>
        void Set(string key, object value);

        /// <summary>
        /// 设置有时效的缓存对象
        /// </summary>
        /// <param name="key">缓存键</param>
        /// <param name="value">缓存对象</param>
        /// <param name="duration">时长</param>
        /// <param name="durationFormat">时长单位</param>
        void Set(string key, object value, int duration, DurationFormat durationFormat = DurationFormat.Day);

        /// <summary>
        /// 是否包含缓存键
        /// </summary>
        /// <param name="key">缓存键</param>
        /// <returns>包含时为true</returns>
        bool Contains(string key);

        /// <summary>
        /// 移除缓存对象
        /// </summary>
        /// <param name="key">缓存键</param>
        void Remove(string key);
    }
}
