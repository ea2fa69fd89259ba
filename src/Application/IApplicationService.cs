namespace Evvalor.Frame.Kernel.Application
{
    /// <summary>
    /// 应用服务标记接口
    /// </summary>
    public interface IApplicationService
    {
    }
}
