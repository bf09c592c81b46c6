/*
 * Event handlers for a form that edits a configuration. The form holds a grid of OpenCPU modem
 * commands, one address box shared by domain-name, IPv4 and IPv6 values, protocol and
 * authentication combo boxes for each operator, and a modem configuration script loaded from a
 * file and shown as text. The grid's copy, delete and move buttons are switched on in the
 * RowsAdded handler and off in the RowsRemoved and delete-all handlers. Each combo box's Tag is
 * parsed as an integer. It picks both the box's slot in the remembered-index and cancel-flag
 * arrays and the matching OP1 to OP5 controls; any other tag keeps the unprefixed controls. A
 * rejected protocol choice is undone in the SelectionChangeCommitted handler, which sets a flag
 * that the DropDownClosed handler consumes to reopen the list. The script is read through
 * FileWorker, kept in modemConfigScript and rendered as a numbered outline by FillConfigTxtBox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using GSM_NBIoT_Module.classes.Common;
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using GSM_NBIoT_Module.classes.modemConfig;

namespace GSM_NBIoT_Module
{
    public partial class AddEditConfigurationCH343Form : Form
    {
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Copies every non-null cell value to the clipboard, each followed by a semicolon; rows
        /// "AT" and "AT+CSQ" give "AT;AT+CSQ;", which addOpenCPUCommandBtn_Click splits back into
        /// the same two commands while ignoring the empty piece after the last semicolon.
        /// </summary>
        private void copyAllConfCommnadOpenCPU_Click(object sender, EventArgs e)
        {
            if (openCPUCommnadsdtGrdView.Rows.Count > 0)
            {
                StringBuilder text = new StringBuilder();
                foreach (DataGridViewRow row in openCPUCommnadsdtGrdView.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            // Cells whose value is null, such as those of an empty row, are
                            // skipped, so they add no stray separator.
                            text.Append(cell.Value.ToString() + ";");
                        }
                    }
                }
                Clipboard.SetDataObject(text.ToString());
                Flasher.ShowToolTip("Команды скопированы в буфер.\nИспользуйте Ctrl+V чтобы получить их", this, 4000);
            }
        }
        /// <summary>
        /// After confirmation, removes all command rows and switches off the five list buttons
        /// directly, without depending on the row-count test in
        /// openCPUCommnadsdtGrdView_RowsRemoved.
        /// </summary>
        private void deleteAllConfCommnadOpenCPU_Click(object sender, EventArgs e)
        {
            if (openCPUCommnadsdtGrdView.Rows.Count > 0)
            {
                if (Flasher.YesOrNoDialog("Вы уверены, что хотите удалить все конфигурационные команды для модуля OpenCPU?", "Удаление команд OpenCPU"))
                {
                    openCPUCommnadsdtGrdView.Rows.Clear();
                    copyAllConfCommnadOpenCPU.Enabled = false;
                    deleteAllConfCommnadOpenCPU.Enabled = false;
                    upCommandBtn.Enabled = false;
                    downCommandBtn.Enabled = false;
                    deleteConfCommnadOpenCPU.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Removes the row that owns the first selected cell; if that cell's value is null the row
        /// is left in place.
        /// </summary>
        private void deleteConfCommnadOpenCPU_Click(object sender, EventArgs e)
        {
            if (openCPUCommnadsdtGrdView.Rows.Count > 0)
            {
                if (openCPUCommnadsdtGrdView.SelectedCells.Count > 0)
                {
                    DataGridViewCell cell = openCPUCommnadsdtGrdView.SelectedCells[0];
                    DataGridViewRow row = cell.OwningRow;
                    if (cell.Value !=null)
                    {
                       openCPUCommnadsdtGrdView.Rows.Remove(row);
                    }
                }
            }
        }
        /// <summary>
        /// Splits the typed text on semicolons, trims and upper-cases each piece and adds one row
        /// per non-empty piece, so "at ; ;at+csq" yields the rows "AT" and "AT+CSQ". Text made only
        /// of separators or spaces adds nothing and stays in the box.
        /// </summary>
        private void addOpenCPUCommandBtn_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(openCPUCommandTxtBox.Text.Trim()))
            {
                foreach (var command in openCPUCommandTxtBox.Text.Split(new char[] { ';' }))
                {
                    if (!string.IsNullOrEmpty(command.Trim()))
                    {
                        var trimmedCommand = command.Trim().ToUpper();
                        openCPUCommnadsdtGrdView.Rows.Add(new Object[] { trimmedCommand });
                        // The split array was built before the loop started, so clearing the box
                        // after the first command still lets every remaining piece be added.
                        openCPUCommandTxtBox.Clear();
                    }

                }
            }
        }
        /// <summary>
        /// Normalises a finished edit: a cell left null or blank deletes its whole row, and any
        /// other text is upper-cased in place.
        /// </summary>
        private void openCPUCommnadsdtGrdView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = openCPUCommnadsdtGrdView.Rows[e.RowIndex];
            DataGridViewCell cell = row.Cells[e.ColumnIndex];
            // An InvalidOperationException from the removal or the assignment is swallowed, and
            // the row stays as it is.
            try
            {
                if (cell.Value == null || string.IsNullOrEmpty(cell.Value.ToString().Trim()))
                {
                    openCPUCommnadsdtGrdView.Rows.Remove(row);
                }
                else
                {
                    cell.Value = cell.Value.ToString().ToUpper();
                }
            }
            catch (InvalidOperationException)
            {

            } 
        }
        /// <summary>
        /// Enter adds the typed commands when the command box has focus and otherwise clicks the
        /// save button; Escape closes the form.
        /// </summary>
        private void EditConfigurationForm_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                if (openCPUCommandTxtBox.Focused)
                    addOpenCPUCommandBtn.PerformClick();
                else
                    saveEditsBtn.PerformClick();
            }
            else if(e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        /// <summary>
        /// Moves the first selected row up one place by removing it and inserting it again at index
        /// - 1; a row at index 0 gives -1 and does not move.
        /// </summary>
        private void upCommandBtn_Click(object sender, EventArgs e)
        {
            if (openCPUCommnadsdtGrdView.Rows.Count > 0)
            {
                if (openCPUCommnadsdtGrdView.SelectedRows.Count > 0)
                {
                    DataGridViewRow row = openCPUCommnadsdtGrdView.SelectedRows[0];
                    int newRowId = row.Index;
                    try
                    {
                        if (--newRowId >= 0)
                        {
                            openCPUCommnadsdtGrdView.Rows.Remove(row);
                            // The same row object is reinserted, so its values move with it, and
                            // it is selected again.
                            openCPUCommnadsdtGrdView.Rows.Insert(newRowId, row);
                            row.Selected = true;
                        }
                    }
                    catch (InvalidOperationException)
                    {

                    }
                }
            }
        }
        /// <summary>
        /// Moves the first selected row down one place, but only when the target index is below
        /// Rows.Count - 1. With 5 rows, index 2 moves to 3, while index 3 would need 4 and stays,
        /// so the last two rows never move down.
        /// </summary>
        private void downCommandBtn_Click(object sender, EventArgs e)
        {
            if (openCPUCommnadsdtGrdView.Rows.Count > 0)
            {
                if (openCPUCommnadsdtGrdView.SelectedRows.Count > 0)
                {
                    DataGridViewRow row = openCPUCommnadsdtGrdView.SelectedRows[0];
                    int newRowId = row.Index;
                    try
                    {
                        if (++newRowId < openCPUCommnadsdtGrdView.Rows.Count - 1)
                        {
                            openCPUCommnadsdtGrdView.Rows.Remove(row);
                            openCPUCommnadsdtGrdView.Rows.Insert(newRowId, row);
                            row.Selected = true;
                        }
                    }
                    catch (InvalidOperationException)
                    {

                    }
                }
            }
        }
        /// <summary>
        /// Any addition of rows switches on the copy, delete-all, move and single-delete buttons.
        /// </summary>
        private void openCPUCommnadsdtGrdView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            copyAllConfCommnadOpenCPU.Enabled = true;
            deleteAllConfCommnadOpenCPU.Enabled = true;
            upCommandBtn.Enabled = true;
            downCommandBtn.Enabled = true;
            deleteConfCommnadOpenCPU.Enabled = true;
        }
        private void openCPUCommnadsdtGrdView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // The buttons are switched off only when exactly one row is left after a removal; at
            // any other count their state is unchanged.
            if(openCPUCommnadsdtGrdView.Rows.Count == 1)
            {
                copyAllConfCommnadOpenCPU.Enabled = false;
                deleteAllConfCommnadOpenCPU.Enabled = false;
                upCommandBtn.Enabled = false;
                downCommandBtn.Enabled = false;
                deleteConfCommnadOpenCPU.Enabled = false;
            }
        }
        private void openCPUCommnadsdtGrdView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Starts editing the current cell with its whole content selected.
            openCPUCommnadsdtGrdView.BeginEdit(true);
        }
        /// <summary>
        /// The single address box edits whichever of baseHostDomainName, ipv4 or ipv6 matches the
        /// checked radio button; when neither the domain nor the IPv4 button is checked, the text
        /// goes to ipv6.
        /// </summary>
        private void domenNameTxtBox_TextChanged(object sender, EventArgs e)
        {
            if (domenNameRdBtn.Checked)
            {
                baseHostDomainName = domenNameTxtBox.Text;
            }
            else if (IPv4rdBtn.Checked)
            {
                ipv4 = domenNameTxtBox.Text;
            }
            else
            {
                ipv6 = domenNameTxtBox.Text;
            }
        }
        /// <summary>
        /// Loads the stored value for the button that raised the event into the shared box; any
        /// sender other than the domain and IPv4 buttons is treated as IPv6. Assigning a different
        /// Text raises the box's TextChanged event, so through domenNameTxtBox_TextChanged the
        /// value can also be written into the field of whichever button is checked at that moment.
        /// </summary>
        private void IPrdBtn_CheckedChanged(object sender, EventArgs e)
        {
            if(sender == domenNameRdBtn)
            {
                domenNameTxtBox.Text = baseHostDomainName;
            }
            else if(sender == IPv4rdBtn)
            {
                domenNameTxtBox.Text = ipv4;
            }
            else
            {
                domenNameTxtBox.Text = ipv6;
            }
        }
        /// <summary>
        /// Items 2 and 4 of an NB-IoT protocol box cannot be kept. Picking one restores the index
        /// last remembered for this box's Tag and sets the cancel flag, so
        /// NBIoTProtocolCmbBox_DropDownClosed reopens the list. Any other pick becomes the
        /// remembered index.
        /// </summary>
        private void NBIoTProtocolCmbBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox.SelectedIndex == 2 || comboBox.SelectedIndex == 4)
            {
                comboBox.SelectedIndex = NBIoTProtocolCmbBoxIndex[int.Parse((comboBox.Tag).ToString())];
                cancelNBIoTProtocolCmbBoxSelect[int.Parse((comboBox.Tag).ToString())] = true;
            }
            else
            {
                NBIoTProtocolCmbBoxIndex[int.Parse((comboBox.Tag).ToString())] = comboBox.SelectedIndex;
            }

            // The Tag chooses which APN box and authentication box follow this protocol box; tags
            // other than 1 to 5 keep the unprefixed controls.
            TextBox NBIoTAPN_TxtBox = NBIoTAPN_domenName;
            ComboBox authCmbBox = NBIoTAuthMethodCmbBox;
            switch (int.Parse((comboBox.Tag).ToString()))
            {
                case 1: NBIoTAPN_TxtBox = OP1NBIoTAPN_domenName;
                    authCmbBox = OP1NBIoTAuthMethodCmbBox;
                    break;
                case 2: NBIoTAPN_TxtBox = OP2NBIoTAPN_domenName;
                    authCmbBox = OP2NBIoTAuthMethodCmbBox;
                    break;
                case 3: NBIoTAPN_TxtBox = OP3NBIoTAPN_domenName;
                    authCmbBox = OP3NBIoTAuthMethodCmbBox;
                    break;
                case 4: NBIoTAPN_TxtBox = OP4NBIoTAPN_domenName;
                    authCmbBox = OP4NBIoTAuthMethodCmbBox;
                    break;
                case 5: NBIoTAPN_TxtBox = OP5NBIoTAPN_domenName;
                    authCmbBox = OP5NBIoTAuthMethodCmbBox;
                    break;
                default:break;
            }


            // After a rejected pick, SelectedIndex already holds the restored value, so this test
            // sees that value; the APN box is enabled only for indices other than 0, 2 and 4.
            NBIoTAPN_TxtBox.Enabled = !(comboBox.SelectedIndex == 0 || comboBox.SelectedIndex == 2 || comboBox.SelectedIndex == 4);

            if (!NBIoTAPN_TxtBox.Enabled)
            {
                // With the APN box disabled, authentication is put back to the first method and
                // locked.
                authCmbBox.SelectedIndex = 0;
                authCmbBox.Enabled = false;
            }
            else
            {
                authCmbBox.Enabled = true;
            }
        }
        /// <summary>
        /// For a base protocol box, items 0, 2 and 4 are rejected in the same way as in the NB-IoT
        /// handler: the remembered index for its Tag is restored and the list is flagged to reopen.
        /// Only other picks are remembered.
        /// </summary>
        private void BaseProtocolCmbBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // Index 0 has its own branch, but its effect is the same as for 2 and 4.
            if (comboBox.SelectedIndex == 0)
            {
                comboBox.SelectedIndex = BaseProtocolCmbBoxIndex[int.Parse((comboBox.Tag).ToString())];
                cancelBaseProtocolCmbBoxSelect[int.Parse((comboBox.Tag).ToString())] = true;
            }
            else if (comboBox.SelectedIndex == 2 || comboBox.SelectedIndex == 4)
            {
                comboBox.SelectedIndex = BaseProtocolCmbBoxIndex[int.Parse((comboBox.Tag).ToString())];
                cancelBaseProtocolCmbBoxSelect[int.Parse((comboBox.Tag).ToString())] = true;
            }
            else
            {
                BaseProtocolCmbBoxIndex[int.Parse((comboBox.Tag).ToString())] = comboBox.SelectedIndex;
            }
        }
        /// <summary>
        /// Owner-draws each base protocol item, filling the rejected items 0, 2 and 4 with gray so
        /// they look unavailable, and drawing the text white when the item is highlighted and black
        /// otherwise.
        /// </summary>
        private void BaseProtocolCmbBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            e.DrawBackground();
            Brush brush = Brushes.Black;
            switch (e.Index)
            {
                case 0:
                    e.Graphics.FillRectangle(Brushes.Gray, e.Bounds);
                    break;
                case 2:
                    e.Graphics.FillRectangle(Brushes.Gray, e.Bounds);
                    break;
                case 4:
                    e.Graphics.FillRectangle(Brushes.Gray, e.Bounds);
                    break;
                default: break;
            }

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                brush = Brushes.White;
            }
            e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), e.Font, brush, e.Bounds);

            e.DrawFocusRectangle();
        }
        /// <summary>
        /// Draws items the same way as BaseProtocolCmbBox_DrawItem, except that only items 2 and 4
        /// are grayed, matching the indices the NB-IoT handler rejects.
        /// </summary>
        private void NBIoTProtocolCmbBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            e.DrawBackground();
            Brush brush = Brushes.Black;
            int index = e.Index;
            if (index == 2)
            {
                e.Graphics.FillRectangle(Brushes.Gray, e.Bounds);
            }
            else if(index == 4)
            {
                e.Graphics.FillRectangle(Brushes.Gray, e.Bounds);
            }

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                brush = Brushes.White;
            }
            e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), e.Font, brush, e.Bounds);

            e.DrawFocusRectangle();
        }
        /// <summary>
        /// Consumes the flag set by BaseProtocolCmbBox_SelectionChangeCommitted: after a rejected
        /// pick the list is opened again and the flag is cleared, so it reopens once for each
        /// rejection.
        /// </summary>
        private void BaseProtocolCmbBox_DropDownClosed(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (cancelBaseProtocolCmbBoxSelect[int.Parse((comboBox.Tag).ToString())])
            {
                comboBox.DroppedDown = true;
                cancelBaseProtocolCmbBoxSelect[int.Parse((comboBox.Tag).ToString())] = false;
            }
        }
        /// <summary>
        /// NB-IoT counterpart of BaseProtocolCmbBox_DropDownClosed, using the flags set by
        /// NBIoTProtocolCmbBox_SelectionChangeCommitted.
        /// </summary>
        private void NBIoTProtocolCmbBox_DropDownClosed(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            if (cancelNBIoTProtocolCmbBoxSelect[int.Parse((comboBox.Tag).ToString())])
            {
                comboBox.DroppedDown = true;
                cancelNBIoTProtocolCmbBoxSelect[int.Parse((comboBox.Tag).ToString())] = false;
            }
        }
        /// <summary>
        /// Enables the user-name and password boxes chosen by the Tag only when the authentication
        /// method is not the first item.
        /// </summary>
        private void BaseAuthMethodCmbBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;

            TextBox baseUserName_TxtBox = BaseUserName;
            TextBox basePassword_TxtBox = BasePassword;
            switch (int.Parse((comboBox.Tag).ToString()))
            {
                case 1:
                    baseUserName_TxtBox = OP1BaseUserName;
                    basePassword_TxtBox = OP1BasePassword;
                    break;
                case 2:
                    baseUserName_TxtBox = OP2BaseUserName;
                    basePassword_TxtBox = OP2BasePassword;
                    break;
                case 3:
                    baseUserName_TxtBox = OP3BaseUserName;
                    basePassword_TxtBox = OP3BasePassword;
                    break;
                case 4:
                    baseUserName_TxtBox = OP4BaseUserName;
                    basePassword_TxtBox = OP4BasePassword;
                    break;
                case 5:
                    baseUserName_TxtBox = OP5BaseUserName;
                    basePassword_TxtBox = OP5BasePassword;
                    break;
                default:
                    break;
            }

            baseUserName_TxtBox.Enabled = comboBox.SelectedIndex != 0;
            basePassword_TxtBox.Enabled = comboBox.SelectedIndex != 0;

        }
        /// <summary>
        /// Enables the NB-IoT user-name and password boxes chosen by the Tag for any method other
        /// than item 0.
        /// </summary>
        private void NBIoTAuthMethodCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;

            TextBox NBIoTUserName_TxtBox = NBIoTUserName;
            TextBox NBIoTPassword_TxtBox = NBIoTPassword;
            switch (int.Parse((comboBox.Tag).ToString()))
            {
                case 1:
                    NBIoTUserName_TxtBox = OP1NBIoTUserName;
                    NBIoTPassword_TxtBox = OP1NBIoTPassword;
                    break;
                case 2:
                    NBIoTUserName_TxtBox = OP2NBIoTUserName;
                    NBIoTPassword_TxtBox = OP2NBIoTPassword;
                    break;
                case 3:
                    NBIoTUserName_TxtBox = OP3NBIoTUserName;
                    NBIoTPassword_TxtBox = OP3NBIoTPassword;
                    break;
                case 4:
                    NBIoTUserName_TxtBox = OP4NBIoTUserName;
                    NBIoTPassword_TxtBox = OP4NBIoTPassword;
                    break;
                case 5:
                    NBIoTUserName_TxtBox = OP5NBIoTUserName;
                    NBIoTPassword_TxtBox = OP5NBIoTPassword;
                    break;
                default:
                    break;
            }


            NBIoTUserName_TxtBox.Enabled = comboBox.SelectedIndex != 0;
            NBIoTPassword_TxtBox.Enabled = comboBox.SelectedIndex != 0;
        }
        /// <summary>
        /// Maps a list position to the BaseHostDNSReq member at that position in Enum.GetValues
        /// order, which is ascending by underlying value, and returns that value as a byte; index 1
        /// returns the second member's value.
        /// </summary>
        private byte getBaseHostDNSReqEnumByIndex(int index)
        {
            int enumIndex = 0;
            if (index < Enum.GetValues(typeof(ConfigurationFW.BaseHostDNSReq)).Length)
            {
                foreach (ConfigurationFW.BaseHostDNSReq val in Enum.GetValues(typeof(ConfigurationFW.BaseHostDNSReq)))
                {
                    if (index == enumIndex)
                    {
                        return (byte)val;
                    }
                    enumIndex++;
                }
            }
            // Positions at or past the member count, and negative positions, which never equal the
            // counter, return 0.
            return 0;
        }
        /// <summary>
        /// Inverse of getBaseHostDNSReqEnumByIndex: counts members until the given value is
        /// reached. A value that is not a defined member runs through the whole loop and returns
        /// the member count, one past the last valid position.
        /// </summary>
        private int getIndexByBaseHostDNSReqEnum(ConfigurationFW.BaseHostDNSReq baseHostDNSReqEnum)
        {
            int enumIndex = 0;
            foreach (ConfigurationFW.BaseHostDNSReq val in Enum.GetValues(typeof(ConfigurationFW.BaseHostDNSReq)))
            {
                if (val == baseHostDNSReqEnum)
                {
                    break;
                }
                enumIndex++;
            }
            return enumIndex;
        }
        /// <summary>
        /// Lets the user pick a .dat modem configuration script from the Flasher.DIR_MODEMCONFIG
        /// folder under the current directory; the folder is created first if absent so the dialog
        /// can open in it.
        /// </summary>
        private void pathToConfigScript_Btn_Click(object sender, EventArgs e)
        {
            string path = Path.Combine(Directory.GetCurrentDirectory(), Flasher.DIR_MODEMCONFIG);
            //Проверка наличия дириктории с конфигурациями модема 
            if (Directory.Exists(path) == false)
            {
                Directory.CreateDirectory(path);
            }
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = path;
                openFileDialog.Filter = "dat (*.dat*)|*.dat*";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                //Выбор файла конфигурации
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The name is shown before the file is checked, so it stays in the box even
                    // when reading fails.
                    pathToConfigScriptTxtBx.Text = Path.GetFileNameWithoutExtension(openFileDialog.FileName);
                    //Проверка на корректность выбранного файла
                    try
                    {
                        // Only an InvalidCastException or a SerializationException is caught;
                        // either one leaves modemConfigScript and the delete button as they were,
                        // and any other exception from the read propagates.
                        modemConfigScript = (ModemConfigScript)FileWorker.Read(openFileDialog.FileName, FileMode.OpenOrCreate);
                        deleteConfigurationScriptBtn.Enabled = true;
                    }
                    catch (Exception ex) when (ex is InvalidCastException || ex is System.Runtime.Serialization.SerializationException)
                    {
                        Flasher.exceptionDialog("Выбранный файл не является файлом для конфигурации модема");
                        return;
                    }
                    //Вывод содержимого файла конфигурации модема
                    FillConfigTxtBox(modemConfigScript);
                }
            }
        }
        /// <summary>
        /// Renders the script text as a numbered outline, with one section per recognised header
        /// line. Each section loop advances the shared index i, and when it meets the next header
        /// it steps i back so that the outer loop's increment lands on that header.
        /// </summary>
        private void FillConfigTxtBox(ModemConfigScript modemConfigScript)
        {
            //Формирование вывода конфигурационного скрипта для модема
            configurationScriptTxtBx.Clear();
            string[] lines = modemConfigScript.getScriptData().Split(new char[] { '\n' });
            for (int i = 0; i < lines.Length; i++)
            {
                if (!string.IsNullOrEmpty(lines[i]))
                {
                    switch (lines[i])
                    {
                        case "Настройка пользовательских серверов":
                            {
                                configurationScriptTxtBx.AppendText("1. Настройка пользовательских серверов" + Environment.NewLine);
                                // A server line reads as number, format, address, port and binary
                                // flag, plus an optional DNS field, separated by commas; the
                                // section ends at an empty line or at the timing header.
                                for (i++; i < lines.Length; i++)
                                {
                                    if (String.IsNullOrEmpty(lines[i]))
                                    {
                                        break;
                                    }
                                    if (lines[i].Equals("Параметры инициализации связи"))
                                    {
                                        // Stepping back one line lets the outer loop's i++ return
                                        // to the header, so that header's case runs.
                                        i--;
                                        break;
                                    }

                                    string[] serverParams = lines[i].Split(new char[] { ',' });

                                    // "EMPTY" anywhere in the format field marks the server as not
                                    // set, and its other fields are not read.
                                    if (serverParams[1].Contains("EMPTY"))
                                    {
                                        // The sub-number is the line index itself, so the server
                                        // line at index 1 is shown as 1.1.
                                        configurationScriptTxtBx.AppendText(string.Format("\t1.{0} Настройки сервера №{1}: не заданы{2}", i, serverParams[0], Environment.NewLine));
                                    }
                                    else
                                    {
                                        configurationScriptTxtBx.AppendText(string.Format("\t1.{0} Параметры сервера №{1}:{2}", i, serverParams[0], Environment.NewLine));
                                        configurationScriptTxtBx.AppendText("\t\tФормат адреса: " + serverParams[1] + Environment.NewLine);
                                        configurationScriptTxtBx.AppendText("\t\tАдрес: " + serverParams[2] + Environment.NewLine);
                                        configurationScriptTxtBx.AppendText("\t\tПорт: " + serverParams[3] + Environment.NewLine);
                                        Boolean isBinaryMode;
                                        // A field that does not parse as a boolean counts as false
                                        // and is shown as "Нет".
                                        Boolean.TryParse(serverParams[4], out isBinaryMode);
                                        configurationScriptTxtBx.AppendText("\t\tГотовность к прозрачной пересылке: " + (isBinaryMode ? "Да" : "Нет") + Environment.NewLine);
                                        // The DNS field is shown only when a sixth field exists.
                                        if (serverParams.Length > 5)
                                        {
                                            configurationScriptTxtBx.AppendText("\t\tDNS-запросы: " + serverParams[5] + Environment.NewLine);
                                        }
                                    }
                                }
                                break;
                            }
                        case "Параметры инициализации связи":
                            {
                                configurationScriptTxtBx.AppendText("2. Параметры инициализации связи" + Environment.NewLine);
                                for (i++; i < lines.Length; i++)
                                {
                                    string[] communication_init_params_1 = new string[]
                                        {"2.1. Периодичность инициации сеансов связи с серверами",
                                             "2.2. Периодичность инициации сеансов связи с базовым сервером",
                                             "2.3. Время ожидания ответа сервера",
                                             "2.4. Количество попыток связи с сервером",
                                             "2.5. Предельное время сеанса связи",
                                             "2.6. Время удержания сеанса связи при отсутствии обмена данными",
                                             "2.7. Время удержания вх. соединения при отсустсвии поступления данных от счетчика"
                                        };
                                    if (lines[i].Equals("Настройки входящего соединения"))
                                    {
                                        i--;
                                        break;
                                    }
                                    // The value shown is the part between the first and second '-'
                                    // of the line.
                                    string[] lineParts = lines[i].Split(new char[] { '-' });
                                    // An empty value, or exactly the placeholder "  :  :", is
                                    // shown as not set.
                                    if (string.Equals(lineParts[1], "  :  :") || String.IsNullOrEmpty(lineParts[1]))
                                    {
                                        configurationScriptTxtBx.AppendText("\t" + communication_init_params_1[i - 6] + ":" + Environment.NewLine + "\t\tне задано" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        configurationScriptTxtBx.AppendText("\t" + communication_init_params_1[i - 6] + ":" + Environment.NewLine + "\t\t" + lineParts[1] + Environment.NewLine);
                                    }
                                }
                                break;
                            }
                        case "Настройки входящего соединения":
                            {
                                configurationScriptTxtBx.AppendText("3. Настройки входящего соединения" + Environment.NewLine);
                                for (i++; i < lines.Length; i++)
                                {
                                    string[] income_connection = new string[]
                                    {
                                            "3.1. Порт входящего соединения",
                                            "3.2. Ключ перевода соединения из прозрачного режима в MOST",
                                            "3.3. Приоритет типа IP-адреса сервера",
                                    };
                                    if (lines[i].Equals("Настройки предпочтения технологии радиодоступа"))
                                    {
                                        i--;
                                        break;
                                    }
                                    string[] lineParts = lines[i].Split(new char[] { '-' });
                                    if (String.IsNullOrEmpty(lineParts[1]))
                                    {
                                        configurationScriptTxtBx.AppendText("\t" + income_connection[i - 14] + ":" + Environment.NewLine + "\t\tне задано" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        configurationScriptTxtBx.AppendText("\t" + income_connection[i - 14] + ":" + Environment.NewLine + "\t\t" + lineParts[1] + Environment.NewLine);
                                    }
                                }
                                break;
                            }
                        case "Настройки предпочтения технологии радиодоступа":
                            {
                                configurationScriptTxtBx.AppendText("4. Настройки предпочтения радиодоступа" + Environment.NewLine);
                                // This last section has no header check to end it, so it runs to
                                // the end of the text; line i takes label i - 18.
                                for (i++; i < lines.Length; i++)
                                {
                                    string[] radio_technology_preference = new string[]
                                    {
                                            "4.1. Предпочтение технологии радиодоступа",
                                            "4.2. Предпочтение технологии радиодоступа из APN-строки"
                                    };
                                    string[] lineParts = lines[i].Split(new char[] { '-' });
                                    if (String.IsNullOrEmpty(lineParts[1]))
                                    {
                                        configurationScriptTxtBx.AppendText("\t" + radio_technology_preference[i - 18] + ":" + Environment.NewLine + "\t\tне задано" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        configurationScriptTxtBx.AppendText("\t" + radio_technology_preference[i - 18] + ":" + Environment.NewLine + "\t\t" + lineParts[1] + Environment.NewLine);
                                    }
                                }
                                break;
                            }
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// After confirmation, drops the script from both the edited configuration object and the
        /// form's field, switches off this button and clears the script display and file name box.
        /// </summary>
        private void deleteConfigurationScriptBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Удалить скрипт конфигурации?", "Удаление скрипта",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                configuration.ModemConfigScript = null;
                modemConfigScript = null;
                deleteConfigurationScriptBtn.Enabled = false;
                configurationScriptTxtBx.Clear();
                pathToConfigScriptTxtBx.Clear();
            }
        }
    }
}
