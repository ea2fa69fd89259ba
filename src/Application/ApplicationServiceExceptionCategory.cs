namespace Evvalor.Frame.Kernel.Application
{
    /// <summary>
    /// 应用服务异常类型
    /// </summary>
    public enum ApplicationServiceExceptionCategory
    {
        /// <summary>
        /// 信息异常
        /// </summary>
        Info = 1,
        /// <summary>
        /// 警告异常
        /// </summary>
        Warn = 2,
        /// <summary>
        /// 运行错误异常
        /// </summary>
        Error = 4,
    }
}
