/*
 * Validates the fields of the N58 configuration editor and writes them into a ConfigurationFW held
 * in the shared ConfigurationFileStorage. saveEditsBtn_Click checks the fields in a fixed order:
 * name, user password, server port, firmware names, server address, G4 commands and listen port,
 * then the main profile, then operator profiles 1 to 5. At the first failure it shows
 * Flasher.exceptionDialog and returns before anything is changed. Values are gathered in local
 * six-entry arrays, where index 0 is the main profile and 1..5 are the operator profiles. Once
 * every check passes, a renamed configuration may be saved as a copy, may replace another
 * configuration of the same name, or may update the edited object in place; each save path
 * serializes the storage, refreshes the list and combo box, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using GSM_NBIoT_Module.classes.applicationHelper;

namespace GSM_NBIoT_Module
{
    public partial class AddEditConfigurationN58Form : Form
    {
        /// <summary>
        /// Click handler of the save button. Only the first failing field is reported, and the user
        /// fixes fields one at a time. Neither configuration nor the storage is touched until the
        /// rename handling at the end, so an early return leaves the stored data exactly as it was.
        /// </summary>
        private void saveEditsBtn_Click(object sender, EventArgs e)
        {
            string newConfName;
            int port;
            // Stays 0 when neither IP radio button is checked, which marks the address as a domain
            // name. The IPv4 branch sets it to 1 and the IPv6 branch sets it to 2, in each case
            // only after the conversion succeeded.
            byte selector = 0;
            string domenName;
            byte[] domenNamebyteArr;
            // Unlike the arrays around it, these entries start as null. Every index 0..5 is still
            // assigned before the save stage, because a refused base protocol for any profile
            // returns early.
            string[] APN_Name = new string[6];
            byte[] APN_Name_byteArr;
            // Entries start as empty strings, so a profile whose auth method index is 0 stores ""
            // as its user name and password.
            string[] baseAuthUserName = new string[] { "", "", "", "", "", "" };
            // The byte-array forms start empty and only the main profile (index 0) ever fills
            // them. Operator profiles 1..5 are saved as strings only.
            byte[] baseUserByteArr = new byte[] { };
            string[] baseAuthPassWord = new string[] { "", "", "", "", "", "" }; ;
            byte[] basePassWordByteArr = new byte[] { };
            // An NB-IoT APN stays "" for any profile whose NB-IoT protocol index is 0, 2 or 4,
            // because that case is skipped and does not count as an error.
            string[] NBIoTAPN_Name = new string[] { "", "", "", "", "", "" };
            byte[] NBIoTAPN_Name_byteArr = new byte[] { };
            string[] NBIoTAuthUserName = new string[] { "", "", "", "", "", "" };
            byte[] NBIoTUserByteArr = new byte[] { };
            string[] NBIoTAuthPassWord = new string[] { "", "", "", "", "", "" }; ;
            byte[] NBIoTPassWordByteArr = new byte[] { };
            // Only indices 1..5 are parsed from the OPn code boxes. OPCode[0] is never written and
            // stays 0.
            ushort[] OPCode = new ushort[6];

            // The name is tested after trimming, so a name made only of spaces counts as empty and
            // stops the save here.
            if (string.IsNullOrEmpty(ConfigNameTxtBx.Text.Trim()))
            {
                Flasher.exceptionDialog("Поле \"Название конфигурации\" не должно быть пустым");
                return;
            }

            // Read once here and reused by both the copy path and the in-place path.
            string usrPassword = usrPasswordTxtBox.Text.Trim();
            try
            {
                // A format failure shows the checker's own message and stops. The trimmed value is
                // what gets saved.
                SpellingChecker.TextBoxFormatCheck(usrPassword, "Пароль пользователя");
            }
            catch (Exception exc)
            {
                // Shows the checker's message unchanged and aborts the whole save.
                Flasher.exceptionDialog(exc.Message);
                return;
            }

            // The port is tested after trimming, but the address field is tested as typed. An
            // address of only spaces therefore passes this step and is left to the mode-specific
            // parsing below.
            if (string.IsNullOrEmpty(portTxtBox.Text.Trim()) ||
                string.IsNullOrEmpty(domenNameTxtBox.Text))
            {
                Flasher.exceptionDialog("Поля: Порт, Доменное имя / IPv4 / IPv6 - не должны быть пустыми");
                return;
            }

            // The trimmed name is the one that is compared, looked up and saved.
            newConfName = ConfigNameTxtBx.Text.Trim();
            // Fetches the shared storage instance. It is used only in the save stage after all
            // checks, for lookup, removal, adding and serialization.
            ConfigurationFileStorage configurationFileStorage = ConfigurationFileStorage.GetConfigurationFileStorageInstanse();

            try
            {
                // Convert.ToInt32 accepts surrounding whitespace but not letters or a decimal
                // point. Input such as "80a" raises FormatException, and that is reported as a
                // non-integer port.
                port = Convert.ToInt32(portTxtBox.Text);
            }
            catch (FormatException)
            {
                // A non-integer port stops the save with its own message, which differs from the
                // range message below.
                Flasher.exceptionDialog("Значение поля Порт должно быть целочисленным");
                return;
            }

            try
            {
                // The range failure is thrown as a FormatException and caught at once, so it
                // reuses the show-and-return pattern. For example, "70000" parses but is rejected
                // here, and so is "-1". Because of this range, the later (ushort)port casts lose
                // nothing.
                if (port < 0 || port > 65535)
                {
                    throw new FormatException("Значение поля Порт должно быть в диапазоне от 0 до 65535");
                }
            }
            catch (FormatException exc)
            {
                // The message shown is the range text built just above.
                Flasher.exceptionDialog(exc.Message);
                return;
            }

            // At least one firmware name must be given; both may be given. The texts are not
            // trimmed, so a field holding only spaces counts as filled.
            if (string.IsNullOrEmpty(pathToFW_MK_N58txtBx.Text) && string.IsNullOrEmpty(pathToFW_G4TxtBx.Text))
            {
                Flasher.exceptionDialog("Необходимо заполнить имя прошивки для микроконтроллера или для модуля G4");
                return;
            }

            // The default address is the untrimmed text. The IP branches replace it with the
            // trimmed text, so only a domain name keeps any surrounding spaces.
            domenName = domenNameTxtBox.Text;

            // In IPv4 mode, BytesConverter.IPv4ToBytes both validates and converts the text. Any
            // exception it throws is reported, and the field is focused with its text selected so
            // the user can retype it.
            if (IPv4rdBtn.Checked)
            {
                try
                {
                    string IPv4str = domenNameTxtBox.Text.Trim();
                    // The bytes come from the trimmed text, and the same trimmed text becomes the
                    // stored address.
                    domenNamebyteArr = BytesConverter.IPv4ToBytes(IPv4str);
                    domenName = IPv4str;
                    // The selector changes only after the conversion succeeded, so a failed parse
                    // never leaves it at 1.
                    selector = 1;
                }
                catch (Exception exc)
                {
                    // Focus and selection are set before the dialog so the bad address is
                    // highlighted when the dialog closes.
                    domenNameTxtBox.Focus();
                    domenNameTxtBox.SelectAll();
                    // The converter's own exception message is what the user sees.
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            else if (IPv6rdBtn.Checked)
            {
                try
                {
                    string IPv6str = domenNameTxtBox.Text.Trim();
                    // As in IPv4 mode, conversion and validation are the same call, and the
                    // trimmed text is both converted and stored.
                    domenNamebyteArr = BytesConverter.IPv6ToBytes(IPv6str);
                    domenName = IPv6str;
                    // Written only after BytesConverter.IPv6ToBytes returned without throwing.
                    selector = 2;
                }
                catch (Exception exc)
                {
                    // On failure the address field is focused and selected, the same as in IPv4
                    // mode.
                    domenNameTxtBox.Focus();
                    domenNameTxtBox.SelectAll();
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            else
            {
                try
                {
                    // Domain-name mode uses the shared format checker instead of a converter.
                    // Selector stays 0 here.
                    SpellingChecker.TextBoxFormatCheck(domenName, "Доменное имя");
                }
                catch (Exception exc)
                {
                    // A rejected domain name aborts the save with the checker's message.
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // The stored name keeps its enclosing quote marks, but the byte form drops the
                // first and last character. For example, "\"host.net\"" (10 characters) becomes
                // Substring(1, 8), that is host.net, encoded as ASCII. Encoding.ASCII replaces any
                // non-ASCII character with '?'.
                domenNamebyteArr = System.Text.Encoding.ASCII.GetBytes(domenName.Substring(1, domenName.Length - 2));
            }

            //G4 команды
            List<string> newCommandList = new List<string>();
            // Collects the grid into one flat list. Rows are read in display order and, within a
            // row, cells are read left to right, so every column contributes.
            if (g4CommnadsdtGrdView.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in g4CommnadsdtGrdView.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // Cells without a value are skipped, so empty cells add no entries to the
                        // list.
                        if (cell.Value != null)
                        {
                            string command = cell.Value.ToString();
                            // Contains is case-sensitive and matches anywhere in the text, so
                            // "at+pass=..." is saved as typed.
                            if (command.Contains("AT+PASS"))
                            {
                                // Everything up to and including the first '=' is kept, and the
                                // rest is passed through classes.Common.Sha256.Encryption with a
                                // fixed second argument. For example, "AT+PASS=abc" gives index 7,
                                // a prefix of "AT+PASS=", and "abc" as the value passed in. If
                                // there is no '=', IndexOf returns -1, the prefix is empty, and
                                // the whole command is passed in.
                                int index = command.IndexOf("=");
                                command = command.Substring(0, index + 1) + classes.Common.Sha256.Encryption(command.Substring(index + 1), "cysavel");

                            }
                            // Commands are stored in grid order, whether or not they were
                            // converted.
                            newCommandList.Add(command);
                        }
                    }
                }
            }


            int portListen;
            // An empty listen port gets its own message, which states the full rule.
            if (string.IsNullOrEmpty(portListenTxtBx.Text.Trim()))
            {
                // The field is focused and its text selected before each listen-port message so
                // the user can correct it directly.
                portListenTxtBx.Focus();
                portListenTxtBx.SelectAll();
                Flasher.exceptionDialog("Значение поля Порт входящего соединения должно быть целочисленным в диапозоне 1..65535");
                return;
            }

            // int.TryParse on the trimmed text. A value that is not a number, or that is too large
            // for int, goes to the non-integer message at the else branch.
            if (int.TryParse(portListenTxtBx.Text.Trim(), out portListen))
            {
                // The listen port must be 1..65535, whereas the server port above allows 0. For
                // example, 0 is rejected here. This range also makes the later (ushort)portListen
                // cast lossless.
                if (portListen < 1 || portListen > 65535)
                {
                    portListenTxtBx.Focus();
                    portListenTxtBx.SelectAll();
                    Flasher.exceptionDialog("Значение поля Порт входящего соединения должно быть в диапазоне 1..65535");
                    return;
                }
            }
            else
            {
                // Reached for text such as "12a" or "1.5".
                portListenTxtBx.Focus();
                portListenTxtBx.SelectAll();
                Flasher.exceptionDialog("Значение поля Порт входящего соединения должно быть целочисленным");
                return;
            }

            //для первого профиля
            //Проверяем совместимость протоколов для базового контекста
            if (BaseProtocolCmbBoxIndex[0] != 0 && BaseProtocolCmbBoxIndex[0] != 2 && BaseProtocolCmbBoxIndex[0] != 4)
            {
                // Main profile. Base protocol indices 0, 2 and 4 are refused; any other index
                // requires a non-empty APN, which is tested after trimming.
                if (string.IsNullOrEmpty(APN_domenName.Text.Trim()))
                {
                    APN_domenName.Focus();
                    APN_domenName.SelectAll();
                    Flasher.exceptionDialog("Неверный формат APN. APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // The stored APN is the trimmed text including its enclosing quote marks.
                APN_Name[0] = APN_domenName.Text.Trim();
                try
                {
                    // The checker gets the field label "APN", which identifies the field in its
                    // message.
                    SpellingChecker.TextBoxFormatCheck(APN_Name[0], "APN");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // The main-profile APN also gets a byte form without its first and last character,
                // for example "\"internet\"" becomes the ASCII bytes of internet.
                APN_Name_byteArr = System.Text.Encoding.ASCII.GetBytes(APN_Name[0].Substring(1, APN_Name[0].Length - 2));
            }
            else
            {
                // A refused base protocol aborts the whole save. The NB-IoT context below is
                // treated more leniently.
                Flasher.exceptionDialog("Базовый протокол не задан или запрещен к использованию");
                return;
            }
            //Проверяем совместимость протоколов для NB контекста
            if (NBIoTProtocolCmbBoxIndex[0] != 0 && NBIoTProtocolCmbBoxIndex[0] != 2 && NBIoTProtocolCmbBoxIndex[0] != 4)
            {
                // Unlike the base context, an NB-IoT protocol index of 0, 2 or 4 is not an error.
                // The NB-IoT APN then stays "" and its byte array stays empty, and the save
                // continues.
                if (string.IsNullOrEmpty(NBIoTAPN_domenName.Text.Trim()))
                {
                    NBIoTAPN_domenName.Focus();
                    NBIoTAPN_domenName.SelectAll();
                    Flasher.exceptionDialog("Неверный формат NBIoT APN. NBIoT APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // The stored NB-IoT APN is the trimmed text including its quote marks.
                NBIoTAPN_Name[0] = NBIoTAPN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAPN_Name[0], "NBIoT APN");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // The byte form drops the first and last character, the same as the base APN.
                NBIoTAPN_Name_byteArr = System.Text.Encoding.ASCII.GetBytes(NBIoTAPN_Name[0].Substring(1, NBIoTAPN_Name[0].Length - 2));
            }
            //Проверяем наличие базового имени и пароля пользователя в случае если они необходимы
            if (BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Any auth method index above 0 requires a user name and password. Index 0 leaves
                // both as "" and their byte arrays empty.
                baseAuthUserName[0] = BaseUserName.Text.Trim();
                try
                {
                    // The user name goes only through the format checker; there is no separate
                    // empty test for it.
                    SpellingChecker.TextBoxFormatCheck(baseAuthUserName[0], "Базовый контекст: User");

                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // The byte form drops the first and last character, the same as the APN.
                baseUserByteArr = System.Text.Encoding.ASCII.GetBytes(baseAuthUserName[0].Substring(1, baseAuthUserName[0].Length - 2));



                // The base password has no separate empty check; only the format checker decides
                // whether it is acceptable.
                baseAuthPassWord[0] = BasePassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(baseAuthPassWord[0], "Базовый контекст: Password");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // The password byte form is built the same way as the user name's.
                basePassWordByteArr = System.Text.Encoding.ASCII.GetBytes(baseAuthPassWord[0].Substring(1, baseAuthPassWord[0].Length - 2));
            }
            //Проверяем наличие nb имени и пароля пользователя в случае если они необходимы
            if (NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                // The NB-IoT user name is checked the same way as the base user name.
                NBIoTAuthUserName[0] = NBIoTUserName.Text.Trim();

                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[0], "NBIoT: User");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // Byte form for the main-profile NB-IoT user name, without its first and last
                // character.
                NBIoTUserByteArr = System.Text.Encoding.ASCII.GetBytes(NBIoTAuthUserName[0].Substring(1, NBIoTAuthUserName[0].Length - 2));


                // Unlike the base password, the NB-IoT password gets an explicit empty test before
                // the checker, with its own message.
                if (string.IsNullOrEmpty(NBIoTPassword.Text.Trim()))
                {
                    NBIoTPassword.Focus();
                    NBIoTPassword.SelectAll();
                    Flasher.exceptionDialog("Неверный формат пароля пользователя. Пароль должен иметь знак \" в начале и в конце");
                    return;
                }
                NBIoTAuthPassWord[0] = NBIoTPassword.Text.Trim();
                try
                {
                    // The checker runs only when the field is not empty.
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthPassWord[0], "NBIoT: Password");
                }
                catch (Exception exc)
                {
                    // The field label is inserted at character offset 22 of the checker's message,
                    // rather than showing that message as it stands.
                    Flasher.exceptionDialog(exc.Message.Insert(22, "NBIoT: Password"));
                    return;
                }

                // Last byte-array value. From here on, profiles keep only strings.
                NBIoTPassWordByteArr = System.Text.Encoding.ASCII.GetBytes(NBIoTAuthPassWord[0].Substring(1, NBIoTAuthPassWord[0].Length - 2));

            }

            //для остальных профилей
            //для профиля 1
            //Проверяем совместимость протоколов для базового контекста
            if (BaseProtocolCmbBoxIndex[1] != 0 && BaseProtocolCmbBoxIndex[1] != 2 && BaseProtocolCmbBoxIndex[1] != 4)
            {
                // Operator profile 1 repeats the main-profile checks using the OP1 controls and
                // messages prefixed "Профиль 1.". No byte arrays are produced for this profile.
                if (string.IsNullOrEmpty(OP1APN_domenName.Text.Trim()))
                {
                    OP1APN_domenName.Focus();
                    OP1APN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 1. Неверный формат APN. APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // Only the trimmed string with its quote marks is kept for profile 1.
                APN_Name[1] = OP1APN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(APN_Name[1], "Профиль 1. APN");
                }
                catch (Exception exc)
                {
                    // The checker's message is shown unchanged, and its label already names the
                    // profile.
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            else
            {
                // A refused base protocol index (0, 2 or 4) for profile 1 aborts the save, just as
                // it does for the main profile.
                Flasher.exceptionDialog("Профиль 1. Базовый протокол не задан или запрещен к использованию");
                return;
            }
            //Проверяем совместимость протоколов для NB контекста
            if (NBIoTProtocolCmbBoxIndex[1] != 0 && NBIoTProtocolCmbBoxIndex[1] != 2 &&
                NBIoTProtocolCmbBoxIndex[1] != 4)
            {
                // A refused NB-IoT protocol index for profile 1 is skipped, and NBIoTAPN_Name[1]
                // stays "".
                if (string.IsNullOrEmpty(OP1NBIoTAPN_domenName.Text.Trim()))
                {
                    OP1NBIoTAPN_domenName.Focus();
                    OP1NBIoTAPN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 1. Неверный формат NBIoT APN. NBIoT APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // The stored NB-IoT APN for profile 1 is the trimmed text.
                NBIoTAPN_Name[1] = OP1NBIoTAPN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAPN_Name[1], "Профиль 1. NBIoT APN");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            //Проверяем наличие базового имени и пароля пользователя в случае если они необходимы
            if (OP1BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // With profile 1's base auth method index above 0, its user name and password go
                // through the checker only, without empty tests.
                baseAuthUserName[1] = OP1BaseUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(baseAuthUserName[1], "Профиль 1. Базовый контекст: User");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // The password is read only when an auth method is selected; otherwise
                // baseAuthPassWord[1] stays "".
                baseAuthPassWord[1] = OP1BasePassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(baseAuthPassWord[1], "Профиль 1. Базовый контекст: Password");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            //Проверяем наличие nb имени и пароля пользователя в случае если они необходимы
            if (OP1NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 1 NB-IoT credentials follow the main-profile rules: the user name goes
                // through the checker, and the password gets an empty test and then the checker.
                NBIoTAuthUserName[1] = OP1NBIoTUserName.Text.Trim();

                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[1], "Профиль 1. NBIoT: User");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // An empty profile 1 NB-IoT password is reported before the checker runs.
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
                catch (Exception exc)
                {
                    // As for the main profile, the label is inserted at offset 22 of the checker's
                    // message.
                    Flasher.exceptionDialog(exc.Message.Insert(22, "Профиль 1. NBIoT: Password"));
                    return;
                }

            }

            // Each operator profile needs a code. An empty field gets the message with the full
            // 1..999 rule.
            if (string.IsNullOrEmpty(OP1Code.Text.Trim()))
            {
                OP1Code.Focus();
                OP1Code.SelectAll();
                Flasher.exceptionDialog("Профиль 1. Значение поля Код оператора должно быть целочисленным в диапозоне 1..999");
                return;
            }

            // UInt16.TryParse writes straight into OPCode[1]. For example, "1000" parses and is
            // then rejected by the range test, while "-5" or "70000" fail to parse and reach the
            // non-integer message.
            if (UInt16.TryParse(OP1Code.Text.Trim(), out OPCode[1]))
            {
                // Zero is rejected as well, because the range starts at 1.
                if (OPCode[1] < 1 || OPCode[1] > 999)
                {
                    OP1Code.Focus();
                    OP1Code.SelectAll();
                    Flasher.exceptionDialog("Профиль 1. Значение поля Код оператора должно быть в диапазоне 1..999");
                    return;
                }
            }
            else
            {
                // Reached when the text is not an unsigned 16-bit number.
                OP1Code.Focus();
                OP1Code.SelectAll();
                Flasher.exceptionDialog("Профиль 1. Значение поля Код оператора должно быть целочисленным");
                return;
            }

            //для профиля 2
            //Проверяем совместимость протоколов для базового контекста
            if (BaseProtocolCmbBoxIndex[2] != 0 && BaseProtocolCmbBoxIndex[2] != 2 && BaseProtocolCmbBoxIndex[2] != 4)
            {
                // Profile 2 uses the same rules with the OP2 controls. A refused base protocol
                // stops the save, and the APN must be non-empty and pass the checker.
                if (string.IsNullOrEmpty(OP2APN_domenName.Text.Trim()))
                {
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
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            else
            {
                // A refused base protocol index for profile 2 aborts the save.
                Flasher.exceptionDialog("Профиль 2. Базовый протокол не задан или запрещен к использованию");
                return;
            }
            //Проверяем совместимость протоколов для NB контекста
            if (NBIoTProtocolCmbBoxIndex[2] != 0 && NBIoTProtocolCmbBoxIndex[2] != 2 &&
                NBIoTProtocolCmbBoxIndex[2] != 4)
            {
                // A refused NB-IoT protocol index for profile 2 is skipped, leaving
                // NBIoTAPN_Name[2] as "".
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
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            //Проверяем наличие базового имени и пароля пользователя в случае если они необходимы
            if (OP2BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Base credentials for profile 2 are read only when its auth method index is above
                // 0.
                baseAuthUserName[2] = OP2BaseUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(baseAuthUserName[2], "Профиль 2. Базовый контекст: User");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // The profile 2 base password goes through the checker only.
                baseAuthPassWord[2] = OP2BasePassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(baseAuthPassWord[2], "Профиль 2. Базовый контекст: Password");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            //Проверяем наличие nb имени и пароля пользователя в случае если они необходимы
            if (OP2NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 2 NB-IoT credentials are read only when its NB-IoT auth method index is
                // above 0.
                NBIoTAuthUserName[2] = OP2NBIoTUserName.Text.Trim();

                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[2], "Профиль 2. NBIoT: User");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }


                // An empty profile 2 NB-IoT password gets its own message before the checker runs.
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
                catch (Exception exc)
                {
                    // The profile 2 label is inserted at offset 22 of the checker's message.
                    Flasher.exceptionDialog(exc.Message.Insert(22, "Профиль 2. NBIoT: Password"));
                    return;
                }
            }

            // An empty profile 2 code is reported with the message that states the full range.
            if (string.IsNullOrEmpty(OP2Code.Text.Trim()))
            {
                OP2Code.Focus();
                OP2Code.SelectAll();
                Flasher.exceptionDialog("Профиль 2. Значение поля Код оператора должно быть целочисленным в диапозоне 1..999");
                return;
            }


            // The parsed value lands in OPCode[2] and must then fall within 1..999.
            if (UInt16.TryParse(OP2Code.Text.Trim(), out OPCode[2]))
            {
                if (OPCode[2] < 1 || OPCode[2] > 999)
                {
                    OP2Code.Focus();
                    OP2Code.SelectAll();
                    Flasher.exceptionDialog("Профиль 2. Значение поля Код оператора должно быть в диапазоне 1..999");
                    return;
                }
            }
            else
            {
                // Non-numeric or out-of-ushort text for profile 2 gets the non-integer message.
                OP2Code.Focus();
                OP2Code.SelectAll();
                Flasher.exceptionDialog("Профиль 2. Значение поля Код оператора должно быть целочисленным");
                return;
            }

            //для профиля 3
            //Проверяем совместимость протоколов для базового контекста
            if (BaseProtocolCmbBoxIndex[3] != 0 && BaseProtocolCmbBoxIndex[3] != 2 && BaseProtocolCmbBoxIndex[3] != 4)
            {
                // Profile 3 repeats the same sequence with the OP3 controls: base APN, NB-IoT APN,
                // credentials, then code.
                if (string.IsNullOrEmpty(OP3APN_domenName.Text.Trim()))
                {
                    OP3APN_domenName.Focus();
                    OP3APN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 3. Неверный формат APN. APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                // The APN for profile 3 is stored as trimmed text only.
                APN_Name[3] = OP3APN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(APN_Name[3], "Профиль 3. APN");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            else
            {
                // A refused base protocol index for profile 3 aborts the save.
                Flasher.exceptionDialog("Профиль 3. Базовый протокол не задан или запрещен к использованию");
                return;
            }
            //Проверяем совместимость протоколов для NB контекста
            if (NBIoTProtocolCmbBoxIndex[3] != 0 && NBIoTProtocolCmbBoxIndex[3] != 2 &&
                NBIoTProtocolCmbBoxIndex[3] != 4)
            {
                // A refused NB-IoT protocol index for profile 3 is skipped, and NBIoTAPN_Name[3]
                // stays "".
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
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            //Проверяем наличие базового имени и пароля пользователя в случае если они необходимы
            if (OP3BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 3 base credentials are read only when its auth method index is above 0.
                baseAuthUserName[3] = OP3BaseUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(baseAuthUserName[3], "Профиль 3. Базовый контекст: User");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                baseAuthPassWord[3] = OP3BasePassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(baseAuthPassWord[3], "Профиль 3. Базовый контекст: Password");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            //Проверяем наличие nb имени и пароля пользователя в случае если они необходимы
            if (OP3NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 3 NB-IoT credentials are read only when its NB-IoT auth method index is
                // above 0.
                NBIoTAuthUserName[3] = OP3NBIoTUserName.Text.Trim();

                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[3], "Профиль 3. NBIoT: User");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // An empty profile 3 NB-IoT password is refused before the checker runs.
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
                catch (Exception exc)
                {
                    // The profile 3 label is inserted at offset 22 of the checker's message.
                    Flasher.exceptionDialog(exc.Message.Insert(22, "Профиль 3. NBIoT: Password"));
                    return;
                }
            }

            // An empty profile 3 code is refused.
            if (string.IsNullOrEmpty(OP3Code.Text.Trim()))
            {
                OP3Code.Focus();
                OP3Code.SelectAll();
                Flasher.exceptionDialog("Профиль 3. Значение поля Код оператора должно быть целочисленным в диапозоне 1..999");
                return;
            }


            // The profile 3 code is parsed into OPCode[3] and then range-checked to 1..999.
            if (UInt16.TryParse(OP3Code.Text.Trim(), out OPCode[3]))
            {
                if (OPCode[3] < 1 || OPCode[3] > 999)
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

            //для профиля 4
            //Проверяем совместимость протоколов для базового контекста
            if (BaseProtocolCmbBoxIndex[4] != 0 && BaseProtocolCmbBoxIndex[4] != 2 && BaseProtocolCmbBoxIndex[4] != 4)
            {
                // Profile 4 follows the same sequence with the OP4 controls.
                if (string.IsNullOrEmpty(OP4APN_domenName.Text.Trim()))
                {
                    OP4APN_domenName.Focus();
                    OP4APN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 4. Неверный формат APN. APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                APN_Name[4] = OP4APN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(APN_Name[4], "Профиль 4. APN");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            else
            {
                // A refused base protocol index for profile 4 aborts the save.
                Flasher.exceptionDialog("Профиль 4. Базовый протокол не задан или запрещен к использованию");
                return;
            }
            //Проверяем совместимость протоколов для NB контекста
            if (NBIoTProtocolCmbBoxIndex[4] != 0 && NBIoTProtocolCmbBoxIndex[4] != 2 &&
                NBIoTProtocolCmbBoxIndex[4] != 4)
            {
                // A refused NB-IoT protocol index for profile 4 is skipped, leaving
                // NBIoTAPN_Name[4] as "".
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
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            //Проверяем наличие базового имени и пароля пользователя в случае если они необходимы
            if (OP4BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 4 base credentials are read only when its auth method index is above 0.
                baseAuthUserName[4] = OP4BaseUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(baseAuthUserName[4], "Профиль 4. Базовый контекст: User");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                baseAuthPassWord[4] = OP4BasePassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(baseAuthPassWord[4], "Профиль 4. Базовый контекст: Password");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            //Проверяем наличие nb имени и пароля пользователя в случае если они необходимы
            if (OP4NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 4 NB-IoT credentials are read only when its NB-IoT auth method index is
                // above 0.
                NBIoTAuthUserName[4] = OP4NBIoTUserName.Text.Trim();

                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[4], "Профиль 4. NBIoT: User");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // An empty profile 4 NB-IoT password is refused before the checker runs.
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
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message.Insert(22, "Профиль 4. NBIoT: Password"));
                    return;
                }
            }

            // An empty profile 4 code is refused.
            if (string.IsNullOrEmpty(OP4Code.Text.Trim()))
            {
                OP4Code.Focus();
                OP4Code.SelectAll();
                Flasher.exceptionDialog("Профиль 4. Значение поля Код оператора должно быть целочисленным в диапозоне 1..999");
                return;
            }

            // The profile 4 code is parsed into OPCode[4] and then range-checked to 1..999.
            if (UInt16.TryParse(OP4Code.Text.Trim(), out OPCode[4]))
            {
                if (OPCode[4] < 1 || OPCode[4] > 999)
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

            //для профиля 5
            //Проверяем совместимость протоколов для базового контекста
            if (BaseProtocolCmbBoxIndex[5] != 0 && BaseProtocolCmbBoxIndex[5] != 2 && BaseProtocolCmbBoxIndex[5] != 4)
            {
                // Profile 5 is the last operator profile checked, again with the same rules.
                if (string.IsNullOrEmpty(OP5APN_domenName.Text.Trim()))
                {
                    OP5APN_domenName.Focus();
                    OP5APN_domenName.SelectAll();
                    Flasher.exceptionDialog("Профиль 5. Неверный формат APN. APN должно иметь знак \" в начале и в конце имени");
                    return;
                }
                APN_Name[5] = OP5APN_domenName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(APN_Name[5], "Профиль 5. APN");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            else
            {
                // A refused base protocol index for profile 5 aborts the save.
                Flasher.exceptionDialog("Профиль 5. Базовый протокол не задан или запрещен к использованию");
                return;
            }
            //Проверяем совместимость протоколов для NB контекста
            if (NBIoTProtocolCmbBoxIndex[5] != 0 && NBIoTProtocolCmbBoxIndex[5] != 2 &&
                NBIoTProtocolCmbBoxIndex[5] != 4)
            {
                // A refused NB-IoT protocol index for profile 5 is skipped, leaving
                // NBIoTAPN_Name[5] as "".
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
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

            }
            //Проверяем наличие базового имени и пароля пользователя в случае если они необходимы
            if (OP5BaseAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 5 base credentials are read only when its auth method index is above 0.
                baseAuthUserName[5] = OP5BaseUserName.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(baseAuthUserName[5], "Профиль 5. Базовый контекст: User");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                baseAuthPassWord[5] = OP5BasePassword.Text.Trim();
                try
                {
                    SpellingChecker.TextBoxFormatCheck(baseAuthPassWord[5], "Профиль 5. Базовый контекст: Password");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }
            }
            //Проверяем наличие nb имени и пароля пользователя в случае если они необходимы
            if (OP5NBIoTAuthMethodCmbBox.SelectedIndex > 0)
            {
                // Profile 5 NB-IoT credentials are read only when its NB-IoT auth method index is
                // above 0.
                NBIoTAuthUserName[5] = OP5NBIoTUserName.Text.Trim();

                try
                {
                    SpellingChecker.TextBoxFormatCheck(NBIoTAuthUserName[5], "Профиль 5. NBIoT: User");
                }
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message);
                    return;
                }

                // An empty profile 5 NB-IoT password is refused before the checker runs.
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
                catch (Exception exc)
                {
                    Flasher.exceptionDialog(exc.Message.Insert(22, "Профиль 5. NBIoT: Password"));
                    return;
                }
            }

            // An empty profile 5 code is the last check before saving.
            if (string.IsNullOrEmpty(OP5Code.Text.Trim()))
            {
                OP5Code.Focus();
                OP5Code.SelectAll();
                Flasher.exceptionDialog("Профиль 5. Значение поля Код оператора должно быть целочисленным в диапозоне 1..999");
                return;
            }

            // Once this parse and range test pass, every field is valid and the save stage begins.
            if (UInt16.TryParse(OP5Code.Text.Trim(), out OPCode[5]))
            {
                if (OPCode[5] < 1 || OPCode[5] > 999)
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

            // A rename is detected by comparing the new name with the edited configuration's
            // current name. The comparison is ordinal and case-sensitive, so "Abc" to "abc" counts
            // as a rename. The whitespace test always holds here, because a blank name was already
            // rejected. When the name is unchanged, this block is skipped and the object is
            // updated in place below.
            if (!configuration.getName().Equals(newConfName) && !string.IsNullOrWhiteSpace(newConfName))
            {
                // A non-null result means another stored configuration already uses the target
                // name.
                if (configurationFileStorage.getConfigurationFile(newConfName) != null)
                {
                    // Yes replaces that configuration; No returns and keeps the form open.
                    if (Flasher.YesOrNoDialog("Конфигурация с именем \"" + newConfName + "\" уже существует в списке конфигураций, заменить её параметры текущими?",
                                              "Замена конфигурации"))
                    {
                        // The configuration holding the target name is removed, and a fresh
                        // ConfigurationFW is added in its place and becomes the edited object.
                        // Setting newConfiguration to false stops the add step at the end from
                        // adding it a second time. Control then falls through to the shared
                        // assignments, which fill the fresh object.
                        configurationFileStorage.removeConfigurateFileInStorage(configurationFileStorage.getConfigurationFile(newConfName));
                        configuration = new ConfigurationFW();
                        configurationFileStorage.addConfigurateFileInStorage(configuration);
                        newConfiguration = false;
                    }
                    else
                    {
                        // The user declined the replacement; nothing is saved and editing
                        // continues.
                        return;
                    }
                }
                else
                {
                    // A new name that is not yet in use offers three choices. Yes saves a separate
                    // copy under the new name, No closes without saving, and Cancel returns to
                    // editing.
                    DialogResult result = Flasher.YesOrNoOrCancelDialog("Добавить в список новую конфигурацию с указанным именем и текущими параметрами?\n\nДа - добавить новую конфигурацию.\nНет - не добавлять новую конфигурацию.\nОтмена - продолжить редактирование конфигурации.", "Добавление новой конфигурации");
                    if (result == DialogResult.Yes)
                    {
                        // The copy is built from the validated values, and configurationType and
                        // modemConfigScript are passed to the constructor. The configuration
                        // object being edited is not modified on this path.
                        ConfigurationFW newConfig = new ConfigurationFW(newConfName, (ushort)port,
                                                                        selector, domenName,
                                                                        domenNamebyteArr,
                                                                        pathToFW_MK_N58txtBx.Text,
                                                                        pathToFW_G4TxtBx.Text, usrPassword,
                                                                        newCommandList,
                                                    configurationType, modemConfigScript);

                        // The combo index is mapped by getBaseHostDNSReqEnumByIndex, and the
                        // result is cast to the enum.
                        newConfig.setDefaultHostSettingsAttr((ConfigurationFW.BaseHostDNSReq)getBaseHostDNSReqEnumByIndex(DefaultHostSettingsAttrCmbBox.SelectedIndex));
                        newConfig.setListenPort((ushort)portListen);
                        newConfig.setAPN_Name(APN_Name[0]);
                        newConfig.setAPN_NameByteArr(APN_Name_byteArr);
                        // Protocol and auth method enums are cast directly from combo indices, so
                        // their numeric values must match the combo order.
                        newConfig.setBaseProtocol((ConfigurationFW.APNProtocol)BaseProtocolCmbBoxIndex[0]);
                        newConfig.setNBIoTAPN_Name(NBIoTAPN_Name[0]);
                        newConfig.setNBIoTAPN_NameByteArr(NBIoTAPN_Name_byteArr);
                        newConfig.setNBIoTProtocol((ConfigurationFW.APNProtocol)NBIoTProtocolCmbBoxIndex[0]);
                        newConfig.setBaseAuthMethod((ConfigurationFW.AuthMethod)BaseAuthMethodCmbBox.SelectedIndex);
                        newConfig.setBaseAuthUserName(baseAuthUserName[0]);
                        newConfig.setBaseAuthUserNameByteArr(baseUserByteArr);
                        newConfig.setBaseAuthPassWord(baseAuthPassWord[0]);
                        newConfig.setBaseAuthPassWordByteArr(basePassWordByteArr);
                        newConfig.setNBIoTAuthMethod((ConfigurationFW.AuthMethod)NBIoTAuthMethodCmbBox.SelectedIndex);
                        newConfig.setNBIoTAuthUserName(NBIoTAuthUserName[0]);
                        newConfig.setNBIoTAuthUserNameByteArr(NBIoTUserByteArr);
                        newConfig.setNBIoTAuthPassWord(NBIoTAuthPassWord[0]);
                        newConfig.setNBIoTAuthPassWordByteArr(NBIoTPassWordByteArr);
                        // Operator profiles carry only their code and string fields, with no byte
                        // arrays.
                        newConfig.setOP1Code(OPCode[1]);
                        newConfig.setOP1APN_Name(APN_Name[1]);
                        newConfig.setOP1NBIoTAPN_Name(NBIoTAPN_Name[1]);
                        newConfig.setOP1BaseAuthUserName(baseAuthUserName[1]);
                        newConfig.setOP1BaseAuthPassWord(baseAuthPassWord[1]);
                        newConfig.setOP1NBIoTAuthUserName(NBIoTAuthUserName[1]);
                        newConfig.setOP1NBIoTAuthPassWord(NBIoTAuthPassWord[1]);
                        newConfig.setOP2Code(OPCode[2]);
                        newConfig.setOP2APN_Name(APN_Name[2]);
                        newConfig.setOP2NBIoTAPN_Name(NBIoTAPN_Name[2]);
                        newConfig.setOP2BaseAuthUserName(baseAuthUserName[2]);
                        newConfig.setOP2BaseAuthPassWord(baseAuthPassWord[2]);
                        newConfig.setOP2NBIoTAuthUserName(NBIoTAuthUserName[2]);
                        newConfig.setOP2NBIoTAuthPassWord(NBIoTAuthPassWord[2]);
                        newConfig.setOP3Code(OPCode[3]);
                        newConfig.setOP3APN_Name(APN_Name[3]);
                        newConfig.setOP3NBIoTAPN_Name(NBIoTAPN_Name[3]);
                        newConfig.setOP3BaseAuthUserName(baseAuthUserName[3]);
                        newConfig.setOP3BaseAuthPassWord(baseAuthPassWord[3]);
                        newConfig.setOP3NBIoTAuthUserName(NBIoTAuthUserName[3]);
                        newConfig.setOP3NBIoTAuthPassWord(NBIoTAuthPassWord[3]);
                        newConfig.setOP4Code(OPCode[4]);
                        newConfig.setOP4APN_Name(APN_Name[4]);
                        newConfig.setOP4NBIoTAPN_Name(NBIoTAPN_Name[4]);
                        newConfig.setOP4BaseAuthUserName(baseAuthUserName[4]);
                        newConfig.setOP4BaseAuthPassWord(baseAuthPassWord[4]);
                        newConfig.setOP4NBIoTAuthUserName(NBIoTAuthUserName[4]);
                        newConfig.setOP4NBIoTAuthPassWord(NBIoTAuthPassWord[4]);
                        newConfig.setOP5Code(OPCode[5]);
                        newConfig.setOP5APN_Name(APN_Name[5]);
                        newConfig.setOP5NBIoTAPN_Name(NBIoTAPN_Name[5]);
                        newConfig.setOP5BaseAuthUserName(baseAuthUserName[5]);
                        newConfig.setOP5BaseAuthPassWord(baseAuthPassWord[5]);
                        newConfig.setOP5NBIoTAuthUserName(NBIoTAuthUserName[5]);
                        newConfig.setOP5NBIoTAuthPassWord(NBIoTAuthPassWord[5]);
                        // The copy is added, the whole storage is serialized, and the list is told
                        // to select the new name before it is refreshed.
                        configurationFileStorage.addConfigurateFileInStorage(newConfig);
                        ConfigurationFileStorage.serializeConfigurationFileStorage();
                        configurationFrame.setEditebleOrAddedConfName(newConfName);
                        configurationFrame.refreshListView();
                        Flasher.refreshConfigurationCmBox();
                        // The form closes immediately after the copy is saved; the shared
                        // assignments below are not reached.
                        this.Close();
                        return;
                    }
                    else if (result == DialogResult.No)
                    {
                        // No closes the form without writing anything, so all edits are discarded.
                        this.Close();
                        return;
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // Cancel returns with the form still open and the edits kept.
                        return;
                    }
                }
            }

            // Shared path, reached when the name is unchanged or after the replace branch. It
            // overwrites every field of the object in configuration.
            configuration.setName(newConfName);
            configuration.setConfigurationType(configurationType);
            // Lossless, because the port was checked to be within 0..65535.
            configuration.setPort((ushort)port);
            // Records which address form was validated: 0 for a domain name, 1 for IPv4, 2 for
            // IPv6.
            configuration.setSelector(selector);
            configuration.setDomenName(domenName);
            // The byte form matches the selector: IP bytes from the converter, or ASCII without
            // the quote marks.
            configuration.setDomenNameByteArr(domenNamebyteArr);
            configuration.setFwForMKName_N58(pathToFW_MK_N58txtBx.Text);
            configuration.setFwForG4Name(pathToFW_G4TxtBx.Text);
            // This is the trimmed password that passed the format checker.
            configuration.setUsrPassword(usrPassword);
            // A null script leaves the configuration's existing script unchanged instead of
            // clearing it.
            if (modemConfigScript != null) { configuration.ModemConfigScript = modemConfigScript; }
            // This list contains the converted AT+PASS values, not the text shown in the grid.
            configuration.setG4CommandList(newCommandList);
            configuration.setDefaultHostSettingsAttr((ConfigurationFW.BaseHostDNSReq)getBaseHostDNSReqEnumByIndex(DefaultHostSettingsAttrCmbBox.SelectedIndex));
            // Lossless, because the listen port was checked to be within 1..65535.
            configuration.setListenPort((ushort)portListen);
            configuration.setAPN_Name(APN_Name[0]);
            // Main-profile byte arrays stay empty when their context or auth method was not used.
            configuration.setAPN_NameByteArr(APN_Name_byteArr);
            configuration.setBaseProtocol((ConfigurationFW.APNProtocol)BaseProtocolCmbBoxIndex[0]);
            configuration.setNBIoTAPN_Name(NBIoTAPN_Name[0]);
            configuration.setNBIoTAPN_NameByteArr(NBIoTAPN_Name_byteArr);
            configuration.setNBIoTProtocol((ConfigurationFW.APNProtocol)NBIoTProtocolCmbBoxIndex[0]);
            configuration.setBaseAuthMethod((ConfigurationFW.AuthMethod)BaseAuthMethodCmbBox.SelectedIndex);
            configuration.setBaseAuthUserName(baseAuthUserName[0]);
            configuration.setBaseAuthUserNameByteArr(baseUserByteArr);
            configuration.setBaseAuthPassWord(baseAuthPassWord[0]);
            configuration.setBaseAuthPassWordByteArr(basePassWordByteArr);
            configuration.setNBIoTAuthMethod((ConfigurationFW.AuthMethod)NBIoTAuthMethodCmbBox.SelectedIndex);
            configuration.setNBIoTAuthUserName(NBIoTAuthUserName[0]);
            configuration.setNBIoTAuthUserNameByteArr(NBIoTUserByteArr);
            configuration.setNBIoTAuthPassWord(NBIoTAuthPassWord[0]);
            configuration.setNBIoTAuthPassWordByteArr(NBIoTPassWordByteArr);
            // Profiles 1..5 store their code and strings only, matching what was gathered during
            // validation.
            configuration.setOP1Code(OPCode[1]);
            configuration.setOP1APN_Name(APN_Name[1]);
            configuration.setOP1NBIoTAPN_Name(NBIoTAPN_Name[1]);
            configuration.setOP1BaseAuthUserName(baseAuthUserName[1]);
            configuration.setOP1BaseAuthPassWord(baseAuthPassWord[1]);
            configuration.setOP1NBIoTAuthUserName(NBIoTAuthUserName[1]);
            configuration.setOP1NBIoTAuthPassWord(NBIoTAuthPassWord[1]);
            configuration.setOP2Code(OPCode[2]);
            configuration.setOP2APN_Name(APN_Name[2]);
            configuration.setOP2NBIoTAPN_Name(NBIoTAPN_Name[2]);
            configuration.setOP2BaseAuthUserName(baseAuthUserName[2]);
            configuration.setOP2BaseAuthPassWord(baseAuthPassWord[2]);
            configuration.setOP2NBIoTAuthUserName(NBIoTAuthUserName[2]);
            configuration.setOP2NBIoTAuthPassWord(NBIoTAuthPassWord[2]);
            configuration.setOP3Code(OPCode[3]);
            configuration.setOP3APN_Name(APN_Name[3]);
            configuration.setOP3NBIoTAPN_Name(NBIoTAPN_Name[3]);
            configuration.setOP3BaseAuthUserName(baseAuthUserName[3]);
            configuration.setOP3BaseAuthPassWord(baseAuthPassWord[3]);
            configuration.setOP3NBIoTAuthUserName(NBIoTAuthUserName[3]);
            configuration.setOP3NBIoTAuthPassWord(NBIoTAuthPassWord[3]);
            configuration.setOP4Code(OPCode[4]);
            configuration.setOP4APN_Name(APN_Name[4]);
            configuration.setOP4NBIoTAPN_Name(NBIoTAPN_Name[4]);
            configuration.setOP4BaseAuthUserName(baseAuthUserName[4]);
            configuration.setOP4BaseAuthPassWord(baseAuthPassWord[4]);
            configuration.setOP4NBIoTAuthUserName(NBIoTAuthUserName[4]);
            configuration.setOP4NBIoTAuthPassWord(NBIoTAuthPassWord[4]);
            configuration.setOP5Code(OPCode[5]);
            configuration.setOP5APN_Name(APN_Name[5]);
            configuration.setOP5NBIoTAPN_Name(NBIoTAPN_Name[5]);
            configuration.setOP5BaseAuthUserName(baseAuthUserName[5]);
            configuration.setOP5BaseAuthPassWord(baseAuthPassWord[5]);
            configuration.setOP5NBIoTAuthUserName(NBIoTAuthUserName[5]);
            configuration.setOP5NBIoTAuthPassWord(NBIoTAuthPassWord[5]);
            // The object is added only when the flag is set. When it is false, an object that is
            // already in storage is updated in place and not added again, which covers the replace
            // branch.
            if (newConfiguration) { configurationFileStorage.addConfigurateFileInStorage(configuration); }
            // Serializes the whole storage, so the replacement, addition or in-place edit is
            // written out in one step.
            ConfigurationFileStorage.serializeConfigurationFileStorage();

            // Selects the saved name in the configuration list before refreshing it, then
            // refreshes the configuration combo box through Flasher and closes the form.
            configurationFrame.setEditebleOrAddedConfName(newConfName);
            configurationFrame.refreshListView();
            Flasher.refreshConfigurationCmBox();
            this.Close();
        }
    }
}
