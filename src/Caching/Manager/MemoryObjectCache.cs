/*
 * ICacheContainer backed by a private MemoryCache; entries set without a duration get no expiry,
 * and timed entries get an absolute expiry that FormatTime computes from the local clock.
 */
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;

namespace Evvalor.Frame.Kernel.Caching.Manager
{
    /// <summary>
    /// 内存缓存处理
    /// </summary>
    public class MemoryObjectCache : ICacheContainer
    {
        MemoryCache _cache = null;

        /// <summary>
        /// 内存缓存处理
        /// </summary>
        public MemoryObjectCache()
        {            
            _cache = new MemoryCache(Options.Create(new MemoryCacheOptions()));

        }

        public object Get(string key)
        {
            return _cache.Get(key);
        }

        public T Get<T>(string key) where T : class
        {
            return _cache.Get<T>(key);
        }

        public void Set(string key, object value)
        {
            _cache.Set(key, value);
        }

        public void Set(string key, object value, int duration, DurationFormat durationFormat = DurationFormat.Day)
        {
            _cache.Set(key, value, FormatTime(duration, durationFormat));
        }

        /// <summary>
        /// Uses TryGetValue and discards the value, so a key stored with a null value still counts
        /// as present.
        /// </summary>
        public bool Contains(string key)
        {
            object cacheitem;
            return _cache.TryGetValue(key, out cacheitem);
        }

        public void Remove(string key)
        {
            _cache.Remove(key);
        }

        /// <summary>
        /// Turns a count plus a unit into an absolute DateTimeOffset from DateTime.Now; Day is the
        /// only case that clamps, so duration 0 or -3 with Day gives now plus 1 day, while 0 with
        /// Minute gives now itself and negative counts in other units land in the past.
        /// </summary>
        private DateTimeOffset FormatTime(int duration, DurationFormat durationFormat)
        {
            switch (durationFormat)
            {
                case DurationFormat.Minute:
                    return DateTime.Now.AddMinutes(duration);
                case DurationFormat.Hour:
                    return DateTime.Now.AddHours(duration);
                case DurationFormat.Day:
                    return DateTime.Now.AddDays(duration > 0 ? duration : 1);
                case DurationFormat.Month:
                    return DateTime.Now.AddMonths(duration);
            }
            // Reached only for values outside the four named DurationFormat members, which are
            // then treated as minutes.
            return DateTime.Now.AddMinutes(duration);
        }


    }
}
