/*
 * Saves and loads configuration objects as files in a "ConfigurationFiles" folder under the
 * current working directory, with each file named after the machine's host name plus a suffix
 * chosen by config type. Saving creates the folder first, then shows an error dialog and returns
 * false if anything fails. Both read methods return null on any exception, or when the stored
 * object isn't the expected container type.
 */
using GSM_NBIoT_Module.classes.Common;
using GSM_NBIoT_Module.classes.configuration;
using System;
using System.IO;
using System.Net;

namespace GSM_NBIoT_Module.classes.controllerOnBoard.Configuration
{
    [Serializable]
    static class UserConfigurationFileSaver
    {
        static readonly string pathToConfigDirectory = Path.Combine(Directory.GetCurrentDirectory(), "ConfigurationFiles");
        /// <summary>
        /// Each machine gets its own file name. The path is fixed at type initialisation, so later
        /// working-directory changes don't move it.
        /// </summary>
        static readonly string pathToConfigSave = Path.Combine(pathToConfigDirectory, Dns.GetHostName());
        /// <summary>
        /// Indexed by the ConfigTypes byte value: MainFrame (0) maps to "" and ModemConfig (1) maps
        /// to "_MC". Any new enum member needs a matching entry here.
        /// </summary>
        static readonly string[] configTypesSuffix = { "", "_MC" };
        public enum ConfigTypes : byte
        {
            MainFrame = 0,
            ModemConfig = 1,
        };

        public static bool ConfigFileSave(object savingData, ConfigTypes type = ConfigTypes.MainFrame)
        {
            try
            {
                if (!Directory.Exists(pathToConfigDirectory))
                {
                    Directory.CreateDirectory(pathToConfigDirectory);
                }
                FileWorker.Write(pathToConfigSave + configTypesSuffix[(byte)type], FileMode.Create, savingData);
                return true;
            }
            catch (Exception ex)
            {
                Flasher.exceptionDialog(string.Format("Не удалось записать файл конфигурации. Ошибка:\n {0}", ex));
                return false;
            }
        }

        public static ConfigurationMainFrameContainer ConfigFileRead()
        {
            try
            {
                return FileWorker.Read(pathToConfigSave + configTypesSuffix[(byte)ConfigTypes.MainFrame], FileMode.OpenOrCreate) as ConfigurationMainFrameContainer;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static ConfigurationModemConfigContainer ConfigFileReadMC()
        {
            try
            {
                return FileWorker.Read(pathToConfigSave + configTypesSuffix[(byte)ConfigTypes.ModemConfig], FileMode.OpenOrCreate) as ConfigurationModemConfigContainer;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
