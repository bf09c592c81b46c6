/*
 * Declares the state and the designer-created controls of the form that edits one firmware
 * configuration, plus a constructor that only builds those controls. The configuration, its owning
 * frame, the new-or-edit flag and the tooltip are filled in by the full constructor in the
 * companion part. Each per-combo-box index array has one slot for the main Base or NBIoT combo box
 * and one for each of the OP1 to OP5 tab sets. After the parameterless constructor runs, the
 * configuration and the frame are null and every combo box is empty.
 */
using GSM_NBIoT_Module.classes.controllerOnBoard.Configuration;
using GSM_NBIoT_Module.classes.modemConfig;
using System.Windows.Forms;


namespace GSM_NBIoT_Module
{
    public partial class AddEditConfigurationCH343Form : Form
    {
        /// <summary>
        /// Readonly, so it can only be assigned in a constructor. The full constructor casts its
        /// Form argument to this type, and the parameterless one leaves it null.
        /// </summary>
        private readonly ConfigurationFrame configurationFrame = null;
        /// <summary>
        /// The configuration being edited. The full constructor reads from it in both new and edit
        /// mode, so it must not be null there.
        /// </summary>
        private ConfigurationFW configuration = null;
        /// <summary>
        /// Starts null. The constructor reads the script through configuration.ModemConfigScript,
        /// not through this field.
        /// </summary>
        private ModemConfigScript modemConfigScript = null;
        /// <summary>
        /// Set to "CH343" by the full constructor and stays empty after the parameterless one.
        /// </summary>
        private readonly string configurationType = "";
        /// <summary>
        /// False means edit mode: the full constructor then copies names, addresses, commands and
        /// credentials into the controls. True leaves those controls with their designer values.
        /// </summary>
        private bool newConfiguration = false;
        /// <summary>
        /// One tooltip object serves every tip the constructor registers. It is created here so it
        /// already exists when the constructor sets its delay and texts.
        /// </summary>
        private readonly ToolTip addEditConfToolTip = new ToolTip();

        /// <summary>
        /// Slot 0 records the main NBIoT protocol index and slots 1 to 5 record the OP1 to OP5
        /// ones. All six are set from the configuration when the form opens.
        /// </summary>
        private int[] NBIoTProtocolCmbBoxIndex = new int[6];
        /// <summary>
        /// Same layout as the NBIoT array: slot 0 is the main Base protocol index and slots 1 to 5
        /// are the OP1 to OP5 Base protocol indices.
        /// </summary>
        private int[] BaseProtocolCmbBoxIndex = new int[6];

        /// <summary>
        /// Same length as the index arrays above. Every entry starts false.
        /// </summary>
        private bool[] cancelNBIoTProtocolCmbBoxSelect = new bool[6];
        private bool[] cancelBaseProtocolCmbBoxSelect = new bool[6];

        private string baseHostDomainName = "";
        private string ipv4 = "";
        private string ipv6 = "";

        /// <summary>
        /// Container used by the designer-generated InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button saveEditsBtn;
        private Button cancelBtn;
        private GroupBox groupBox5;
        private TextBox pathToFW_MK_CH343txtBx;
        private Label label9;
        private Button pathToFW_OpenCPUBtn;
        private TextBox pathToFW_OpenCPUTxtBx;
        private Button pathToFW_MK_CH343Btn;
        private Label label10;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox4;
        private TextBox portTxtBox;
        private GroupBox groupBox2;
        private RadioButton IPv4rdBtn;
        private RadioButton domenNameRdBtn;
        private Label label4;
        private TabPage tabPage2;
        private Button deleteConfCommnadOpenCPU;
        private Button deleteAllConfCommnadOpenCPU;
        private Button copyAllConfCommnadOpenCPU;
        /// <summary>
        /// Grid with a single column of OpenCPU commands. In edit mode the constructor adds one row
        /// per stored command and shows any AT+PASS password in decrypted form.
        /// </summary>
        private DataGridView openCPUCommnadsdtGrdView;
        private Button addOpenCPUCommandBtn;
        private TextBox openCPUCommandTxtBox;
        private Label label8;
        private TextBox ConfigNameTxtBx;
        private Button upCommandBtn;
        private Button downCommandBtn;
        private TextBox portListenTxtBx;
        private Label label6;
        private RadioButton IPv6rdBtn;
        private TextBox domenNameTxtBox;
        private ContextMenuStrip contextMenuStrip1;
        private Label label19;
        /// <summary>
        /// Filled with the descriptions of the ConfigurationFW.BaseHostDNSReq values, in the order
        /// Enum.GetValues returns them.
        /// </summary>
        private ComboBox DefaultHostSettingsAttrCmbBox;
        private TabPage DeleteMo;
        private Button pathToConfigScript_Btn;
        private TextBox pathToConfigScriptTxtBx;
        private Label label20;
        /// <summary>
        /// Shows the modem configuration script. In edit mode it is filled only when the
        /// configuration has a script.
        /// </summary>
        private TextBox configurationScriptTxtBx;
        private Button deleteConfigurationScriptBtn;
        /// <summary>
        /// The only grid column; Rows.Add with one string puts that string here.
        /// </summary>
        private DataGridViewTextBoxColumn openCPUCommandColumn;
        private TextBox usrPasswordTxtBox;
        private Label label1;
        private TabControl tabControl2;
        private TabPage tabPage3;
        /// <summary>
        /// Main NBIoT settings. The APN box and the auth combo box are enabled only for certain
        /// protocol indices, and the username and password boxes only when an auth method other
        /// than index 0 is chosen.
        /// </summary>
        private GroupBox gbNBIoT;
        private Label label16;
        private TextBox NBIoTPassword;
        private Label label17;
        private TextBox NBIoTUserName;
        private Label label18;
        private ComboBox NBIoTAuthMethodCmbBox;
        private TextBox NBIoTAPN_domenName;
        private Label label12;
        private ComboBox NBIoTProtocolCmbBox;
        private Label label11;
        /// <summary>
        /// Main Base settings. The username and password boxes are enabled only while the auth
        /// combo box is not at index 0.
        /// </summary>
        private GroupBox gbBase;
        private Label label15;
        private TextBox BasePassword;
        private Label label14;
        private TextBox BaseUserName;
        private Label label13;
        private ComboBox BaseAuthMethodCmbBox;
        private ComboBox BaseProtocolCmbBox;
        private Label label7;
        private TextBox APN_domenName;
        private Label label5;
        /// <summary>
        /// Each tab from here down to the OP1 tab repeats the Base and NBIoT controls with an OPn
        /// prefix and adds an OPn Code box. The constructor gives all five sets the same protocol
        /// and auth indices as the main set.
        /// </summary>
        private TabPage tabPage8;
        private GroupBox groupBox12;
        private Label label59;
        private TextBox OP5NBIoTPassword;
        private Label label60;
        private TextBox OP5NBIoTUserName;
        private Label label61;
        private ComboBox OP5NBIoTAuthMethodCmbBox;
        private TextBox OP5NBIoTAPN_domenName;
        private Label label62;
        private ComboBox OP5NBIoTProtocolCmbBox;
        private Label label63;
        private GroupBox groupBox13;
        private Label label64;
        private TextBox OP5BasePassword;
        private Label label65;
        private TextBox OP5BaseUserName;
        private Label label66;
        private ComboBox OP5BaseAuthMethodCmbBox;
        private ComboBox OP5BaseProtocolCmbBox;
        private Label label67;
        private TextBox OP5APN_domenName;
        private Label label68;
        private TabPage tabPage7;
        private GroupBox groupBox10;
        private Label label49;
        private TextBox OP4NBIoTPassword;
        private Label label50;
        private TextBox OP4NBIoTUserName;
        private Label label51;
        private ComboBox OP4NBIoTAuthMethodCmbBox;
        private TextBox OP4NBIoTAPN_domenName;
        private Label label52;
        private ComboBox OP4NBIoTProtocolCmbBox;
        private Label label53;
        private GroupBox groupBox11;
        private Label label54;
        private TextBox OP4BasePassword;
        private Label label55;
        private TextBox OP4BaseUserName;
        private Label label56;
        private ComboBox OP4BaseAuthMethodCmbBox;
        private ComboBox OP4BaseProtocolCmbBox;
        private Label label57;
        private TextBox OP4APN_domenName;
        private Label label58;
        private TabPage tabPage6;
        private GroupBox groupBox8;
        private Label label39;
        private TextBox OP3NBIoTPassword;
        private Label label40;
        private TextBox OP3NBIoTUserName;
        private Label label41;
        private ComboBox OP3NBIoTAuthMethodCmbBox;
        private TextBox OP3NBIoTAPN_domenName;
        private Label label42;
        private ComboBox OP3NBIoTProtocolCmbBox;
        private Label label43;
        private GroupBox groupBox9;
        private Label label44;
        private TextBox OP3BasePassword;
        private Label label45;
        private TextBox OP3BaseUserName;
        private Label label46;
        private ComboBox OP3BaseAuthMethodCmbBox;
        private ComboBox OP3BaseProtocolCmbBox;
        private Label label47;
        private TextBox OP3APN_domenName;
        private Label label48;
        private TabPage tabPage4;
        private GroupBox groupBox6;
        private Label label29;
        private TextBox OP2NBIoTPassword;
        private Label label30;
        private TextBox OP2NBIoTUserName;
        private Label label31;
        private ComboBox OP2NBIoTAuthMethodCmbBox;
        private TextBox OP2NBIoTAPN_domenName;
        private Label label32;
        private ComboBox OP2NBIoTProtocolCmbBox;
        private Label label33;
        private GroupBox groupBox7;
        private Label label34;
        private TextBox OP2BasePassword;
        private Label label35;
        private TextBox OP2BaseUserName;
        private Label label36;
        private ComboBox OP2BaseAuthMethodCmbBox;
        private ComboBox OP2BaseProtocolCmbBox;
        private Label label37;
        private TextBox OP2APN_domenName;
        private Label label38;
        private TabPage tabPage5;
        private GroupBox groupBox1;
        private Label label2;
        private TextBox OP1NBIoTPassword;
        private Label label3;
        private TextBox OP1NBIoTUserName;
        private Label label21;
        private ComboBox OP1NBIoTAuthMethodCmbBox;
        private TextBox OP1NBIoTAPN_domenName;
        private Label label22;
        private ComboBox OP1NBIoTProtocolCmbBox;
        private Label label23;
        private GroupBox groupBox3;
        private Label label24;
        private TextBox OP1BasePassword;
        private Label label25;
        private TextBox OP1BaseUserName;
        private Label label26;
        private ComboBox OP1BaseAuthMethodCmbBox;
        private ComboBox OP1BaseProtocolCmbBox;
        private Label label27;
        private TextBox OP1APN_domenName;
        private Label label28;
        /// <summary>
        /// In edit mode each OPn Code box is filled from its own getOPnCode getter.
        /// </summary>
        private TextBox OP1Code;
        private Label label70;
        private Label label71;
        private TextBox OP3Code;
        private Label label72;
        private TextBox OP4Code;
        private Label label73;
        private TextBox OP5Code;
        private Label label74;
        private TextBox OP2Code;

        /// <summary>
        /// Builds only the controls: the combo boxes stay empty, the configuration and frame stay
        /// null and no tooltips are registered.
        /// </summary>
        public AddEditConfigurationCH343Form()
        {
            InitializeComponent();
        }
    }
}
