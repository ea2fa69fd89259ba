/*
 * Names the two lifetimes a registration can ask for; numbering starts at 1, so
 * default(LifeCycle), which is 0, matches neither member.
 */
using System;

namespace Evvalor.Frame.Kernel.Dependency.Attribute
{
    public enum LifeCycle
    {
        Singleton =1,
        Transient =2
    }
}
