using System;

namespace GSM_NBIoT_Module.classes.modemConfig
{
    /// <summary>
    /// Скрипт настройки модема: строки, разделённые '\n', с заголовками разделов и параметрами.
    /// </summary>
    [Serializable]
    public class ModemConfigScript
    {
        private readonly string scriptData;

        public ModemConfigScript(string scriptData)
        {
            this.scriptData = scriptData;
        }

        public string getScriptData()
        {
            return scriptData;
        }
    }
}
