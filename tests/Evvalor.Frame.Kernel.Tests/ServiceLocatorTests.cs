/*
 * Checks the static ServiceLocator and what reads through it: ClientContext, the directory layout,
 * cached object creation and the module catalog. The constructor installs a fresh TestLocator with
 * this instance's environment and cache before each test. The shared collection stops other tests
 * that touch the static provider from running alongside.
 */
using System;
using System.IO;
using System.Linq;
using Evvalor.Frame.Kernel.Caching;
using Evvalor.Frame.Kernel.Caching.Manager;
using Evvalor.Frame.Kernel.CommonServiceLocator;
using Evvalor.Frame.Kernel.Environments;
using Evvalor.Frame.Kernel.Modularity;
using Xunit;

namespace Evvalor.Frame.Kernel.Tests
{
    /// <summary>
    /// Every test that sets ServiceLocator's static provider belongs to this collection.
    /// </summary>
    [Collection("ServiceLocator")]
    public class ServiceLocatorTests
    {
        /// <summary>
        /// Only a path; none of these checks need the folder to exist.
        /// </summary>
        private static readonly string AppDirectory = Path.Combine(Path.GetTempPath(), "app");

        private readonly TestEnvironment environment = new TestEnvironment(AppDirectory);
        private readonly MemoryObjectCache cache = new MemoryObjectCache();

        public ServiceLocatorTests()
        {
            // Serve keys by its type argument, so the environment is found as ISystemEnvironment,
            // not as TestEnvironment.
            var locator = new TestLocator().Serve<ISystemEnvironment>(this.environment).Serve<ICacheContainer>(this.cache);
            ServiceLocator.SetLocatorProvider(() => locator);
        }

        [Fact]
        public void Current_without_a_provider_throws_and_ClientContext_comes_from_the_provider()
        {
            Assert.True(ServiceLocator.IsLocationProviderSet);
            Assert.Same(this.environment, KernelFactory.ClientContext);

            // Null clears the provider, after which Current throws; the next test's constructor
            // sets it again.
            ServiceLocator.SetLocatorProvider(null);
            Assert.False(ServiceLocator.IsLocationProviderSet);
            Assert.Throws<InvalidOperationException>(() => ServiceLocator.Current);
        }

        [Fact]
        public void Directories_lie_under_the_application_directory()
        {
            var directory = KernelFactory.ClientContext.Strategy.Directory;

            Assert.Equal(Path.Combine(AppDirectory, "Config"), directory.ConfigDirectory);
            Assert.Equal(Path.Combine(AppDirectory, "Logger"), directory.LogDirectory);
            Assert.Equal(Path.Combine(AppDirectory, "Image"), directory.ImageDirectory);
            Assert.Equal(Path.Combine(AppDirectory, "Resources"), directory.ResourcesDirectory);
            Assert.Equal(Path.Combine(AppDirectory, "Script"), directory.ScriptDirectory);
            // The module and deploy directories are the application directory itself, while the
            // other five are named subfolders.
            Assert.Equal(AppDirectory, directory.ModuleDirectory);
            Assert.Equal(AppDirectory, directory.SystemDeployDirectory);
        }

        [Fact]
        public void Create_builds_once_into_the_served_cache_and_again_when_refreshed()
        {
            var cachedObjects = new CountingCachedObjects();

            cachedObjects.Create(false);
            // The second call with false finds the key cached and does not build again.
            cachedObjects.Create(false);
            Assert.Equal(1, cachedObjects.Builds);
            Assert.Equal("build 1", this.cache.Get<string>("counting"));

            // Passing true rebuilds and overwrites the entry even though the key exists.
            cachedObjects.Create(true);
            Assert.Equal(2, cachedObjects.Builds);
            Assert.Equal("build 2", this.cache.Get<string>("counting"));
        }

        [Fact]
        public void Catalog_loads_once_and_refers_to_the_assembly_file_under_the_application_directory()
        {
            var catalog = new TwoModuleCatalog();

            catalog.Initialize();
            // A second Initialize must not load the modules twice, so two entries remain, in
            // declaration order.
            catalog.Initialize();

            Assert.Equal(new[] { "Orders", "Reports" }, catalog.Modules.Select(m => m.ModuleName));
            var reports = catalog.Modules.Last();
            Assert.Equal("Reports.ReportsModule", reports.ModuleType);
            Assert.Equal(InitializationMode.OnDemand, reports.InitializationMode);
            // The bare file name becomes an absolute file URI under the application directory.
            Assert.Equal(new Uri(Path.Combine(AppDirectory, "Reports.dll")).AbsoluteUri, reports.Ref);
            Assert.Same(catalog, catalog.AddModule(reports));
        }

        private class CountingCachedObjects : CreateCachedObjectsBase<string>
        {
            public CountingCachedObjects() : base("counting")
            {
            }

            public int Builds { get; private set; }

            protected override object Create()
            {
                // Counts real builds so a cache hit can be told from a rebuild; the second build
                // stores "build 2".
                this.Builds++;
                return "build " + this.Builds;
            }
        }

        private class TwoModuleCatalog : ModuleCatalogBase
        {
            protected override System.Collections.Generic.IEnumerable<IModuleInfo> CreateModules()
            {
                yield return this.CreateModule("Orders", "Orders.dll", "Orders.OrdersModule");
                yield return this.CreateModule("Reports", "Reports.dll", "Reports.ReportsModule", InitializationMode.OnDemand);
            }
        }
    }
}
