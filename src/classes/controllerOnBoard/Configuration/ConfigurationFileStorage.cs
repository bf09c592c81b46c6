/*
 * Keeps the program's one list of ConfigurationFW objects. The first call to
 * GetConfigurationFileStorageInstanse reads the list from
 * ConfigurationFiles/ConfigurationFileStorage.dat under the current directory. Callers change that
 * same list through the add, remove and lookup methods or through the list itself.
 * serializeConfigurationFileStorage then writes the whole list back over the file.
 */
using GSM_NBIoT_Module.classes.Common;
using System.Collections.Generic;
using System.IO;

namespace GSM_NBIoT_Module.classes.controllerOnBoard.Configuration
{
    /// <summary>
    /// Хранилище конфигураций: один экземпляр на программу, список читается из файла при первом
    /// обращении и записывается в него целиком.
    /// </summary>
    public class ConfigurationFileStorage
    {
        /// <summary>
        /// Resolved once when the type is initialized, so changing the current directory later does
        /// not move the file.
        /// </summary>
        private static readonly string pathToStorageFile = Path.Combine(Directory.GetCurrentDirectory(), "ConfigurationFiles", "ConfigurationFileStorage.dat");
        private static ConfigurationFileStorage configurationFileStorage;

        private readonly List<ConfigurationFW> configurationFiles;

        private ConfigurationFileStorage()
        {
            // A missing file, a null read, or content that is not a List<ConfigurationFW> (the as
            // cast gives null) all leave an empty list.
            configurationFiles = (File.Exists(pathToStorageFile) ? FileWorker.Read(pathToStorageFile, FileMode.Open) as List<ConfigurationFW> : null)
                                 ?? new List<ConfigurationFW>();
        }

        public static ConfigurationFileStorage GetConfigurationFileStorageInstanse()
        {
            if (configurationFileStorage == null)
            {
                configurationFileStorage = new ConfigurationFileStorage();
            }
            return configurationFileStorage;
        }

        public List<ConfigurationFW> getConfigurationFiles()
        {
            return configurationFiles;
        }

        public void addConfigurateFileInStorage(ConfigurationFW configuration)
        {
            configurationFiles.Add(configuration);
        }

        public void removeConfigurateFileInStorage(ConfigurationFW configuration)
        {
            configurationFiles.Remove(configuration);
        }

        /// <summary>
        /// Конфигурация с указанным именем или null, если её нет.
        /// </summary>
        public ConfigurationFW getConfigurationFile(string name)
        {
            // The match is exact and case-sensitive; Add does not stop two entries sharing a name,
            // and then the first one wins.
            return configurationFiles.Find(configuration => configuration.getName().Equals(name));
        }

        public static void serializeConfigurationFileStorage()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(pathToStorageFile));
            FileWorker.Write(pathToStorageFile, FileMode.Create, GetConfigurationFileStorageInstanse().configurationFiles);
        }
    }
}
