/*
 * Handles user actions in the N58 configuration dialog. These cover editing an ordered table of G4
 * commands, switching one host text box between domain, IPv4 and IPv6 values, and refusing some
 * protocol choices per profile. They also tie user name and password boxes to the authentication
 * choice, and load, preview or clear a modem configuration script. The protocol handlers share
 * per-profile arrays indexed by the number in each combo box's Tag: the last accepted index and a
 * cancel flag. A refused pick is reverted in SelectionChangeCommitted, and the flag makes
 * DropDownClosed reopen the list. The command table's button states follow its row-added and
 * row-removed events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using GSM_NBIoT_Module.classes.modemConfig;
using GSM_NBIoT_Module.classes.Common;

using static GSM_NBIoT_Module.Flasher;
using System.Text;
using System.IO;
using System.Linq;

namespace GSM_NBIoT_Module
{
    public partial class AddEditConfigurationN58Form : Form
    {
        #region Методы работы с основными кнопками формы:
        /// <summary>
        /// Закрытие формы при нажатии кнопки ОТМЕНА
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Копия всех команд из таблицы (для последующей вставки в другую таблицу)
        /// </summary>
        private void copyAllConfCommnadG4_Click(object sender, EventArgs e)
        {
            // Copies every non-null cell, each followed by ';', so the clipboard text splits back
            // into separate commands the same way addG4CommandBtn_Click splits typed input; for
            // example, rows AT+A and AT+B give "AT+A;AT+B;".
            if (g4CommnadsdtGrdView.Rows.Count > 0)
            {
                StringBuilder text = new StringBuilder();

                foreach (DataGridViewRow row in g4CommnadsdtGrdView.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // Cells with no value are skipped, so no bare ';' entries are written.
                        if (cell.Value != null)
                        {
                            // нужно обязательно добавить символ ";" в конец
                            text.Append(cell.Value.ToString() + ";" );
                        }
                    }
                }
                // помещаем в буфер обмена для будущей вставки в другую таблицу
                Clipboard.SetDataObject(text.ToString());
                ShowToolTip("Команды скопированы в буфер.\nИспользуйте Ctrl+V чтобы получить их", this, 4000);
            }
        }

        /// <summary>
        /// Удаление всех команд из таблицы
        /// </summary>
        private void deleteAllConfCommnadG4_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so an empty table never shows the confirmation dialog;
            // nothing is cleared unless the user agrees.
            if (g4CommnadsdtGrdView.Rows.Count > 0 && 
                YesOrNoDialog("Вы уверены, что хотите удалить все конфигурационные команды для модуля G4?", "Удаление команд G4"))
            {
                g4CommnadsdtGrdView.Rows.Clear();
                // Every action that needs a command is switched off at once, since the table now
                // holds none.
                copyAllConfCommnadG4.Enabled = 
                deleteAllConfCommnadG4.Enabled = 
                upCommandBtn.Enabled = downCommandBtn.Enabled =
                deleteConfCommnadG4.Enabled = false;
            }
        }

        /// <summary>
        /// Удаление выбранной команды
        /// </summary>
        private void deleteConfCommnadG4_Click(object sender, EventArgs e)
        {
            if (g4CommnadsdtGrdView.Rows.Count > 0 && g4CommnadsdtGrdView.SelectedCells.Count > 0)
            {
                // Only the first selected cell is used, so when several cells are selected just
                // one row is removed.
                DataGridViewCell selectedCell = g4CommnadsdtGrdView.SelectedCells[0];
                DataGridViewRow selectedRow = selectedCell.OwningRow;
                // A row whose selected cell has no value is left in place.
                if (selectedCell.Value != null)
                {
                    g4CommnadsdtGrdView.Rows.Remove(selectedRow);
                }
            } 
        }
        /// <summary>
        /// Добавление команды в таблицу
        /// </summary>
        private void addG4CommandBtn_Click(object sender, EventArgs e)
        {
            // Input may hold several commands separated by ';'. Each non-blank piece is trimmed,
            // upper-cased and added as its own row; for example, " at+csq; ;at+cgatt?" adds AT+CSQ
            // and AT+CGATT?. The loop runs over the already split array, so clearing the text box
            // inside it does not cut the loop short.
            if (!string.IsNullOrEmpty(g4CommandTxtBox.Text.Trim()))
            {
                foreach (string command in g4CommandTxtBox.Text.Split(';'))
                {
                    if (!string.IsNullOrEmpty(command.Trim()))
                    {
                        string trimmedCommand = command.Trim().ToUpper();
                        g4CommnadsdtGrdView.Rows.Add(trimmedCommand);
                        g4CommandTxtBox.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Проверка введённой команды
        /// </summary>
        private void g4CommnadsdtGrdView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs when the user finishes editing a cell. A blank result deletes the whole row,
            // and any other text is stored upper-cased to match rows added from the text box.
            DataGridViewRow row = g4CommnadsdtGrdView.Rows[e.RowIndex];
            DataGridViewCell cell = row.Cells[e.ColumnIndex];
            // If the grid refuses the removal or the value change with InvalidOperationException,
            // the exception is ignored and the row stays as it is.
            try
            {
                // если в ячейке ничего нет, то её смысла нет!
                if (cell.Value == null ||
                    string.IsNullOrEmpty(cell.Value.ToString().Trim()))
                {
                    g4CommnadsdtGrdView.Rows.Remove(row);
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
        /// Enter adds the typed command when the command text box has focus and otherwise presses
        /// the save button; Escape closes the form like the cancel button.
        /// </summary>
        private void EditConfigurationForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (g4CommandTxtBox.Focused)
                {
                    addG4CommandBtn.PerformClick();
                }
                else
                    saveEditsBtn.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
                Close();
            
        }
        /// <summary>
        /// Метод перемещения команды в таблице вверх
        /// </summary>
        private void upCommandBtn_Click(object sender, EventArgs e)
        {
            // Moves the first selected row up one place by removing it and reinserting it at index
            // - 1. It is then reselected so repeated clicks keep moving the same command; for
            // example, index 3 goes to 2, while index 0 stays put.
            if (g4CommnadsdtGrdView.Rows.Count > 0 && g4CommnadsdtGrdView.SelectedRows.Count > 0)
            {
                DataGridViewRow currentRow = g4CommnadsdtGrdView.SelectedRows[0];
                int prevRowIndex = currentRow.Index;
                try
                {
                    if (--prevRowIndex >= 0) // если текущая команда не первая, она перемещается по позиции вверх
                    {
                        // The row has to leave the collection before it can be inserted again at
                        // its new position.
                        g4CommnadsdtGrdView.Rows.Remove(currentRow);
                        g4CommnadsdtGrdView.Rows.Insert(prevRowIndex, currentRow);
                        currentRow.Selected = true;
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }
        /// <summary>
        /// Метод перемещения команды в таблице вниз
        /// </summary>
        private void downCommandBtn_Click(object sender, EventArgs e)
        {
            // Moves the first selected row down one place, bounded by Rows.Count - 1, so nothing
            // is ever moved into the grid's last row. For example, with 4 rows index 1 moves to 2,
            // but index 2 stays because 3 is not less than 3.
            if (g4CommnadsdtGrdView.Rows.Count > 0 && g4CommnadsdtGrdView.SelectedRows.Count > 0)
            {
                DataGridViewRow currentRow = g4CommnadsdtGrdView.SelectedRows[0];
                int nextRowIndex = currentRow.Index;
                try
                {
                    if (++nextRowIndex < g4CommnadsdtGrdView.Rows.Count - 1) // если текущая команда не последняя, она перемещается по позиции вниз
                    {
                        g4CommnadsdtGrdView.Rows.Remove(currentRow);
                        g4CommnadsdtGrdView.Rows.Insert(nextRowIndex, currentRow);
                        currentRow.Selected = true;
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }
        }
        /// <summary>
        /// Отвечает за блокировку действий над таблицей g4-команд при отсутствии в ней строк
        /// </summary>
        private void g4CommnadsdtGrdView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Any added row means there are commands to act on, so every table action is enabled.
            copyAllConfCommnadG4.Enabled = true;
            deleteAllConfCommnadG4.Enabled = true;
            upCommandBtn.Enabled = true;
            downCommandBtn.Enabled = true;
            deleteConfCommnadG4.Enabled = true;
        }
        /// <summary>
        /// Отвечает за блокировку действий над таблицей g4-команд при отсутствии в ней строк
        /// </summary>
        private void g4CommnadsdtGrdView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // One row left after a removal is treated as an empty table, in line with the
            // down-move bound that also keeps the last grid row out of the command order, so every
            // table action is disabled.
            if (g4CommnadsdtGrdView.Rows.Count == 1)
            {
                copyAllConfCommnadG4.Enabled = false;
                deleteAllConfCommnadG4.Enabled = false;
                upCommandBtn.Enabled = false;
                downCommandBtn.Enabled = false;
                deleteConfCommnadG4.Enabled = false;
            }
        }
        /// <summary>
        /// Переход к редактированию ячейки по двойному щелчку
        /// </summary>
        private void g4CommnadsdtGrdView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click opens the current cell for editing with its text selected; the edited
            // value is then checked in CellEndEdit.
            g4CommnadsdtGrdView.BeginEdit(true);
        }
        #endregion

        #region Методы для работы с параметрами сети
        /// <summary>
        /// Сохраняет текст домена/ip хоста для выбранного типа адреса
        /// </summary>
        private void domenNameTxtBox_TextChanged(object sender, EventArgs e)
        {
            // The single text box stands for three stored values, and the checked radio button
            // decides which field gets each change. IPv6 is the fallback when neither the domain
            // nor the IPv4 button is checked.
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
        /// Смена текста в текстбоксе домена/ip хоста при выборе другого типа адреса (домен/IPv4/IPv6)
        /// </summary>
        private void IPrdBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Loads the stored value of the radio button that raised the event into the shared
            // text box. Setting Text raises TextChanged, which writes the value back into the
            // field of whichever button is checked.
            if (sender == domenNameRdBtn)
            {
                domenNameTxtBox.Text = baseHostDomainName;
            }
            else if (sender == IPv4rdBtn)
            {
                domenNameTxtBox.Text = ipv4;
            }
            else
            {
                domenNameTxtBox.Text = ipv6;
            }
        }

        #endregion

        #region Методы для настройки интерфейсов соединения(protocolType - доступные варианты)
        /// <summary>
        /// Недопустимые пункты комбо-бокса протокола NBIoT отключены, трансляция изменений,
        /// недопустимые интерфейсы при выборе других видов доступа
        /// </summary>
        private void NBIoTProtocolCmbBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Tag holds the profile number that indexes NBIoTProtocolCmbBoxIndex and
            // cancelNBIoTProtocolCmbBoxSelect. Picks 2 and 4 are refused by restoring the last
            // accepted index and raising the cancel flag, which NBIoTProtocolCmbBox_DropDownClosed
            // uses to reopen the list.
            ComboBox cmb = (ComboBox)sender;
            if (cmb.SelectedIndex == 2
                || cmb.SelectedIndex == 4)
            {
                cmb.SelectedIndex = NBIoTProtocolCmbBoxIndex[int.Parse(cmb.Tag.ToString())];
                cancelNBIoTProtocolCmbBoxSelect[int.Parse(cmb.Tag.ToString())] = true;
            }
            else
            {
                // Only accepted picks are stored here, so a refused pick falls back to the last
                // one accepted.
                NBIoTProtocolCmbBoxIndex[int.Parse(cmb.Tag.ToString())] = cmb.SelectedIndex;
            }
            // выборка элементов для отключения
            TextBox NBIoTAPN_TxtBox = this.NBIoTAPN_domenName;
            ComboBox authCmbBox = this.NBIoTAuthMethodCmbBox;

            switch (int.Parse(cmb.Tag.ToString()))
            {
                case 1: 
                    NBIoTAPN_TxtBox = this.OP1NBIoTAPN_domenName;
                    authCmbBox = this.OP1NBIoTAuthMethodCmbBox;
                    break;
                case 2: 
                    NBIoTAPN_TxtBox = this.OP2NBIoTAPN_domenName;
                    authCmbBox = this.OP2NBIoTAuthMethodCmbBox;
                    break;
                case 3:
                    NBIoTAPN_TxtBox = this.OP3NBIoTAPN_domenName;
                    authCmbBox = this.OP3NBIoTAuthMethodCmbBox;
                    break;
                case 4:
                    NBIoTAPN_TxtBox = this.OP4NBIoTAPN_domenName;
                    authCmbBox = this.OP4NBIoTAuthMethodCmbBox;
                    break;
                case 5:
                    NBIoTAPN_TxtBox = this.OP5NBIoTAPN_domenName;
                    authCmbBox = this.OP5NBIoTAuthMethodCmbBox;
                    break;
            }
            // The APN box is enabled only for protocol choices other than 0, 2 and 4. While it is
            // disabled, authentication is reset to item 0 and locked; otherwise the authentication
            // box is unlocked again.
            NBIoTAPN_TxtBox.Enabled = !(cmb.SelectedIndex == 0
                                            || cmb.SelectedIndex == 2
                                            || cmb.SelectedIndex == 4);
            if (!NBIoTAPN_TxtBox.Enabled)
            {
                authCmbBox.SelectedIndex = 0;
                authCmbBox.Enabled = false;
            }
            else
            {
                authCmbBox.Enabled = true;
            }
        }
        /// <summary>
        /// Недопустимые пункты комбо-бокса протокола базового сервера отключены, трансляция изменений
        /// (`NONE`-значение выбора интерфейса базового сервера недопустимо)
        /// недопустимые интерфейсы при выборе других видов доступа
        /// </summary>
        private void BaseProtocolCmbBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Uses the same revert-and-reopen scheme as the NBIoT handler, with
            // BaseProtocolCmbBoxIndex and cancelBaseProtocolCmbBoxSelect, but index 0 is refused
            // as well. It returns right after restoring the last accepted index.
            ComboBox cmb = sender as ComboBox;
            if (cmb.SelectedIndex == 0)
            {
                cmb.SelectedIndex = BaseProtocolCmbBoxIndex[int.Parse(cmb.Tag.ToString())];
                cancelBaseProtocolCmbBoxSelect[int.Parse(cmb.Tag.ToString())] = true;
                return;
            }

            // Indexes 2 and 4 are refused the same way; any other pick becomes the new fallback
            // index for this profile.
            if (cmb.SelectedIndex == 2
                || cmb.SelectedIndex == 4)
            {
                cmb.SelectedIndex = BaseProtocolCmbBoxIndex[int.Parse(cmb.Tag.ToString())];
                cancelBaseProtocolCmbBoxSelect[int.Parse(cmb.Tag.ToString())] = true;
            }
            else
            {
                BaseProtocolCmbBoxIndex[int.Parse(cmb.Tag.ToString())] = cmb.SelectedIndex;
            }
        }
        /// <summary>
        /// Недопустимые пункты комбо-бокса протокола базового сервера хорошо видны изменением цвета
        /// </summary>
        private void BaseProtocolCmbBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws items by hand. The refused entries 0, 2 and 4 get a gray fill over the
            // standard background, and the highlighted item's text is drawn white so it stays
            // readable on the selection color.
            ComboBox cmb = (ComboBox)sender;
            e.DrawBackground();
            Brush myBrush = Brushes.Black;
            switch (e.Index)
            {
                case 0:
                case 2:
                case 4:
                    e.Graphics.FillRectangle(Brushes.Gray, e.Bounds);
                    break;
            }

            //this is to avoid the selection of the highlighted color not to be rendered
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                myBrush = Brushes.White;
            }
            // Text comes from the item's ToString, drawn in the event's font and bounds;
            // DrawFocusRectangle then marks the item when it has focus.
            e.Graphics.DrawString(cmb.Items[e.Index].ToString(), e.Font,
                                   myBrush, e.Bounds);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Недопустимые пункты комбо-бокса протокола NBIoT хорошо видны изменением цвета
        /// </summary>
        private void NBIoTProtocolCmbBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws the same way as BaseProtocolCmbBox_DrawItem, but only items 2 and 4 are
            // grayed, since item 0 is an accepted NBIoT choice.
            ComboBox cmb = (ComboBox)sender;
            e.DrawBackground();

            Brush myBrush = Brushes.Black;

            int index = e.Index;
            if (index == 2
                || index == 4)
            {
                e.Graphics.FillRectangle(Brushes.Gray, e.Bounds);
            }

            //this is to avoid the selection of the highlighted color not to be rendered
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                myBrush = Brushes.White;
            }
            e.Graphics.DrawString(cmb.Items[e.Index].ToString(), e.Font,
                                   myBrush, e.Bounds);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Повторное раскрытие списка интерфейсов базового сервера после отмены выбора недопустимого пункта
        /// </summary>
        private void BaseProtocolCmbBox_DropDownClosed(object sender, EventArgs e)
        {
            // Runs when the list closes. If the last commit for this profile was refused, the list
            // drops down again and the flag is cleared, so it reopens only once per refusal.
            ComboBox cmb = (ComboBox)sender;
            if (cancelBaseProtocolCmbBoxSelect[int.Parse(cmb.Tag.ToString())])
            {
                cmb.DroppedDown = true;
                cancelBaseProtocolCmbBoxSelect[int.Parse(cmb.Tag.ToString())] = false;
            }
        }
        /// <summary>
        /// Повторное раскрытие списка интерфейсов NBIoT после отмены выбора недопустимого пункта
        /// </summary>
        private void NBIoTProtocolCmbBox_DropDownClosed(object sender, EventArgs e)
        {
            // The NBIoT counterpart: a refused pick reopens the list once, then the per-profile
            // flag is reset.
            ComboBox cmb = (ComboBox)sender;
            if (cancelNBIoTProtocolCmbBoxSelect[int.Parse(cmb.Tag.ToString())])
            {
                cmb.DroppedDown = true;
                cancelNBIoTProtocolCmbBoxSelect[int.Parse(cmb.Tag.ToString())] = false;
            }
        }
        #endregion

        #region Методы для работы с типами аутентификации (authMethod - доступные варианты)
        /// <summary>
        /// Отключение элементов оформления при отсутствии аутентификации в APN базы данных, трансляция изменений
        /// </summary>
        private void BaseAuthMethodCmbBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Tag picks the profile's user name and password boxes (OP1 to OP5 for 1 to 5, the
            // unprefixed ones otherwise). Both boxes are enabled only when an authentication item
            // other than 0 is chosen.
            ComboBox cmb = (ComboBox)sender;
            // выборка элементов для отключения
            TextBox baseUserName_TxtBox = this.BaseUserName;
            TextBox basePassword_TxtBox = this.BasePassword;

            switch (int.Parse(cmb.Tag.ToString()))
            {
                case 1:
                    baseUserName_TxtBox = this.OP1BaseUserName;
                    basePassword_TxtBox = this.OP1BasePassword;
                    break;
                case 2: 
                    baseUserName_TxtBox = this.OP2BaseUserName;
                    basePassword_TxtBox = this.OP2BasePassword;
                    break;
                case 3:
                    baseUserName_TxtBox = this.OP3BaseUserName;
                    basePassword_TxtBox = this.OP3BasePassword;
                    break;
                case 4:
                    baseUserName_TxtBox = this.OP4BaseUserName;
                    basePassword_TxtBox = this.OP4BasePassword;
                    break;
                case 5:
                    baseUserName_TxtBox = this.OP5BaseUserName;
                    basePassword_TxtBox = this.OP5BasePassword;
                    break;
            }
            baseUserName_TxtBox.Enabled = basePassword_TxtBox.Enabled = cmb.SelectedIndex != 0;
        }
        private void NBIoTAuthMethodCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Works like BaseAuthMethodCmbBox_SelectionChangeCommitted but on
            // SelectedIndexChanged, so it reacts to index changes made in code as well as those
            // made by the user.
            ComboBox cmb = (ComboBox)sender;
            // выборка элементов для отключения
            TextBox NBIoTUserName_TxtBox = this.NBIoTUserName;
            TextBox NBIoTPassword_TxtBox = this.NBIoTPassword;

            switch (int.Parse(cmb.Tag.ToString()))
            {
                case 1:
                    NBIoTUserName_TxtBox = this.OP1NBIoTUserName;
                    NBIoTPassword_TxtBox = this.OP1NBIoTPassword;
                    break;
                case 2:
                    NBIoTUserName_TxtBox = this.OP2NBIoTUserName;
                    NBIoTPassword_TxtBox = this.OP2NBIoTPassword;
                    break;
                case 3:
                    NBIoTUserName_TxtBox = this.OP3NBIoTUserName;
                    NBIoTPassword_TxtBox = this.OP3NBIoTPassword;
                    break;
                case 4:
                    NBIoTUserName_TxtBox = this.OP4NBIoTUserName;
                    NBIoTPassword_TxtBox = this.OP4NBIoTPassword;
                    break;
                case 5:
                    NBIoTUserName_TxtBox = this.OP5NBIoTUserName;
                    NBIoTPassword_TxtBox = this.OP5NBIoTPassword;
                    break;
            }
            NBIoTUserName_TxtBox.Enabled = NBIoTPassword_TxtBox.Enabled = cmb.SelectedIndex != 0;
        }

        /// <summary>
        /// Метод для определения enum-типа BaseHostDNSReq, profile item 3 (MIP)
        /// </summary>
        /// <param name="index"> соответствует индексу выбранного радиобаттона</param>
        /// <returns> возвращает byte-значение соответствующего enum-значения </returns>
        private byte getBaseHostDNSReqEnumByIndex(int index)
        {
            // Maps a radio-button position to an enum member by walking Enum.GetValues, which
            // lists members in order of their underlying values; for example, index 1 returns the
            // byte of the second member. An index that matches no position returns 0.
            int i = 0;
            if (index < Enum.GetValues(typeof(ConfigurationFW.BaseHostDNSReq)).Length)
            {
                foreach(ConfigurationFW.BaseHostDNSReq bhdr in Enum.GetValues(typeof(ConfigurationFW.BaseHostDNSReq)))
                {
                    if (index == i)
                    {
                        return (byte)bhdr;
                    }
                    i++;
                }
            }
            return 0;
        }
        /// <summary>
        /// Метод для определения индекса радиобаттона типа BaseHostDNSReq, profile item 3 (MIP)
        /// </summary>
        /// <param name="baseHostDNSReqEnum">enum-значение типа запроса</param>
        /// <returns> возвращает индекс соответствующего радиобаттона </returns>
        private int getIndexByBaseHostDNSReqEnum(ConfigurationFW.BaseHostDNSReq baseHostDNSReqEnum)
        {
            // Reverses getBaseHostDNSReqEnumByIndex by counting members until the given value is
            // found, so the first member gives 0. A value that is not a declared member gives the
            // member count.
            int i = 0;
            foreach (ConfigurationFW.BaseHostDNSReq bhdr in Enum.GetValues(typeof(ConfigurationFW.BaseHostDNSReq)))
            {
                if (bhdr == baseHostDNSReqEnum)
                {
                    break;
                }
                i++;
            }
            return i;
        }
        #endregion

        #region настройка файла конфигурации для модема, новый режим
        /// <summary>
        /// Кнопка выбора файла настроек модема
        /// </summary>
        private void pathToConfigScript_Btn_Click(object sender, EventArgs e)
        {
            // The dialog opens in the DIR_MODEMCONFIG folder under the current working directory,
            // which is created first if it does not exist.
            var path = Path.Combine(Directory.GetCurrentDirectory(), DIR_MODEMCONFIG);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = path;
                openFileDialog.Filter = "dat (*.dat*)|*.dat*";
                openFileDialog.FilterIndex = 1;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The text box shows only the chosen file's name, without its extension.
                    pathToConfigScriptTxtBx.Text = Path.GetFileNameWithoutExtension(openFileDialog.FileName);
                    try
                    {
                        // FileWorker.Read deserializes the file and the result is cast. A file
                        // holding another type or unreadable data shows an error dialog and
                        // returns, so the previously loaded script stays in place.
                        modemConfigScript = (ModemConfigScript)FileWorker.Read(openFileDialog.FileName, FileMode.OpenOrCreate);
                        deleteConfigurationScriptBtn.Enabled = true;
                    }
                    catch (Exception ex) when (ex is InvalidCastException || ex is System.Runtime.Serialization.SerializationException)
                    {
                        Flasher.exceptionDialog("Выбранный файл не является файлом для конфигурации модема");
                        return;
                    }
                    // Only a successfully loaded script reaches the preview.
                    FillConfigTxtBox(modemConfigScript);
                }
            }
        }

        /// <summary>
        /// Turns the script's text into a numbered, indented preview. Lines are split on '\n' and
        /// walked with one shared index i. A section header starts an inner loop that consumes that
        /// section's lines; on meeting the next header it steps i back by one, so the outer
        /// for-loop's increment lands on that header and its case runs. Item labels are chosen by
        /// absolute line index, so the preview relies on a fixed line layout.
        /// </summary>
        private void FillConfigTxtBox(ModemConfigScript modemConfigScript)
        {
            configurationScriptTxtBx.Clear();
            string[] lines = modemConfigScript.getScriptData().Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (!string.IsNullOrEmpty(lines[i])) 
                {
                    switch (lines[i])
                    {
                        case "Настройка пользовательских серверов":
                            configurationScriptTxtBx.AppendText("1. Настройка пользовательских серверов" + Environment.NewLine);
                            // Each server line is comma-separated: number, address format (or a
                            // value containing EMPTY when the server is unset), address, port, a
                            // true/false flag and an optional DNS setting. The sub-number 1.{i} is
                            // the absolute line index, so the line after a header at index 0 reads
                            // 1.1.
                            while (++i < lines.Length)
                            {
                                if (string.IsNullOrEmpty(lines[i]))
                                    break;
                                if (lines[i].Equals("Параметры инициализации связи"))
                                {
                                    i--;
                                    break;
                                }
                                var serverParams = lines[i].Split(',');
                                // An unset server prints one line and its remaining fields are not
                                // read.
                                if (serverParams[1].Contains("EMPTY"))
                                {
                                    configurationScriptTxtBx.AppendText($"\t1.{i} Настройки сервера №{serverParams[0]}: не заданы{Environment.NewLine}");
                                    continue;
                                }
                                configurationScriptTxtBx.AppendText($"\t1.{i} Параметры сервера №{serverParams[0]}:{Environment.NewLine}");
                                configurationScriptTxtBx.AppendText("\t\tФормат адреса: " + serverParams[1] + Environment.NewLine);
                                configurationScriptTxtBx.AppendText("\t\tАдрес: " + serverParams[2] + Environment.NewLine);
                                configurationScriptTxtBx.AppendText("\t\tПорт: " + serverParams[3] + Environment.NewLine);
                                bool isAvailableReceive;
                                // A flag that is not a valid bool parses as false and prints as
                                // "Нет".
                                bool.TryParse(serverParams[4], out isAvailableReceive);
                                configurationScriptTxtBx.AppendText("\t\tГотовность к прозрачной пересылке: " + (isAvailableReceive ? "Да" : "Нет") + Environment.NewLine);
                                if (serverParams.Length > 5)
                                    configurationScriptTxtBx.AppendText("\t\tDNS-запросы: " + serverParams[5] + Environment.NewLine);
                            }
                            break;
                        case "Параметры инициализации связи":
                            configurationScriptTxtBx.AppendText("2. Параметры инициализации связи" + Environment.NewLine);
                            // Each line is split on '-' and the text after the first hyphen is the
                            // value; an empty value or the blank time pattern "  :  :" prints as
                            // not set. Labels are chosen by i - 6, so the line at index 6 gets 2.1
                            // and the line at index 12 gets 2.7.
                            while (++i < lines.Length)
                            {
                                string[] communication_init_params_1 = { "2.1. Периодичность инициации сеансов связи с серверами",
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
                                var lineParts = lines[i].Split('-');
                                if (string.Equals(lineParts[1], "  :  :") || string.IsNullOrEmpty(lineParts[1]))
                                {
                                    
                                    configurationScriptTxtBx.AppendText("\t" + communication_init_params_1[i - 6] + ":" + Environment.NewLine + "\t\tне задано" + Environment.NewLine);
                                }
                                else
                                    configurationScriptTxtBx.AppendText("\t" + communication_init_params_1[i - 6] + ":" + Environment.NewLine + "\t\t" + lineParts[1] + Environment.NewLine);
                            }
                            break;
                        case "Настройки входящего соединения":
                            configurationScriptTxtBx.AppendText("3. Настройки входящего соединения" + Environment.NewLine);
                            // Uses the same line format as section 2 without the time pattern
                            // check; labels come from i - 14, so its three lines map from indexes
                            // 14, 15 and 16.
                            while (++i < lines.Length)
                            {
                                string[] income_connection = { "3.1. Порт входящего соединения",
                                                        "3.2. Ключ перевода соединения из прозрачного режима в MOST",
                                                        "3.3. Приоритет типа IP-адреса сервера"
                                                    };
                                if (lines[i].Equals("Настройки предпочтения технологии радиодоступа"))
                                {
                                    i--;
                                    break;
                                }
                                var lineParts = lines[i].Split('-');
                                if (string.IsNullOrEmpty(lineParts[1]))
                                {
                                    configurationScriptTxtBx.AppendText("\t" + income_connection[i - 14] + ":" + Environment.NewLine + "\t\tне задано" + Environment.NewLine);
                                }
                                else
                                    configurationScriptTxtBx.AppendText("\t" + income_connection[i - 14] + ":" + Environment.NewLine + "\t\t" + lineParts[1] + Environment.NewLine);
                            }
                            break;
                        case "Настройки предпочтения технологии радиодоступа":
                            configurationScriptTxtBx.AppendText("4. Настройки предпочтения радиодоступа" + Environment.NewLine);
                            // The last section has no following header to stop at, so it reads to
                            // the end of the text. Labels come from i - 18, mapping indexes 18 and
                            // 19 to 4.1 and 4.2.
                            while (++i < lines.Length)
                            {
                                string[] radio_technology_preference = { "4.1. Предпочтение технологии радиодоступа",
                                                        "4.2. Предпочтение технологии радиодоступа из APN-строки"
                                                    };
                                var lineParts = lines[i].Split('-');
                                if (string.IsNullOrEmpty(lineParts[1]))
                                {
                                    configurationScriptTxtBx.AppendText("\t" + radio_technology_preference[i - 18] + ":" + Environment.NewLine + "\t\tне задано" + Environment.NewLine);
                                }
                                else
                                    configurationScriptTxtBx.AppendText("\t" + radio_technology_preference[i - 18] + ":" + Environment.NewLine + "\t\t" + lineParts[1] + Environment.NewLine);
                            }
                            break;
                    }
                }
            }
        }


        private void deleteConfigurationScriptBtn_Click(object sender, EventArgs e)
        {
            // Nothing is cleared unless the user answers Yes.
            if (MessageBox.Show("Удалить скрипт конфигурации?", "Удаление скрипта", 
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Clears the script held by the configuration and the one loaded in this dialog,
                // then the buttons and text boxes that show it.
                configuration.ModemConfigScript = null;
                modemConfigScript = null;
                deleteConfigurationScriptBtn.Enabled = false;
                configurationScriptTxtBx.Clear();
                pathToConfigScriptTxtBx.Clear();
            } 
        }
        #endregion
    }
}
