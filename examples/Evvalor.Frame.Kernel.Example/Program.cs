/*
 * Runs the kernel from a console the way a host would. It builds an environment rooted at the
 * given or base directory, pairs it with a memory cache in a locator, and installs that locator as
 * the static provider before anything reads KernelFactory.ClientContext. It then prints two
 * directories, initializes a two-module catalog and lists it, builds a cached greeting and reads
 * it back, and sends the text through CryptoTool and back. The provider has to be set first,
 * because the directory lookup, the greeting's Create and the cache read all resolve through
 * ServiceLocator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evvalor.Frame.Kernel.Caching;
using Evvalor.Frame.Kernel.Caching.Manager;
using Evvalor.Frame.Kernel.CommonServiceLocator;
using Evvalor.Frame.Kernel.Data;
using Evvalor.Frame.Kernel.Environments;
using Evvalor.Frame.Kernel.Environments.Strategy;
using Evvalor.Frame.Kernel.Modularity;

namespace Evvalor.Frame.Kernel.Example
{
    /// <summary>
    /// Uses the kernel as its caller would: hands in a locator, then reads directories, modules, cached objects and cipher text.
    /// Usage: [application directory] [text to encrypt...]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // With no arguments the application's own base directory is used.
            string applicationDirectory = args.Length > 0 ? args[0] : AppContext.BaseDirectory;
            // Every argument after the first is joined with single spaces, so "dir a b" encrypts
            // "a b"; with fewer than two arguments the text is "Evvalor".
            string cleartext = args.Length > 1 ? string.Join(" ", args.Skip(1)) : "Evvalor";

            var locator = new ExampleLocator(new ExampleEnvironment(applicationDirectory), new MemoryObjectCache());
            // The lambda hands back the same locator on every call, so each lookup sees one
            // environment and one cache.
            ServiceLocator.SetLocatorProvider(() => locator);

            var directory = KernelFactory.ClientContext.Strategy.Directory;
            Console.WriteLine("Config directory: " + directory.ConfigDirectory);
            Console.WriteLine("Logger directory: " + directory.LogDirectory);

            var catalog = new ExampleModuleCatalog();
            // Modules is filled here; a second Initialize call would not add the entries again.
            catalog.Initialize();
            foreach (IModuleInfo module in catalog.Modules)
            {
                Console.WriteLine("Module {0}: {1}, {2}, {3}", module.ModuleName, module.ModuleType, module.InitializationMode, module.Ref);
            }

            // Passing false skips the build when the key is already cached; the built string reads
            // ClientContext, so the provider must already be set.
            new GreetingCachedObjects().Create(false);
            // This reads the same cache instance handed to the locator above; Get<string> gives
            // null when the key is absent.
            Console.WriteLine("Cached greeting: " + ServiceLocator.Current.GetInstance<ICacheContainer>().Get<string>(GreetingCachedObjects.Key));

            ICryptoTool crypto = new CryptoTool();
            string ciphertext = crypto.Encrypt(cleartext);
            Console.WriteLine("Encrypted: " + ciphertext);
            Console.WriteLine("Decrypted: " + crypto.Decrypt(ciphertext));
        }
    }

    /// <summary>
    /// The environment the caller hands in: its application directory and the directories under it.
    /// </summary>
    public class ExampleEnvironment : ISystemEnvironment
    {
        public ExampleEnvironment(string applicationDirectory)
        {
            this.ApplicationDirectory = applicationDirectory;
            this.Strategy = new EnvironmentStrategy(new DirectoryStrategy(applicationDirectory));
        }

        public EnvironmentStrategy Strategy { get; }

        public string ApplicationDirectory { get; }
    }

    /// <summary>
    /// The smallest locator: serves the environment and the cache.
    /// </summary>
    public class ExampleLocator : IServiceLocator
    {
        private readonly ISystemEnvironment environment;
        private readonly ICacheContainer cache;

        public ExampleLocator(ISystemEnvironment environment, ICacheContainer cache)
        {
            this.environment = environment;
            this.cache = cache;
        }

        /// <summary>
        /// Only two service types are known and the key is ignored; any other type throws
        /// InvalidOperationException naming that type.
        /// </summary>
        public object GetInstance(Type serviceType, string key)
        {
            if (serviceType == typeof(ISystemEnvironment))
            {
                return this.environment;
            }
            if (serviceType == typeof(ICacheContainer))
            {
                return this.cache;
            }
            throw new InvalidOperationException("No instance of " + serviceType.FullName);
        }

        public object GetService(Type serviceType) => this.GetInstance(serviceType, null);
        public object GetInstance(Type serviceType) => this.GetInstance(serviceType, null);
        /// <summary>
        /// The single instance is wrapped in a one-element array, so an unknown type throws rather
        /// than giving an empty sequence.
        /// </summary>
        public IEnumerable<object> GetAllInstances(Type serviceType) => new[] { this.GetInstance(serviceType, null) };
        public TService GetInstance<TService>() => (TService)this.GetInstance(typeof(TService), null);
        public TService GetInstance<TService>(string key) => (TService)this.GetInstance(typeof(TService), key);
        public IEnumerable<TService> GetAllInstances<TService>() => this.GetAllInstances(typeof(TService)).Cast<TService>();
    }

    /// <summary>
    /// Two modules: one loaded with the host, one on demand.
    /// </summary>
    public class ExampleModuleCatalog : ModuleCatalogBase
    {
        protected override IEnumerable<IModuleInfo> CreateModules()
        {
            // No mode is passed, so CreateModule's default applies; the relative path is resolved
            // against the application directory into a file URI.
            yield return this.CreateModule("Orders", "Modules/Orders.dll", "Orders.OrdersModule");
            yield return this.CreateModule("Reports", "Modules/Reports.dll", "Reports.ReportsModule", InitializationMode.OnDemand);
        }
    }

    /// <summary>
    /// A cached greeting, built once under its key.
    /// </summary>
    public class GreetingCachedObjects : CreateCachedObjectsBase<string>
    {
        /// <summary>
        /// Main uses the same constant to read the value back from the cache.
        /// </summary>
        public const string Key = "greeting";

        public GreetingCachedObjects() : base(Key)
        {
        }

        protected override object Create()
        {
            return "Hello from " + KernelFactory.ClientContext.ApplicationDirectory;
        }
    }
}
