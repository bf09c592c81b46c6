/*
 * Xunit theories that drive the configuration dialogs once per module type, N58 and CH343, with
 * each body handed to Ui.Run. Most tests open the list frame with Dialogs.ShowList and open or
 * fill the type's add/edit form through Dialogs. They then change controls, press buttons and
 * check three things: the form state, the entries of Ui.Messages, and the configurations read back
 * through getConfigurationFile or getConfigurationFiles. Calls to Ui.Answer and Ui.Choose sit just
 * before the click whose outcome they steer, and the same click is expected to end differently
 * under different answers.
 */
using GSM_NBIoT_Module.classes.Common;
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using GSM_NBIoT_Module.classes.modemConfig;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GSM_NBIoT_Module.Tests
{
    public class ConfigurationDialogTests
    {
        /// <summary>
        /// The lambdas are nested in the order the windows come up: the Flasher main window, then
        /// the ConfigurationFrame opened by configurationsBtn, then the form whose type name is
        /// AddEditConfiguration plus the module type, opened by the add button. Each lambda given
        /// to Ui.When is set up before the click that opens its window.
        /// </summary>
        [Theory]
        [InlineData("N58")]
        [InlineData("CH343")]
        public void AddsAConfigurationFromTheMainWindowAndKeepsItAcrossARestart(string type)
        {
            Ui.Run(() =>
            {
                Flasher flasher = new Flasher();
                flasher.Show();
                // Filled inside the frame lambda and checked only after the configurationsBtn
                // click returns, so it carries the frame's selection out of that lambda.
                string[] listed = null;
                Ui.When<ConfigurationFrame>(frame =>
                {
                    Ui.When(form => form.GetType().Name == "AddEditConfiguration" + type + "Form", form =>
                    {
                        Dialogs.Fill(form, type, "Офис");
                        Ui.Answer(DialogResult.Yes);
                        Dialogs.Click(form, type, "saveEditsBtn");
                    });
                    Ui.Click(frame, "add" + type + "Btn");
                    ListView list = Ui.Get<ListView>(frame, "configurationsListView");
                    // Each selected row becomes name/second column, e.g. Офис/N58, so the
                    // assertion below also checks that exactly the new entry is selected and that
                    // its second column shows the module type.
                    listed = list.SelectedItems.Cast<ListViewItem>().Select(item => item.Text + "/" + item.SubItems[1].Text).ToArray();
                    frame.Close();
                });
                Ui.Click(flasher, "configurationsBtn");

                Assert.Equal(new[] { "Офис/" + type }, listed);
                // Exactly one entry is expected in Ui.Messages, about adding a new configuration
                // to the list; the Ui.Answer(Yes) before the save goes with it.
                Assert.Contains("Добавить в список новую конфигурацию", Ui.Messages.Single());
                // The main window's combo box must list the new name and nothing else.
                Assert.Equal(new object[] { "Офис" }, Ui.Get<ComboBox>(flasher, "configurationCmbBox").Items.Cast<object>());
                // The remaining checks come after Ui.Restart, so they test values that outlast it
                // rather than the objects the form just edited.
                Ui.Restart();
                ConfigurationFW stored = Ui.Storage.getConfigurationFile("Офис");
                Assert.Equal(type, stored.getConfigurationType());
                Assert.Equal("5000", stored.getPort());
                Assert.Equal("\"srv.example.ru\"", stored.getDomenName());
                // The microcontroller firmware name is read from the getter for the form's type.
                Assert.Equal("fw_mk", type == "N58" ? stored.getFwForMKName_N58() : stored.getFwForMKName_CH343());
                Assert.Equal("3", stored.getOP3Code());
                Assert.Equal(4059, stored.getListenPort());
            });
        }

        /// <summary>
        /// Each type gets the same seventeen mistakes, and each row pairs a mistake with a fragment
        /// of the message expected. Ui.Messages.Single() below requires that message to be the only
        /// one, so the rest of the filled form must pass.
        /// </summary>
        [Theory]
        [InlineData("N58", "name", "Название конфигурации")]
        [InlineData("N58", "password without quotes", "Пароль пользователя")]
        [InlineData("N58", "password too long", "не более 8")]
        [InlineData("N58", "no address", "не должны быть пустыми")]
        [InlineData("N58", "port not a number", "целочисленным")]
        [InlineData("N58", "port out of range", "от 0 до 65535")]
        [InlineData("N58", "no firmware", "имя прошивки")]
        [InlineData("N58", "bad IPv4", "IPv4")]
        [InlineData("N58", "bad IPv6", "IPv6")]
        [InlineData("N58", "domain without quotes", "Доменное имя")]
        [InlineData("N58", "domain too long", "не более 28")]
        [InlineData("N58", "listen port 0", "1..65535")]
        [InlineData("N58", "forbidden base protocol", "Базовый протокол не задан")]
        [InlineData("N58", "APN without quotes", "APN")]
        [InlineData("N58", "user without quotes", "Базовый контекст: User")]
        [InlineData("N58", "NB-IoT password too long", "NBIoT: Password")]
        [InlineData("N58", "operator code", "Профиль 3. Значение поля Код оператора должно быть в диапазоне 1..999")]
        [InlineData("CH343", "name", "Название конфигурации")]
        [InlineData("CH343", "password without quotes", "Пароль пользователя")]
        [InlineData("CH343", "password too long", "не более 8")]
        [InlineData("CH343", "no address", "не должны быть пустыми")]
        [InlineData("CH343", "port not a number", "целочисленным")]
        [InlineData("CH343", "port out of range", "от 0 до 65535")]
        [InlineData("CH343", "no firmware", "имя прошивки")]
        [InlineData("CH343", "bad IPv4", "IPv4")]
        [InlineData("CH343", "bad IPv6", "IPv6")]
        [InlineData("CH343", "domain without quotes", "Доменное имя")]
        [InlineData("CH343", "domain too long", "не более 28")]
        [InlineData("CH343", "listen port 0", "1..65535")]
        [InlineData("CH343", "forbidden base protocol", "Базовый протокол не задан")]
        [InlineData("CH343", "APN without quotes", "APN")]
        [InlineData("CH343", "user without quotes", "Базовый контекст: User")]
        [InlineData("CH343", "NB-IoT password too long", "NBIoT: Password")]
        [InlineData("CH343", "operator code", "Профиль 3. Значение поля Код оператора должно быть в диапазоне 1..999")]
        public void SaveRefusesAFieldMistakeAndStoresNothing(string type, string mistake, string message)
        {
            Ui.Run(() =>
            {
                ConfigurationFrame frame = Dialogs.ShowList();
                // Starts from a form filled under the name Офис; the switch below then spoils
                // exactly one field.
                Form form = Dialogs.OpenFilled(type, frame, "Офис");
                switch (mistake)
                {
                    // A name of three spaces must be refused like an empty one.
                    case "name": Dialogs.Set(form, type, "ConfigNameTxtBx", "   "); break;
                    case "password without quotes": Dialogs.Set(form, type, "usrPasswordTxtBox", "1234"); break;
                    // Nine digits inside the quotes, one over the limit of 8 in the expected
                    // message.
                    case "password too long": Dialogs.Set(form, type, "usrPasswordTxtBox", "\"123456789\""); break;
                    case "no address": Dialogs.Set(form, type, "domenNameTxtBox", ""); break;
                    case "port not a number": Dialogs.Set(form, type, "portTxtBox", "порт"); break;
                    // 65536 is one above the 65535 upper bound named in the expected message.
                    case "port out of range": Dialogs.Set(form, type, "portTxtBox", "65536"); break;
                    case "no firmware": Dialogs.Set(form, type, "pathToFW_MK_N58txtBx", ""); break;
                    case "bad IPv4":
                        Dialogs.Get<RadioButton>(form, type, "IPv4rdBtn").Checked = true;
                        // Three octets instead of the four an IPv4 address needs.
                        Dialogs.Set(form, type, "domenNameTxtBox", "10.0.0");
                        break;
                    case "bad IPv6":
                        Dialogs.Get<RadioButton>(form, type, "IPv6rdBtn").Checked = true;
                        // Two :: runs, which IPv6 text notation allows only once.
                        Dialogs.Set(form, type, "domenNameTxtBox", "2001:db8::1::2");
                        break;
                    case "domain without quotes": Dialogs.Set(form, type, "domenNameTxtBox", "srv.example.ru"); break;
                    // Twenty-nine characters inside the quotes, one over the limit of 28 in the
                    // expected message.
                    case "domain too long": Dialogs.Set(form, type, "domenNameTxtBox", "\"" + new string('a', 29) + "\""); break;
                    // 0 lies outside the listen port range 1..65535.
                    case "listen port 0": Dialogs.Set(form, type, "portListenTxtBx", "0"); break;
                    // The forbidden protocol is set on a new ConfigurationFW rather than picked in
                    // the form. The filled form is disposed before a new one is opened for that
                    // object and filled again, so the save meets the protocol as loaded into the
                    // form.
                    case "forbidden base protocol":
                        ConfigurationFW ppp = new ConfigurationFW();
                        ppp.setBaseProtocol(ConfigurationFW.APNProtocol.pPP);
                        form.Dispose();
                        form = Dialogs.Open(type, frame, ppp, true);
                        Dialogs.Fill(form, type, "Офис");
                        break;
                    case "APN without quotes": Dialogs.Set(form, type, "APN_domenName", "internet"); break;
                    case "user without quotes":
                        // Index 1 of the auth method is expected to unlock the user name field,
                        // which then gets an unquoted value.
                        Dialogs.Get<ComboBox>(form, type, "BaseAuthMethodCmbBox").SelectedIndex = 1;
                        Dialogs.Set(form, type, "BaseUserName", "user");
                        break;
                    case "NB-IoT password too long":
                        Dialogs.Get<ComboBox>(form, type, "NBIoTProtocolCmbBox").SelectedIndex = 1;
                        // Setting SelectedIndex from code does not raise SelectionChangeCommitted
                        // in Windows Forms, so the handler that unlocks the NB-IoT fields is
                        // raised by hand.
                        Ui.Raise(Dialogs.Get<ComboBox>(form, type, "NBIoTProtocolCmbBox"), "OnSelectionChangeCommitted", EventArgs.Empty);
                        Dialogs.Set(form, type, "NBIoTAPN_domenName", "\"nb\"");
                        Dialogs.Get<ComboBox>(form, type, "NBIoTAuthMethodCmbBox").SelectedIndex = 1;
                        Dialogs.Set(form, type, "NBIoTUserName", "\"user\"");
                        // Twenty-nine characters in quotes; the APN and user name before it are
                        // quoted, so only the password is wrong.
                        Dialogs.Set(form, type, "NBIoTPassword", "\"" + new string('p', 29) + "\"");
                        break;
                    // 1000 is one above the range 1..999 in the expected message.
                    case "operator code": Dialogs.Set(form, type, "OP3Code", "1000"); break;
                }
                Dialogs.Click(form, type, "saveEditsBtn");

                // A refused save must leave the form open, the list empty and no storage file
                // written under ConfigurationFiles in Ui.WorkDir.
                Assert.Contains(message, Ui.Messages.Single());
                Assert.True(form.Visible);
                Assert.Empty(Ui.Storage.getConfigurationFiles());
                Assert.False(File.Exists(Path.Combine(Ui.WorkDir, "ConfigurationFiles", "ConfigurationFileStorage.dat")));
            });
        }

        /// <summary>
        /// Checks three outcomes of saving an opened configuration. An unchanged name edits in
        /// place. A new name answered No leaves the list as it was. A new name answered Yes adds a
        /// separate entry and replaces any other entry of that name.
        /// </summary>
        [Theory]
        [InlineData("N58")]
        [InlineData("CH343")]
        public void EditsInPlaceOrUnderANewNameAndReplacesOneOfThatName(string type)
        {
            Ui.Run(() =>
            {
                ConfigurationFrame frame = Dialogs.ShowList();
                ConfigurationFW office = Dialogs.Add(type, frame, "Офис");
                // Cleared so the assertions below count only messages from the edits.
                Ui.Messages.Clear();

                Form form = Dialogs.Open(type, frame, office, false);
                Dialogs.Set(form, type, "portTxtBox", "6000");
                Dialogs.Click(form, type, "saveEditsBtn");
                // Saving under the same name reports nothing and keeps the same object as the only
                // entry, with its port changed in place.
                Assert.Empty(Ui.Messages);
                Assert.Same(office, Ui.Storage.getConfigurationFiles().Single());
                Assert.Equal("6000", office.getPort());

                form = Dialogs.Open(type, frame, office, false);
                Dialogs.Set(form, type, "ConfigNameTxtBx", "Склад");
                // Cancel keeps the form open; No then closes it without renaming, and the list
                // still holds only Офис.
                Ui.Answer(DialogResult.Cancel);
                Dialogs.Click(form, type, "saveEditsBtn");
                Assert.True(form.Visible);
                Ui.Answer(DialogResult.No);
                Dialogs.Click(form, type, "saveEditsBtn");
                Assert.False(form.Visible);
                Assert.Equal(new[] { "Офис" }, Ui.Storage.getConfigurationFiles().Select(c => c.getName()));

                form = Dialogs.Open(type, frame, office, false);
                Dialogs.Set(form, type, "ConfigNameTxtBx", "Склад");
                Dialogs.Set(form, type, "portTxtBox", "7000");
                Ui.Answer(DialogResult.Yes);
                Dialogs.Click(form, type, "saveEditsBtn");
                // Yes saves the edits into a new Склад entry while the original keeps port 6000.
                Assert.Equal("6000", office.getPort());
                Assert.Equal("7000", Ui.Storage.getConfigurationFile("Склад").getPort());

                form = Dialogs.Open(type, frame, Ui.Storage.getConfigurationFile("Склад"), false);
                Dialogs.Set(form, type, "ConfigNameTxtBx", "Офис");
                Ui.Answer(DialogResult.Yes);
                Dialogs.Click(form, type, "saveEditsBtn");
                // Renaming Склад to the existing Офис reports that the name already exists. The
                // old Офис (port 6000) is dropped and the edited one is added at the end, so
                // [Офис, Склад] becomes [Склад, Офис] with port 7000.
                Assert.Contains("уже существует", Ui.Messages.Last());
                Assert.Equal(new[] { "Склад", "Офис" }, Ui.Storage.getConfigurationFiles().Select(c => c.getName()));
                Assert.Equal("7000", Ui.Storage.getConfigurationFile("Офис").getPort());
                Assert.Equal(type, Ui.Storage.getConfigurationFile("Офис").getConfigurationType());
            });
        }

        /// <summary>
        /// Texts of the command grid's first column, top to bottom, leaving out rows whose first
        /// cell is null.
        /// </summary>
        static string[] Rows(Form form, string type)
        {
            return Dialogs.Get<DataGridView>(form, type, "g4CommnadsdtGrdView").Rows.Cast<DataGridViewRow>()
                .Where(row => row.Cells[0].Value != null).Select(row => row.Cells[0].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Covers adding, reordering, editing, copying and deleting the AT command list, and checks
        /// that a password command is stored encoded.
        /// </summary>
        [Theory]
        [InlineData("N58")]
        [InlineData("CH343")]
        public void KeepsTheCommandListAndStoresPasswordsEncrypted(string type)
        {
            Ui.Run(() =>
            {
                ConfigurationFrame frame = Dialogs.ShowList();
                Form form = Dialogs.OpenFilled(type, frame, "Офис");
                DataGridView grid = Dialogs.Get<DataGridView>(form, type, "g4CommnadsdtGrdView");
                Button delete = Dialogs.Get<Button>(form, type, "deleteConfCommnadG4");
                // The delete button starts disabled while the list is empty.
                Assert.False(delete.Enabled);

                // Commands are split on ';', trimmed and upper-cased, and the empty piece between
                // ';;' is dropped: the input gives AT+CGSN=0, AT+IPR=9600 and AT+PASS=SECRET.
                Dialogs.Set(form, type, "g4CommandTxtBox", "at+cgsn=0; at+ipr=9600;; at+pass=secret");
                Dialogs.Click(form, type, "addG4CommandBtn");
                Assert.Equal(new[] { "AT+CGSN=0", "AT+IPR=9600", "AT+PASS=SECRET" }, Rows(form, type));
                Assert.True(delete.Enabled);

                // Moving row 1 up puts AT+IPR first; downCommandBtn with no new selection moves it
                // back, so the selection follows the moved row.
                grid.Rows[1].Selected = true;
                Dialogs.Click(form, type, "upCommandBtn");
                Assert.Equal(new[] { "AT+IPR=9600", "AT+CGSN=0", "AT+PASS=SECRET" }, Rows(form, type));
                Dialogs.Click(form, type, "downCommandBtn");
                Assert.Equal(new[] { "AT+CGSN=0", "AT+IPR=9600", "AT+PASS=SECRET" }, Rows(form, type));

                grid.Rows[0].Cells[0].Value = "at+cfun=1";
                // Setting a cell value from code does not raise CellEndEdit, so the handler is
                // raised by hand for each changed cell.
                Ui.Raise(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(0, 0));
                grid.Rows[1].Cells[0].Value = " ";
                Ui.Raise(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(0, 1));
                // The edited text is upper-cased and the row blanked to a space is removed,
                // leaving two commands.
                Assert.Equal(new[] { "AT+CFUN=1", "AT+PASS=SECRET" }, Rows(form, type));

                Dialogs.Click(form, type, "copyAllConfCommnadG4");
                // Copying joins the commands with ';' and adds one more ';' at the end.
                Assert.Equal("AT+CFUN=1;AT+PASS=SECRET;", Clipboard.GetText());

                Ui.Answer(DialogResult.Yes);
                Dialogs.Click(form, type, "saveEditsBtn");
                ConfigurationFW stored = Ui.Storage.getConfigurationFile("Офис");
                // N58 forms store commands in the G4 list, CH343 forms in the OpenCPU list.
                var commands = type == "N58" ? stored.getG4CommandList() : stored.getOpenCPUCommandList();
                Assert.Equal("AT+CFUN=1", commands[0]);
                string password = commands[1].Substring("AT+PASS=".Length);
                Assert.StartsWith("AT+PASS=", commands[1]);
                Assert.NotEqual("SECRET", password);
                // Throws FormatException unless the stored password is valid Base64, so this call
                // is the check that it was encoded rather than kept as SECRET.
                Convert.FromBase64String(password);

                form = Dialogs.Open(type, frame, stored, false);
                // The reopened form shows the password command as stored, not decoded.
                Assert.Equal(new[] { "AT+CFUN=1", commands[1] }, Rows(form, type));
                grid = Dialogs.Get<DataGridView>(form, type, "g4CommnadsdtGrdView");
                grid.Rows[0].Selected = true;
                Dialogs.Click(form, type, "deleteConfCommnadG4");
                Assert.Equal(new[] { commands[1] }, Rows(form, type));
                Ui.Answer(DialogResult.Yes);
                Dialogs.Click(form, type, "deleteAllConfCommnadG4");
                Assert.Empty(Rows(form, type));
                // With the list emptied, delete-all is disabled again.
                Assert.False(Dialogs.Get<Button>(form, type, "deleteAllConfCommnadG4").Enabled);
            });
        }

        /// <summary>
        /// Four sections, each a header line followed by its lines. Server lines read
        /// number,format,address,port,flag with an optional DNS field, and EMPTY marks an unset
        /// server. Parameters are a name and a value split by '-'. The lines are joined with '\n'
        /// as ModemConfigScript's text expects.
        /// </summary>
        static readonly string script = string.Join("\n", new[]
        {
            "Настройка пользовательских серверов",
            "1,IPv4,192.168.0.10,5000,true,IPV4",
            "2,EMPTY,,,",
            "3,DNS,\"srv.example.ru\",6000,false",
            "4,EMPTY,,,",
            "Параметры инициализации связи",
            "Период-00:10:00", "Период базового-  :  :", "Ожидание-30", "Попытки-3", "Сеанс-", "Удержание-60", "Входящее-120",
            "Настройки входящего соединения",
            "Порт-4059", "Ключ-", "Приоритет-IPv4",
            "Настройки предпочтения технологии радиодоступа",
            "Технология-LTE", "Из APN-"
        });

        /// <summary>
        /// Loads a modem script into the form, refuses files that are not one, and shows the script
        /// as numbered text. It then checks that deleting the script and saving leaves
        /// ModemConfigScript null.
        /// </summary>
        [Theory]
        [InlineData("N58")]
        [InlineData("CH343")]
        public void LoadsAModemScriptAsNumberedSectionsAndDeletesIt(string type)
        {
            Ui.Run(() =>
            {
                ConfigurationFrame frame = Dialogs.ShowList();
                ConfigurationFW office = Dialogs.Add(type, frame, "Офис");
                Directory.CreateDirectory(Path.Combine(Ui.WorkDir, Flasher.DIR_MODEMCONFIG));
                string file = Path.Combine(Ui.WorkDir, Flasher.DIR_MODEMCONFIG, "script.dat");
                // The script file holds a ModemConfigScript object written by FileWorker.Write,
                // which is the file the script button is expected to accept.
                FileWorker.Write(file, FileMode.Create, new ModemConfigScript(script));

                Form form = Dialogs.Open(type, frame, office, false);
                string other = Path.Combine(Ui.WorkDir, Flasher.DIR_MODEMCONFIG, "other.dat");
                // Two wrong files: a string written by FileWorker.Write, and plain text. Each must
                // be refused with the same message and leave the delete button disabled.
                foreach (Action write in new Action[] { () => FileWorker.Write(other, FileMode.Create, "текст"), () => File.WriteAllText(other, "текст") })
                {
                    write();
                    Ui.Choose("Open", other);
                    Dialogs.Click(form, type, "pathToConfigScript_Btn");
                    Assert.Equal("Выбранный файл не является файлом для конфигурации модема", Ui.Messages.Last());
                    Assert.False(Dialogs.Get<Button>(form, type, "deleteConfigurationScriptBtn").Enabled);
                }
                Ui.Choose("Open", file);
                Dialogs.Click(form, type, "pathToConfigScript_Btn");
                // The path box shows only the file name without its extension.
                Assert.Equal("script", Dialogs.Get<TextBox>(form, type, "pathToConfigScriptTxtBx").Text);
                string shown = Dialogs.Get<TextBox>(form, type, "configurationScriptTxtBx").Text;
                string nl = Environment.NewLine;
                // Server 1 traced: format IPv4, address, port 5000, flag true shown as Да and DNS
                // field IPV4; the EMPTY line for server 2 becomes a not-set line.
                Assert.Contains("1. Настройка пользовательских серверов" + nl + "\t1.1 Параметры сервера №1:" + nl + "\t\tФормат адреса: IPv4" + nl +
                                "\t\tАдрес: 192.168.0.10" + nl + "\t\tПорт: 5000" + nl + "\t\tГотовность к прозрачной пересылке: Да" + nl + "\t\tDNS-запросы: IPV4" + nl +
                                "\t1.2 Настройки сервера №2: не заданы" + nl, shown);
                // Server 3's flag false shows as Нет, and the next section is numbered 2.
                Assert.Contains("\tГотовность к прозрачной пересылке: Нет" + nl + "\t1.4 Настройки сервера №4: не заданы" + nl + "2. Параметры инициализации связи" + nl, shown);
                // The value '  :  :' shows as не задано, and parameter numbers carry a trailing
                // dot, e.g. 2.1., unlike server numbers such as 1.1.
                Assert.Contains("\t2.1. Периодичность инициации сеансов связи с серверами:" + nl + "\t\t00:10:00" + nl +
                                "\t2.2. Периодичность инициации сеансов связи с базовым сервером:" + nl + "\t\tне задано" + nl, shown);
                Assert.Contains("3. Настройки входящего соединения" + nl + "\t3.1. Порт входящего соединения:" + nl + "\t\t4059" + nl, shown);
                // The last section's title is the form's own, not the script's header line. The
                // empty value after Из APN- also shows as не задано, and the text ends after that
                // item.
                Assert.EndsWith("4. Настройки предпочтения радиодоступа" + nl + "\t4.1. Предпочтение технологии радиодоступа:" + nl + "\t\tLTE" + nl +
                                "\t4.2. Предпочтение технологии радиодоступа из APN-строки:" + nl + "\t\tне задано" + nl, shown);
                Dialogs.Click(form, type, "saveEditsBtn");
                // Saving keeps the raw script text, not the shown one.
                Assert.Equal(script, office.ModemConfigScript.getScriptData());

                form = Dialogs.Open(type, frame, office, false);
                // A reopened form rebuilds the same shown text from the stored script.
                Assert.Equal(shown, Dialogs.Get<TextBox>(form, type, "configurationScriptTxtBx").Text);
                Ui.Answer(DialogResult.Yes);
                Dialogs.Click(form, type, "deleteConfigurationScriptBtn");
                Assert.Equal("", Dialogs.Get<TextBox>(form, type, "configurationScriptTxtBx").Text);
                Assert.False(Dialogs.Get<Button>(form, type, "deleteConfigurationScriptBtn").Enabled);
                Dialogs.Click(form, type, "saveEditsBtn");
                // Deleting with Yes and then saving clears the script from the configuration.
                Assert.Null(office.ModemConfigScript);

                form = Dialogs.Open(type, frame, office, false);
                Ui.Choose("Open", file);
                Dialogs.Click(form, type, "pathToConfigScript_Btn");
                Ui.Answer(DialogResult.Yes);
                Dialogs.Click(form, type, "deleteConfigurationScriptBtn");
                Dialogs.Click(form, type, "saveEditsBtn");
                // A script loaded and deleted in one session, before any save, also leaves it
                // null.
                Assert.Null(office.ModemConfigScript);
            });
        }

        /// <summary>
        /// Checks the names the two firmware buttons put into their text boxes.
        /// </summary>
        [Theory]
        [InlineData("N58", "G4FW", "modem_fw.pac")]
        [InlineData("CH343", "OpenCPUFW", "module_fw.lod")]
        public void PicksTheFirmwareFolderAndFileByName(string type, string moduleFolder, string moduleFile)
        {
            Ui.Run(() =>
            {
                ConfigurationFrame frame = Dialogs.ShowList();
                Form form = Dialogs.Open(type, frame, new ConfigurationFW(), true);
                // With no folder given, the expected name is MKFW_ plus the type, and that folder
                // must then exist in Ui.WorkDir.
                Ui.Choose("OK");
                Dialogs.Click(form, type, "pathToFW_MK_N58Btn");
                Assert.Equal("MKFW_" + type, Dialogs.Get<TextBox>(form, type, "pathToFW_MK_N58txtBx").Text);
                Assert.True(Directory.Exists(Path.Combine(Ui.WorkDir, "MKFW_" + type)));
                string dotted = Path.Combine(Ui.WorkDir, "MKFW_" + type, "FW_A.01");
                Directory.CreateDirectory(dotted);
                // A dot in a folder name is kept, so FW_A.01 stays whole.
                Ui.Choose("OK", dotted);
                Dialogs.Click(form, type, "pathToFW_MK_N58Btn");
                Assert.Equal("FW_A.01", Dialogs.Get<TextBox>(form, type, "pathToFW_MK_N58txtBx").Text);

                string file = Path.Combine(Ui.WorkDir, moduleFolder, moduleFile);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, "firmware");
                Ui.Choose("Open", file);
                Dialogs.Click(form, type, "pathToFW_G4Btn");
                // The module firmware file, by contrast, is shown without its extension, e.g.
                // modem_fw.pac as modem_fw.
                Assert.Equal(Path.GetFileNameWithoutExtension(moduleFile), Dialogs.Get<TextBox>(form, type, "pathToFW_G4TxtBx").Text);
            });
        }

        /// <summary>
        /// Checks which protocol choices the combos accept and which fields each protocol and auth
        /// choice enables. It then checks how the choices map to stored enum values.
        /// </summary>
        [Theory]
        [InlineData("N58")]
        [InlineData("CH343")]
        public void ProtocolAndAuthCombosRefuseForbiddenChoicesAndUnlockTheirFields(string type)
        {
            Ui.Run(() =>
            {
                ConfigurationFrame frame = Dialogs.ShowList();
                Form form = Dialogs.OpenFilled(type, frame, "Офис");
                Func<string, ComboBox> combo = name => Dialogs.Get<ComboBox>(form, type, name);
                Func<string, bool> enabled = name => Dialogs.Get<Control>(form, type, name).Enabled;
                Action<string, int> choose = (name, index) =>
                {
                    combo(name).SelectedIndex = index;
                    // Sets the index, then raises the committed handler the way a user's pick
                    // would.
                    Ui.Raise(combo(name), "OnSelectionChangeCommitted", EventArgs.Empty);
                };
                Assert.Equal("IPv4v6", combo("BaseProtocolCmbBox").Text);

                // Index 1 is accepted; 2 and then 0 are refused, and the combo goes back to 1.
                choose("BaseProtocolCmbBox", 1);
                choose("BaseProtocolCmbBox", 2);
                Assert.Equal(1, combo("BaseProtocolCmbBox").SelectedIndex);
                choose("BaseProtocolCmbBox", 0);
                Assert.Equal(1, combo("BaseProtocolCmbBox").SelectedIndex);

                Assert.False(enabled("NBIoTAPN_domenName"));
                // On the NB-IoT combo, 3 is accepted and 4 refused; 3 unlocks the APN and auth
                // method fields.
                choose("NBIoTProtocolCmbBox", 3);
                choose("NBIoTProtocolCmbBox", 4);
                Assert.Equal(3, combo("NBIoTProtocolCmbBox").SelectedIndex);
                Assert.True(enabled("NBIoTAPN_domenName") && enabled("NBIoTAuthMethodCmbBox"));
                // The profile 3 NB-IoT fields follow their own combo, not the first one.
                Assert.False(enabled("OP3NBIoTAPN_domenName"));
                choose("OP3NBIoTProtocolCmbBox", 1);
                Assert.True(enabled("OP3NBIoTAPN_domenName") && enabled("OP3NBIoTAuthMethodCmbBox"));

                // Only SelectedIndex is set here, with no raise, and user name and password still
                // unlock, so this combo acts on an index change itself.
                combo("NBIoTAuthMethodCmbBox").SelectedIndex = 2;
                Assert.True(enabled("NBIoTUserName") && enabled("NBIoTPassword"));
                // Protocol 0 locks APN, auth and user name again and resets auth to 0.
                choose("NBIoTProtocolCmbBox", 0);
                Assert.False(enabled("NBIoTAPN_domenName") || enabled("NBIoTAuthMethodCmbBox") || enabled("NBIoTUserName"));
                Assert.Equal(0, combo("NBIoTAuthMethodCmbBox").SelectedIndex);

                choose("BaseAuthMethodCmbBox", 3);
                // Each auth combo unlocks only its own profile's fields.
                Assert.True(enabled("BaseUserName") && enabled("BasePassword") && !enabled("OP2BaseUserName"));
                choose("OP2BaseAuthMethodCmbBox", 2);
                Assert.True(enabled("OP2BaseUserName") && enabled("OP2BasePassword"));
                choose("BaseAuthMethodCmbBox", 0);
                Assert.False(enabled("BaseUserName") || enabled("BasePassword"));

                // OP2 and OP3 are reset before saving, leaving the base profile's choices to
                // check.
                choose("OP2BaseAuthMethodCmbBox", 0);
                choose("OP3NBIoTProtocolCmbBox", 0);
                choose("BaseAuthMethodCmbBox", 2);
                Dialogs.Set(form, type, "BaseUserName", "\"user\"");
                Dialogs.Set(form, type, "BasePassword", "\"pass\"");
                combo("DefaultHostSettingsAttrCmbBox").SelectedIndex = 2;
                Ui.Answer(DialogResult.Yes);
                Dialogs.Click(form, type, "saveEditsBtn");
                ConfigurationFW stored = Ui.Storage.getConfigurationFile("Офис");
                // Mapping traced: base protocol index 1 is iPv4, NB-IoT index 0 is undefined, base
                // auth index 2 is cHAP, and DNS attribute index 2 is iPv6only.
                Assert.Equal(ConfigurationFW.APNProtocol.iPv4, stored.getBaseProtocol());
                Assert.Equal(ConfigurationFW.APNProtocol.undefined, stored.getNBIoTProtocol());
                Assert.Equal(ConfigurationFW.AuthMethod.cHAP, stored.getBaseAuthMethod());
                Assert.Equal("\"user\"", stored.getBaseAuthUserName());
                Assert.Equal(ConfigurationFW.BaseHostDNSReq.iPv6only, stored.getDefaultHostSettingsAttr());

                form = Dialogs.Open(type, frame, stored, false);
                // The reopened form shows the stored choices and keeps the user name unlocked for
                // CHAP.
                Assert.Equal("IPv4", combo("BaseProtocolCmbBox").Text);
                Assert.Equal("CHAP", combo("BaseAuthMethodCmbBox").Text);
                Assert.Equal(2, combo("DefaultHostSettingsAttrCmbBox").SelectedIndex);
                Assert.True(enabled("BaseUserName"));
            });
        }

        /// <summary>
        /// Checks that each address radio button keeps its own text and that only the checked
        /// type's address is stored.
        /// </summary>
        [Theory]
        [InlineData("N58")]
        [InlineData("CH343")]
        public void RemembersTheTextOfEachAddressType(string type)
        {
            Ui.Run(() =>
            {
                ConfigurationFrame frame = Dialogs.ShowList();
                Form form = Dialogs.OpenFilled(type, frame, "Офис");
                TextBox address = Dialogs.Get<TextBox>(form, type, "domenNameTxtBox");
                Func<string, RadioButton> radio = name => Dialogs.Get<RadioButton>(form, type, name);

                radio("IPv4rdBtn").Checked = true;
                // IPv4 starts empty, while the domain name from the fill is kept aside.
                Assert.Equal("", address.Text);
                address.Text = "10.0.0.1";
                radio("IPv6rdBtn").Checked = true;
                address.Text = "2001:db8::1";
                radio("domenNameRdBtn").Checked = true;
                // Switching back to domain name restores its quoted value, and IPv4 then restores
                // 10.0.0.1.
                Assert.Equal("\"srv.example.ru\"", address.Text);
                radio("IPv4rdBtn").Checked = true;
                Assert.Equal("10.0.0.1", address.Text);

                Ui.Answer(DialogResult.Yes);
                Dialogs.Click(form, type, "saveEditsBtn");
                ConfigurationFW stored = Ui.Storage.getConfigurationFile("Офис");
                // With IPv4 checked, the selector is 1 and getDomenName holds the IPv4 text, not
                // the domain name.
                Assert.Equal(1, stored.getSelector());
                Assert.Equal("10.0.0.1", stored.getDomenName());

                form = Dialogs.Open(type, frame, stored, false);
                // Reopening checks IPv4 again and shows the stored address.
                Assert.True(Dialogs.Get<RadioButton>(form, type, "IPv4rdBtn").Checked);
                Assert.Equal("10.0.0.1", Dialogs.Get<TextBox>(form, type, "domenNameTxtBox").Text);
            });
        }
    }
}
