/*
 * Builds a dialog for creating or editing an N58 firmware configuration. The constructor fills
 * every protocol, auth-method and host-attribute combo box from enum descriptions. When editing,
 * it then copies the stored configuration's values into the text boxes and the G4 command grid.
 * For new and existing configurations alike, it selects protocol and auth entries on the main tab
 * and on five operator tabs, records them in two index arrays, and enables or disables the
 * dependent APN, user-name and password fields from those selections. Tooltips describe the
 * expected input formats, and two button handlers pick a controller firmware folder and a G4
 * firmware file, keeping only their names.
 */
using System;
using System.Windows.Forms;
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System.IO;
using System.Linq;
using GSM_NBIoT_Module.classes.Common;

namespace GSM_NBIoT_Module
{
    public partial class AddEditConfigurationN58Form : Form
    {
        /// <summary>
        /// The form passed in must really be a ConfigurationFrame, or the cast below throws
        /// InvalidCastException. The configuration is read even when newConfiguration is true, so a
        /// null one fails at its first getter call. In that case only the command-button state and
        /// the protocol and auth selections come from it.
        /// </summary>
        public AddEditConfigurationN58Form(Form configurationFrame, ConfigurationFW configuration, string header, bool newConfiguration)
        {
            InitializeComponent();

            // Items are added in the order Enum.GetValues returns them, which is ascending numeric
            // value, so item i is the i-th smallest value. The stored host attribute is later
            // turned into an index through getIndexByBaseHostDNSReqEnum rather than by a cast.
            foreach (ConfigurationFW.BaseHostDNSReq baseHostDNSReq in Enum.GetValues(typeof(ConfigurationFW.BaseHostDNSReq)))
            {
                DefaultHostSettingsAttrCmbBox.Items.Add(baseHostDNSReq.GetDescription());
            }
            // All twelve protocol boxes (main base and NB-IoT, plus both for OP1 to OP5) receive
            // the same list, so one index means the same protocol in every box. Below, the stored
            // enum is cast to byte and used directly as SelectedIndex, which picks the right entry
            // only while the values run 0, 1, 2 and so on without gaps.
            foreach (ConfigurationFW.APNProtocol apnProtocol in Enum.GetValues(typeof(ConfigurationFW.APNProtocol)))
            {
                this.BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                this.NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());

                this.OP1BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                this.OP1NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());

                this.OP2BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                this.OP2NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());

                this.OP3BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                this.OP3NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());

                this.OP4BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                this.OP4NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());

                this.OP5BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                this.OP5NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
            }
            // The twelve auth-method boxes are filled the same way, and the byte casts below rely
            // on the same gap-free numbering.
            foreach (ConfigurationFW.AuthMethod authMethod in Enum.GetValues(typeof(ConfigurationFW.AuthMethod)))
            {
                this.BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                this.NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());

                this.OP1BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                this.OP1NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());

                this.OP2BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                this.OP2NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());

                this.OP3BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                this.OP3NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());

                this.OP4BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                this.OP4NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());

                this.OP5BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                this.OP5NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
            }
            this.Text = header;
            this.newConfiguration = newConfiguration;
            // Throws InvalidCastException if some other Form type was passed in.
            this.configurationFrame = (ConfigurationFrame)configurationFrame;
            this.configuration = configuration;
            // A fixed tag for the N58 variant, not read from the configuration.
            configurationType = "N58";

            // The five list buttons (copy all, delete all, up, down, delete) start enabled only
            // when the stored command list has at least one entry. A list of two commands enables
            // all five and an empty list disables all five. This check also runs for new
            // configurations.
            if (configuration.getG4CommandList().Count > 0)
            {
                this.copyAllConfCommnadG4.Enabled = true;
                this.deleteAllConfCommnadG4.Enabled = true;
                this.upCommandBtn.Enabled = true;
                this.downCommandBtn.Enabled = true;
                this.deleteConfCommnadG4.Enabled = true;
            }
            else
            {
                this.copyAllConfCommnadG4.Enabled = false;
                this.deleteAllConfCommnadG4.Enabled = false;
                this.upCommandBtn.Enabled = false;
                this.downCommandBtn.Enabled = false;
                this.deleteConfCommnadG4.Enabled = false;
            }

            // Only an existing configuration has its stored text values loaded; a new one keeps
            // the designer defaults for these fields.
            if (!newConfiguration)
            {
                ConfigNameTxtBx.Text = configuration.getName();

                usrPasswordTxtBox.Text = configuration.getUsrPassword();
                portTxtBox.Text = configuration.getPort();

                // Selector 0, 1 and 2 check the domain, IPv4 and IPv6 radio buttons respectively.
                // Any other value matches no case and leaves the radio buttons as the designer set
                // them.
                byte selector = configuration.getSelector();
                switch (selector)
                {
                    case 0: domenNameRdBtn.Checked = true; break;
                    case 1: IPv4rdBtn.Checked = true; break;
                    case 2: IPv6rdBtn.Checked = true; break;
                }

                domenNameTxtBox.Text = configuration.getDomenName();
                DefaultHostSettingsAttrCmbBox.SelectedIndex = getIndexByBaseHostDNSReqEnum(configuration.getDefaultHostSettingsAttr());
                pathToFW_MK_N58txtBx.Text = configuration.getFwForMKName_N58();
                pathToFW_G4TxtBx.Text = configuration.getFwForG4Name();
                // A null script leaves the script box unfilled and disables its delete button, so
                // the button is usable only when there is a script to remove.
                if (configuration.ModemConfigScript != null)
                {
                    FillConfigTxtBox(configuration.ModemConfigScript);
                    deleteConfigurationScriptBtn.Enabled = true;
                }
                else
                {
                    deleteConfigurationScriptBtn.Enabled = false;
                }

                // Commands are shown in stored order. Only those containing AT+PASS anywhere in
                // their text are rewritten before display; all others go into the grid unchanged.
                foreach (string g4Command in configuration.getG4CommandList())
                {
                    string g4Cmd = g4Command;
                    if (g4Cmd.Contains("AT+PASS"))
                    {
                        // Only the first '=' splits the command. For "AT+PASS=abc", startOfPass is
                        // 7, so the value is "abc" and the prefix is "AT+PASS=". Without any '=',
                        // startOfPass is -1, so the whole command is treated as the value and the
                        // prefix is empty.
                        int startOfPass = g4Cmd.IndexOf("=");
                        string password;
                        try
                        {
                            // The grid shows the decrypted password, not the stored form. Only
                            // FormatException is caught, so any other exception from Decryption
                            // leaves the constructor and the form is not built.
                            password = Sha256.Decryption(g4Cmd.Substring(startOfPass + 1), "ENCRYPTION_KEY_PLACEHOLDER");
                        }
                        catch (FormatException)
                        {
                            // A value not in the format Decryption expects is shown exactly as
                            // stored, so plain-text passwords in the list still display.
                            password = g4Cmd.Substring(startOfPass + 1);
                        }
                        // The prefix up to and including '=' is kept and only the value is
                        // replaced. A stored "AT+PASS=" plus a value that decrypts to "abc"
                        // becomes "AT+PASS=abc" in the grid.
                        g4Cmd = g4Cmd.Substring(0, startOfPass + 1) + password;
                    }
                    g4CommnadsdtGrdView.Rows.Add(new object[] { g4Cmd });
                }

                // The listen port comes back as a number and is turned into text for the box.
                portListenTxtBx.Text = configuration.getListenPort().ToString();
                APN_domenName.Text = configuration.getAPN_Name();
                NBIoTAPN_domenName.Text = configuration.getNBIoTAPN_Name();
                BaseUserName.Text = configuration.getBaseAuthUserName();
                BasePassword.Text = configuration.getBaseAuthPassWord();
                NBIoTUserName.Text = configuration.getNBIoTAuthUserName();
                NBIoTPassword.Text = configuration.getNBIoTAuthPassWord();

                // Each operator block, OP1 to OP5, repeats the same seven fields: APN, NB-IoT APN,
                // base user and password, NB-IoT user and password, and the operator code.
                OP1APN_domenName.Text = configuration.getOP1APN_Name();
                OP1NBIoTAPN_domenName.Text = configuration.getOP1NBIoTAPN_Name();
                OP1BaseUserName.Text = configuration.getOP1BaseAuthUserName();
                OP1BasePassword.Text = configuration.getOP1BaseAuthPassWord();
                OP1NBIoTUserName.Text = configuration.getOP1NBIoTAuthUserName();
                OP1NBIoTPassword.Text = configuration.getOP1NBIoTAuthPassWord();
                OP1Code.Text = configuration.getOP1Code();

                OP2APN_domenName.Text = configuration.getOP2APN_Name();
                OP2NBIoTAPN_domenName.Text = configuration.getOP2NBIoTAPN_Name();
                OP2BaseUserName.Text = configuration.getOP2BaseAuthUserName();
                OP2BasePassword.Text = configuration.getOP2BaseAuthPassWord();
                OP2NBIoTUserName.Text = configuration.getOP2NBIoTAuthUserName();
                OP2NBIoTPassword.Text = configuration.getOP2NBIoTAuthPassWord();
                OP2Code.Text = configuration.getOP2Code();

                OP3APN_domenName.Text = configuration.getOP3APN_Name();
                OP3NBIoTAPN_domenName.Text = configuration.getOP3NBIoTAPN_Name();
                OP3BaseUserName.Text = configuration.getOP3BaseAuthUserName();
                OP3BasePassword.Text = configuration.getOP3BaseAuthPassWord();
                OP3NBIoTUserName.Text = configuration.getOP3NBIoTAuthUserName();
                OP3NBIoTPassword.Text = configuration.getOP3NBIoTAuthPassWord();
                OP3Code.Text = configuration.getOP3Code();

                OP4APN_domenName.Text = configuration.getOP4APN_Name();
                OP4NBIoTAPN_domenName.Text = configuration.getOP4NBIoTAPN_Name();
                OP4BaseUserName.Text = configuration.getOP4BaseAuthUserName();
                OP4BasePassword.Text = configuration.getOP4BaseAuthPassWord();
                OP4NBIoTUserName.Text = configuration.getOP4NBIoTAuthUserName();
                OP4NBIoTPassword.Text = configuration.getOP4NBIoTAuthPassWord();
                OP4Code.Text = configuration.getOP4Code();

                OP5APN_domenName.Text = configuration.getOP5APN_Name();
                OP5NBIoTAPN_domenName.Text = configuration.getOP5NBIoTAPN_Name();
                OP5BaseUserName.Text = configuration.getOP5BaseAuthUserName();
                OP5BasePassword.Text = configuration.getOP5BaseAuthPassWord();
                OP5NBIoTUserName.Text = configuration.getOP5NBIoTAuthUserName();
                OP5NBIoTPassword.Text = configuration.getOP5NBIoTAuthPassWord();
                OP5Code.Text = configuration.getOP5Code();
            }
            // From here on the code runs for new and existing configurations alike. Setting
            // SelectedIndex to a value at or beyond the item count throws
            // ArgumentOutOfRangeException, so each stored enum must fall within the filled list.
            this.BaseProtocolCmbBox.SelectedIndex = (byte)configuration.getBaseProtocol();
            // Slot 0 of each index array belongs to the main tab and slots 1 to 5 to OP1 to OP5,
            // so both arrays need at least six elements. Each slot holds the selection made here.
            this.BaseProtocolCmbBoxIndex[0] = (byte)configuration.getBaseProtocol();
            this.NBIoTProtocolCmbBox.SelectedIndex = (byte)configuration.getNBIoTProtocol();
            this.NBIoTProtocolCmbBoxIndex[0] = (byte)configuration.getNBIoTProtocol();
            // The NB-IoT APN box is usable only for protocol indexes other than 0, 2 and 4. For
            // example, index 1 or 3 enables it and index 2 disables it. SelectedIndex must be set
            // first, because this expression reads it.
            this.NBIoTAPN_domenName.Enabled = this.NBIoTProtocolCmbBox.SelectedIndex != 0 &&
                                                this.NBIoTProtocolCmbBox.SelectedIndex != 2 &&
                                                this.NBIoTProtocolCmbBox.SelectedIndex != 4;
            this.BaseAuthMethodCmbBox.SelectedIndex = (byte)configuration.getBaseAuthMethod();
            // The NB-IoT auth combo follows the APN box, so it is disabled for exactly the same
            // protocol indexes.
            this.NBIoTAuthMethodCmbBox.Enabled = this.NBIoTAPN_domenName.Enabled;
            this.NBIoTAuthMethodCmbBox.SelectedIndex = (byte)configuration.getNBIoTAuthMethod();
            // Auth index 0 disables the user name and password boxes; any other index enables
            // both.
            this.BaseUserName.Enabled = this.BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.BasePassword.Enabled = this.BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.NBIoTUserName.Enabled = this.NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            this.NBIoTPassword.Enabled = this.NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            // Every operator tab starts from the configuration's main base and NB-IoT protocol and
            // auth method. Each tab repeats the main tab's enabling rules on its own controls.
            this.OP1BaseProtocolCmbBox.SelectedIndex = (byte)configuration.getBaseProtocol();
            // Slot 1 records OP1's starting protocol; OP2 to OP5 use slots 2 to 5 in the same way.
            this.BaseProtocolCmbBoxIndex[1] = (byte)configuration.getBaseProtocol();
            this.OP1NBIoTProtocolCmbBox.SelectedIndex = (byte)configuration.getNBIoTProtocol();
            this.NBIoTProtocolCmbBoxIndex[1] = (byte)configuration.getNBIoTProtocol();
            this.OP1NBIoTAPN_domenName.Enabled = this.OP1NBIoTProtocolCmbBox.SelectedIndex != 0 &&
                                                    this.OP1NBIoTProtocolCmbBox.SelectedIndex != 2 &&
                                                    this.OP1NBIoTProtocolCmbBox.SelectedIndex != 4;
            this.OP1BaseAuthMethodCmbBox.SelectedIndex = (byte)configuration.getBaseAuthMethod();
            this.OP1NBIoTAuthMethodCmbBox.Enabled = this.OP1NBIoTAPN_domenName.Enabled;
            this.OP1NBIoTAuthMethodCmbBox.SelectedIndex = (byte)configuration.getNBIoTAuthMethod();
            this.OP1BaseUserName.Enabled = this.OP1BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.OP1BasePassword.Enabled = this.OP1BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.OP1NBIoTUserName.Enabled = this.OP1NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            this.OP1NBIoTPassword.Enabled = this.OP1NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            this.OP2BaseProtocolCmbBox.SelectedIndex = (byte)configuration.getBaseProtocol();
            this.BaseProtocolCmbBoxIndex[2] = (byte)configuration.getBaseProtocol();
            this.OP2NBIoTProtocolCmbBox.SelectedIndex = (byte)configuration.getNBIoTProtocol();
            this.NBIoTProtocolCmbBoxIndex[2] = (byte)configuration.getNBIoTProtocol();
            this.OP2NBIoTAPN_domenName.Enabled = this.OP2NBIoTProtocolCmbBox.SelectedIndex != 0 &&
                                                    this.OP2NBIoTProtocolCmbBox.SelectedIndex != 2 &&
                                                    this.OP2NBIoTProtocolCmbBox.SelectedIndex != 4;
            this.OP2BaseAuthMethodCmbBox.SelectedIndex = (byte)configuration.getBaseAuthMethod();
            this.OP2NBIoTAuthMethodCmbBox.Enabled = this.OP2NBIoTAPN_domenName.Enabled;
            this.OP2NBIoTAuthMethodCmbBox.SelectedIndex = (byte)configuration.getNBIoTAuthMethod();
            this.OP2BaseUserName.Enabled = this.OP2BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.OP2BasePassword.Enabled = this.OP2BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.OP2NBIoTUserName.Enabled = this.OP2NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            this.OP2NBIoTPassword.Enabled = this.OP2NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            this.OP3BaseProtocolCmbBox.SelectedIndex = (byte)configuration.getBaseProtocol();
            this.BaseProtocolCmbBoxIndex[3] = (byte)configuration.getBaseProtocol();
            this.OP3NBIoTProtocolCmbBox.SelectedIndex = (byte)configuration.getNBIoTProtocol();
            this.NBIoTProtocolCmbBoxIndex[3] = (byte)configuration.getNBIoTProtocol();
            this.OP3NBIoTAPN_domenName.Enabled = this.OP3NBIoTProtocolCmbBox.SelectedIndex != 0 &&
                                                    this.OP3NBIoTProtocolCmbBox.SelectedIndex != 2 &&
                                                    this.OP3NBIoTProtocolCmbBox.SelectedIndex != 4;
            this.OP3BaseAuthMethodCmbBox.SelectedIndex = (byte)configuration.getBaseAuthMethod();
            this.OP3NBIoTAuthMethodCmbBox.Enabled = this.OP3NBIoTAPN_domenName.Enabled;
            this.OP3NBIoTAuthMethodCmbBox.SelectedIndex = (byte)configuration.getNBIoTAuthMethod();
            this.OP3BaseUserName.Enabled = this.OP3BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.OP3BasePassword.Enabled = this.OP3BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.OP3NBIoTUserName.Enabled = this.OP3NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            this.OP3NBIoTPassword.Enabled = this.OP3NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            this.OP4BaseProtocolCmbBox.SelectedIndex = (byte)configuration.getBaseProtocol();
            this.BaseProtocolCmbBoxIndex[4] = (byte)configuration.getBaseProtocol();
            this.OP4NBIoTProtocolCmbBox.SelectedIndex = (byte)configuration.getNBIoTProtocol();
            this.NBIoTProtocolCmbBoxIndex[4] = (byte)configuration.getNBIoTProtocol();
            this.OP4NBIoTAPN_domenName.Enabled = this.OP4NBIoTProtocolCmbBox.SelectedIndex != 0 &&
                                                    this.OP4NBIoTProtocolCmbBox.SelectedIndex != 2 &&
                                                    this.OP4NBIoTProtocolCmbBox.SelectedIndex != 4;
            this.OP4BaseAuthMethodCmbBox.SelectedIndex = (byte)configuration.getBaseAuthMethod();
            this.OP4NBIoTAuthMethodCmbBox.Enabled = this.OP4NBIoTAPN_domenName.Enabled;
            this.OP4NBIoTAuthMethodCmbBox.SelectedIndex = (byte)configuration.getNBIoTAuthMethod();
            this.OP4BaseUserName.Enabled = this.OP4BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.OP4BasePassword.Enabled = this.OP4BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.OP4NBIoTUserName.Enabled = this.OP4NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            this.OP4NBIoTPassword.Enabled = this.OP4NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            this.OP5BaseProtocolCmbBox.SelectedIndex = (byte)configuration.getBaseProtocol();
            this.BaseProtocolCmbBoxIndex[5] = (byte)configuration.getBaseProtocol();
            this.OP5NBIoTProtocolCmbBox.SelectedIndex = (byte)configuration.getNBIoTProtocol();
            this.NBIoTProtocolCmbBoxIndex[5] = (byte)configuration.getNBIoTProtocol();
            this.OP5NBIoTAPN_domenName.Enabled = this.OP5NBIoTProtocolCmbBox.SelectedIndex != 0 &&
                                                    this.OP5NBIoTProtocolCmbBox.SelectedIndex != 2 &&
                                                    this.OP5NBIoTProtocolCmbBox.SelectedIndex != 4;
            this.OP5BaseAuthMethodCmbBox.SelectedIndex = (byte)configuration.getBaseAuthMethod();
            this.OP5NBIoTAuthMethodCmbBox.Enabled = this.OP5NBIoTAPN_domenName.Enabled;
            this.OP5NBIoTAuthMethodCmbBox.SelectedIndex = (byte)configuration.getNBIoTAuthMethod();
            this.OP5BaseUserName.Enabled = this.OP5BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.OP5BasePassword.Enabled = this.OP5BaseAuthMethodCmbBox.SelectedIndex != 0;
            this.OP5NBIoTUserName.Enabled = this.OP5NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            this.OP5NBIoTPassword.Enabled = this.OP5NBIoTAuthMethodCmbBox.SelectedIndex != 0;

            // Tooltips appear after 50 ms and, with ShowAlways, even when this form is not the
            // active window.
            this.addEditConfToolTip.InitialDelay = 50;
            this.addEditConfToolTip.ShowAlways = true;

            // The tooltip for the G4 add button says several commands can be entered at once,
            // separated by ';', and gives a one-command and a two-command example.
            string G4CommandAddingDesc = "Возможен ввод сразу нескольких команд, используйте в качестве разделителя символ \";\"\n" +
                                         "Примеры ввода:\n" +
                                         "AT+CGSN=0\n" +
                                         "AT+CGSN=0; AT+IPR=9600";

            this.addEditConfToolTip.SetToolTip(this.addG4CommandBtn, G4CommandAddingDesc);
            // These tooltips state the input rules. Values are wrapped in double quotes, and an
            // empty value is entered as a pair of quotes. The user password is at most 8
            // characters, while domain, APN, user names and passwords are at most 28. The port
            // runs 0 to 65535, IPv4 is four dotted groups and IPv6 is eight colon-separated hex
            // groups. Only main-tab controls get tooltips here.
            this.addEditConfToolTip.SetToolTip(this.usrPasswordTxtBox, "Пароль пользователя должен иметь знак \" в начале и в конце, при этом он может быть пустым, тогда вводится \"\".\nПароль пользователя должен быть не более 8 символов");
            this.addEditConfToolTip.SetToolTip(this.domenNameRdBtn, "Доменное имя должно иметь знак \" в начале и в конце.\nДоменное имя должно быть не более 28 символов.\nПример: \"devices.226.cysavel.ru\"");
            this.addEditConfToolTip.SetToolTip(this.IPv4rdBtn, "Формат: XXX.XXX.XXX.XXX, где ХХХ это цифры");
            this.addEditConfToolTip.SetToolTip(this.IPv6rdBtn, "Формат: XXXX:XXXX:XXXX:XXXX:XXXX:XXXX:XXXX:XXXX, где Х в диапазоне от 0..F (HEX)");
            this.addEditConfToolTip.SetToolTip(this.portTxtBox, "Значение должно быть в диапазоне: 0..65535");
            this.addEditConfToolTip.SetToolTip(this.APN_domenName, "Доменное имя должно иметь знак \" в начале и в конце, при этом оно может быть пустым, тогда вводится \"\".\nДоменное имя должно быть не более 28 символов.\nПример: \"devices.226.cysavel.ru\"");
            this.addEditConfToolTip.SetToolTip(this.NBIoTAPN_domenName, "Доменное имя должно иметь знак \" в начале и в конце, при этом оно может быть пустым, тогда вводится \"\".\nДоменное имя должно быть не более 28 символов.\nПример: \"devices.226.cysavel.ru\"");
            this.addEditConfToolTip.SetToolTip(this.BaseUserName, "Имя пользователя должно иметь знак \" в начале и в конце, при этом оно может быть пустым, тогда вводится \"\".\nИмя пользователя должно быть не более 28 символов");
            this.addEditConfToolTip.SetToolTip(this.BasePassword, "Пароль должен иметь знак \" в начале и в конце, при этом он может быть пустым, тогда вводится \"\".\nПароль должен быть не более 28 символов");
            this.addEditConfToolTip.SetToolTip(this.NBIoTUserName, "Имя пользователя должно иметь знак \" в начале и в конце, при этом оно может быть пустым, тогда вводится \"\".\nИмя пользователя должно быть не более 28 символов");
            this.addEditConfToolTip.SetToolTip(this.NBIoTPassword, "Пароль должен должно иметь знак \" в начале и в конце, при этом он может быть пустым, тогда вводится \"\".\nПароль должен быть не более 28 символов");
        }

        /// <summary>
        /// Picks a controller firmware folder, but only its last path segment is stored. For
        /// example, "...\fw_1.2" is stored as "fw_1.2".
        /// </summary>
        private void pathToFW_MK_N58Btn_Click(object sender, EventArgs e)
        {
            // The folder lies under the process's current working directory, which can differ from
            // the program's own folder. It is created when missing so the dialog can open there.
            string defaultPath = Path.Combine(Directory.GetCurrentDirectory(), Flasher.DIR_MKFW_N58);
            if (!Directory.Exists(defaultPath))
            {
                Directory.CreateDirectory(defaultPath);
            }
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = defaultPath;
                // Hiding the new-folder button limits the choice to folders that already exist.
                fbd.ShowNewFolderButton = false;
                // Cancelling leaves the text box unchanged.
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    // A folder chosen outside the default one still stores only its last segment;
                    // its parent path is dropped.
                    pathToFW_MK_N58txtBx.Text = Path.GetFileName(fbd.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Picks a G4 firmware file, defaulting to the .pac filter, and stores only its name
        /// without folder or extension. For example, "...\modem_v2.pac" is stored as "modem_v2".
        /// </summary>
        private void pathToFW_G4Btn_Click(object sender, EventArgs e)
        {
            // Like the controller folder, this default sits under the current working directory
            // and is created when missing.
            string defaultPath = Path.Combine(Directory.GetCurrentDirectory(), Flasher.DIR_G4FW);
            if (!Directory.Exists(defaultPath))
            {
                Directory.CreateDirectory(defaultPath);
            }
            // RestoreDirectory puts the working directory back after the dialog closes. Without
            // it, browsing elsewhere could change the base that both handlers combine their
            // default paths with.
            using (OpenFileDialog dialog = new OpenFileDialog
            {
                InitialDirectory = defaultPath,
                Filter = "pac files (*.pac)|*.pac|All files (*.*)|*.*",
                FilterIndex = 1,
                RestoreDirectory = true
            })
            {
                // A cancelled dialog leaves the stored name as it was.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The extension is dropped whatever the filter, so a file picked through the
                    // all-files filter such as "fw.bin" is stored as "fw".
                    this.pathToFW_G4TxtBx.Text = Path.GetFileNameWithoutExtension(dialog.FileName);
                }
            }
        }
    }
}
