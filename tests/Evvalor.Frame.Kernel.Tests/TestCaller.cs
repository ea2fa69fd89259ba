/*
 * Stands in for the host application in the tests. It provides an environment rooted at a given
 * directory, a locator that returns instances registered by type, and a container registry that
 * only records what it is asked to register. Tests chain Serve calls on TestLocator and set it as
 * the static provider, or hand RecordingRegistry to a module and compare its Registrations list
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Evvalor.Frame.Kernel.CommonServiceLocator;
using Evvalor.Frame.Kernel.Dependency;
using Evvalor.Frame.Kernel.Dependency.Attribute;
using Evvalor.Frame.Kernel.Environments;
using Evvalor.Frame.Kernel.Environments.Strategy;

namespace Evvalor.Frame.Kernel.Tests
{
    /// <summary>
    /// Plays the library's caller: the environment it hands in.
    /// </summary>
    public class TestEnvironment : ISystemEnvironment
    {
        public TestEnvironment(string applicationDirectory)
        {
            this.ApplicationDirectory = applicationDirectory;
            // Every directory path is derived by DirectoryStrategy from the directory passed in.
            this.Strategy = new EnvironmentStrategy(new DirectoryStrategy(applicationDirectory));
        }

        public EnvironmentStrategy Strategy { get; }

        public string ApplicationDirectory { get; }
    }

    /// <summary>
    /// Plays the library's caller: a locator that serves the instances it is given, by type.
    /// </summary>
    public class TestLocator : IServiceLocator
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>
        /// The key is typeof(T), the static type at the call site, not the instance's runtime type;
        /// returning this lets calls chain.
        /// </summary>
        public TestLocator Serve<T>(T instance)
        {
            // Serving the same type again replaces the earlier instance.
            this.services[typeof(T)] = instance;
            return this;
        }

        public object GetService(Type serviceType) => this.GetInstance(serviceType);
        public object GetInstance(Type serviceType) => this.GetInstance(serviceType, null);
        /// <summary>
        /// The key is ignored, and an unregistered type makes the dictionary throw
        /// KeyNotFoundException.
        /// </summary>
        public object GetInstance(Type serviceType, string key) => this.services[serviceType];
        /// <summary>
        /// Always a one-element sequence, never an empty one.
        /// </summary>
        public IEnumerable<object> GetAllInstances(Type serviceType) => new[] { this.GetInstance(serviceType) };
        public TService GetInstance<TService>() => (TService)this.GetInstance(typeof(TService));
        public TService GetInstance<TService>(string key) => (TService)this.GetInstance(typeof(TService), key);
        public IEnumerable<TService> GetAllInstances<TService>() => this.GetAllInstances(typeof(TService)).Cast<TService>();
    }

    /// <summary>
    /// Plays the library's caller: a container registry that records each registration.
    /// </summary>
    public class RecordingRegistry : IContainerRegistry
    {
        /// <summary>
        /// Name and lifecycle are kept exactly as given, with null where an overload has none, so a
        /// Singleton seen in a recorded entry was passed in by the caller, not added here.
        /// </summary>
        public List<(Type From, Type To, string Name, LifeCycle? LifeCycle)> Registrations { get; } =
            new List<(Type, Type, string, LifeCycle?)>();

        public IContainerRegistry Register(Type from, Type to) => this.Record(from, to, null, null);
        public IContainerRegistry Register(Type from, Type to, LifeCycle lifecycle) => this.Record(from, to, null, lifecycle);
        public IContainerRegistry Register<TFrom, TTo>() where TTo : TFrom => this.Record(typeof(TFrom), typeof(TTo), null, null);
        public IContainerRegistry Register<TFrom, TTo>(LifeCycle lifecycle) where TTo : TFrom => this.Record(typeof(TFrom), typeof(TTo), null, lifecycle);
        public IContainerRegistry Register<TFrom, TTo>(string name) where TTo : TFrom => this.Record(typeof(TFrom), typeof(TTo), name, null);
        public IContainerRegistry Register<TFrom, TTo>(string name, LifeCycle lifecycle) where TTo : TFrom => this.Record(typeof(TFrom), typeof(TTo), name, lifecycle);
        public IContainerRegistry Register(Type from, Type to, string name) => this.Record(from, to, name, null);
        public IContainerRegistry Register(Type from, Type to, string name, LifeCycle lifecycle) => this.Record(from, to, name, lifecycle);
        /// <summary>
        /// The runtime type of the instance is recorded as the target, so a null instance throws
        /// NullReferenceException here.
        /// </summary>
        public IContainerRegistry RegisterInstance(Type type, object instance) => this.Record(type, instance.GetType(), null, null);
        public IContainerRegistry RegisterInstance<T>(T instance) => this.Record(typeof(T), instance.GetType(), null, null);

        /// <summary>
        /// Every Register and RegisterInstance overload ends here, and returning this keeps calls
        /// chainable.
        /// </summary>
        private IContainerRegistry Record(Type from, Type to, string name, LifeCycle? lifecycle)
        {
            this.Registrations.Add((from, to, name, lifecycle));
            return this;
        }
    }
}
