/*
 * The registration side of the container maps a requested type to the type that supplies it,
 * optionally under a name and a LifeCycle, or binds a type to an object that already exists. Every
 * method returns IContainerRegistry, so registrations can be chained. Overloads that take no
 * LifeCycle leave the lifetime to the implementation.
 */
using System;
using System.Linq;
using Evvalor.Frame.Kernel.Dependency.Attribute;

namespace Evvalor.Frame.Kernel.Dependency
{
    public interface IContainerRegistry
    {
        IContainerRegistry Register(Type from, Type to);
        IContainerRegistry Register(Type from, Type to, LifeCycle lifecycle);
        /// <summary>
        /// The constraint TTo : TFrom makes the compiler reject an implementation type that cannot
        /// be assigned to the requested type. The Type-based overloads carry no such check in their
        /// signatures.
        /// </summary>
        IContainerRegistry Register<TFrom, TTo>() where TTo : TFrom;
        IContainerRegistry Register<TFrom, TTo>(LifeCycle lifecycle) where TTo : TFrom;
        IContainerRegistry Register<TFrom, TTo>(String name) where TTo : TFrom;
        IContainerRegistry Register<TFrom, TTo>(String name, LifeCycle lifecycle) where TTo : TFrom;
        IContainerRegistry Register(Type from, Type to, String name);
        IContainerRegistry Register(Type from, Type to, String name, LifeCycle lifecycle);
        IContainerRegistry RegisterInstance(Type type, Object instance);
        IContainerRegistry RegisterInstance<T>(T instance);
    }
}
