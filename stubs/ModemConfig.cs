// Stand-in for the modem's configuration session. The real one talks to the modem over its COM
// port with a protocol these files do not hold, and these machines have no modem. Here the modem
// port saved by the main window names a text file that plays the modem: a "PASSWORD=" line, then
// the sections [DEVICE], [BASEHOST], [DEFAULTSERVER] and [BASECONTEXT] of KEY=VALUE lines.
using GSM_NBIoT_Module.classes.configuration;
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace GSM_NBIoT_Module.view
{
    public class ModemConfig
    {
        private readonly Form owner;
        private readonly string password;
        private Dictionary<string, Dictionary<string, string>> sections;

        public ModemConfig(Form owner, string password)
        {
            this.owner = owner;
            this.password = password;
        }

        public Dictionary<string, string> getDeviceParams()
        {
            return getSection("DEVICE");
        }

        public Dictionary<string, string> getBaseHostParams()
        {
            return getSection("BASEHOST");
        }

        public Dictionary<string, string> getDefaultServer()
        {
            return getSection("DEFAULTSERVER");
        }

        public Dictionary<string, string> getBasecontextParams()
        {
            return getSection("BASECONTEXT");
        }

        public void ComPortEndSession()
        {
            sections = null;
        }

        private Dictionary<string, string> getSection(string name)
        {
            if (sections == null)
            {
                openSession();
            }
            return sections[name];
        }

        /// <summary>
        /// Opens the session on the saved port: the port must exist and the password must match.
        /// </summary>
        private void openSession()
        {
            ConfigurationModemConfigContainer container = UserConfigurationFileSaver.ConfigFileReadMC();
            string portName = container == null ? "" : container.getPortName();
            if (string.IsNullOrEmpty(portName) || !File.Exists(portName))
            {
                throw new IOException("Модем не отвечает на порту \"" + portName + "\"");
            }
            string[] lines = File.ReadAllLines(portName);
            if (lines.Length == 0 || lines[0] != "PASSWORD=" + password)
            {
                throw new UnauthorizedAccessException("Неверный пароль пользователя модема");
            }
            Dictionary<string, Dictionary<string, string>> read = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> section = null;
            for (int i = 1; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = new Dictionary<string, string>();
                    read[line.Substring(1, line.Length - 2)] = section;
                }
                else if (section != null && line.Contains("="))
                {
                    int index = line.IndexOf('=');
                    section[line.Substring(0, index)] = line.Substring(index + 1);
                }
            }
            sections = read;
        }
    }
}
