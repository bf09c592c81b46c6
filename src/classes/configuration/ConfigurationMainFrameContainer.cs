/*
 * Serializable holder for the main window's selected configuration name; Flasher saves a new one
 * on every selection change and reads it back at startup to reselect.
 */
using System;

namespace GSM_NBIoT_Module.classes.configuration
{
    /// <summary>
    /// Сохраняемое состояние главного окна: выбранная конфигурация.
    /// </summary>
    [Serializable]
    public class ConfigurationMainFrameContainer
    {
        private readonly string configurationName;

        public ConfigurationMainFrameContainer(string configurationName)
        {
            this.configurationName = configurationName;
        }

        public string getConfigurationName()
        {
            return configurationName;
        }
    }
}
