/*
 * Checks that the main window lists the stored configurations in the order they were added, and
 * that the configuration selected there and the modem port typed into it come back in a new
 * Flasher after the window is closed and Ui.Restart runs.
 */
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GSM_NBIoT_Module.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ListsTheStoredConfigurationsAndKeepsTheSelectionAndModemPortAcrossARestart()
        {
            Ui.Run(() =>
            {
                foreach (string name in new[] { "Офис", "Склад" })
                {
                    ConfigurationFW configuration = new ConfigurationFW();
                    configuration.setName(name);
                    Ui.Storage.addConfigurateFileInStorage(configuration);
                }
                // The storage is serialized before Ui.Restart, so the two names asserted below are
                // the ones that came back after the restart.
                ConfigurationFileStorage.serializeConfigurationFileStorage();
                Ui.Restart();

                Flasher flasher = new Flasher();
                flasher.Show();
                ComboBox configurations = Ui.Get<ComboBox>(flasher, "configurationCmbBox");
                Assert.Equal(new object[] { "Офис", "Склад" }, configurations.Items.Cast<object>());
                configurations.SelectedItem = "Склад";
                Ui.Set(flasher, "modemPortTxtBx", "/dev/ttyUSB1");
                // No save call is made between changing these values and Ui.Restart, so the test
                // relies on the Flasher keeping the selection and port by itself.
                flasher.Close();
                Ui.Restart();

                flasher = new Flasher();
                flasher.Show();
                Assert.Equal("Склад", Ui.Get<ComboBox>(flasher, "configurationCmbBox").SelectedItem);
                Assert.Equal("/dev/ttyUSB1", Ui.Get<TextBox>(flasher, "modemPortTxtBx").Text);
            });
        }
    }
}
