/*
 * Lists every configuration from the ConfigurationFileStorage singleton as a row of name and type.
 * It opens the N58 or CH343 add/edit dialog modally, passing this frame and the configuration
 * object. After each refresh, a row is reselected by the name in editebleOrAddedConfName, so a
 * caller sets that name first and then calls refreshListView. Reading from the modem picks the
 * dialog class from the selected configuration's type, replaces the stored configuration of the
 * same name, serializes the storage and refreshes both this list and the main window's combo box.
 */
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System;
using System.Windows.Forms;

namespace GSM_NBIoT_Module
{
    /// <summary>
    /// Список сохранённых конфигураций: добавление, изменение и считывание конфигурации с модема.
    /// </summary>
    public partial class ConfigurationFrame : Form
    {
        // Имя конфигурации, которая выделяется в списке после его обновления.
        private string editebleOrAddedConfName = "";

        public ConfigurationFrame()
        {
            InitializeComponent();
            refreshListView();
        }

        /// <summary>
        /// Only stores the name; it takes effect at the next refreshListView, which is why
        /// readModemBtn_Click calls it before refreshing.
        /// </summary>
        public void setEditebleOrAddedConfName(string name)
        {
            editebleOrAddedConfName = name;
        }

        public void refreshListView()
        {
            // Rows are rebuilt from storage on each call; without clearing, every refresh would
            // append duplicates.
            configurationsListView.Items.Clear();
            foreach (ConfigurationFW configuration in ConfigurationFileStorage.GetConfigurationFileStorageInstanse().getConfigurationFiles())
            {
                ListViewItem item = configurationsListView.Items.Add(configuration.getName());
                item.SubItems.Add(configuration.getConfigurationType());
                // Exact, case-sensitive comparison, so a name differing only in letter case stays
                // unselected.
                item.Selected = configuration.getName().Equals(editebleOrAddedConfName);
            }
        }

        /// <summary>
        /// Shows an error and returns null when no row is selected, so every caller must check for
        /// null. Otherwise it looks up the first selected row's text, which is the name column, and
        /// ignores any other selected rows.
        /// </summary>
        private ConfigurationFW getSelectedConfiguration()
        {
            if (configurationsListView.SelectedItems.Count == 0)
            {
                Flasher.exceptionDialog("Выберите конфигурацию в списке");
                return null;
            }
            return ConfigurationFileStorage.GetConfigurationFileStorageInstanse().getConfigurationFile(configurationsListView.SelectedItems[0].Text);
        }

        private void addN58Btn_Click(object sender, EventArgs e)
        {
            // A new, empty ConfigurationFW and the true flag open the dialog for adding; using
            // disposes the dialog after ShowDialog returns, since modal forms are not disposed on
            // close.
            using (AddEditConfigurationN58Form form = new AddEditConfigurationN58Form(this, new ConfigurationFW(), "Добавление конфигурации N58", true))
            {
                form.ShowDialog(this);
            }
        }

        private void addCH343Btn_Click(object sender, EventArgs e)
        {
            using (AddEditConfigurationCH343Form form = new AddEditConfigurationCH343Form(this, new ConfigurationFW(), "Добавление конфигурации CH343", true))
            {
                form.ShowDialog(this);
            }
        }

        private void editBtn_Click(object sender, EventArgs e)
        {
            ConfigurationFW configuration = getSelectedConfiguration();
            if (configuration == null)
            {
                return;
            }
            // Only the exact type "CH343" opens the CH343 dialog; any other value, including an
            // empty type, opens the N58 dialog. The cast gives both branches the common type Form.
            using (Form form = configuration.getConfigurationType() == "CH343"
                ? (Form)new AddEditConfigurationCH343Form(this, configuration, "Редактирование конфигурации CH343", false)
                : new AddEditConfigurationN58Form(this, configuration, "Редактирование конфигурации N58", false))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Считывает конфигурацию с модема формой типа выбранной конфигурации (её пароль открывает
        /// сеанс) и сохраняет её вместо прежней с тем же именем.
        /// </summary>
        private void readModemBtn_Click(object sender, EventArgs e)
        {
            ConfigurationFW configuration = getSelectedConfiguration();
            if (configuration == null)
            {
                return;
            }
            ConfigurationFW modemConfiguration;
            if (configuration.getConfigurationType() == "CH343")
            {
                // The dialog is built with an empty title and never shown; it serves only to run
                // readModemConfiguration with the selected configuration.
                using (AddEditConfigurationCH343Form form = new AddEditConfigurationCH343Form(this, configuration, "", false))
                {
                    modemConfiguration = form.readModemConfiguration(this);
                }
            }
            else
            {
                using (AddEditConfigurationN58Form form = new AddEditConfigurationN58Form(this, configuration, "", false))
                {
                    modemConfiguration = form.readModemConfiguration(this);
                }
            }
            // Ошибку чтения форма уже записала в главный журнал.
            if (modemConfiguration == null)
            {
                return;
            }
            ConfigurationFileStorage storage = ConfigurationFileStorage.GetConfigurationFileStorageInstanse();
            // Matches on the name read from the modem, not the selected row, so if the names
            // differ the selected configuration stays and a new one is added.
            ConfigurationFW sameName = storage.getConfigurationFile(modemConfiguration.getName());
            if (sameName != null)
            {
                storage.removeConfigurateFileInStorage(sameName);
            }
            storage.addConfigurateFileInStorage(modemConfiguration);
            ConfigurationFileStorage.serializeConfigurationFileStorage();
            setEditebleOrAddedConfName(modemConfiguration.getName());
            refreshListView();
            // The main window's combo box is refilled too and keeps its current selection by name.
            Flasher.refreshConfigurationCmBox();
        }
    }
}
