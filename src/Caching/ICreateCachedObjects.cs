namespace Evvalor.Frame.Kernel.Caching
{
    /// <summary>
    /// 创建Cached对象
    /// </summary>
    public interface ICreateCachedObjects
    {
        /// <summary>
        /// 创建对象
        /// </summary>
        /// <param name="isRefresh">是否刷新</param>
        void Create(bool isRefresh);
    }
}
