/*
 * Contract for loading an assembly from the path of its file.
 */
using System;

namespace Evvalor.Frame.Kernel.Modularity
{
    public interface IAssemblyResolver
    {
        void LoadAssemblyFrom(String assemblyFilePath);
    }
}
