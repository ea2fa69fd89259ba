/*
 * Checks how ApplicationModuleBase drives a module's registration and initialization, and what the
 * kernel's exceptions and event arguments carry. RegisterTypes receives the container registry
 * while the module only sees an ApplicationRegistry, so RecordingRegistry shows what actually
 * reaches the container, in call order. OnInitialized is expected to pass the locator through to
 * DoOnInitialized. The exception checks only look at stored names and categories and at which
 * parts the message mentions.
 */
using System;
using Evvalor.Frame.Kernel.Application;
using Evvalor.Frame.Kernel.CommonServiceLocator;
using Evvalor.Frame.Kernel.CommonServiceLocator.Exceptions;
using Evvalor.Frame.Kernel.Dependency.Attribute;
using Evvalor.Frame.Kernel.Modularity;
using Xunit;

namespace Evvalor.Frame.Kernel.Tests
{
    public class ModularityTests
    {
        [Fact]
        public void Application_services_register_as_singletons_unless_a_lifecycle_is_given()
        {
            var registry = new RecordingRegistry();
            var locator = new TestLocator();
            IModule module = new GreeterModule();

            module.RegisterTypes(registry);
            module.OnInitialized(locator);

            // A registration given no lifecycle is expected to arrive as Singleton, an explicit
            // Transient is kept, and names pass through unchanged, in the order of the calls.
            Assert.Equal(new (Type, Type, string, LifeCycle?)[]
            {
                (typeof(IGreeter), typeof(Greeter), null, LifeCycle.Singleton),
                (typeof(IGreeter), typeof(Greeter), "named", LifeCycle.Singleton),
                (typeof(IGreeter), typeof(Greeter), "transient", LifeCycle.Transient),
            }, registry.Registrations);
            // The very same locator reference must reach DoOnInitialized.
            Assert.Same(locator, ((GreeterModule)module).InitializedWith);
        }

        [Fact]
        public void Exceptions_and_event_data_carry_the_module_and_message()
        {
            // The message-only constructor defaults the category to Error.
            Assert.Equal(ApplicationServiceExceptionCategory.Error, new ApplicationServiceException("failed").Category);
            Assert.Equal(ApplicationServiceExceptionCategory.Warn,
                new ApplicationServiceException(ApplicationServiceExceptionCategory.Warn, "careful").Category);

            Assert.Equal("Orders", new ModularityException("Orders", "failed").ModuleName);
            // Without a module name the property stays null.
            Assert.Null(new ModularityException("failed").ModuleName);

            var initialize = new ModuleInitializeException("Orders", "Orders.dll", "no constructor", new ActivationException("inner"));
            Assert.Equal("Orders", initialize.ModuleName);
            Assert.Contains("Orders.dll", initialize.Message);
            Assert.Contains("no constructor", initialize.Message);
            Assert.IsType<ActivationException>(initialize.InnerException);

            var loading = new ModuleTypeLoadingException("Reports", "file not found");
            Assert.Contains("Reports", loading.Message);
            Assert.Contains("file not found", loading.Message);

            // Both event argument types refuse a null module.
            Assert.Throws<ArgumentNullException>(() => new LoadModuleCompletedEventArgs(null, null));
            Assert.Throws<ArgumentNullException>(() => new ModuleDownloadProgressChangedEventArgs(null, 0, 0));
        }

        public interface IGreeter
        {
        }

        public class Greeter : ApplicationServiceBase, IGreeter
        {
        }

        private class GreeterModule : ApplicationModuleBase
        {
            public IServiceLocator InitializedWith { get; private set; }

            /// <summary>
            /// The three calls cover the default registration, a named one, and a named one with an
            /// explicit lifecycle.
            /// </summary>
            protected override void RegisterApplicationService(ApplicationRegistry registry)
            {
                registry.Register<IGreeter, Greeter>();
                registry.Register<IGreeter, Greeter>("named");
                registry.Register<IGreeter, Greeter>("transient", LifeCycle.Transient);
            }

            protected override void DoOnInitialized(IServiceLocator provider)
            {
                this.InitializedWith = provider;
            }
        }
    }
}
