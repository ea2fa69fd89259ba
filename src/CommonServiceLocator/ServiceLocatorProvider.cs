namespace Evvalor.Frame.Kernel.CommonServiceLocator
{
    /// <summary>
    /// 服务定位器代理
    /// </summary>
    /// <returns>指定的服务定位器.</returns>
    public delegate IServiceLocator ServiceLocatorProvider();
}
