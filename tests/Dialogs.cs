using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System.Windows.Forms;

namespace GSM_NBIoT_Module.Tests
{
    /// <summary>
    /// The two configuration dialogs side by side: the CH343 one names its controls as the N58 one
    /// does, with OpenCPU for G4 and CH343 for N58.
    /// </summary>
    static class Dialogs
    {
        public static string Name(string type, string n58Name)
        {
            return type == "N58" ? n58Name : n58Name
                .Replace("g4CommnadsdtGrdView", "openCPUCommnadsdtGrdView").Replace("addG4CommandBtn", "addOpenCPUCommandBtn")
                .Replace("G4Btn", "OpenCPUBtn").Replace("G4TxtBx", "OpenCPUTxtBx").Replace("CommnadG4", "CommnadOpenCPU")
                .Replace("g4Command", "openCPUCommand").Replace("N58", "CH343");
        }

        public static T Get<T>(Form form, string type, string n58Name)
        {
            return Ui.Get<T>(form, Name(type, n58Name));
        }

        public static void Set(Form form, string type, string n58Name, string text)
        {
            Ui.Set(form, Name(type, n58Name), text);
        }

        public static void Click(Form form, string type, string n58Name)
        {
            Ui.Click(form, Name(type, n58Name));
        }

        /// <summary>Shows the main window and the configuration list, as "Конфигурации" does.</summary>
        public static ConfigurationFrame ShowList()
        {
            new Flasher().Show();
            ConfigurationFrame frame = new ConfigurationFrame();
            frame.Show();
            return frame;
        }

        /// <summary>A new dialog of that type with every field that a save needs filled in.</summary>
        public static Form OpenFilled(string type, ConfigurationFrame frame, string name)
        {
            Form form = Open(type, frame, new ConfigurationFW(), true);
            Fill(form, type, name);
            return form;
        }

        /// <summary>Opens the dialog of that type from a shown configuration list.</summary>
        public static Form Open(string type, ConfigurationFrame frame, ConfigurationFW configuration, bool newConfiguration)
        {
            Form form = type == "N58"
                ? (Form)new AddEditConfigurationN58Form(frame, configuration, "", newConfiguration)
                : new AddEditConfigurationCH343Form(frame, configuration, "", newConfiguration);
            form.Show();
            return form;
        }

        /// <summary>Fills every field that a save needs with valid values.</summary>
        public static void Fill(Form form, string type, string name)
        {
            Set(form, type, "ConfigNameTxtBx", name);
            Set(form, type, "portTxtBox", "5000");
            Set(form, type, "domenNameTxtBox", "\"srv.example.ru\"");
            Set(form, type, "pathToFW_MK_N58txtBx", "fw_mk");
            for (int i = 1; i <= 5; i++)
            {
                Set(form, type, "OP" + i + "Code", i.ToString());
            }
        }

        /// <summary>Stores a valid configuration through a new dialog, as "add" does.</summary>
        public static ConfigurationFW Add(string type, ConfigurationFrame frame, string name)
        {
            Form form = OpenFilled(type, frame, name);
            Ui.Answer(DialogResult.Yes);
            Click(form, type, "saveEditsBtn");
            return Ui.Storage.getConfigurationFile(name);
        }
    }
}
