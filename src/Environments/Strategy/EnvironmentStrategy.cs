/*
 * Carries the DirectoryStrategy supplied at construction; its setter is private, so outside code
 * cannot replace it.
 */
namespace Evvalor.Frame.Kernel.Environments.Strategy
{
    /// <summary>
    /// 系统环境策略
    /// </summary>
    public class EnvironmentStrategy
    {
        public EnvironmentStrategy(DirectoryStrategy directory)
        {
            this.Directory = directory;
        }

        public DirectoryStrategy Directory
        {
            get;private set;
        }

    }
}
