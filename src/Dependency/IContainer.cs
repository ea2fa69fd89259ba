using System;
using System.Collections.Generic;

namespace Evvalor.Frame.Kernel.Dependency
{
    /// <summary>
    /// 容器接口
    /// </summary>
    public interface IContainer : IContainerProvider, IContainerRegistry
    {
        /// <summary>
        /// 取到名称列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        IEnumerable<string> GetNames<T>() where T : class;

        /// <summary>
        /// 取到名称列表
        /// </summary>
        /// <param name="serviceType"></param>
        /// <returns></returns>
        IEnumerable<string> GetNames(Type serviceType);

        /// <summary>
        /// 取到类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="name"></param>
        /// <returns></returns>
        Type GetType<T>(string name) where T : class;

        /// <summary>
        /// 取到类型
        /// </summary>
        /// <param name="serviceType"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        Type GetType(Type serviceType, string name);
    }
}
