/*
 * Serializable holder for the modem port text; Flasher saves a new one on every text change and
 * restores the text box from it at startup.
 */
using System;

namespace GSM_NBIoT_Module.classes.configuration
{
    /// <summary>
    /// Сохраняемое имя порта модема.
    /// </summary>
    [Serializable]
    public class ConfigurationModemConfigContainer
    {
        private readonly string portName;

        public ConfigurationModemConfigContainer(string portName)
        {
            this.portName = portName;
        }

        public string getPortName()
        {
            return portName;
        }
    }
}
