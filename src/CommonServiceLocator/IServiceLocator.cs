using System;
using System.Collections.Generic;

namespace Evvalor.Frame.Kernel.CommonServiceLocator
{
    /// <summary>
    /// 服务定位器
    /// </summary>
    public interface IServiceLocator : IServiceProvider
    {
        /// <summary>
        /// 当由派生类实现时，该方法将实际定位的工作请求服务实例。
        /// </summary>
        /// <param name="serviceType">请求实例的类型.</param>
        /// <returns>请求的实例.</returns>
        object GetInstance(Type serviceType);

        /// <summary>
        /// 当由派生类实现时，该方法将实际定位的工作请求服务实例。
        /// </summary>
        /// <param name="serviceType">请求实例的类型.</param>
        /// <param name="key">注册的服务的名称。可能为空.</param>
        /// <returns>请求的实例.</returns>
        object GetInstance(Type serviceType, string key);

        /// <summary>
        /// 核心方法用于    定位给定类型的所有实例。必须被派生类重载。
        /// </summary>
        /// <param name="serviceType"> 请求实例的类型</param>
        /// <exception cref="ActivationException">if there is any error attempting to locate the service.</exception>
        /// <returns> 实例对象序列.</returns>
        IEnumerable<object> GetAllInstances(Type serviceType);

        /// <summary>
        /// 通用函数，使用此容器创建新的实例。必须被派生类重载.
        /// </summary>
        /// <typeparam name="TService">请求实例类型</typeparam>
        /// <exception cref="ActivationException">如果服务激活时有任何错误.</exception>
        /// <returns>请求实例.</returns>
        TService GetInstance<TService>();

        /// <summary>
        /// 通用函数，使用此容器创建新的实例。必须被派生类重载.
        /// </summary>
        /// <typeparam name="TService">实例类型请求</typeparam>
        /// <param name="key">注册的服务的名称.</param>
        /// <exception cref="ActivationException">if there is any error trying to create the instance.</exception>
        /// <returns>实例类型请求.</returns>
        TService GetInstance<TService>(string key);

        /// <summary>
        /// 通用版本GetAllInstances
        /// </summary>
        /// <typeparam name="TService">实例请求类型.</typeparam>
        /// <exception cref="ActivationException">如果服务激活时有任何错误.</exception>
        /// <returns>实例对象序列.</returns>
        IEnumerable<TService> GetAllInstances<TService>();
    }
}
