/*
 * The lookup side of the container: it resolves one object by type, optionally narrowed by a name,
 * or every object for a type; the generic overloads mirror the Type-based ones.
 */
using System;
using System.Collections.Generic;

namespace Evvalor.Frame.Kernel.Dependency
{
    public interface IContainerProvider
    {
        object Resolve(Type type);
        T Resolve<T>();
        object Resolve(Type type, String name);
        T Resolve<T>(String name);
        IEnumerable<object> ResolveAll(Type type);
        IEnumerable<T> ResolveAll<T>();
    }
}
