/*
 * Builds a cache entry under a fixed key by calling the subclass's Create() and storing the result
 * in the ICacheContainer resolved from ServiceLocator.Current, either replacing the entry or
 * adding it only when absent.
 */
using Evvalor.Frame.Kernel.CommonServiceLocator;
using System;

namespace Evvalor.Frame.Kernel.Caching.Manager
{
    /// <summary>
    /// 缓冲对象构造基类
    /// </summary>
    public abstract class CreateCachedObjectsBase<T> : ICreateCachedObjects
        where T : class
    {
        private string _key;
        protected CreateCachedObjectsBase(string key)
        {
            this._key = key;
        }
        protected abstract object Create();
        public void Create(bool isOverride)
        {
            ICacheContainer _container = ServiceLocator.Current.GetInstance<ICacheContainer>();
            if (isOverride)
            {
                lock (_lockObject)
                {
                    _container.Set(_key, Create());
                }
                return;
            }
            if (_container.Contains(_key))
                return;
            lock (_lockObject)
            {
                // Checked again under the lock so that two threads that both missed the first
                // check do not both call Create().
                if (_container.Contains(_key))
                    return;
                _container.Set(_key, Create());
            }

        }

        /// <summary>
        /// Static in a generic class, so each closed type T has one lock shared by all its
        /// instances and keys.
        /// </summary>
        static object _lockObject = new object();
    }
}
