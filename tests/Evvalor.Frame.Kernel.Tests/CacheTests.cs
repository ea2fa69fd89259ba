/*
 * Checks MemoryObjectCache through ICacheContainer: setting, reading, testing and removing by key,
 * and how timed entries behave by duration and unit. Each test gets a fresh cache, because xUnit
 * creates a new class instance per test.
 */
using Evvalor.Frame.Kernel.Caching;
using Evvalor.Frame.Kernel.Caching.Manager;
using Xunit;

namespace Evvalor.Frame.Kernel.Tests
{
    public class CacheTests
    {
        private readonly ICacheContainer cache = new MemoryObjectCache();

        [Fact]
        public void Set_Get_Contains_and_Remove_work_by_key()
        {
            this.cache.Set("name", "value");

            Assert.True(this.cache.Contains("name"));
            Assert.Equal("value", this.cache.Get("name"));
            Assert.Equal("value", this.cache.Get<string>("name"));

            this.cache.Remove("name");
            Assert.False(this.cache.Contains("name"));
            Assert.Null(this.cache.Get("name"));
        }

        [Fact]
        public void A_past_duration_expires_while_a_day_count_of_zero_keeps_one_day()
        {
            // Minus one minute puts the expiry in the past, so Contains must already be false.
            this.cache.Set("past", "value", -1, DurationFormat.Minute);
            this.cache.Set("hour", "value", 1, DurationFormat.Hour);
            // The unit defaults to Day here, and a count of zero is still expected to keep the
            // entry.
            this.cache.Set("zero days", "value", 0);

            Assert.False(this.cache.Contains("past"));
            Assert.True(this.cache.Contains("hour"));
            Assert.True(this.cache.Contains("zero days"));
        }
    }
}
