/*
 * Reads the modem's current settings through a view.ModemConfig session and turns them into a
 * ConfigurationFW record named "Last Saved Config". The required device and base-host values are
 * read first, and any failure there discards the whole result. The APN and authorization values
 * are read only when the device port number exceeds 10, and a failure there keeps the host part.
 * Quoted strings are stored as read, while their byte-array forms drop the first and last
 * characters. The COM port session is ended on every return path that the try blocks cover.
 * Dispose releases the form's components.
 */
using global::GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#pragma warning disable CS1591
namespace GSM_NBIoT_Module
{
    public partial class AddEditConfigurationCH343Form : Form
    {
        /// <summary>
        /// Returns the filled configuration, or null when the device, host, DNS or server-port
        /// values cannot be read or parsed. The optional form is passed straight to the ModemConfig
        /// constructor, and the password comes from usrPasswordTxtBox.
        /// </summary>
        public ConfigurationFW readModemConfiguration(Form form = null)
        {
            int port;

            // Tells the firmware how to read domenNameByteArr: 0 means a host name, 1 an IPv4
            // address and 2 an IPv6 address.
            byte selector;

            string domenName;

            byte[] domenNameByteArr;

            List<string> commandList;

            // Stays in force when the DNS field is empty or starts with anything other than '4' or
            // '6'.
            ConfigurationFW.BaseHostDNSReq dNSRequest = ConfigurationFW.BaseHostDNSReq.iPv4v6_v4Prio;

            // An exception thrown by this constructor is not caught here, so it reaches the caller
            // without the log message.
            view.ModemConfig modemConfig = new view.ModemConfig(
                form, usrPasswordTxtBox.Text);        
            ConfigurationFW configurationFW = new ConfigurationFW();
            
            // This is definitely assigned after the first try, because its catch returns.
            int devicePort;
            try
            {
                Dictionary<string, string> modemConfigDevice = modemConfig.getDeviceParams();
                Dictionary<string, string> modemConfigBase = modemConfig.getBaseHostParams();

                // Drops the "ZP" text before parsing, so a value such as "ZP12" gives 12; a
                // non-numeric remainder throws and the method returns null.
                devicePort = Convert.ToInt32(modemConfigDevice["ZPORT"].Replace("ZP", ""));
                
                port = Convert.ToInt32(modemConfigBase["PORT"]);
                domenName = modemConfigBase["IP"];
                // Two or more colons (first and last index differ) mark the value as IPv6. A
                // single colon fails this test and falls through to the later checks.
                if (domenName.IndexOf(':') != -1 && domenName.LastIndexOf(':') != -1 &&
                    domenName.IndexOf(':') != domenName.LastIndexOf(':'))
                {
                    selector = 2;
                    domenNameByteArr = classes.applicationHelper.BytesConverter.IPv6ToBytes(domenName);
                }
                else if (byte.TryParse(domenName.Split('.')[0], out byte _) &&
                         byte.TryParse(domenName.Split('.')[1], out byte _) &&
                         byte.TryParse(domenName.Split('.')[2], out byte _) &&
                         byte.TryParse(domenName.Split('.')[3], out byte _)
                         )
                {
                    selector = 1;
                    domenNameByteArr = classes.applicationHelper.BytesConverter.IPv4ToBytes(domenName);
                }
                else
                {
                    selector = 0;
                    // Removes the first and last characters, such as surrounding quotes, from the
                    // host name before ASCII encoding. domenName itself keeps them when passed to
                    // setDomenName.
                    domenNameByteArr = System.Text.Encoding.ASCII.GetBytes(domenName.Substring(1, domenName.Length - 2));
                }

                // Trace for "IPV4V6": removing "IPV" leaves "4V6", length 3, which gives the v4v6
                // mode with v4 priority. "IPV4" leaves "4" and gives v4-only.
                string dnsParams = modemConfigBase["DNSGET"].Replace(" DNS no need", "").Replace("IPV", "");
                if (!string.IsNullOrEmpty(dnsParams))
                {
                    if (dnsParams[0] == '4')
                    {
                        if (dnsParams.Length > 1)
                        {
                            dNSRequest = ConfigurationFW.BaseHostDNSReq.iPv4v6_v4Prio;
                        }
                        else
                        {
                            dNSRequest = ConfigurationFW.BaseHostDNSReq.iPv4only;
                        }
                    }
                    // A dual-stack value starting with '6' also maps to v4 priority, not v6. Only
                    // a lone "6" gives v6-only.
                    if (dnsParams[0] == '6')
                    {
                        if (dnsParams.Length > 1)
                        {
                            dNSRequest = ConfigurationFW.BaseHostDNSReq.iPv4v6_v4Prio;
                        }
                        else
                        {
                            dNSRequest = ConfigurationFW.BaseHostDNSReq.iPv6only;
                        }
                    }
                }
                // These AT commands are stored as the OpenCPU command list whatever the modem
                // reports.
                commandList = new List<string> { "AT+CFUN=0", "AT+CFUN=1", "AT+CPSMS=0" };
                int serverPort = Convert.ToInt32(modemConfig.getDefaultServer()["PORT"]);

                configurationFW.setName("Last Saved Config");
                // The casts to ushort keep only the low 16 bits of the parsed values, so they do
                // not throw.
                configurationFW.setPort((ushort)port);
                configurationFW.setSelector(selector);
                configurationFW.setDomenName(domenName);
                configurationFW.setDomenNameByteArr(domenNameByteArr);
                configurationFW.setOpenCPUCommandList(commandList);
                configurationFW.setConfigurationType(configurationType);
                configurationFW.setDefaultHostSettingsAttr(dNSRequest);
                configurationFW.setListenPort((ushort)serverPort);


            } catch (Exception ex)
            {
                // Ends the COM port session before returning null, so the port is released even on
                // a failed read.
                Flasher.addMessageInMainLog("Ошибка считывания данных конфигурации модема.\n" + ex.Message);
                modemConfig.ComPortEndSession();
                return null;
            }
            // These defaults go to the configuration only if the second try reaches its setters.
            // If it fails, none of these setters run, and configurationFW keeps whatever it had
            // beyond the first block.
            byte[] APN_NameByteArr = new byte[] { };
            ConfigurationFW.APNProtocol baseProtocol = ConfigurationFW.APNProtocol.iPv4v6;
            ConfigurationFW.AuthMethod baseAuthMethod = ConfigurationFW.AuthMethod.none;
            byte[] baseAuthUserNameByteArr = new byte[] { };
            byte[] baseAuthPassWordByteArr = new byte[] { };
            string NBIoTAPN_Name = "";
            byte[] NBIoTAPN_NameByteArr = new byte[] { };

            // NB-IoT settings default to undefined/none, unlike the base protocol default of
            // iPv4v6, and stay so when NBIOTPDP is empty.
            ConfigurationFW.APNProtocol NBIoTProtocol = ConfigurationFW.APNProtocol.undefined;
            ConfigurationFW.AuthMethod NBIoTAuthMethod = ConfigurationFW.AuthMethod.none;
            string NbIotAuthLogin = "";
            byte[] NBIoTAuthUserNameByteArr = new byte[] { };
            string NBIoTAuthPassWord = "";
            byte[] NBIoTAuthPassWordByteArr = new byte[] { };

            // Devices with a port number of 10 or less skip the APN and authorization read
            // entirely.
            if (devicePort > 10)
            {
                try
                {
                    Dictionary<string, string> modemConfigBasecontext = modemConfig.getBasecontextParams();

                    //APN and authorization for 2G/3G/4G mode
                    string APN_protocol = modemConfigBasecontext["GSMPDP"].Replace("IPV", "");
                    // An empty GSMPDP value throws here, and the catch shows the
                    // default-parameters dialog. A first character other than '4' or '6' keeps
                    // iPv4v6.
                    if (APN_protocol[0] == '4')
                    {
                        if (APN_protocol.Length > 1)
                        {
                            baseProtocol = ConfigurationFW.APNProtocol.iPv4v6;
                        } else
                        {
                            baseProtocol = ConfigurationFW.APNProtocol.iPv4;
                        }
                    }
                    else if (APN_protocol[0] == '6')
                    {
                        baseProtocol = ConfigurationFW.APNProtocol.iPv6;
                    }

                    string APN_Name = modemConfigBasecontext["GSMAPN"];
                    if (APN_Name.Length > 0)
                    {
                        // The APN byte array drops the outer characters and surrounding spaces.
                        // setAPN_Name receives the raw string.
                        string APN_NameUnquoted = APN_Name.Substring(1, APN_Name.Length - 2);
                        APN_NameByteArr = System.Text.Encoding.ASCII.GetBytes(APN_NameUnquoted.Trim());
                    }
                        
                    string APN_Auth = modemConfigBasecontext["GSMAUTH"];
                    // The method is chosen only by text length: 1 to 3 characters gives PAP,
                    // exactly 4 gives CHAP, and 5 or more gives CHAP-or-PAP. For example, "CHAP"
                    // (4) gives cHAP.
                    if (APN_Auth.Length > 0)
                    {
                        if (APN_Auth.Length > 3)
                        {
                            if (APN_Auth.Length > 4)
                            {
                                baseAuthMethod = ConfigurationFW.AuthMethod.cHAPorPAP;
                            } else
                            {
                                baseAuthMethod = ConfigurationFW.AuthMethod.cHAP;
                            }
                        } else
                        {
                            baseAuthMethod = ConfigurationFW.AuthMethod.pAP;
                        }
                    }

                    // An empty login or password leaves its byte array empty. Otherwise the first
                    // and last characters are stripped before encoding, and the setters later get
                    // the raw strings.
                    string login = modemConfigBasecontext["GSMLOGIN"];
                    if (login.Length > 0)
                    {
                        baseAuthUserNameByteArr = System.Text.Encoding.ASCII.GetBytes(login.Substring(1, login.Length - 2));
                        
                    }
                    string password = modemConfigBasecontext["GSMPASSWORD"];
                    if (password.Length > 0)
                    {
                        baseAuthPassWordByteArr = System.Text.Encoding.ASCII.GetBytes(password.Substring(1, password.Length - 2));
                    }
                    
                    //APN and authorization for NB-IOT mode
                    string NBIOT_protocol = modemConfigBasecontext["NBIOTPDP"];
                    // The whole NB-IoT section depends on a non-empty protocol field. The APN,
                    // auth and credential keys are read only inside it.
                    if (NBIOT_protocol.Length > 0)
                    {
                        NBIOT_protocol = NBIOT_protocol.Replace("IPV", "");
                        // This uses the same mapping as the GSM protocol: '4' alone gives iPv4,
                        // '4' with more characters gives iPv4v6, and '6' gives iPv6.
                        if (NBIOT_protocol[0] == '4')
                        {
                            if (NBIOT_protocol.Length > 1)
                            {
                                NBIoTProtocol = ConfigurationFW.APNProtocol.iPv4v6;
                            }
                            else
                            {
                                NBIoTProtocol = ConfigurationFW.APNProtocol.iPv4;
                            }
                        }
                        else if (NBIOT_protocol[0] == '6')
                        {
                            NBIoTProtocol = ConfigurationFW.APNProtocol.iPv6;
                        }

                        NBIoTAPN_Name = modemConfigBasecontext["NBIOTAPN"];
                        if (NBIoTAPN_Name.Length > 0)
                        {
                            string NBIoTAPN_NameUnquoted = NBIoTAPN_Name.Substring(1, NBIoTAPN_Name.Length - 2);
                            NBIoTAPN_NameByteArr = System.Text.Encoding.ASCII.GetBytes(NBIoTAPN_NameUnquoted.Trim());
                        }

                        string APN_AuthNBIOT = modemConfigBasecontext["NBIOTAUTH"];
                        // This uses the same length rule as GSMAUTH.
                        if (APN_AuthNBIOT.Length > 0)
                        {
                            if (APN_AuthNBIOT.Length > 3)
                            {
                                if (APN_AuthNBIOT.Length > 4)
                                {
                                    NBIoTAuthMethod = ConfigurationFW.AuthMethod.cHAPorPAP;
                                }
                                else
                                {
                                    NBIoTAuthMethod = ConfigurationFW.AuthMethod.cHAP;
                                }
                            }
                            else
                            {
                                NBIoTAuthMethod = ConfigurationFW.AuthMethod.pAP;
                            }
                        }

                        NbIotAuthLogin = modemConfigBasecontext["NBIOTLOGIN"];

                        // IsNullOrEmpty is checked here, while the GSM fields check Length, which
                        // would throw on null.
                        if (!string.IsNullOrEmpty(NbIotAuthLogin))
                        {
                            NBIoTAuthUserNameByteArr = System.Text.Encoding.ASCII.GetBytes(NbIotAuthLogin.Substring(1, NbIotAuthLogin.Length - 2));
                        }

                        NBIoTAuthPassWord = modemConfigBasecontext["NBIOTPASSWORD"];

                        if (!string.IsNullOrEmpty(NBIoTAuthPassWord))
                        {
                            NBIoTAuthPassWordByteArr = System.Text.Encoding.ASCII.GetBytes(NBIoTAuthPassWord.Substring(1, NBIoTAuthPassWord.Length - 2));
                        }
                    }


                    // All APN and auth setters run only after every field above parsed, so a
                    // failure part way sets none of them.
                    configurationFW.setAPN_Name(APN_Name);
                    configurationFW.setAPN_NameByteArr(APN_NameByteArr);
                    configurationFW.setBaseProtocol(baseProtocol);
                    configurationFW.setNBIoTAPN_Name(NBIoTAPN_Name);
                    configurationFW.setNBIoTAPN_NameByteArr(NBIoTAPN_NameByteArr);
                    configurationFW.setNBIoTProtocol(NBIoTProtocol);
                    configurationFW.setBaseAuthMethod(baseAuthMethod);
                    configurationFW.setBaseAuthUserName(login);
                    configurationFW.setBaseAuthUserNameByteArr(baseAuthUserNameByteArr);
                    configurationFW.setBaseAuthPassWord(password);
                    configurationFW.setBaseAuthPassWordByteArr(baseAuthPassWordByteArr);
                    configurationFW.setNBIoTAuthMethod(NBIoTAuthMethod);
                    configurationFW.setNBIoTAuthUserName(NbIotAuthLogin);
                    configurationFW.setNBIoTAuthUserNameByteArr(NBIoTAuthUserNameByteArr);
                    configurationFW.setNBIoTAuthPassWord(NBIoTAuthPassWord);
                    configurationFW.setNBIoTAuthPassWordByteArr(NBIoTAuthPassWordByteArr);

                } catch (Exception ex)
                {
                    // Unlike the first catch, this one shows a dialog and still returns the
                    // configuration with the host settings already set.
                    Flasher.exceptionDialog("Ошибка считывания дополнительных данных конфигурации модема.\nБудут использованы параметры по умолчанию\nОшибка:\n" + ex.Message);
                }
            }


            // Reached after both the full and the short path, and after a failed second block, so
            // the session is always closed before a non-null return.
            modemConfig.ComPortEndSession();
            return configurationFW;
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true and the container
        /// exists. The base Form dispose always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
#pragma warning restore CS1591
