/*
 * Validates every field of the configuration editor and writes the result into a ConfigurationFW
 * held in the shared ConfigurationFileStorage. The save handler checks inputs in a fixed order:
 * name, user password, server port and address, firmware names, the OpenCPU command grid, the
 * listen port, the main tab, then profile tabs 1 to 5. The first failing check shows a message
 * through Flasher and returns, so nothing is stored and the form stays open. Values are gathered
 * into local six-slot arrays, where slot 0 is the main tab and slots 1–5 are the profiles, and are
 * copied through setters only after every check passes. A changed name can replace an existing
 * entry, add a separate new entry, or discard the edits; otherwise the form's own configuration
 * object is updated, added to storage when newConfiguration is set, serialized, the lists
 * refreshed and the form closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GSM_NBIoT_Module.classes.applicationHelper;
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using GSM_NBIoT_Module.classes.Common;

namespace GSM_NBIoT_Module
{
    public partial class AddEditConfigurationCH343Form : Form
    {

        /// <summary>
        /// Reads the form-level state configuration, newConfiguration, configurationType,
        /// modemConfigScript, configurationFrame and the two protocol index arrays together with
        /// the controls. The order matters: every validation runs before any setter is called, so
        /// any early return leaves the stored configuration exactly as it was.
        /// </summary>
        private void saveEditsBtn_Click(object sender, EventArgs e)
        {
            // Trimmed configuration name. It is assigned only after the emptiness check below, and
            // it is later compared with the name of the configuration being edited.
            string ConfigNamestr;

            // Server port parsed as int. The 0..65535 range check below guarantees that the later
            // (ushort)Port casts keep the value unchanged.
            int Port;

            // Address-kind code stored with setSelector. It stays 0 on the domain-name branch,
            // becomes 0x01 for IPv4 and 0x02 for IPv6.
            byte selector = 0;
            // Text form of the server address as it will be stored. It is trimmed on the IP
            // branches and left untrimmed on the domain-name branch.
            string DomenName;
            // Binary form of the server address. Every branch of the address-type choice either
            // assigns it or returns, so it is always set before use.
            byte[] DomenName_Byte;

            // Slot 0 is the main tab and slots 1–5 are profiles 1–5. The array is not pre-filled,
            // but each slot is assigned because a disallowed base protocol in any tab aborts the
            // save.
            string[] APN_Name = new string[6];
            // Built only from the main tab APN. The disallowed-protocol branch returns, so it is
            // definitely assigned when it reaches the setters.
            byte[] APN_Name_Byte;

            // Pre-filled with empty strings so that a tab whose auth method index is 0 stores ""
            // rather than null. The byte arrays start empty for the same reason.
            string[] BaseAuthUserName = { "", "", "", "", "", "" };
            byte[] BaseAuthUserName_byte = new byte[0];
            string[] BaseAuthPassWord = { "", "", "", "", "", "" };
            byte[] BaseAuthPassWord_byte = new byte[0];

            // Pre-filled because a disallowed NBIoT protocol skips the NBIoT APN without an error,
            // which leaves these slots at "" and the byte array empty.
            string[] NBIoTAPN_Name = { "", "", "", "", "", "" };
            byte[] NBIoTAPN_Name_Byte = new byte[0];

            // Same six-slot layout as the GSM credentials. Only slot 0 also gets a byte array.
            string[] NBIoTAuthUserName = { "", "", "", "", "", "" };
            byte[] NBIoTAuthUserName_byte = new byte[0];
            string[] NBIoTAuthPassWord = { "", "", "", "", "", "" };
            byte[] NBIoTAuthPassWord_byte = new byte[0];

            // Only indices 1–5 are written, through the TryParse out arguments in each profile
            // section. Index 0 stays 0 and is never read.
            ushort[] OP_Code = new ushort[6];

            // Trim makes a name made only of spaces count as empty.
            if (string.IsNullOrEmpty(ConfigNameTxtBx.Text.Trim()))
            {
                Flasher.exceptionDialog("Поле \"Название конфигурации\" не должно быть пустым");
                return;
            }
            // Stored in its trimmed form. TextBoxFormatCheck reports a bad value by throwing, and
            // the exception text is shown as it is.
            string usrPassword = usrPasswordTxtBox.Text.Trim();
            try
            {
                SpellingChecker.TextBoxFormatCheck(usrPassword, "Пароль пользователя");
            }
            catch (Exception ex)
            {
                Flasher.exceptionDialog(ex.Message);
                return;
            }

            // Only the port is trimmed here. A domain field holding just spaces passes this check
            // and is stopped later by the check for its address type.
            if (string.IsNullOrEmpty(portTxtBox.Text.Trim()) || string.IsNullOrEmpty(domenNameTxtBox.Text))
            {
                Flasher.exceptionDialog("Поля: Порт, Доменное имя / IPv4 / IPv6 - не должны быть пустыми");
                return;
            }
            // Taken after the emptiness check, so the name is never empty from here on.
            ConfigNamestr = ConfigNameTxtBx.Text.Trim();
            // The storage instance comes from the static accessor. It is first used only after all
            // validation, in the name-change handling.
            ConfigurationFileStorage configurationFileStorage = ConfigurationFileStorage.GetConfigurationFileStorageInstanse();
            /// Проверка корректности переменной Port
            try
            {
                // Convert.ToInt32 throws FormatException for text such as "80a". That case is
                // caught and reported without any focus change.
                Port = Convert.ToInt32(portTxtBox.Text);
            }
            catch (FormatException)
            {
                Flasher.exceptionDialog("Значение поля Порт должно быть целочисленным");
                return;
            }
            try
            {
                // Accepts 0 through 65535 inclusive. For example 70000 throws here and is caught
                // right away, so it is reported through the same dialog path as other format
                // errors.
                if (Port < 0 || Port > 65535)
                {
                    throw new FormatException("Значение поля Порт должно быть в диапазоне от 0 до 65535");
                }
            }
            catch (FormatException ex)
            {
                Flasher.exceptionDialog(ex.Message);
                return;
            }
            // At least one firmware name must be present, and both may be. These texts are stored
            // untrimmed by both the new-entry path and the edit path.
            if (string.IsNullOrEmpty(pathToFW_MK_CH343txtBx.Text) && string.IsNullOrEmpty(pathToFW_OpenCPUTxtBx.Text))
            {
                Flasher.exceptionDialog("Необходимо заполнить имя прошивки для микроконтроллера или для модуля OpenCPU");
                return;
            }
            /// Выбор типа ввода доменного имени: IPv4, IPv6, DNS
            DomenName = domenNameTxtBox.Text;
            // Radio buttons choose the parse: IPv4 is tested first, then IPv6. Any other state is
            // treated as a domain name.
            if (IPv4rdBtn.Checked)
            {
                try
                {
                    // Any exception from BytesConverter means the text is not a valid address. The
                    // field is focused and its text selected so the user can retype it at once.
                    string IPv4str = domenNameTxtBox.Text.Trim();
                    // Conversion happens before DomenName and selector change, so a failed parse
                    // leaves both at their earlier values before the return.
                    DomenName_Byte = BytesConverter.IPv4ToBytes(IPv4str);
                    DomenName = IPv4str;
                    // IPv4 addresses are marked with selector 0x01.
                    selector = 0x01;
                }
                catch (Exception ex)
                {
                    domenNameTxtBox.Focus();
                    domenNameTxtBox.SelectAll();
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            else if (IPv6rdBtn.Checked)
            {
                try
                {
                    string IPv6str = domenNameTxtBox.Text.Trim();
                    // Same flow as the IPv4 branch, using BytesConverter.IPv6ToBytes.
                    DomenName_Byte = BytesConverter.IPv6ToBytes(IPv6str);
                    DomenName = IPv6str;
                    // IPv6 addresses are marked with selector 0x02.
                    selector = 0x02;
                }
                catch (Exception ex)
                {
                    domenNameTxtBox.Focus();
                    domenNameTxtBox.SelectAll();
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            else
            {
                // Unlike the IP branches, the domain name is kept untrimmed. Selector stays at its
                // initial 0.
                DomenName = domenNameTxtBox.Text;
                /// Проверка строки
                try
                {
                    // The field label passed in lets the checker's message name the domain-name
                    // field.
                    SpellingChecker.TextBoxFormatCheck(DomenName, "Доменное имя");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                // Drops the first and last characters, which are the enclosing quote marks the
                // messages ask for. A 13-character input "\"example.org\"" gives Substring(1, 11),
                // so only the ASCII bytes of example.org are stored.
                DomenName_Byte = Encoding.ASCII.GetBytes(DomenName.Substring(1, DomenName.Length - 2));
            }
            #region "Инициализация данных - Commands для модуля 2"
            // Keeps grid order: row by row, and cell by cell within a row. Every non-null cell of
            // every column becomes a separate command.
            List<string> CommandsList = new List<string>();
            // An empty grid leaves the list empty, and an empty list is still passed on to the
            // configuration.
            if (openCPUCommnadsdtGrdView.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in openCPUCommnadsdtGrdView.Rows)
                {
                    foreach (DataGridViewCell dtCell in row.Cells)
                    {
                        // Null cells are skipped, so rows that are partly filled add only the
                        // cells they contain.
                        if (dtCell.Value != null)
                        {
                            string command = dtCell.Value.ToString();
                            // Contains matches "AT+PASS" anywhere in the cell text, not only at
                            // the start.
                            if (command.Contains("AT+PASS"))
                            {
                                // Position of the first '='. The value after it is replaced, while
                                // the prefix including the '=' is kept.
                                int idx = command.IndexOf("=");
                                // "AT+PASS=1234" becomes "AT+PASS=" followed by
                                // Sha256.Encryption("1234", key), using the constant key argument.
                                // If the text has no '=', idx is -1, the prefix is empty and the
                                // whole command string is passed to Encryption.
                                command = command.Substring(0, idx + 1) + Sha256.Encryption(command.Substring(idx + 1), "ENCRYPTION_KEY_PLACEHOLDER");
                            }
                            // Commands that do not contain AT+PASS are added unchanged.
                            CommandsList.Add(command);
                        }
                    }
                }
            }
            #endregion


            #region Простые параметры
            /// Проверка корректности номера порта входящего соединения для модуля 1
            if (string.IsNullOrEmpty(portListenTxtBx.Text.Trim()))
            {
                // Empty listen port. The message states both conditions, an integer and the range
                // 1..65535.
                portListenTxtBx.Focus();
                portListenTxtBx.SelectAll();
                Flasher.exceptionDialog("Значение поля Порт входящего соединения должно быть целочисленным в диапозоне 1..65535");
                return;
            }
            int ListenPortValue;
            // TryParse fails on non-digits and on values outside the int range, and both go to the
            // else branch below.
            if (int.TryParse(portListenTxtBx.Text.Trim(), out ListenPortValue))
            {
                // The listen port range starts at 1, while the server port accepts 0. So "0" is
                // rejected here but allowed for Port, and the range keeps the later (ushort) cast
                // lossless.
                if (ListenPortValue < 1 || ListenPortValue > 65535)
                {
                    portListenTxtBx.Focus();
                    portListenTxtBx.SelectAll();
                    Flasher.exceptionDialog("Значение поля Порт входящего соединения должно быть в диапазоне 1..65535");
                    return;
                }
            }
            else
            {
                // Reached for text such as "12a" or a number too large for int.
                portListenTxtBx.Focus();
                portListenTxtBx.SelectAll();
                Flasher.exceptionDialog("Значение поля Порт входящего соединения должно быть целочисленным");
                return;
            }

            #endregion

            #region  Вкладка "Основная настройка"
            /// Проверка значения поля "Базовый протокол"
            if (BaseProtocolCmbBoxIndex[0] != 0
                && BaseProtocolCmbBoxIndex[0] != 2 && BaseProtocolCmbBoxIndex[0] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть GPRS"
                if (string.IsNullOrEmpty(APN_domenName.Text.Trim()))
                {
                    // Reached when the main-tab base protocol is allowed but the APN field is
                    // empty or only spaces.
                    APN_domenName.Focus();
                    APN_domenName.SelectAll();
                    Flasher.exceptionDialog("Неверный формат APN. APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // Stored trimmed, quote marks included. Only the byte array below has the quotes
                // stripped.
                APN_Name[0] = APN_domenName.Text.Trim();
                try
                {
                    // The APN must pass the same format check as the other quoted fields before
                    // its quotes are removed.
                    SpellingChecker.TextBoxFormatCheck(APN_Name[0], "APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                // Strips the first and last characters (the quotes) and encodes the rest as ASCII.
                // This is the only APN byte array built here, because profile APNs are stored as
                // strings only.
                APN_Name_Byte = Encoding.ASCII.GetBytes(APN_Name[0].Substring(1, APN_Name[0].Length - 2));
            }
            else
            {
                // Base protocol indices 0, 2 and 4 end the save here for the main tab. Each
                // profile tab applies the same rule with its own message.
                Flasher.exceptionDialog("Базовый протокол не задан или запрещен к использованию");
                return;
            }
            // The same three indices are tested for NBIoT, but they only skip the NBIoT APN with
            // no error. The protocol index itself is still stored later.
            if (NBIoTProtocolCmbBoxIndex[0] != 0
                && NBIoTProtocolCmbBoxIndex[0] != 2 && NBIoTProtocolCmbBoxIndex[0] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть NBIoT"
                if (string.IsNullOrEmpty(NBIoTAPN_domenName.Text.Trim()))
                {
                    // An allowed NBIoT protocol makes the NBIoT APN mandatory.
                    NBIoTAPN_domenName.Focus();
                    NBIoTAPN_domenName.SelectAll();
                    Flasher.exceptionDialog("Неверный формат NBIoT APN. NBIoT APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // Trimmed and stored with its quote marks, like the GSM APN.
                NBIoTAPN_Name[0] = NBIoTAPN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAPN_Name[0], "NBIoT APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                // Quote-stripped ASCII bytes of the main-tab NBIoT APN. When the protocol skips
                // this block, the byte array stays empty.
                NBIoTAPN_Name_Byte = Encoding.ASCII.GetBytes(NBIoTAPN_Name[0].Substring(1, NBIoTAPN_Name[0].Length - 2));
            }
            /// Имена и пароли для GSM
            /// User
            if (BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // An auth method index above 0 makes the credentials mandatory. SelectedIndex is
                // later cast straight to ConfigurationFW.AuthMethod, so the combo order decides
                // the enum value.
                BaseAuthUserName[0] = BaseUserName.Text.Trim();
                try
                {
                    // Unlike the NBIoT password, there is no separate emptiness check for GSM
                    // credentials. Empty text goes straight to TextBoxFormatCheck.
                    SpellingChecker.TextBoxFormatCheck(BaseAuthUserName[0], "Базовый контекст: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                // The user name has its first and last characters (the quotes) removed before
                // ASCII encoding, the same as the APN bytes.
                BaseAuthUserName_byte = Encoding.ASCII.GetBytes(BaseAuthUserName[0].Substring(1, BaseAuthUserName[0].Length - 2));
                /// Password
                BaseAuthPassWord[0] = BasePassword.Text.Trim();
                try
                {
                    // The password is checked only after the user name has passed, so a bad user
                    // name is reported first.
                    SpellingChecker.TextBoxFormatCheck(BaseAuthPassWord[0], "Базовый контекст: Password");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                // Quote-stripped ASCII bytes of the GSM password. When the auth method index is 0,
                // this stays the initial empty array.
                BaseAuthPassWord_byte = Encoding.ASCII.GetBytes(BaseAuthPassWord[0].Substring(1, BaseAuthPassWord[0].Length - 2));
            }
            /// Имена и пароли для NBIoT
            if (NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                /// User
                NBIoTAuthUserName[0] = NBIoTUserName.Text.Trim();
                try
                {
                    // NBIoT credentials follow the same order as the GSM ones: user name first,
                    // then password.
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[0], "NBIoT: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                NBIoTAuthUserName_byte = Encoding.ASCII.GetBytes(NBIoTAuthUserName[0].Substring(1, NBIoTAuthUserName[0].Length - 2));
                // Empty NBIoT password gets its own message and focus before the format check
                // runs.
                if (string.IsNullOrEmpty(NBIoTPassword.Text.Trim()))
                {
                    NBIoTPassword.Focus();
                    NBIoTPassword.SelectAll();
                    Flasher.exceptionDialog("Неверный формат пароля пользователя. Пароль должен иметь знак \" в начале и в конце");
                    return;
                }
                // The password is stored trimmed with its quote marks, and the byte form below has
                // them removed.
                NBIoTAuthPassWord[0] = NBIoTPassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthPassWord[0], "NBIoT: Password");
                }
                catch (Exception ex)
                {
                    // Insert(22, ...) places the field label at character offset 22 of the
                    // checker's message instead of showing the message unchanged.
                    Flasher.exceptionDialog(ex.Message.Insert(22, "NBIoT: Password"));
                    return;
                }
                // Quote-stripped ASCII bytes of the NBIoT password. It is left as an empty array
                // when the NBIoT auth method index is 0.
                NBIoTAuthPassWord_byte = Encoding.ASCII.GetBytes(NBIoTAuthPassWord[0].Substring(1, NBIoTAuthPassWord[0].Length - 2));
            }
            #endregion

            #region  Вкладка "Профиль 1"
            /// Проверка значения поля "Базовый протокол"
            if (BaseProtocolCmbBoxIndex[1] != 0
                && BaseProtocolCmbBoxIndex[1] != 2 && BaseProtocolCmbBoxIndex[1] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть GPRS"
                if (string.IsNullOrEmpty(OP1APN_domenName.Text.Trim()))
                {
                    // Profile sections repeat the main-tab checks with a "Профиль N." prefix on
                    // every message. They fill only the string slots, not byte arrays.
                    OP1APN_domenName.Focus();
                    OP1APN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 1. Неверный формат APN. APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // Slot 1 of the shared arrays belongs to profile 1. The setters read slots by the
                // same index.
                APN_Name[1] = OP1APN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(APN_Name[1], "Профиль 1. APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            else
            {
                // Profile 1 rejects base protocol indices 0, 2 and 4 just as the main tab does.
                Flasher.exceptionDialog("Профиль 1. Базовый протокол не задан или запрещен к использованию");
                return;
            }
            // A disallowed NBIoT protocol leaves NBIoTAPN_Name[1] at its pre-filled "".
            if (NBIoTProtocolCmbBoxIndex[1] != 0
                && NBIoTProtocolCmbBoxIndex[1] != 2 && NBIoTProtocolCmbBoxIndex[1] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть NBIoT"
                if (string.IsNullOrEmpty(OP1NBIoTAPN_domenName.Text.Trim()))
                {
                    OP1NBIoTAPN_domenName.Focus();
                    OP1NBIoTAPN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 1. Неверный формат NBIoT APN. NBIoT APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // Only the format check applies. The value is stored with its quotes and no byte
                // form is made.
                NBIoTAPN_Name[1] = OP1NBIoTAPN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAPN_Name[1], "Профиль 1. NBIoT APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            /// Имена и пароли для GSM
            /// User
            if (OP1BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile GSM credentials are required only when this profile's own auth method
                // index is above 0.
                BaseAuthUserName[1] = OP1BaseUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(BaseAuthUserName[1], "Профиль 1. Базовый контекст: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                /// Password
                BaseAuthPassWord[1] = OP1BasePassword.Text.Trim();
                try
                {
                    // The password is reported only after the user name has passed its check.
                    SpellingChecker.TextBoxFormatCheck(BaseAuthPassWord[1], "Профиль 1. Базовый контекст: Password");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            /// Имена и пароли для NBIoT
            if (OP1NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                /// User
                NBIoTAuthUserName[1] = OP1NBIoTUserName.Text.Trim();
                try
                {
                    // Same user-then-password order as the main-tab NBIoT block.
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[1], "Профиль 1. NBIoT: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                // Empty profile NBIoT password is rejected before the format check, as on the main
                // tab.
                if (string.IsNullOrEmpty(OP1NBIoTPassword.Text.Trim()))
                {
                    OP1NBIoTPassword.Focus();
                    OP1NBIoTPassword.SelectAll();
                    Flasher.exceptionDialog("Профиль 1. Неверный формат пароля пользователя. Пароль должен иметь знак \" в начале и в конце");
                    return;
                }
                NBIoTAuthPassWord[1] = OP1NBIoTPassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthPassWord[1], "Профиль 1. NBIoT: Password");
                }
                catch (Exception ex)
                {
                    // Same offset-22 insertion of the field label into the checker's message.
                    Flasher.exceptionDialog(ex.Message.Insert(22, "Профиль 1. NBIoT: Password"));
                    return;
                }
            }
            /// Код оператора
            if (string.IsNullOrEmpty(OP1Code.Text.Trim()))
            {
                // Operator code is required for every profile, whatever the protocol or auth
                // choices.
                OP1Code.Focus();
                OP1Code.SelectAll();
                Flasher.exceptionDialog("Профиль 1. Значение поля Код оператора должно быть целочисленным в диапозоне 1..999");
                return;
            }

            // Parses straight into OP_Code[1]. ushort.TryParse fails for negatives and values
            // above 65535, so "70000" gets the "integer" message, while "1000" parses and is then
            // rejected by the range.
            if (ushort.TryParse(OP1Code.Text.Trim(), out OP_Code[1]))
            {
                // Allowed codes are 1..999. For example "0" and "1000" both end here.
                if (OP_Code[1] < 1 || OP_Code[1] > 999)
                {
                    OP1Code.Focus();
                    OP1Code.SelectAll();
                    Flasher.exceptionDialog("Профиль 1. Значение поля Код оператора должно быть в диапазоне 1..999");
                    return;
                }
            }
            else
            {
                // Reached for text that is not a ushort, such as "-5", "7a" or "70000".
                OP1Code.Focus();
                OP1Code.SelectAll();
                Flasher.exceptionDialog("Профиль 1. Значение поля Код оператора должно быть целочисленным");
                return;
            }
            #endregion

            #region  Вкладка "Профиль 2"
            /// Проверка значения поля "Базовый протокол"
            if (BaseProtocolCmbBoxIndex[2] != 0
                && BaseProtocolCmbBoxIndex[2] != 2 && BaseProtocolCmbBoxIndex[2] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть GPRS"
                if (string.IsNullOrEmpty(OP2APN_domenName.Text.Trim()))
                {
                    // Profile 2 repeats the profile 1 sequence on the OP2 controls and slot 2 of
                    // every array.
                    OP2APN_domenName.Focus();
                    OP2APN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 2. Неверный формат APN. APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // Stored with its quote marks, without a byte form.
                APN_Name[2] = OP2APN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(APN_Name[2], "Профиль 2. APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            else
            {
                // Base protocol indices 0, 2 and 4 are refused for profile 2 as well.
                Flasher.exceptionDialog("Профиль 2. Базовый протокол не задан или запрещен к использованию");
                return;
            }
            // A disallowed NBIoT protocol leaves slot 2 empty, with no error.
            if (NBIoTProtocolCmbBoxIndex[2] != 0
                && NBIoTProtocolCmbBoxIndex[2] != 2 && NBIoTProtocolCmbBoxIndex[2] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть NBIoT"
                if (string.IsNullOrEmpty(OP2NBIoTAPN_domenName.Text.Trim()))
                {
                    OP2NBIoTAPN_domenName.Focus();
                    OP2NBIoTAPN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 2. Неверный формат NBIoT APN. NBIoT APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                NBIoTAPN_Name[2] = OP2NBIoTAPN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAPN_Name[2], "Профиль 2. NBIoT APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            /// Имена и пароли для GSM
            /// User
            if (OP2BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 2 GSM credentials are checked only when its auth method index is above
                // 0.
                BaseAuthUserName[2] = OP2BaseUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(BaseAuthUserName[2], "Профиль 2. Базовый контекст: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                /// Password
                BaseAuthPassWord[2] = OP2BasePassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(BaseAuthPassWord[2], "Профиль 2. Базовый контекст: Password");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            /// Имена и пароли для NBIoT
            if (OP2NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                /// User
                NBIoTAuthUserName[2] = OP2NBIoTUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[2], "Профиль 2. NBIoT: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                // Empty profile 2 NBIoT password is caught before the format check.
                if (string.IsNullOrEmpty(OP2NBIoTPassword.Text.Trim()))
                {
                    OP2NBIoTPassword.Focus();
                    OP2NBIoTPassword.SelectAll();
                    Flasher.exceptionDialog("Профиль 2. Неверный формат пароля пользователя. Пароль должен иметь знак \" в начале и в конце");
                    return;
                }
                NBIoTAuthPassWord[2] = OP2NBIoTPassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthPassWord[2], "Профиль 2. NBIoT: Password");
                }
                catch (Exception ex)
                {
                    // The label is inserted at offset 22 of the checker's message.
                    Flasher.exceptionDialog(ex.Message.Insert(22, "Профиль 2. NBIoT: Password"));
                    return;
                }
            }
            /// Код оператора
            if (string.IsNullOrEmpty(OP2Code.Text.Trim()))
            {
                // Operator code for profile 2 is always required.
                OP2Code.Focus();
                OP2Code.SelectAll();
                Flasher.exceptionDialog("Профиль 2. Значение поля Код оператора должно быть целочисленным в диапозоне 1..999");
                return;
            }
            // Parsed into OP_Code[2] and then limited to 1..999, as for profile 1.
            if (ushort.TryParse(OP2Code.Text.Trim(), out OP_Code[2]))
            {
                if (OP_Code[2] < 1 || OP_Code[2] > 999)
                {
                    OP2Code.Focus();
                    OP2Code.SelectAll();
                    Flasher.exceptionDialog("Профиль 2. Значение поля Код оператора должно быть в диапазоне 1..999");
                    return;
                }
            }
            else
            {
                OP2Code.Focus();
                OP2Code.SelectAll();
                Flasher.exceptionDialog("Профиль 2. Значение поля Код оператора должно быть целочисленным");
                return;
            }
            #endregion

            #region  Вкладка "Профиль 3"
            /// Проверка значения поля "Базовый протокол"
            if (BaseProtocolCmbBoxIndex[3] != 0
                && BaseProtocolCmbBoxIndex[3] != 2 && BaseProtocolCmbBoxIndex[3] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть GPRS"
                if (string.IsNullOrEmpty(OP3APN_domenName.Text.Trim()))
                {
                    // Profile 3 repeats the same sequence on the OP3 controls and slot 3.
                    OP3APN_domenName.Focus();
                    OP3APN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 3. Неверный формат APN. APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // Stored with its quote marks, without a byte form.
                APN_Name[3] = OP3APN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(APN_Name[3], "Профиль 3. APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            else
            {
                // Base protocol indices 0, 2 and 4 are refused for profile 3.
                Flasher.exceptionDialog("Профиль 3. Базовый протокол не задан или запрещен к использованию");
                return;
            }
            // A disallowed NBIoT protocol leaves slot 3 at "".
            if (NBIoTProtocolCmbBoxIndex[3] != 0
                && NBIoTProtocolCmbBoxIndex[3] != 2 && NBIoTProtocolCmbBoxIndex[3] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть NBIoT"
                if (string.IsNullOrEmpty(OP3NBIoTAPN_domenName.Text.Trim()))
                {
                    OP3NBIoTAPN_domenName.Focus();
                    OP3NBIoTAPN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 3. Неверный формат NBIoT APN. NBIoT APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                NBIoTAPN_Name[3] = OP3NBIoTAPN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAPN_Name[3], "Профиль 3. NBIoT APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            /// Имена и пароли для GSM
            /// User
            if (OP3BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 3 GSM credentials are required only when its auth method index is above
                // 0.
                BaseAuthUserName[3] = OP3BaseUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(BaseAuthUserName[3], "Профиль 3. Базовый контекст: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                /// Password
                BaseAuthPassWord[3] = OP3BasePassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(BaseAuthPassWord[3], "Профиль 3. Базовый контекст: Password");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            /// Имена и пароли для NBIoT
            if (OP3NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                /// User
                NBIoTAuthUserName[3] = OP3NBIoTUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[3], "Профиль 3. NBIoT: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                // Empty profile 3 NBIoT password is caught before the format check.
                if (string.IsNullOrEmpty(OP3NBIoTPassword.Text.Trim()))
                {
                    OP3NBIoTPassword.Focus();
                    OP3NBIoTPassword.SelectAll();
                    Flasher.exceptionDialog("Профиль 3. Неверный формат пароля пользователя. Пароль должен иметь знак \" в начале и в конце");
                    return;
                }
                NBIoTAuthPassWord[3] = OP3NBIoTPassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthPassWord[3], "Профиль 3. NBIoT: Password");
                }
                catch (Exception ex)
                {
                    // The label is inserted at offset 22 of the checker's message.
                    Flasher.exceptionDialog(ex.Message.Insert(22, "Профиль 3. NBIoT: Password"));
                    return;
                }
            }
            /// Код оператора
            if (string.IsNullOrEmpty(OP3Code.Text.Trim()))
            {
                OP3Code.Focus();
                OP3Code.SelectAll();
                Flasher.exceptionDialog("Профиль 3. Значение поля Код оператора должно быть целочисленным в диапозоне 1..999");
                return;
            }
            // Parsed into OP_Code[3]. Parse failure and values outside 1..999 get different
            // messages.
            if (ushort.TryParse(OP3Code.Text.Trim(), out OP_Code[3]))
            {
                if (OP_Code[3] < 1 || OP_Code[3] > 999)
                {
                    OP3Code.Focus();
                    OP3Code.SelectAll();
                    Flasher.exceptionDialog("Профиль 3. Значение поля Код оператора должно быть в диапазоне 1..999");
                    return;
                }
            }
            else
            {
                OP3Code.Focus();
                OP3Code.SelectAll();
                Flasher.exceptionDialog("Профиль 3. Значение поля Код оператора должно быть целочисленным");
                return;
            }
            #endregion

            #region  Вкладка "Профиль 4"
            /// Проверка значения поля "Базовый протокол"
            if (BaseProtocolCmbBoxIndex[4] != 0
                && BaseProtocolCmbBoxIndex[4] != 2 && BaseProtocolCmbBoxIndex[4] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть GPRS"
                if (string.IsNullOrEmpty(OP4APN_domenName.Text.Trim()))
                {
                    // Profile 4 repeats the sequence on the OP4 controls and slot 4.
                    OP4APN_domenName.Focus();
                    OP4APN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 4. Неверный формат APN. APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // Stored with its quote marks, without a byte form.
                APN_Name[4] = OP4APN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(APN_Name[4], "Профиль 4. APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            else
            {
                // Base protocol indices 0, 2 and 4 are refused for profile 4.
                Flasher.exceptionDialog("Профиль 4. Базовый протокол не задан или запрещен к использованию");
                return;
            }
            // A disallowed NBIoT protocol leaves slot 4 at "".
            if (NBIoTProtocolCmbBoxIndex[4] != 0
                && NBIoTProtocolCmbBoxIndex[4] != 2 && NBIoTProtocolCmbBoxIndex[4] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть NBIoT"
                if (string.IsNullOrEmpty(OP4NBIoTAPN_domenName.Text.Trim()))
                {
                    OP4NBIoTAPN_domenName.Focus();
                    OP4NBIoTAPN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 4. Неверный формат NBIoT APN. NBIoT APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                NBIoTAPN_Name[4] = OP4NBIoTAPN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAPN_Name[4], "Профиль 4. NBIoT APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            /// Имена и пароли для GSM
            /// User
            if (OP4BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 4 GSM credentials are required only when its auth method index is above
                // 0.
                BaseAuthUserName[4] = OP4BaseUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(BaseAuthUserName[4], "Профиль 4. Базовый контекст: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                /// Password
                BaseAuthPassWord[4] = OP4BasePassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(BaseAuthPassWord[4], "Профиль 4. Базовый контекст: Password");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            /// Имена и пароли для NBIoT
            if (OP4NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                /// User
                NBIoTAuthUserName[4] = OP4NBIoTUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[4], "Профиль 4. NBIoT: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                // Empty profile 4 NBIoT password is caught before the format check.
                if (string.IsNullOrEmpty(OP4NBIoTPassword.Text.Trim()))
                {
                    OP4NBIoTPassword.Focus();
                    OP4NBIoTPassword.SelectAll();
                    Flasher.exceptionDialog("Профиль 4. Неверный формат пароля пользователя. Пароль должен иметь знак \" в начале и в конце");
                    return;
                }
                NBIoTAuthPassWord[4] = OP4NBIoTPassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthPassWord[4], "Профиль 4. NBIoT: Password");
                }
                catch (Exception ex)
                {
                    // The label is inserted at offset 22 of the checker's message.
                    Flasher.exceptionDialog(ex.Message.Insert(22, "Профиль 4. NBIoT: Password"));
                    return;
                }
            }
            /// Код оператора
            if (string.IsNullOrEmpty(OP4Code.Text.Trim()))
            {
                OP4Code.Focus();
                OP4Code.SelectAll();
                Flasher.exceptionDialog("Профиль 4. Значение поля Код оператора должно быть целочисленным в диапозоне 1..999");
                return;
            }
            // Parsed into OP_Code[4] and limited to 1..999.
            if (ushort.TryParse(OP4Code.Text.Trim(), out OP_Code[4]))
            {
                if (OP_Code[4] < 1 || OP_Code[4] > 999)
                {
                    OP4Code.Focus();
                    OP4Code.SelectAll();
                    Flasher.exceptionDialog("Профиль 4. Значение поля Код оператора должно быть в диапазоне 1..999");
                    return;
                }
            }
            else
            {
                OP4Code.Focus();
                OP4Code.SelectAll();
                Flasher.exceptionDialog("Профиль 4. Значение поля Код оператора должно быть целочисленным");
                return;
            }
            #endregion

            #region  Вкладка "Профиль 5"
            /// Проверка значения поля "Базовый протокол"
            if (BaseProtocolCmbBoxIndex[5] != 0
                && BaseProtocolCmbBoxIndex[5] != 2 && BaseProtocolCmbBoxIndex[5] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть GPRS"
                if (string.IsNullOrEmpty(OP5APN_domenName.Text.Trim()))
                {
                    // Profile 5 is the last tab checked. It uses the OP5 controls and slot 5.
                    OP5APN_domenName.Focus();
                    OP5APN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 5. Неверный формат APN. APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // Stored with its quote marks, without a byte form.
                APN_Name[5] = OP5APN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(APN_Name[5], "Профиль 5. APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            else
            {
                // Base protocol indices 0, 2 and 4 are refused for profile 5.
                Flasher.exceptionDialog("Профиль 5. Базовый протокол не задан или запрещен к использованию");
                return;
            }
            // A disallowed NBIoT protocol leaves slot 5 at "".
            if (NBIoTProtocolCmbBoxIndex[5] != 0
                && NBIoTProtocolCmbBoxIndex[5] != 2 && NBIoTProtocolCmbBoxIndex[5] != 4)
            {
                /// Проверка поля ввода "Точка входа в сеть NBIoT"
                if (string.IsNullOrEmpty(OP5NBIoTAPN_domenName.Text.Trim()))
                {
                    OP5NBIoTAPN_domenName.Focus();
                    OP5NBIoTAPN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 5. Неверный формат NBIoT APN. NBIoT APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                NBIoTAPN_Name[5] = OP5NBIoTAPN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAPN_Name[5], "Профиль 5. NBIoT APN");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            /// Имена и пароли для GSM
            /// User
            if (OP5BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 5 GSM credentials are required only when its auth method index is above
                // 0.
                BaseAuthUserName[5] = OP5BaseUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(BaseAuthUserName[5], "Профиль 5. Базовый контекст: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                /// Password
                BaseAuthPassWord[5] = OP5BasePassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(BaseAuthPassWord[5], "Профиль 5. Базовый контекст: Password");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
            }
            /// Имена и пароли для NBIoT
            if (OP5NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                /// User
                NBIoTAuthUserName[5] = OP5NBIoTUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[5], "Профиль 5. NBIoT: User");
                }
                catch (Exception ex)
                {
                    Flasher.exceptionDialog(ex.Message);
                    return;
                }
                // Empty profile 5 NBIoT password is caught before the format check.
                if (string.IsNullOrEmpty(OP5NBIoTPassword.Text.Trim()))
                {
                    OP5NBIoTPassword.Focus();
                    OP5NBIoTPassword.SelectAll();
                    Flasher.exceptionDialog("Профиль 5. Неверный формат пароля пользователя. Пароль должен иметь знак \" в начале и в конце");
                    return;
                }
                NBIoTAuthPassWord[5] = OP5NBIoTPassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthPassWord[5], "Профиль 5. NBIoT: Password");
                }
                catch (Exception ex)
                {
                    // The label is inserted at offset 22 of the checker's message.
                    Flasher.exceptionDialog(ex.Message.Insert(22, "Профиль 5. NBIoT: Password"));
                    return;
                }
            }
            /// Код оператора
            if (string.IsNullOrEmpty(OP5Code.Text.Trim()))
            {
                OP5Code.Focus();
                OP5Code.SelectAll();
                Flasher.exceptionDialog("Профиль 5. Значение поля Код оператора должно быть целочисленным в диапозоне 1..999");
                return;
            }
            // Parsed into OP_Code[5]. After this, every array slot holds its final value and no
            // further validation remains.
            if (ushort.TryParse(OP5Code.Text.Trim(), out OP_Code[5]))
            {
                if (OP_Code[5] < 1 || OP_Code[5] > 999)
                {
                    OP5Code.Focus();
                    OP5Code.SelectAll();
                    Flasher.exceptionDialog("Профиль 5. Значение поля Код оператора должно быть в диапазоне 1..999");
                    return;
                }
            }
            else
            {
                OP5Code.Focus();
                OP5Code.SelectAll();
                Flasher.exceptionDialog("Профиль 5. Значение поля Код оператора должно быть целочисленным");
                return;
            }
            #endregion

            // Entered only when the typed name differs from the edited configuration's name.
            // Equals is ordinal and case-sensitive, so renaming "Cfg" to "cfg" counts as a change.
            if (!configuration.getName().Equals(ConfigNamestr) && !(string.IsNullOrWhiteSpace(ConfigNamestr)))
            {
                // A non-null result means another stored entry already uses the target name.
                if (configurationFileStorage.getConfigurationFile(ConfigNamestr) != null)
                {
                    // Asks whether to overwrite the entry that already has the target name.
                    bool result = Flasher.YesOrNoDialog("Конфигурация с именем \"" + ConfigNamestr + "\" уже существует в списке конфигураций, заменить её параметры текущими?",
                        "Замена конфигурации");

                    // On yes, the flow continues to the shared setter block below, which fills the
                    // fresh object.
                    if (result)
                    {
                        // Only the entry with the target name is removed. An entry stored under
                        // the edited configuration's old name is not touched here.
                        configurationFileStorage.removeConfigurateFileInStorage(configurationFileStorage.getConfigurationFile(ConfigNamestr));
                        // The form switches to a fresh object, and from here on the setters below
                        // write into it rather than into the configuration that was opened.
                        configuration = new ConfigurationFW();
                        // The fresh object is registered before it is filled. The later
                        // serialization therefore writes it with the values set below.
                        configurationFileStorage.addConfigurateFileInStorage(configuration);
                        // Cleared because the fresh object is already in storage. Without this,
                        // the newConfiguration check near the end would add it a second time.
                        newConfiguration = false;
                    }
                    else
                    {
                        // Declining the overwrite returns to editing with nothing changed.
                        return;
                    }
                }
                else
                {
                    // The name is new. Yes adds a separate entry, No closes without saving, and
                    // Cancel keeps the form open.
                    DialogResult res = Flasher.YesOrNoOrCancelDialog("Добавить в список новую конфигурацию с указанным именем и текущими параметрами?\n\n" +
                        "Да - добавить новую конфигурацию.\n" +
                        "Нет - не добавлять новую конфигурацию.\n" +
                        "Отмена - продолжить редактирование конфигурации.",
                        "Добавление новой конфигурации");
                    // The Yes path builds and stores its own object and returns. The configuration
                    // that was opened is left exactly as stored.
                    if (res == DialogResult.Yes)
                    {
                        // The header values go through the constructor. This includes
                        // CommandsList, configurationType and modemConfigScript, which the edit
                        // path sets through setters instead.
                        ConfigurationFW ConfigurationItem = new ConfigurationFW(ConfigNamestr, (ushort)Port,
                                                selector, DomenName, DomenName_Byte,
                                                pathToFW_MK_CH343txtBx.Text, pathToFW_OpenCPUTxtBx.Text, usrPassword,
                                                CommandsList,
                                                configurationType, modemConfigScript);

                        // Combo index is mapped through getBaseHostDNSReqEnumByIndex and then cast
                        // to BaseHostDNSReq.
                        ConfigurationItem.setDefaultHostSettingsAttr((ConfigurationFW.BaseHostDNSReq)getBaseHostDNSReqEnumByIndex(DefaultHostSettingsAttrCmbBox.SelectedIndex));

                        // The cast is lossless because the listen port was limited to 1..65535.
                        ConfigurationItem.setListenPort((ushort)ListenPortValue);
                        // Main-tab values come from slot 0 of each array, paired with the byte
                        // arrays built only for that tab.
                        ConfigurationItem.setAPN_Name(APN_Name[0]);
                        ConfigurationItem.setAPN_NameByteArr(APN_Name_Byte);
                        // The raw combo index is cast to APNProtocol, so the index values checked
                        // above are the enum values stored.
                        ConfigurationItem.setBaseProtocol((ConfigurationFW.APNProtocol)BaseProtocolCmbBoxIndex[0]);
                        ConfigurationItem.setNBIoTAPN_Name(NBIoTAPN_Name[0]);
                        ConfigurationItem.setNBIoTAPN_NameByteArr(NBIoTAPN_Name_Byte);
                        ConfigurationItem.setNBIoTProtocol((ConfigurationFW.APNProtocol)NBIoTProtocolCmbBoxIndex[0]);

                        // An auth method index of 0 stores the empty strings and empty byte arrays
                        // set up at the start.
                        ConfigurationItem.setBaseAuthMethod((ConfigurationFW.AuthMethod)BaseAuthMethodCmbBox.SelectedIndex);
                        ConfigurationItem.setBaseAuthUserName(BaseAuthUserName[0]);
                        ConfigurationItem.setBaseAuthUserNameByteArr(BaseAuthUserName_byte);
                        ConfigurationItem.setBaseAuthPassWord(BaseAuthPassWord[0]);
                        ConfigurationItem.setBaseAuthPassWordByteArr(BaseAuthPassWord_byte);

                        // NBIoT auth settings come from slot 0 and the NBIoT byte arrays.
                        ConfigurationItem.setNBIoTAuthMethod((ConfigurationFW.AuthMethod)NBIoTAuthMethodCmbBox.SelectedIndex);
                        ConfigurationItem.setNBIoTAuthUserName(NBIoTAuthUserName[0]);
                        ConfigurationItem.setNBIoTAuthUserNameByteArr(NBIoTAuthUserName_byte);
                        ConfigurationItem.setNBIoTAuthPassWord(NBIoTAuthPassWord[0]);
                        ConfigurationItem.setNBIoTAuthPassWordByteArr(NBIoTAuthPassWord_byte);

                        #region Вкладки - профиля с 1 по 5
                        /// Профиль 1
                        ConfigurationItem.setOP1Code(OP_Code[1]);
                        // Profile setters take strings only, with quotes included. Slots for
                        // disabled auth methods or disallowed NBIoT protocols hold "".
                        ConfigurationItem.setOP1APN_Name(APN_Name[1]);
                        ConfigurationItem.setOP1NBIoTAPN_Name(NBIoTAPN_Name[1]);
                        ConfigurationItem.setOP1BaseAuthUserName(BaseAuthUserName[1]);
                        ConfigurationItem.setOP1BaseAuthPassWord(BaseAuthPassWord[1]);
                        ConfigurationItem.setOP1NBIoTAuthUserName(NBIoTAuthUserName[1]);
                        ConfigurationItem.setOP1NBIoTAuthPassWord(NBIoTAuthPassWord[1]);

                        /// Профиль 2
                        ConfigurationItem.setOP2Code(OP_Code[2]);
                        ConfigurationItem.setOP2APN_Name(APN_Name[2]);
                        ConfigurationItem.setOP2NBIoTAPN_Name(NBIoTAPN_Name[2]);
                        ConfigurationItem.setOP2BaseAuthUserName(BaseAuthUserName[2]);
                        ConfigurationItem.setOP2BaseAuthPassWord(BaseAuthPassWord[2]);
                        ConfigurationItem.setOP2NBIoTAuthUserName(NBIoTAuthUserName[2]);
                        ConfigurationItem.setOP2NBIoTAuthPassWord(NBIoTAuthPassWord[2]);

                        /// Профиль 3
                        ConfigurationItem.setOP3Code(OP_Code[3]);
                        ConfigurationItem.setOP3APN_Name(APN_Name[3]);
                        ConfigurationItem.setOP3NBIoTAPN_Name(NBIoTAPN_Name[3]);
                        ConfigurationItem.setOP3BaseAuthUserName(BaseAuthUserName[3]);
                        ConfigurationItem.setOP3BaseAuthPassWord(BaseAuthPassWord[3]);
                        ConfigurationItem.setOP3NBIoTAuthUserName(NBIoTAuthUserName[3]);
                        ConfigurationItem.setOP3NBIoTAuthPassWord(NBIoTAuthPassWord[3]);

                        /// Профиль 4
                        ConfigurationItem.setOP4Code(OP_Code[4]);
                        ConfigurationItem.setOP4APN_Name(APN_Name[4]);
                        ConfigurationItem.setOP4NBIoTAPN_Name(NBIoTAPN_Name[4]);
                        ConfigurationItem.setOP4BaseAuthUserName(BaseAuthUserName[4]);
                        ConfigurationItem.setOP4BaseAuthPassWord(BaseAuthPassWord[4]);
                        ConfigurationItem.setOP4NBIoTAuthUserName(NBIoTAuthUserName[4]);
                        ConfigurationItem.setOP4NBIoTAuthPassWord(NBIoTAuthPassWord[4]);

                        /// Профиль 5
                        ConfigurationItem.setOP5Code(OP_Code[5]);
                        ConfigurationItem.setOP5APN_Name(APN_Name[5]);
                        ConfigurationItem.setOP5NBIoTAPN_Name(NBIoTAPN_Name[5]);
                        ConfigurationItem.setOP5BaseAuthUserName(BaseAuthUserName[5]);
                        ConfigurationItem.setOP5BaseAuthPassWord(BaseAuthPassWord[5]);
                        ConfigurationItem.setOP5NBIoTAuthUserName(NBIoTAuthUserName[5]);
                        ConfigurationItem.setOP5NBIoTAuthPassWord(NBIoTAuthPassWord[5]);
                        #endregion

                        // The object is added before serialization so that it is included when the
                        // storage is written.
                        configurationFileStorage.addConfigurateFileInStorage(ConfigurationItem);
                        // Static call, so it acts on the storage as a whole rather than on this
                        // instance reference.
                        ConfigurationFileStorage.serializeConfigurationFileStorage();
                        // The new name is passed to the configuration frame before its list is
                        // refreshed.
                        configurationFrame.setEditebleOrAddedConfName(ConfigNamestr);
                        // The configuration frame's list is rebuilt so it shows the added entry.
                        configurationFrame.refreshListView();
                        // The configuration combo box reached through Flasher is refreshed so it
                        // shows the added entry.
                        Flasher.refreshConfigurationCmBox();

                        // Closes the form and returns, so the shared setter block below does not
                        // also run for this path.
                        Close();
                        return;
                    }
                    else if (res == DialogResult.No) {
                        // No closes the form and discards every edit, including the rename.
                        Close();
                        return;
                    }
                    else if (res == DialogResult.Cancel)
                    {
                        // Cancel keeps the form open with all fields as typed.
                        return;
                    }
                }
            }
            // Reached when the name is unchanged, or after the overwrite path has swapped in the
            // fresh object.
            configuration.setName(ConfigNamestr);
            // The edit path sets the type here, while the new-entry path passes it to the
            // constructor.
            configuration.setConfigurationType(configurationType);
            // The cast is lossless because of the 0..65535 check.
            configuration.setPort((ushort)Port);
            // Selector and the two address forms are written together, so they always describe the
            // same address kind.
            configuration.setSelector(selector);
            configuration.setDomenName(DomenName);
            // Binary address from whichever address-type branch ran.
            configuration.setDomenNameByteArr(DomenName_Byte);
            // Firmware names are stored untrimmed.
            configuration.setFwForMKName_CH343(pathToFW_MK_CH343txtBx.Text);
            configuration.setFwForOpenCPUName(pathToFW_OpenCPUTxtBx.Text);
            // The trimmed user password that passed TextBoxFormatCheck.
            configuration.setUsrPassword(usrPassword);
            // A null script leaves the configuration's current ModemConfigScript unchanged. On the
            // overwrite path the fresh object then keeps whatever its constructor set.
            if (modemConfigScript != null)
            {
                configuration.ModemConfigScript = modemConfigScript;
            }
            // Replaces the whole command list, with AT+PASS values already replaced by their
            // Sha256.Encryption output.
            configuration.setOpenCPUCommandList(CommandsList);

            // Mapped the same way as on the new-entry path.
            configuration.setDefaultHostSettingsAttr((ConfigurationFW.BaseHostDNSReq)getBaseHostDNSReqEnumByIndex(DefaultHostSettingsAttrCmbBox.SelectedIndex));

            // The listen port limited to 1..65535 earlier.
            configuration.setListenPort((ushort)ListenPortValue);
            configuration.setAPN_Name(APN_Name[0]);
            configuration.setAPN_NameByteArr(APN_Name_Byte);
            // The protocol index is stored even when NBIoT index 0, 2 or 4 skipped its APN.
            configuration.setBaseProtocol((ConfigurationFW.APNProtocol)BaseProtocolCmbBoxIndex[0]);
            configuration.setNBIoTAPN_Name(NBIoTAPN_Name[0]);
            configuration.setNBIoTAPN_NameByteArr(NBIoTAPN_Name_Byte);
            configuration.setNBIoTProtocol((ConfigurationFW.APNProtocol)NBIoTProtocolCmbBoxIndex[0]);

            // Main-tab GSM credentials; empty when the auth method index is 0.
            configuration.setBaseAuthMethod((ConfigurationFW.AuthMethod)BaseAuthMethodCmbBox.SelectedIndex);
            configuration.setBaseAuthUserName(BaseAuthUserName[0]);
            configuration.setBaseAuthUserNameByteArr(BaseAuthUserName_byte);
            configuration.setBaseAuthPassWord(BaseAuthPassWord[0]);
            configuration.setBaseAuthPassWordByteArr(BaseAuthPassWord_byte);

            // Main-tab NBIoT credentials; empty when the NBIoT auth method index is 0.
            configuration.setNBIoTAuthMethod((ConfigurationFW.AuthMethod)NBIoTAuthMethodCmbBox.SelectedIndex);
            configuration.setNBIoTAuthUserName(NBIoTAuthUserName[0]);
            configuration.setNBIoTAuthUserNameByteArr(NBIoTAuthUserName_byte);
            configuration.setNBIoTAuthPassWord(NBIoTAuthPassWord[0]);
            configuration.setNBIoTAuthPassWordByteArr(NBIoTAuthPassWord_byte);

            #region Вкладки - профиля с 1 по 5
            /// Профиль 1
            configuration.setOP1Code(OP_Code[1]);
            // Slots 1–5 map one-to-one onto the OP1–OP5 setters, and only string forms are stored
            // for profiles.
            configuration.setOP1APN_Name(APN_Name[1]);
            configuration.setOP1NBIoTAPN_Name(NBIoTAPN_Name[1]);
            configuration.setOP1BaseAuthUserName(BaseAuthUserName[1]);
            configuration.setOP1BaseAuthPassWord(BaseAuthPassWord[1]);
            configuration.setOP1NBIoTAuthUserName(NBIoTAuthUserName[1]);
            configuration.setOP1NBIoTAuthPassWord(NBIoTAuthPassWord[1]);

            /// Профиль 2
            configuration.setOP2Code(OP_Code[2]);
            configuration.setOP2APN_Name(APN_Name[2]);
            configuration.setOP2NBIoTAPN_Name(NBIoTAPN_Name[2]);
            configuration.setOP2BaseAuthUserName(BaseAuthUserName[2]);
            configuration.setOP2BaseAuthPassWord(BaseAuthPassWord[2]);
            configuration.setOP2NBIoTAuthUserName(NBIoTAuthUserName[2]);
            configuration.setOP2NBIoTAuthPassWord(NBIoTAuthPassWord[2]);

            /// Профиль 3
            configuration.setOP3Code(OP_Code[3]);
            configuration.setOP3APN_Name(APN_Name[3]);
            configuration.setOP3NBIoTAPN_Name(NBIoTAPN_Name[3]);
            configuration.setOP3BaseAuthUserName(BaseAuthUserName[3]);
            configuration.setOP3BaseAuthPassWord(BaseAuthPassWord[3]);
            configuration.setOP3NBIoTAuthUserName(NBIoTAuthUserName[3]);
            configuration.setOP3NBIoTAuthPassWord(NBIoTAuthPassWord[3]);

            /// Профиль 4
            configuration.setOP4Code(OP_Code[4]);
            configuration.setOP4APN_Name(APN_Name[4]);
            configuration.setOP4NBIoTAPN_Name(NBIoTAPN_Name[4]);
            configuration.setOP4BaseAuthUserName(BaseAuthUserName[4]);
            configuration.setOP4BaseAuthPassWord(BaseAuthPassWord[4]);
            configuration.setOP4NBIoTAuthUserName(NBIoTAuthUserName[4]);
            configuration.setOP4NBIoTAuthPassWord(NBIoTAuthPassWord[4]);

            /// Профиль 5
            configuration.setOP5Code(OP_Code[5]);
            configuration.setOP5APN_Name(APN_Name[5]);
            configuration.setOP5NBIoTAPN_Name(NBIoTAPN_Name[5]);
            configuration.setOP5BaseAuthUserName(BaseAuthUserName[5]);
            configuration.setOP5BaseAuthPassWord(BaseAuthPassWord[5]);
            configuration.setOP5NBIoTAuthUserName(NBIoTAuthUserName[5]);
            configuration.setOP5NBIoTAuthPassWord(NBIoTAuthPassWord[5]);
            #endregion


            // Set for a configuration not yet in storage. It is false after the overwrite path,
            // because that object was added already.
            if (newConfiguration)
            {
                configurationFileStorage.addConfigurateFileInStorage(configuration);
            }
            // Serialization follows any add, so a new configuration is included in what gets
            // written.
            ConfigurationFileStorage.serializeConfigurationFileStorage();
            // The saved name is passed to the configuration frame before its list is refreshed.
            configurationFrame.setEditebleOrAddedConfName(ConfigNamestr);
            configurationFrame.refreshListView();
            // Refreshes the combo box reached through Flasher so it shows the saved configuration.
            Flasher.refreshConfigurationCmBox();

            // The form closes only after a successful save. Every failure path above returns with
            // the form still open.
            Close();
        }
    }
}
