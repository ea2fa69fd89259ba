/*
 * Describes one module, holding its name, its type as a string, a Ref, its InitializationMode and
 * its current ModuleState; every property is settable.
 */
using System;
using Evvalor.Frame.Kernel.Dependency;

namespace Evvalor.Frame.Kernel.Modularity
{
    /// <summary>
    /// Members run from NotStarted, which is 0 and so the default, through to Initialized.
    /// </summary>
    public enum ModuleState
    {
        NotStarted,
        LoadingTypes,
        ReadyForInitialization,
        Initializing,
        Initialized
    }

    public enum InitializationMode
    {
        WhenAvailable,
        OnDemand
    }

    public interface IModuleInfo
    {
        InitializationMode InitializationMode { get; set; }
        String ModuleName { get; set; }
        String ModuleType { get; set; }
        String Ref { get; set; }
        ModuleState State { get; set; }
    }
}
