/*
 * Builds the add/edit dialog for a CH343 firmware configuration from a ConfigurationFW and lets
 * the user pick firmware by name. The constructor first fills every protocol, auth and
 * host-attribute combo box from enum descriptions. In edit mode only, it then copies the name,
 * address, script, OpenCPU commands and credentials into the controls. In both modes it selects
 * protocol and auth indices for the main set and the five OP sets, records them in the index
 * arrays, decides which APN and credential boxes are enabled and registers tooltips. The two click
 * handlers browse under the working directory and store only the chosen folder or file name.
 */
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System;
using System.IO;
using System.Management;
using System.Windows.Forms;

namespace GSM_NBIoT_Module
{
    public partial class AddEditConfigurationCH343Form : Form
    {
        /// <summary>
        /// configurationFrame must be a ConfigurationFrame or the cast below throws
        /// InvalidCastException. configuration must not be null because it is read in both modes,
        /// and header becomes the window title.
        /// </summary>
        public AddEditConfigurationCH343Form(Form configurationFrame, ConfigurationFW configuration, String header, bool newConfiguration)
        {
            InitializeComponent();
            // Items are added in the order Enum.GetValues returns, which is ascending underlying
            // value, so item i is the i-th enum value.
            foreach (ConfigurationFW.BaseHostDNSReq baseHostDNSReq in Enum.GetValues(typeof(ConfigurationFW.BaseHostDNSReq)))
            {
                DefaultHostSettingsAttrCmbBox.Items.Add(baseHostDNSReq.GetDescription());
            }
            // The same description list goes into all twelve protocol combo boxes. A single enum
            // value cast to int therefore selects the matching item in any of them, provided the
            // values run 0, 1, 2 and so on without gaps.
            foreach (ConfigurationFW.APNProtocol apnProtocol in Enum.GetValues(typeof(ConfigurationFW.APNProtocol)))
            {
                BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                OP1BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                OP1NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                OP2BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                OP2NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                OP3BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                OP3NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                OP4BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                OP4NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                OP5BaseProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
                OP5NBIoTProtocolCmbBox.Items.Add(apnProtocol.GetDescription());
            }
            // The twelve auth-method combo boxes are filled the same way, one item per enum value
            // in ascending order.
            foreach (ConfigurationFW.AuthMethod authMethod in Enum.GetValues(typeof(ConfigurationFW.AuthMethod)))
            {
                BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                OP1BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                OP1NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                OP2BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                OP2NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                OP3BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                OP3NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                OP4BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                OP4NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                OP5BaseAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
                OP5NBIoTAuthMethodCmbBox.Items.Add(authMethod.GetDescription());
            }
            Text = header;
            this.newConfiguration = newConfiguration;
            this.configurationFrame = (ConfigurationFrame)configurationFrame;
            this.configuration = configuration;
            configurationType = "CH343";
            // The five command-list buttons are enabled only when the stored list has at least one
            // command. An empty list disables all five, even in edit mode.
            if (configuration.getOpenCPUCommandList().Count > 0)
            {
                copyAllConfCommnadOpenCPU.Enabled = true;
                deleteAllConfCommnadOpenCPU.Enabled = true;
                upCommandBtn.Enabled = true;
                downCommandBtn.Enabled = true;
                deleteConfCommnadOpenCPU.Enabled = true;
            }
            else
            {
                copyAllConfCommnadOpenCPU.Enabled = false;
                deleteAllConfCommnadOpenCPU.Enabled = false;
                upCommandBtn.Enabled = false;
                downCommandBtn.Enabled = false;
                deleteConfCommnadOpenCPU.Enabled = false;
            }

            // Edit mode only. For a new configuration these controls keep their designer values,
            // while the protocol and auth selections further down still come from the
            // configuration.
            if (!newConfiguration)
            {
                ConfigNameTxtBx.Text = configuration.getName();
                usrPasswordTxtBox.Text = configuration.getUsrPassword();
                portTxtBox.Text = configuration.getPort();
                /*
                 * Выбрать в радио кнопки в соответствии с записью в конфигурации
                 */
                Byte selector = configuration.getSelector();
                // 0x00 checks the domain-name button, 0x01 the IPv4 button and 0x02 the IPv6
                // button. Any other byte leaves the radio buttons as designed.
                switch (selector)
                {
                    case 0x00:
                        domenNameRdBtn.Checked = true;
                        break;
                    case 0x01:
                        IPv4rdBtn.Checked = true;
                        break;
                    case 0x02:
                        IPv6rdBtn.Checked = true;
                        break;
                }
                domenNameTxtBox.Text = configuration.getDomenName();
                // The index comes from getIndexByBaseHostDNSReqEnum instead of a direct cast of
                // the stored attribute.
                DefaultHostSettingsAttrCmbBox.SelectedIndex = getIndexByBaseHostDNSReqEnum(configuration.getDefaultHostSettingsAttr());
                // Only names are stored here, matching what the two browse handlers below write
                // into these boxes.
                pathToFW_MK_CH343txtBx.Text = configuration.getFwForMKName_CH343();
                pathToFW_OpenCPUTxtBx.Text = configuration.getFwForOpenCPUName();

                // если скрипта нет, то и кнопки никакой нет
                if (configuration.ModemConfigScript != null)
                {
                    FillConfigTxtBox(configuration.ModemConfigScript);
                    deleteConfigurationScriptBtn.Enabled = true;
                }
                else
                {
                    deleteConfigurationScriptBtn.Enabled = false;
                }

                // Each row is built from a local reference, so reassigning it never alters the
                // stored command list. Only the grid shows the decrypted form.
                foreach (var cmd in configuration.getOpenCPUCommandList())
                {
                    var command = cmd;
                    // A password command keeps everything up to and including the first '=' and
                    // replaces the rest with the result of Sha256.Decryption. If that call throws
                    // FormatException the raw text is kept, so "AT+PASS=xyz" with undecodable xyz
                    // is shown unchanged; other exceptions leave the constructor. With no '=',
                    // IndexOf returns -1, so the whole command is decrypted and the kept prefix is
                    // empty.
                    if (command.Contains("AT+PASS"))
                    {
                        var startOfPass = command.IndexOf("=");
                        String password;
                        try
                        {
                            password = classes.Common.Sha256.Decryption(command.Substring(startOfPass + 1), "DECRYPTION_KEY_PLACEHOLDER");
                        }
                        catch (FormatException)
                        {
                            password = command.Substring(startOfPass + 1);
                        }

                        // Substring(0, startOfPass + 1) includes the '=' itself, so "AT+PASS=" is
                        // followed directly by the decrypted text.
                        command = command.Substring(0, startOfPass + 1) + password;
                    }

                    openCPUCommnadsdtGrdView.Rows.Add(command);
                }

                portListenTxtBx.Text = configuration.getListenPort().ToString();

                // Main Base and NBIoT APN names and credentials, each read from its own getter.
                APN_domenName.Text = configuration.getAPN_Name();
                NBIoTAPN_domenName.Text = configuration.getNBIoTAPN_Name();
                BaseUserName.Text = configuration.getBaseAuthUserName();
                BasePassword.Text = configuration.getBaseAuthPassWord();
                NBIoTUserName.Text = configuration.getNBIoTAuthUserName();
                NBIoTPassword.Text = configuration.getNBIoTAuthPassWord();

                // Each OP set's text fields come from that set's own getters, unlike the protocol
                // and auth selections below, which all reuse the main getters.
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


            // Runs in both modes. Setting SelectedIndex to a cast enum value throws
            // ArgumentOutOfRangeException if it is past the last item, and slot 0 of the Base
            // index array records the main Base protocol.
            BaseProtocolCmbBox.SelectedIndex = (int)configuration.getBaseProtocol();
            BaseProtocolCmbBoxIndex[0] = (int)configuration.getBaseProtocol();

            // Slot 0 of the NBIoT index array records the main NBIoT protocol in the same way.
            NBIoTProtocolCmbBox.SelectedIndex = (int)configuration.getNBIoTProtocol();
            NBIoTProtocolCmbBoxIndex[0] = (int)configuration.getNBIoTProtocol();

            // The APN box is disabled for protocol indices 0, 2 and 4 and enabled for any other
            // index. For example, index 1 enables it and index 4 disables it.
            NBIoTAPN_domenName.Enabled = NBIoTProtocolCmbBox.SelectedIndex != 0 && NBIoTProtocolCmbBox.SelectedIndex != 2 && NBIoTProtocolCmbBox.SelectedIndex != 4;

            BaseAuthMethodCmbBox.SelectedIndex = (int)configuration.getBaseAuthMethod();
            // The NBIoT auth combo box is enabled exactly when the NBIoT APN box is, so this line
            // must come after the one above.
            NBIoTAuthMethodCmbBox.Enabled = NBIoTAPN_domenName.Enabled;
            NBIoTAuthMethodCmbBox.SelectedIndex = (int)configuration.getNBIoTAuthMethod();

            // Username and password are editable only when the auth index is not 0. For example,
            // index 0 disables both boxes and index 1 enables them.
            BaseUserName.Enabled = BaseAuthMethodCmbBox.SelectedIndex != 0;
            BasePassword.Enabled = BaseAuthMethodCmbBox.SelectedIndex != 0;
            NBIoTUserName.Enabled = NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            NBIoTPassword.Enabled = NBIoTAuthMethodCmbBox.SelectedIndex != 0;


            // OP1 repeats the main block: it selects the main Base and NBIoT protocol and auth
            // values, not OP1-specific ones, and records them in slot 1 of each index array.
            OP1BaseProtocolCmbBox.SelectedIndex = (int)configuration.getBaseProtocol();
            BaseProtocolCmbBoxIndex[1] = (int)configuration.getBaseProtocol();

            OP1NBIoTProtocolCmbBox.SelectedIndex = (int)configuration.getNBIoTProtocol();
            NBIoTProtocolCmbBoxIndex[1] = (int)configuration.getNBIoTProtocol();

            // The same 0, 2, 4 rule as the main NBIoT APN box, applied to the OP1 selection.
            OP1NBIoTAPN_domenName.Enabled = OP1NBIoTProtocolCmbBox.SelectedIndex != 0 && OP1NBIoTProtocolCmbBox.SelectedIndex != 2 && OP1NBIoTProtocolCmbBox.SelectedIndex != 4;

            OP1BaseAuthMethodCmbBox.SelectedIndex = (int)configuration.getBaseAuthMethod();
            OP1NBIoTAuthMethodCmbBox.Enabled = OP1NBIoTAPN_domenName.Enabled;
            OP1NBIoTAuthMethodCmbBox.SelectedIndex = (int)configuration.getNBIoTAuthMethod();

            OP1BaseUserName.Enabled = OP1BaseAuthMethodCmbBox.SelectedIndex != 0;
            OP1BasePassword.Enabled = OP1BaseAuthMethodCmbBox.SelectedIndex != 0;
            OP1NBIoTUserName.Enabled = OP1NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            OP1NBIoTPassword.Enabled = OP1NBIoTAuthMethodCmbBox.SelectedIndex != 0;



            // OP2 repeats the same pattern and uses slot 2 of each index array.
            OP2BaseProtocolCmbBox.SelectedIndex = (int)configuration.getBaseProtocol();
            BaseProtocolCmbBoxIndex[2] = (int)configuration.getBaseProtocol();

            OP2NBIoTProtocolCmbBox.SelectedIndex = (int)configuration.getNBIoTProtocol();
            NBIoTProtocolCmbBoxIndex[2] = (int)configuration.getNBIoTProtocol();

            OP2NBIoTAPN_domenName.Enabled = OP2NBIoTProtocolCmbBox.SelectedIndex != 0 && OP2NBIoTProtocolCmbBox.SelectedIndex != 2 && OP2NBIoTProtocolCmbBox.SelectedIndex != 4;

            OP2BaseAuthMethodCmbBox.SelectedIndex = (int)configuration.getBaseAuthMethod();
            OP2NBIoTAuthMethodCmbBox.Enabled = OP2NBIoTAPN_domenName.Enabled;
            OP2NBIoTAuthMethodCmbBox.SelectedIndex = (int)configuration.getNBIoTAuthMethod();

            OP2BaseUserName.Enabled = OP2BaseAuthMethodCmbBox.SelectedIndex != 0;
            OP2BasePassword.Enabled = OP2BaseAuthMethodCmbBox.SelectedIndex != 0;
            OP2NBIoTUserName.Enabled = OP2NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            OP2NBIoTPassword.Enabled = OP2NBIoTAuthMethodCmbBox.SelectedIndex != 0;


            // OP3 repeats the same pattern and uses slot 3.
            OP3BaseProtocolCmbBox.SelectedIndex = (int)configuration.getBaseProtocol();
            BaseProtocolCmbBoxIndex[3] = (int)configuration.getBaseProtocol();

            OP3NBIoTProtocolCmbBox.SelectedIndex = (int)configuration.getNBIoTProtocol();
            NBIoTProtocolCmbBoxIndex[3] = (int)configuration.getNBIoTProtocol();

            OP3NBIoTAPN_domenName.Enabled = OP3NBIoTProtocolCmbBox.SelectedIndex != 0 && OP3NBIoTProtocolCmbBox.SelectedIndex != 2 && OP3NBIoTProtocolCmbBox.SelectedIndex != 4;

            OP3BaseAuthMethodCmbBox.SelectedIndex = (int)configuration.getBaseAuthMethod();
            OP3NBIoTAuthMethodCmbBox.Enabled = OP3NBIoTAPN_domenName.Enabled;
            OP3NBIoTAuthMethodCmbBox.SelectedIndex = (int)configuration.getNBIoTAuthMethod();

            OP3BaseUserName.Enabled = OP3BaseAuthMethodCmbBox.SelectedIndex != 0;
            OP3BasePassword.Enabled = OP3BaseAuthMethodCmbBox.SelectedIndex != 0;
            OP3NBIoTUserName.Enabled = OP3NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            OP3NBIoTPassword.Enabled = OP3NBIoTAuthMethodCmbBox.SelectedIndex != 0;




            // OP4 repeats the same pattern and uses slot 4.
            OP4BaseProtocolCmbBox.SelectedIndex = (int)configuration.getBaseProtocol();
            BaseProtocolCmbBoxIndex[4] = (int)configuration.getBaseProtocol();

            OP4NBIoTProtocolCmbBox.SelectedIndex = (int)configuration.getNBIoTProtocol();
            NBIoTProtocolCmbBoxIndex[4] = (int)configuration.getNBIoTProtocol();

            OP4NBIoTAPN_domenName.Enabled = OP4NBIoTProtocolCmbBox.SelectedIndex != 0 && OP4NBIoTProtocolCmbBox.SelectedIndex != 2 && OP4NBIoTProtocolCmbBox.SelectedIndex != 4;

            OP4BaseAuthMethodCmbBox.SelectedIndex = (int)configuration.getBaseAuthMethod();
            OP4NBIoTAuthMethodCmbBox.Enabled = OP4NBIoTAPN_domenName.Enabled;
            OP4NBIoTAuthMethodCmbBox.SelectedIndex = (int)configuration.getNBIoTAuthMethod();

            OP4BaseUserName.Enabled = OP4BaseAuthMethodCmbBox.SelectedIndex != 0;
            OP4BasePassword.Enabled = OP4BaseAuthMethodCmbBox.SelectedIndex != 0;
            OP4NBIoTUserName.Enabled = OP4NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            OP4NBIoTPassword.Enabled = OP4NBIoTAuthMethodCmbBox.SelectedIndex != 0;




            // OP5 repeats the same pattern and uses slot 5, the last slot of the six-element index
            // arrays.
            OP5BaseProtocolCmbBox.SelectedIndex = (int)configuration.getBaseProtocol();
            BaseProtocolCmbBoxIndex[5] = (int)configuration.getBaseProtocol();

            OP5NBIoTProtocolCmbBox.SelectedIndex = (int)configuration.getNBIoTProtocol();
            NBIoTProtocolCmbBoxIndex[5] = (int)configuration.getNBIoTProtocol();

            OP5NBIoTAPN_domenName.Enabled = OP5NBIoTProtocolCmbBox.SelectedIndex != 0 && OP5NBIoTProtocolCmbBox.SelectedIndex != 2 && OP5NBIoTProtocolCmbBox.SelectedIndex != 4;

            OP5BaseAuthMethodCmbBox.SelectedIndex = (int)configuration.getBaseAuthMethod();
            OP5NBIoTAuthMethodCmbBox.Enabled = OP5NBIoTAPN_domenName.Enabled;
            OP5NBIoTAuthMethodCmbBox.SelectedIndex = (int)configuration.getNBIoTAuthMethod();

            OP5BaseUserName.Enabled = OP5BaseAuthMethodCmbBox.SelectedIndex != 0;
            OP5BasePassword.Enabled = OP5BaseAuthMethodCmbBox.SelectedIndex != 0;
            OP5NBIoTUserName.Enabled = OP5NBIoTAuthMethodCmbBox.SelectedIndex != 0;
            OP5NBIoTPassword.Enabled = OP5NBIoTAuthMethodCmbBox.SelectedIndex != 0;

            // Tips appear 50 ms after the pointer rests on a control, and ShowAlways shows them
            // even while the form is not the active window.
            addEditConfToolTip.InitialDelay = 50;
            addEditConfToolTip.ShowAlways = true;

            // The tip text tells the user that several commands can be entered at once, separated
            // by ';', and gives examples.
            String OpenCPUCommandAddingDesc = "Возможен ввод сразу нескольких команд, используйте в качестве разделителя символ \";\"\n" +
            "Примеры ввода:\n" +
            "AT+CGSN=0\n"+
            "AT+CGSN=0; AT+IPR=9600";
            addEditConfToolTip.SetToolTip(addOpenCPUCommandBtn, OpenCPUCommandAddingDesc);
            // The tips only describe formats: quoted values, length limits and the port range
            // 0..65535. The constructor itself checks none of them.
            addEditConfToolTip.SetToolTip(usrPasswordTxtBox, "Пароль пользователя должен иметь знак \" в начале и в конце, при этом он может быть пустым, тогда вводится \"\".\nПароль пользователя должен быть не более 8 символов");
            addEditConfToolTip.SetToolTip(domenNameRdBtn, "Доменное имя должно иметь знак \" в начале и в конце.\nДоменное имя должно быть не более 28 символов.\nПример: \"devices.226.example\"");
            addEditConfToolTip.SetToolTip(IPv4rdBtn, "Формат: XXX.XXX.XXX.XXX, где ХХХ это цифры");
            addEditConfToolTip.SetToolTip(IPv6rdBtn, "Формат: XXXX:XXXX:XXXX:XXXX:XXXX:XXXX:XXXX:XXXX, где Х в диапазоне от 0..F (HEX)");
            addEditConfToolTip.SetToolTip(portTxtBox, "Значение должно быть в диапазоне: 0..65535");

            // Only the main Base and NBIoT boxes get tips; the OP1 to OP5 boxes have none.
            addEditConfToolTip.SetToolTip(APN_domenName, "Доменное имя должно иметь знак \" в начале и в конце, при этом оно может быть пустым, тогда вводится \"\".\nДоменное имя должно быть не более 28 символов.\nПример: \"devices.226.example\"");
            addEditConfToolTip.SetToolTip(NBIoTAPN_domenName, "Доменное имя должно иметь знак \" в начале и в конце, при этом оно может быть пустым, тогда вводится \"\".\nДоменное имя должно быть не более 28 символов.\nПример: \"devices.226.example\"");

            addEditConfToolTip.SetToolTip(BaseUserName, "Имя пользователя должно иметь знак \" в начале и в конце, при этом оно может быть пустым, тогда вводится \"\".\nИмя пользователя должно быть не более 28 символов");
            addEditConfToolTip.SetToolTip(BasePassword, "Пароль должен иметь знак \" в начале и в конце, при этом он может быть пустым, тогда вводится \"\".\nПароль должен быть не более 28 символов");
            addEditConfToolTip.SetToolTip(NBIoTUserName, "Имя пользователя должно иметь знак \" в начале и в конце, при этом оно может быть пустым, тогда вводится \"\".\nИмя пользователя должно быть не более 28 символов");
            addEditConfToolTip.SetToolTip(NBIoTPassword, "Пароль должен должно иметь знак \" в начале и в конце, при этом он может быть пустым, тогда вводится \"\".\nПароль должен быть не более 28 символов");
        }


        /// <summary>
        /// Opens a folder browser at Flasher.DIR_MKFW_CH343 under the current working directory,
        /// creating that folder first so the dialog has a place to start.
        /// </summary>
        private void pathToFW_MK_CH343Btn_Click(object sender, EventArgs e)
        {
            var dir = Path.Combine(Directory.GetCurrentDirectory(), Flasher.DIR_MKFW_CH343);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.SelectedPath = dir;
                fbd.ShowNewFolderButton = false;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    // Only the last path segment is kept, so choosing a folder ending in fw\v2
                    // stores "v2". Cancel leaves the box unchanged.
                    pathToFW_MK_CH343txtBx.Text = Path.GetFileName(fbd.SelectedPath);
                }
            }
        }

        /// <summary>
        /// Opens a file picker in Flasher.DIR_OPENCPUFW under the working directory, creating that
        /// folder if it is absent.
        /// </summary>
        private void pathToFW_OpenCPUBtn_Click(object sender, EventArgs e)
        {
            var dir = Path.Combine(Directory.GetCurrentDirectory(), Flasher.DIR_OPENCPUFW);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.InitialDirectory = dir;
                // The .lod entry is preselected through FilterIndex 1, and the second entry allows
                // any file.
                ofd.Filter = "lod files (*.lod)|*.lod|All files (*.*)|*.*";
                ofd.FilterIndex = 1;
                // RestoreDirectory puts the working directory back after the dialog closes. Later
                // Directory.GetCurrentDirectory calls, including those in both handlers here, then
                // resolve the firmware folders from the same place.
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Stores the name without its extension, so app.lod becomes "app". A file
                    // picked from another folder still yields only its name, and Cancel changes
                    // nothing.
                    pathToFW_OpenCPUTxtBx.Text = Path.GetFileNameWithoutExtension(ofd.FileName);
                }
            }
        }
    }
}
