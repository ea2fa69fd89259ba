/*
 * Derives the application's standard folder paths from one base directory given at construction.
 * Each path property calls its Get method, which joins a fixed subfolder name onto
 * ApplicationDirectory with Path.Combine. The value is therefore rebuilt on every read, and only
 * strings are produced; nothing here creates or checks a folder.
 */
using System.IO;

namespace Evvalor.Frame.Kernel.Environments.Strategy
{
    public class DirectoryStrategy
    {
        public DirectoryStrategy(string applicationDirectory)
        {
            this.ApplicationDirectory = applicationDirectory;
        }

        public string ApplicationDirectory
        {
            get;private set;
        }

        /// <summary>
        /// With ApplicationDirectory "/srv/app" this reads "/srv/app/Config"; the other subfolder
        /// properties follow the same pattern.
        /// </summary>
        public string ConfigDirectory
        {
            get
            {
                return GetConfigDirectory();
            }
        }

        public string LogDirectory
        {
            get
            {
                return GetLogDirectory();
            }
        }

        public string ImageDirectory
        {
            get
            {
                return GetImageDirectory();
            }
        }

        public string ResourcesDirectory
        {
            get
            {
                return GetResourcesDirectory();
            }
        }

        public string ScriptDirectory
        {
            get
            {
                return GetScriptDirectory();
            }
        }

        public string ModuleDirectory
        {
            get
            {
                return GetModuleDirectory();
            }
        }

        /// <summary>
        /// Returns the base directory itself, with no subfolder joined.
        /// </summary>
        public string SystemDeployDirectory
        {
            get
            {
                return ApplicationDirectory;
            }
        }

        /// <summary>
        /// Get the general configuration directory.
        /// </summary>
        /// <returns>System configuration directory</returns>
        public string GetConfigDirectory()
        {
            return this.AddBasePath("Config");
        }

        /// <summary>
        /// Get the log directory.
        /// </summary>
        /// <returns>System log directory.</returns>
        public string GetLogDirectory()
        {
            // The subfolder is named Logger, so with "/srv/app" the log path is "/srv/app/Logger".
            return this.AddBasePath("Logger");
        }

        /// <summary>
        /// Get the image directory.
        /// </summary>
        /// <returns>System image directory.</returns>
        public string GetImageDirectory()
        {
            return this.AddBasePath("Image");
        }

        /// <summary>
        /// Get the resources directory.
        /// </summary>
        /// <returns>System resources directory.</returns>
        public string GetResourcesDirectory()
        {
            return this.AddBasePath("Resources");
        }

        /// <summary>
        /// Get the script directory.
        /// </summary>
        /// <returns>System script directory.</returns>
        public string GetScriptDirectory()
        {
            return this.AddBasePath("Script");
        }

        public string GetModuleDirectory()
        {
            // Combining with an empty string returns ApplicationDirectory unchanged, so the module
            // directory is the base directory itself.
            return this.AddBasePath("");
        }

       private string AddBasePath(string file)
        {
           // Path.Combine throws ArgumentNullException when ApplicationDirectory is null, so every
           // path property fails in that case.
           return Path.Combine(this.ApplicationDirectory, file);
        }
    }
}
