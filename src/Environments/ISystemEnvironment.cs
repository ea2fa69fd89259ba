/*
 * Exposes, read-only, the environment strategy in use and the application directory as a string.
 */
using System;
using Evvalor.Frame.Kernel.Environments.Strategy;

namespace Evvalor.Frame.Kernel.Environments
{
    public interface ISystemEnvironment
    {
        EnvironmentStrategy Strategy { get; }
        String ApplicationDirectory { get; }
    }
}
