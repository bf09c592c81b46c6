/*
 * Holds one named configuration as a serializable set of fields: server address and ports, a main
 * APN profile and five numbered operator profiles, firmware file names, command lists and a
 * ModemConfigScript. The configurationType string splits it into two variants: the exact value
 * "CH343" uses the CH343/OpenCPU fields and any other value the N58/G4 fields, both here and in
 * ConfigurationFrame. Accessors are plain get/set pairs without checks. Port and operator codes
 * are kept as ushort, but some getters return them as text. EnumDescriptionExtension turns enum
 * values into their display texts.
 */
using GSM_NBIoT_Module.classes.modemConfig;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace GSM_NBIoT_Module.classes.controllerOnBoard.Configuration
{
    /// <summary>
    /// Конфигурация прошивки модема: адрес и порты сервера, профили APN основного оператора и
    /// операторов 1..5, команды модуля и скрипт настройки модема.
    /// </summary>
    [Serializable]
    public class ConfigurationFW
    {
        // Значения идут 0, 1, 2… по порядку объявления: формы используют их как индексы списков.
        public enum APNProtocol : byte
        {
            /// <summary>
            /// undefined is 0, the default of any APNProtocol field, and the rest follow as 1..5,
            /// e.g. iPv6 is 3. GetDescription returns the Description text, e.g. nonIP gives
            /// "Non-IP".
            /// </summary>
            [Description("Не задан")] undefined,
            [Description("IPv4")] iPv4,
            [Description("PPP")] pPP,
            [Description("IPv6")] iPv6,
            [Description("Non-IP")] nonIP,
            [Description("IPv4v6")] iPv4v6
        }

        /// <summary>
        /// Values run none 0, pAP 1, cHAP 2, cHAPorPAP 3; the byte base type limits any value to
        /// 0..255.
        /// </summary>
        public enum AuthMethod : byte
        {
            [Description("Нет")] none,
            [Description("PAP")] pAP,
            [Description("CHAP")] cHAP,
            [Description("PAP или CHAP")] cHAPorPAP
        }

        /// <summary>
        /// iPv4v6_v4Prio is 0 and is also the initial value of defaultHostSettingsAttr below.
        /// </summary>
        public enum BaseHostDNSReq : byte
        {
            [Description("IPv4v6, приоритет IPv4")] iPv4v6_v4Prio,
            [Description("Только IPv4")] iPv4only,
            [Description("Только IPv6")] iPv6only
        }

        /// <summary>
        /// String fields start as "" instead of null. A configuration made with the empty
        /// constructor, as the add buttons do, therefore returns empty strings from its getters.
        /// Setters and the other constructor may still store null.
        /// </summary>
        private string name = "";
        /// <summary>
        /// Compared by exact, case-sensitive equality with "CH343", so "ch343" or an empty type
        /// falls to the N58 path.
        /// </summary>
        private string configurationType = "";
        private string domenName = "";
        /// <summary>
        /// Each variant has two firmware names: fwForMKName_N58 with fwForG4Name, and
        /// fwForMKName_CH343 with fwForOpenCPUName. The parameterized constructor fills only the
        /// pair for its type and leaves the other pair as "".
        /// </summary>
        private string fwForMKName_N58 = "";
        private string fwForG4Name = "";
        private string fwForMKName_CH343 = "";
        private string fwForOpenCPUName = "";
        private string usrPassword = "";
        /// <summary>
        /// Main operator profile: APN names for base and NB-IoT connections, with a user name and
        /// password for each.
        /// </summary>
        private string APN_Name = "";
        private string NBIoTAPN_Name = "";
        private string baseAuthUserName = "";
        private string baseAuthPassWord = "";
        private string NBIoTAuthUserName = "";
        private string NBIoTAuthPassWord = "";
        /// <summary>
        /// Operator profiles 1 to 5 repeat the same seven fields: two APN names, four credentials
        /// and a ushort code that starts at 0.
        /// </summary>
        private string oP1APN_Name = "";
        private string oP1NBIoTAPN_Name = "";
        private string oP1BaseAuthUserName = "";
        private string oP1BaseAuthPassWord = "";
        private string oP1NBIoTAuthUserName = "";
        private string oP1NBIoTAuthPassWord = "";
        /// <summary>
        /// Range 0..65535; getOP1Code returns it as decimal text, so 0 becomes "0", and a caller
        /// must parse the text back to ushort for setOP1Code.
        /// </summary>
        private ushort oP1Code;
        private string oP2APN_Name = "";
        private string oP2NBIoTAPN_Name = "";
        private string oP2BaseAuthUserName = "";
        private string oP2BaseAuthPassWord = "";
        private string oP2NBIoTAuthUserName = "";
        private string oP2NBIoTAuthPassWord = "";
        private ushort oP2Code;
        private string oP3APN_Name = "";
        private string oP3NBIoTAPN_Name = "";
        private string oP3BaseAuthUserName = "";
        private string oP3BaseAuthPassWord = "";
        private string oP3NBIoTAuthUserName = "";
        private string oP3NBIoTAuthPassWord = "";
        private ushort oP3Code;
        private string oP4APN_Name = "";
        private string oP4NBIoTAPN_Name = "";
        private string oP4BaseAuthUserName = "";
        private string oP4BaseAuthPassWord = "";
        private string oP4NBIoTAuthUserName = "";
        private string oP4NBIoTAuthPassWord = "";
        private ushort oP4Code;
        private string oP5APN_Name = "";
        private string oP5NBIoTAPN_Name = "";
        private string oP5BaseAuthUserName = "";
        private string oP5BaseAuthPassWord = "";
        private string oP5NBIoTAuthUserName = "";
        private string oP5NBIoTAuthPassWord = "";
        private ushort oP5Code;
        /// <summary>
        /// readonly with no setter, and no constructor assigns them, so a constructed object
        /// returns "" from getFwForMKName_PLC and getFwForBLName. BinaryFormatter sets readonly
        /// fields too, so an object deserialized with it keeps the stored names. flashBtn_Click
        /// joins both names into file paths.
        /// </summary>
        private readonly string fwForMKName_PLC = "";
        private readonly string fwForBLName = "";
        /// <summary>
        /// getPort returns text, e.g. 8080 gives "8080", while setPort and both listenPort
        /// accessors use ushort.
        /// </summary>
        private ushort port;
        private ushort listenPort;
        private byte selector;
        /// <summary>
        /// Byte-array forms start as empty arrays, not null, and are set apart from their string
        /// fields. setDomenName does not touch domenNameByteArr, so a caller changing one must
        /// change the other. The constructor likewise takes both domain forms as separate
        /// arguments.
        /// </summary>
        private byte[] domenNameByteArr = new byte[0];
        private byte[] APN_NameByteArr = new byte[0];
        private byte[] NBIoTAPN_NameByteArr = new byte[0];
        private byte[] baseAuthUserNameByteArr = new byte[0];
        private byte[] baseAuthPassWordByteArr = new byte[0];
        private byte[] NBIoTAuthUserNameByteArr = new byte[0];
        private byte[] NBIoTAuthPassWordByteArr = new byte[0];
        /// <summary>
        /// The constructor and setters keep the caller's list object, not a copy, and getters hand
        /// out the same object, so edits through either reference change this configuration.
        /// </summary>
        private List<string> g4CommandList = new List<string>();
        private List<string> openCPUCommandList = new List<string>();
        /// <summary>
        /// Defaults: base protocol IPv4v6, NB-IoT protocol undefined, no authentication on either,
        /// DNS request IPv4v6 with IPv4 priority.
        /// </summary>
        private APNProtocol baseProtocol = APNProtocol.iPv4v6;
        private APNProtocol NBIoTProtocol = APNProtocol.undefined;
        private AuthMethod baseAuthMethod = AuthMethod.none;
        private AuthMethod NBIoTAuthMethod = AuthMethod.none;
        private BaseHostDNSReq defaultHostSettingsAttr = BaseHostDNSReq.iPv4v6_v4Prio;

        /// <summary>
        /// Has no initializer, so it is null after the empty constructor; the other constructor
        /// stores whatever it is given.
        /// </summary>
        public ModemConfigScript ModemConfigScript { get; set; }

        /// <summary>
        /// Leaves every field at its initializer value; ConfigurationFrame's add buttons start from
        /// such an empty object.
        /// </summary>
        public ConfigurationFW()
        {
        }

        /// <summary>
        /// fwForMK, fwForModule и commandList ложатся в поля N58 (G4) или CH343 (OpenCPU) по
        /// configurationType.
        /// </summary>
        public ConfigurationFW(string name, ushort port, byte selector, string domenName, byte[] domenNameByteArr,
                               string fwForMK, string fwForModule, string usrPassword, List<string> commandList,
                               string configurationType, ModemConfigScript modemConfigScript)
        {
            this.name = name;
            this.port = port;
            this.selector = selector;
            this.domenName = domenName;
            this.domenNameByteArr = domenNameByteArr;
            this.usrPassword = usrPassword;
            this.configurationType = configurationType;
            ModemConfigScript = modemConfigScript;
            // An exact match on "CH343" sends fwForMK, fwForModule and commandList to the
            // CH343/OpenCPU fields; anything else, e.g. "N58", sends them to the N58/G4 fields.
            // Name, port, selector, domain, password, type and script are set the same way for
            // both.
            if (configurationType == "CH343")
            {
                fwForMKName_CH343 = fwForMK;
                fwForOpenCPUName = fwForModule;
                openCPUCommandList = commandList;
            }
            else
            {
                // Also reached when configurationType is empty or null.
                fwForMKName_N58 = fwForMK;
                fwForG4Name = fwForModule;
                g4CommandList = commandList;
            }
        }


        /// <summary>
        /// The accessor pairs below copy values in and out with no validation; null, empty or
        /// duplicate names are accepted as given.
        /// </summary>
        public string getName() { return name; }
        public void setName(string value) { name = value; }
        public string getConfigurationType() { return configurationType; }
        public void setConfigurationType(string value) { configurationType = value; }
        public string getDomenName() { return domenName; }
        public void setDomenName(string value) { domenName = value; }
        public string getFwForMKName_N58() { return fwForMKName_N58; }
        public void setFwForMKName_N58(string value) { fwForMKName_N58 = value; }
        public string getFwForG4Name() { return fwForG4Name; }
        public void setFwForG4Name(string value) { fwForG4Name = value; }
        public string getFwForMKName_CH343() { return fwForMKName_CH343; }
        public void setFwForMKName_CH343(string value) { fwForMKName_CH343 = value; }
        public string getFwForOpenCPUName() { return fwForOpenCPUName; }
        public void setFwForOpenCPUName(string value) { fwForOpenCPUName = value; }
        public string getUsrPassword() { return usrPassword; }
        public void setUsrPassword(string value) { usrPassword = value; }
        public string getAPN_Name() { return APN_Name; }
        public void setAPN_Name(string value) { APN_Name = value; }
        public string getNBIoTAPN_Name() { return NBIoTAPN_Name; }
        public void setNBIoTAPN_Name(string value) { NBIoTAPN_Name = value; }
        public string getBaseAuthUserName() { return baseAuthUserName; }
        public void setBaseAuthUserName(string value) { baseAuthUserName = value; }
        public string getBaseAuthPassWord() { return baseAuthPassWord; }
        public void setBaseAuthPassWord(string value) { baseAuthPassWord = value; }
        public string getNBIoTAuthUserName() { return NBIoTAuthUserName; }
        public void setNBIoTAuthUserName(string value) { NBIoTAuthUserName = value; }
        public string getNBIoTAuthPassWord() { return NBIoTAuthPassWord; }
        public void setNBIoTAuthPassWord(string value) { NBIoTAuthPassWord = value; }
        public string getPort() { return port.ToString(); }
        public void setPort(ushort value) { port = value; }
        public ushort getListenPort() { return listenPort; }
        public void setListenPort(ushort value) { listenPort = value; }
        public byte getSelector() { return selector; }
        public void setSelector(byte value) { selector = value; }
        public List<string> getG4CommandList() { return g4CommandList; }
        public void setG4CommandList(List<string> value) { g4CommandList = value; }
        public List<string> getOpenCPUCommandList() { return openCPUCommandList; }
        public void setOpenCPUCommandList(List<string> value) { openCPUCommandList = value; }
        public APNProtocol getBaseProtocol() { return baseProtocol; }
        public void setBaseProtocol(APNProtocol value) { baseProtocol = value; }
        public APNProtocol getNBIoTProtocol() { return NBIoTProtocol; }
        public void setNBIoTProtocol(APNProtocol value) { NBIoTProtocol = value; }
        public AuthMethod getBaseAuthMethod() { return baseAuthMethod; }
        public void setBaseAuthMethod(AuthMethod value) { baseAuthMethod = value; }
        public AuthMethod getNBIoTAuthMethod() { return NBIoTAuthMethod; }
        public void setNBIoTAuthMethod(AuthMethod value) { NBIoTAuthMethod = value; }
        public BaseHostDNSReq getDefaultHostSettingsAttr() { return defaultHostSettingsAttr; }
        public void setDefaultHostSettingsAttr(BaseHostDNSReq value) { defaultHostSettingsAttr = value; }
        /// <summary>
        /// Getters only; the fields they read are readonly.
        /// </summary>
        public string getFwForMKName_PLC() { return fwForMKName_PLC; }
        public string getFwForBLName() { return fwForBLName; }
        /// <summary>
        /// Each setter stores the given array reference without copying it or checking its length.
        /// </summary>
        public void setDomenNameByteArr(byte[] value) { domenNameByteArr = value; }
        public void setAPN_NameByteArr(byte[] value) { APN_NameByteArr = value; }
        public void setNBIoTAPN_NameByteArr(byte[] value) { NBIoTAPN_NameByteArr = value; }
        public void setBaseAuthUserNameByteArr(byte[] value) { baseAuthUserNameByteArr = value; }
        public void setBaseAuthPassWordByteArr(byte[] value) { baseAuthPassWordByteArr = value; }
        public void setNBIoTAuthUserNameByteArr(byte[] value) { NBIoTAuthUserNameByteArr = value; }
        public void setNBIoTAuthPassWordByteArr(byte[] value) { NBIoTAuthPassWordByteArr = value; }
        public string getOP1APN_Name() { return oP1APN_Name; }
        public void setOP1APN_Name(string value) { oP1APN_Name = value; }
        public string getOP1NBIoTAPN_Name() { return oP1NBIoTAPN_Name; }
        public void setOP1NBIoTAPN_Name(string value) { oP1NBIoTAPN_Name = value; }
        public string getOP1BaseAuthUserName() { return oP1BaseAuthUserName; }
        public void setOP1BaseAuthUserName(string value) { oP1BaseAuthUserName = value; }
        public string getOP1BaseAuthPassWord() { return oP1BaseAuthPassWord; }
        public void setOP1BaseAuthPassWord(string value) { oP1BaseAuthPassWord = value; }
        public string getOP1NBIoTAuthUserName() { return oP1NBIoTAuthUserName; }
        public void setOP1NBIoTAuthUserName(string value) { oP1NBIoTAuthUserName = value; }
        public string getOP1NBIoTAuthPassWord() { return oP1NBIoTAuthPassWord; }
        public void setOP1NBIoTAuthPassWord(string value) { oP1NBIoTAuthPassWord = value; }
        public string getOP1Code() { return oP1Code.ToString(); }
        public void setOP1Code(ushort value) { oP1Code = value; }
        public string getOP2APN_Name() { return oP2APN_Name; }
        public void setOP2APN_Name(string value) { oP2APN_Name = value; }
        public string getOP2NBIoTAPN_Name() { return oP2NBIoTAPN_Name; }
        public void setOP2NBIoTAPN_Name(string value) { oP2NBIoTAPN_Name = value; }
        public string getOP2BaseAuthUserName() { return oP2BaseAuthUserName; }
        public void setOP2BaseAuthUserName(string value) { oP2BaseAuthUserName = value; }
        public string getOP2BaseAuthPassWord() { return oP2BaseAuthPassWord; }
        public void setOP2BaseAuthPassWord(string value) { oP2BaseAuthPassWord = value; }
        public string getOP2NBIoTAuthUserName() { return oP2NBIoTAuthUserName; }
        public void setOP2NBIoTAuthUserName(string value) { oP2NBIoTAuthUserName = value; }
        public string getOP2NBIoTAuthPassWord() { return oP2NBIoTAuthPassWord; }
        public void setOP2NBIoTAuthPassWord(string value) { oP2NBIoTAuthPassWord = value; }
        public string getOP2Code() { return oP2Code.ToString(); }
        public void setOP2Code(ushort value) { oP2Code = value; }
        public string getOP3APN_Name() { return oP3APN_Name; }
        public void setOP3APN_Name(string value) { oP3APN_Name = value; }
        public string getOP3NBIoTAPN_Name() { return oP3NBIoTAPN_Name; }
        public void setOP3NBIoTAPN_Name(string value) { oP3NBIoTAPN_Name = value; }
        public string getOP3BaseAuthUserName() { return oP3BaseAuthUserName; }
        public void setOP3BaseAuthUserName(string value) { oP3BaseAuthUserName = value; }
        public string getOP3BaseAuthPassWord() { return oP3BaseAuthPassWord; }
        public void setOP3BaseAuthPassWord(string value) { oP3BaseAuthPassWord = value; }
        public string getOP3NBIoTAuthUserName() { return oP3NBIoTAuthUserName; }
        public void setOP3NBIoTAuthUserName(string value) { oP3NBIoTAuthUserName = value; }
        public string getOP3NBIoTAuthPassWord() { return oP3NBIoTAuthPassWord; }
        public void setOP3NBIoTAuthPassWord(string value) { oP3NBIoTAuthPassWord = value; }
        public string getOP3Code() { return oP3Code.ToString(); }
        public void setOP3Code(ushort value) { oP3Code = value; }
        public string getOP4APN_Name() { return oP4APN_Name; }
        public void setOP4APN_Name(string value) { oP4APN_Name = value; }
        public string getOP4NBIoTAPN_Name() { return oP4NBIoTAPN_Name; }
        public void setOP4NBIoTAPN_Name(string value) { oP4NBIoTAPN_Name = value; }
        public string getOP4BaseAuthUserName() { return oP4BaseAuthUserName; }
        public void setOP4BaseAuthUserName(string value) { oP4BaseAuthUserName = value; }
        public string getOP4BaseAuthPassWord() { return oP4BaseAuthPassWord; }
        public void setOP4BaseAuthPassWord(string value) { oP4BaseAuthPassWord = value; }
        public string getOP4NBIoTAuthUserName() { return oP4NBIoTAuthUserName; }
        public void setOP4NBIoTAuthUserName(string value) { oP4NBIoTAuthUserName = value; }
        public string getOP4NBIoTAuthPassWord() { return oP4NBIoTAuthPassWord; }
        public void setOP4NBIoTAuthPassWord(string value) { oP4NBIoTAuthPassWord = value; }
        public string getOP4Code() { return oP4Code.ToString(); }
        public void setOP4Code(ushort value) { oP4Code = value; }
        public string getOP5APN_Name() { return oP5APN_Name; }
        public void setOP5APN_Name(string value) { oP5APN_Name = value; }
        public string getOP5NBIoTAPN_Name() { return oP5NBIoTAPN_Name; }
        public void setOP5NBIoTAPN_Name(string value) { oP5NBIoTAPN_Name = value; }
        public string getOP5BaseAuthUserName() { return oP5BaseAuthUserName; }
        public void setOP5BaseAuthUserName(string value) { oP5BaseAuthUserName = value; }
        public string getOP5BaseAuthPassWord() { return oP5BaseAuthPassWord; }
        public void setOP5BaseAuthPassWord(string value) { oP5BaseAuthPassWord = value; }
        public string getOP5NBIoTAuthUserName() { return oP5NBIoTAuthUserName; }
        public void setOP5NBIoTAuthUserName(string value) { oP5NBIoTAuthUserName = value; }
        public string getOP5NBIoTAuthPassWord() { return oP5NBIoTAuthPassWord; }
        public void setOP5NBIoTAuthPassWord(string value) { oP5NBIoTAuthPassWord = value; }
        /// <summary>
        /// Same pattern as the other operator codes: kept as ushort, returned as decimal text.
        /// </summary>
        public string getOP5Code() { return oP5Code.ToString(); }
        public void setOP5Code(ushort value) { oP5Code = value; }
    }

    /// <summary>
    /// Extension method that returns the [Description] text of an enum value, e.g. the display
    /// texts of the enums above.
    /// </summary>
    public static class EnumDescriptionExtension
    {
        /// <summary>
        /// Текст атрибута [Description] значения перечисления.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            // Finds the field named by value.ToString() and reads its [Description]. A value with
            // no name, e.g. (APNProtocol)9, gives "9", so GetField returns null and the call
            // throws NullReferenceException. A named field without [Description] throws the same
            // way.
            return value.GetType().GetField(value.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;
        }
    }
}
