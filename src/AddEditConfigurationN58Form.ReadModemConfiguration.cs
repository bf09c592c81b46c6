/*
 * Reads the settings currently stored on a connected modem through ModemConfig and maps them onto
 * a new ConfigurationFW object. A first try block reads the values the result cannot do without:
 * device port, base host address and port, DNS mode and default server port. If that block fails,
 * it logs the error, ends the COM port session and returns null. A second block runs only for
 * device port values above 10 and reads the GSM and NB-IoT context settings (protocol, APN,
 * authentication, login, password). Its failure only shows a dialog, and the partly filled object
 * is still returned.
 */
using GSM_NBIoT_Module.classes.applicationHelper;
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using GSM_NBIoT_Module.view;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static GSM_NBIoT_Module.classes.controllerOnBoard.Configuration.ConfigurationFW;

namespace GSM_NBIoT_Module
{
    public partial class AddEditConfigurationN58Form : Form
    {
        /// <summary>
        /// Builds the result in two stages and returns null only when the first stage throws. A
        /// caller must therefore check for null before using the configuration.
        /// </summary>
        public ConfigurationFW readModemConfiguration(Form form = null)
        {
            string baseDnsReqStr;
            byte serverAddressTypeSelector;
            string serverAddress;
            byte[] serverAddressBytes;
            // This starting value is kept when the DNSGET text reduces to an empty string or
            // starts with anything other than '4' or '6'.
            BaseHostDNSReq dnsState = BaseHostDNSReq.iPv4v6_v4Prio;
            int port;
            List<string> mainCommands;

            // Created outside the try blocks, so an exception thrown while constructing it is not
            // caught by this method.
            ModemConfig modemCfg = new ModemConfig(form, usrPasswordTxtBox.Text);
            ConfigurationFW cfg = new ConfigurationFW();

            // Base configuration
            int devicePort;
            string bcApn;
            byte[] bcApnByteArr;
            APNProtocol bcProtocol;
            AuthMethod bcAuthMethod;
            string bcLogin;
            byte[] bcLoginByteArr;
            string bcPassword;
            byte[] bcPasswordByteArr;
            APNProtocol nbModemProtocol;
            string nbModemApn;
            byte[] nbModemApnByteArr;
            AuthMethod nbModemAuthMethod;
            string nbModemLogin;
            byte[] nbModemLoginByteArr;
            string nbModemPassword;
            byte[] nbModemPasswordByteArr;

            try
            {
                Dictionary<string, string> devParams = modemCfg.getDeviceParams();
                Dictionary<string, string> baseServer = modemCfg.getBaseHostParams();

                // Strips the "ZP" prefix before parsing, so "ZP12" becomes 12. A missing key or
                // non-numeric text throws and is handled by the catch below.
                devicePort = Convert.ToInt32(devParams["ZPORT"].Replace("ZP", ""));

                port = Convert.ToInt32(baseServer["PORT"]);
                
                serverAddress = baseServer["IP"];

                // Two different positions for ':' mean the address has at least two colons, which
                // is the case that is encoded as an IPv6 address with selector 0x02.
                if ((serverAddress.IndexOf(':') != -1) && (serverAddress.LastIndexOf(':') != -1) && (serverAddress.IndexOf(':') != serverAddress.LastIndexOf(':')))
                {
                    serverAddressTypeSelector = 0x02;
                    serverAddressBytes = BytesConverter.IPv6ToBytes(serverAddress);
                }
                else if ((byte.TryParse(serverAddress.Split('.')[0], out var ipByte))
                        && (byte.TryParse(serverAddress.Split('.')[1], out ipByte))
                        && (byte.TryParse(serverAddress.Split('.')[2], out ipByte))
                        && (byte.TryParse(serverAddress.Split('.')[3], out ipByte)))
                {
                    serverAddressTypeSelector = 0x01;
                    serverAddressBytes = BytesConverter.IPv4ToBytes(serverAddress);
                }
                else
                {
                    // Any other value is treated as a domain name, with selector 0x00.
                    serverAddressTypeSelector = 0x00;
                    // Drops the first and last character before ASCII encoding, so a quoted
                    // "srv.local" is encoded without its quotes. setDomenName below still receives
                    // the raw string, quotes included.
                    serverAddressBytes = System.Text.Encoding.ASCII.GetBytes(serverAddress.Substring(1, serverAddress.Length - 2));
                }

                // Removing the marker text reduces, for example, "IPV4V6" to "4V6", which maps to
                // v4Prio. "IPV4" becomes "4" and maps to iPv4only, and "IPV6" becomes "6" and maps
                // to iPv6only. Any longer text starting with 6 also maps to v4Prio.
                baseDnsReqStr = baseServer["DNSGET"].Replace(" DNS no need", "").Replace("IPV", "");
                if (string.IsNullOrEmpty(baseDnsReqStr) == false)
                {
                    if (baseDnsReqStr[0] == '4')
                    {
                        if (baseDnsReqStr.Length > 1)
                        {
                            dnsState = BaseHostDNSReq.iPv4v6_v4Prio;
                        }
                        else
                        {
                            dnsState = BaseHostDNSReq.iPv4only;
                        }
                    }
                    if (baseDnsReqStr[0] == '6')
                    {
                        if (baseDnsReqStr.Length > 1)
                        {
                            dnsState = BaseHostDNSReq.iPv4v6_v4Prio;
                        }
                        else
                        {
                            dnsState = BaseHostDNSReq.iPv6only;
                        }
                    }
                }

                // This command list is fixed here and is not read from the modem.
                mainCommands = new List<string> { "AT+CFUN=0", "AT+CFUN=1", "AT+CPSMS=0" };

                Dictionary<string, string> devServer = modemCfg.getDefaultServer();
                int serverPort = Convert.ToInt32(devServer["PORT"]);

                // Only the base host and default server values are set in this block. APN and
                // authentication fields are left to the second stage.
                cfg.setName("Last Saved Config");
                cfg.setPort((ushort)port);
                cfg.setSelector(serverAddressTypeSelector);
                cfg.setDomenName(serverAddress);
                cfg.setDomenNameByteArr(serverAddressBytes);
                cfg.setG4CommandList(mainCommands);
                cfg.setConfigurationType(configurationType);
                cfg.setDefaultHostSettingsAttr(dnsState);
                cfg.setListenPort((ushort)serverPort);

            }
            catch (Exception e)
            {
                // The session is closed before returning null, because the final ComPortEndSession
                // call is not reached on this path.
                Flasher.addMessageInMainLog("Ошибка считывания данных конфигурации модема.\n" + e.Message);
                modemCfg.ComPortEndSession();
                return null;
            }

            // Default values
            bcApnByteArr = new byte[0];
            // These defaults survive into the result only for the fields that the second stage
            // does not overwrite. For example, the NB-IoT values stay undefined or empty when
            // NBIOTPDP is empty.
            bcProtocol = APNProtocol.iPv4v6;
            bcAuthMethod = AuthMethod.none;
            bcLoginByteArr = new byte[0];
            bcPasswordByteArr = new byte[0];

            nbModemProtocol = APNProtocol.undefined;
            nbModemApn = "";
            nbModemApnByteArr = new byte[0];
            nbModemAuthMethod = AuthMethod.none;
            nbModemLogin = "";
            nbModemLoginByteArr = new byte[0];
            nbModemPassword = "";
            nbModemPasswordByteArr = new byte[0];

            // Context settings are read only for device port values above 10. Otherwise none of
            // the APN or authentication setters are called on the result.
            if (devicePort > 10)
            {
                try
                {
                    Dictionary<string, string> baseCntxParams = modemCfg.getBasecontextParams();
                    // Uses the same mapping as the DNS mode: "IPV4V6" gives iPv4v6, "IPV4" gives
                    // iPv4, and a value starting with 6 gives iPv6. There is no empty check here,
                    // so an empty value throws at index 0 and lands in this block's catch.
                    string bcProtocolStr = baseCntxParams["GSMPDP"].Replace("IPV", "");
                    if (bcProtocolStr[0] == '4')
                    {
                        if (bcProtocolStr.Length > 1)
                        {
                            bcProtocol = APNProtocol.iPv4v6;
                        }
                        else
                        {
                            bcProtocol = APNProtocol.iPv4;
                        }
                    }
                    else if (bcProtocolStr[0] == '6')
                    {
                        bcProtocol = APNProtocol.iPv6;
                    }

                    bcApn = baseCntxParams["GSMAPN"];
                    
                    // A non-empty APN has its first and last character dropped and is then trimmed
                    // before encoding. setAPN_Name later receives the untrimmed raw value.
                    if (bcApn.Length > 0)
                    {
                        string bcApnUnquoted = bcApn.Substring(1, bcApn.Length - 2);
                        bcApnByteArr = System.Text.Encoding.ASCII.GetBytes(bcApnUnquoted.Trim());
                    }

                    // The method is chosen by string length alone: 1–3 characters give pAP,
                    // exactly 4 give cHAP, and 5 or more give cHAPorPAP. An empty value keeps
                    // none. For example, "PAP" has 3 characters and gives pAP, while "CHAP" has 4
                    // and gives cHAP.
                    string bcAuthStr = baseCntxParams["GSMAUTH"];
                    if (bcAuthStr.Length > 0)
                    {
                        if (bcAuthStr.Length > 3)
                        {
                            if (bcAuthStr.Length > 4)
                            {
                                bcAuthMethod = AuthMethod.cHAPorPAP;
                            }
                            else
                            {
                                bcAuthMethod = AuthMethod.cHAP;
                            }
                        }
                        else
                        {
                            bcAuthMethod = AuthMethod.pAP;
                        }
                    }

                    // Login and password go through the same quote-stripping as the APN, but
                    // without trimming. An empty value leaves an empty byte array.
                    bcLogin = baseCntxParams["GSMLOGIN"];
                    if (bcLogin.Length > 0)
                    {
                        bcLoginByteArr = System.Text.Encoding.ASCII.GetBytes(bcLogin.Substring(1, bcLogin.Length - 2));
                    }

                    bcPassword = baseCntxParams["GSMPASSWORD"];
                    if (bcPassword.Length > 0)
                    {
                        bcPasswordByteArr = System.Text.Encoding.ASCII.GetBytes(bcPassword.Substring(1, bcPassword.Length - 2));
                    }

                    // NBIOT - Modem
                    string nbModemProtocolStr = baseCntxParams["NBIOTPDP"];
                    // The whole NB-IoT section is skipped when NBIOTPDP is empty, so its protocol
                    // stays undefined and its strings and arrays stay empty.
                    if (nbModemProtocolStr.Length > 0)
                    {
                        nbModemProtocolStr = nbModemProtocolStr.Replace("IPV", "");
                        if (nbModemProtocolStr[0] == '4')
                        {
                            if (nbModemProtocolStr.Length > 1)
                            {
                                nbModemProtocol = APNProtocol.iPv4v6;
                            }
                            else
                            {
                                nbModemProtocol = APNProtocol.iPv4;
                            }
                        }
                        else if (nbModemProtocolStr[0] == '6')
                        {
                            nbModemProtocol = APNProtocol.iPv6;
                        }

                        nbModemApn = baseCntxParams["NBIOTAPN"];
                        if (nbModemApn.Length > 0)
                        {
                            string nbModemApnUnquoted = nbModemApn.Substring(1, nbModemApn.Length - 2);
                            nbModemApnByteArr = System.Text.Encoding.ASCII.GetBytes(nbModemApnUnquoted.Trim());
                        }

                        // Uses the same length rule as the GSM authentication: 1–3 characters give
                        // pAP, 4 give cHAP, and 5 or more give cHAPorPAP.
                        string nbModemAuthStr = baseCntxParams["NBIOTAUTH"];
                        if (nbModemAuthStr.Length > 0)
                        {
                            if (nbModemAuthStr.Length > 3)
                            {
                                if (nbModemAuthStr.Length > 4)
                                {
                                    nbModemAuthMethod = AuthMethod.cHAPorPAP;
                                }
                                else
                                {
                                    nbModemAuthMethod = AuthMethod.cHAP;
                                }
                            }
                            else
                            {
                                nbModemAuthMethod = AuthMethod.pAP;
                            }
                        }

                        nbModemLogin = baseCntxParams["NBIOTLOGIN"];
                        // Here the check is IsNullOrEmpty, not Length, so a null entry is skipped
                        // instead of throwing.
                        if (string.IsNullOrEmpty(nbModemLogin) == false)
                        {
                            nbModemLoginByteArr = System.Text.Encoding.ASCII.GetBytes(nbModemLogin.Substring(1, nbModemLogin.Length - 2));
                        }

                        nbModemPassword = baseCntxParams["NBIOTPASSWORD"];
                        if (string.IsNullOrEmpty(nbModemPassword) == false)
                        {
                            nbModemPasswordByteArr = System.Text.Encoding.ASCII.GetBytes(nbModemPassword.Substring(1, nbModemPassword.Length - 2));
                        }

                    }

                    // All context setters sit after the parsing, so an exception anywhere above
                    // means none of them are applied.
                    cfg.setAPN_Name(bcApn);
                    cfg.setAPN_NameByteArr(bcApnByteArr);
                    cfg.setBaseProtocol(bcProtocol);

                    cfg.setNBIoTAPN_Name(nbModemApn);
                    cfg.setNBIoTAPN_NameByteArr(nbModemApnByteArr);
                    cfg.setNBIoTProtocol(nbModemProtocol);

                    cfg.setBaseAuthMethod(bcAuthMethod);
                    cfg.setBaseAuthUserName(bcLogin);
                    cfg.setBaseAuthUserNameByteArr(bcLoginByteArr);
                    cfg.setBaseAuthPassWord(bcPassword);
                    cfg.setBaseAuthPassWordByteArr(bcPasswordByteArr);

                    cfg.setNBIoTAuthMethod(nbModemAuthMethod);
                    cfg.setNBIoTAuthUserName(nbModemLogin);
                    cfg.setNBIoTAuthUserNameByteArr(nbModemLoginByteArr);
                    cfg.setNBIoTAuthPassWord(nbModemPassword);
                    cfg.setNBIoTAuthPassWordByteArr(nbModemPasswordByteArr);
                }
                catch (Exception e)
                {
                    // The object built by the first stage is still returned after this dialog,
                    // without any context fields set.
                    Flasher.exceptionDialog("Ошибка считывания дополнительных данных конфигурации модема.\nБудут использованы параметры по умолчанию\nОшибка:\n" + e.Message);
                }
            }
            // Reached after both a successful second stage and a handled failure, so the session
            // is closed before the configuration is returned.
            modemCfg.ComPortEndSession();
            return cfg;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose call, while the base
            // class cleanup runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
