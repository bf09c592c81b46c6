using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace GSM_NBIoT_Module
{
    public partial class AddEditConfigurationN58Form : Form
    {

        /// <summary>
        /// Each profile's combo boxes share one handler set; Tag 0–5 numbers the profile.
        /// </summary>
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(GSM_NBIoT_Module.AddEditConfigurationN58Form));
            this.saveEditsBtn = new global::System.Windows.Forms.Button();
            this.cancelBtn = new global::System.Windows.Forms.Button();
            this.groupBox5 = new global::System.Windows.Forms.GroupBox();
            this.pathToFW_MK_N58txtBx = new global::System.Windows.Forms.TextBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.pathToFW_G4Btn = new global::System.Windows.Forms.Button();
            this.pathToFW_G4TxtBx = new global::System.Windows.Forms.TextBox();
            this.pathToFW_MK_N58Btn = new global::System.Windows.Forms.Button();
            this.label10 = new global::System.Windows.Forms.Label();
            this.tabControl1 = new global::System.Windows.Forms.TabControl();
            this.tabPage1 = new global::System.Windows.Forms.TabPage();
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.tabControl2 = new global::System.Windows.Forms.TabControl();
            this.tabPage3 = new global::System.Windows.Forms.TabPage();
            this.gbNBIoT = new global::System.Windows.Forms.GroupBox();
            this.label16 = new global::System.Windows.Forms.Label();
            this.NBIoTPassword = new global::System.Windows.Forms.TextBox();
            this.label17 = new global::System.Windows.Forms.Label();
            this.NBIoTUserName = new global::System.Windows.Forms.TextBox();
            this.label18 = new global::System.Windows.Forms.Label();
            this.NBIoTAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.NBIoTAPN_domenName = new global::System.Windows.Forms.TextBox();
            this.label12 = new global::System.Windows.Forms.Label();
            this.NBIoTProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label11 = new global::System.Windows.Forms.Label();
            this.gbBase = new global::System.Windows.Forms.GroupBox();
            this.label15 = new global::System.Windows.Forms.Label();
            this.BasePassword = new global::System.Windows.Forms.TextBox();
            this.label14 = new global::System.Windows.Forms.Label();
            this.BaseUserName = new global::System.Windows.Forms.TextBox();
            this.label13 = new global::System.Windows.Forms.Label();
            this.BaseAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.BaseProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.APN_domenName = new global::System.Windows.Forms.TextBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.tabPage5 = new global::System.Windows.Forms.TabPage();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.OP1NBIoTPassword = new global::System.Windows.Forms.TextBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.OP1NBIoTUserName = new global::System.Windows.Forms.TextBox();
            this.label21 = new global::System.Windows.Forms.Label();
            this.OP1NBIoTAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.OP1NBIoTAPN_domenName = new global::System.Windows.Forms.TextBox();
            this.label22 = new global::System.Windows.Forms.Label();
            this.OP1NBIoTProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label23 = new global::System.Windows.Forms.Label();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.OP1Code = new global::System.Windows.Forms.TextBox();
            this.label70 = new global::System.Windows.Forms.Label();
            this.label24 = new global::System.Windows.Forms.Label();
            this.OP1BasePassword = new global::System.Windows.Forms.TextBox();
            this.label25 = new global::System.Windows.Forms.Label();
            this.OP1BaseUserName = new global::System.Windows.Forms.TextBox();
            this.label26 = new global::System.Windows.Forms.Label();
            this.OP1BaseAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.OP1BaseProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label27 = new global::System.Windows.Forms.Label();
            this.OP1APN_domenName = new global::System.Windows.Forms.TextBox();
            this.label28 = new global::System.Windows.Forms.Label();
            this.tabPage4 = new global::System.Windows.Forms.TabPage();
            this.groupBox6 = new global::System.Windows.Forms.GroupBox();
            this.label29 = new global::System.Windows.Forms.Label();
            this.OP2NBIoTPassword = new global::System.Windows.Forms.TextBox();
            this.label30 = new global::System.Windows.Forms.Label();
            this.OP2NBIoTUserName = new global::System.Windows.Forms.TextBox();
            this.label31 = new global::System.Windows.Forms.Label();
            this.OP2NBIoTAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.OP2NBIoTAPN_domenName = new global::System.Windows.Forms.TextBox();
            this.label32 = new global::System.Windows.Forms.Label();
            this.OP2NBIoTProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label33 = new global::System.Windows.Forms.Label();
            this.groupBox7 = new global::System.Windows.Forms.GroupBox();
            this.OP2Code = new global::System.Windows.Forms.TextBox();
            this.label71 = new global::System.Windows.Forms.Label();
            this.label34 = new global::System.Windows.Forms.Label();
            this.OP2BasePassword = new global::System.Windows.Forms.TextBox();
            this.label35 = new global::System.Windows.Forms.Label();
            this.OP2BaseUserName = new global::System.Windows.Forms.TextBox();
            this.label36 = new global::System.Windows.Forms.Label();
            this.OP2BaseAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.OP2BaseProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label37 = new global::System.Windows.Forms.Label();
            this.OP2APN_domenName = new global::System.Windows.Forms.TextBox();
            this.label38 = new global::System.Windows.Forms.Label();
            this.tabPage6 = new global::System.Windows.Forms.TabPage();
            this.groupBox8 = new global::System.Windows.Forms.GroupBox();
            this.label39 = new global::System.Windows.Forms.Label();
            this.OP3NBIoTPassword = new global::System.Windows.Forms.TextBox();
            this.label40 = new global::System.Windows.Forms.Label();
            this.OP3NBIoTUserName = new global::System.Windows.Forms.TextBox();
            this.label41 = new global::System.Windows.Forms.Label();
            this.OP3NBIoTAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.OP3NBIoTAPN_domenName = new global::System.Windows.Forms.TextBox();
            this.label42 = new global::System.Windows.Forms.Label();
            this.OP3NBIoTProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label43 = new global::System.Windows.Forms.Label();
            this.groupBox9 = new global::System.Windows.Forms.GroupBox();
            this.OP3Code = new global::System.Windows.Forms.TextBox();
            this.label72 = new global::System.Windows.Forms.Label();
            this.label44 = new global::System.Windows.Forms.Label();
            this.OP3BasePassword = new global::System.Windows.Forms.TextBox();
            this.label45 = new global::System.Windows.Forms.Label();
            this.OP3BaseUserName = new global::System.Windows.Forms.TextBox();
            this.label46 = new global::System.Windows.Forms.Label();
            this.OP3BaseAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.OP3BaseProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label47 = new global::System.Windows.Forms.Label();
            this.OP3APN_domenName = new global::System.Windows.Forms.TextBox();
            this.label48 = new global::System.Windows.Forms.Label();
            this.tabPage7 = new global::System.Windows.Forms.TabPage();
            this.groupBox10 = new global::System.Windows.Forms.GroupBox();
            this.label49 = new global::System.Windows.Forms.Label();
            this.OP4NBIoTPassword = new global::System.Windows.Forms.TextBox();
            this.label50 = new global::System.Windows.Forms.Label();
            this.OP4NBIoTUserName = new global::System.Windows.Forms.TextBox();
            this.label51 = new global::System.Windows.Forms.Label();
            this.OP4NBIoTAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.OP4NBIoTAPN_domenName = new global::System.Windows.Forms.TextBox();
            this.label52 = new global::System.Windows.Forms.Label();
            this.OP4NBIoTProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label53 = new global::System.Windows.Forms.Label();
            this.groupBox11 = new global::System.Windows.Forms.GroupBox();
            this.OP4Code = new global::System.Windows.Forms.TextBox();
            this.label73 = new global::System.Windows.Forms.Label();
            this.label54 = new global::System.Windows.Forms.Label();
            this.OP4BasePassword = new global::System.Windows.Forms.TextBox();
            this.label55 = new global::System.Windows.Forms.Label();
            this.OP4BaseUserName = new global::System.Windows.Forms.TextBox();
            this.label56 = new global::System.Windows.Forms.Label();
            this.OP4BaseAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.OP4BaseProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label57 = new global::System.Windows.Forms.Label();
            this.OP4APN_domenName = new global::System.Windows.Forms.TextBox();
            this.label58 = new global::System.Windows.Forms.Label();
            this.tabPage8 = new global::System.Windows.Forms.TabPage();
            this.groupBox12 = new global::System.Windows.Forms.GroupBox();
            this.label59 = new global::System.Windows.Forms.Label();
            this.OP5NBIoTPassword = new global::System.Windows.Forms.TextBox();
            this.label60 = new global::System.Windows.Forms.Label();
            this.OP5NBIoTUserName = new global::System.Windows.Forms.TextBox();
            this.label61 = new global::System.Windows.Forms.Label();
            this.OP5NBIoTAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.OP5NBIoTAPN_domenName = new global::System.Windows.Forms.TextBox();
            this.label62 = new global::System.Windows.Forms.Label();
            this.OP5NBIoTProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label63 = new global::System.Windows.Forms.Label();
            this.groupBox13 = new global::System.Windows.Forms.GroupBox();
            this.OP5Code = new global::System.Windows.Forms.TextBox();
            this.label74 = new global::System.Windows.Forms.Label();
            this.label64 = new global::System.Windows.Forms.Label();
            this.OP5BasePassword = new global::System.Windows.Forms.TextBox();
            this.label65 = new global::System.Windows.Forms.Label();
            this.OP5BaseUserName = new global::System.Windows.Forms.TextBox();
            this.label66 = new global::System.Windows.Forms.Label();
            this.OP5BaseAuthMethodCmbBox = new global::System.Windows.Forms.ComboBox();
            this.OP5BaseProtocolCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label67 = new global::System.Windows.Forms.Label();
            this.OP5APN_domenName = new global::System.Windows.Forms.TextBox();
            this.label68 = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.usrPasswordTxtBox = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.portListenTxtBx = new global::System.Windows.Forms.TextBox();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.label19 = new global::System.Windows.Forms.Label();
            this.DefaultHostSettingsAttrCmbBox = new global::System.Windows.Forms.ComboBox();
            this.domenNameTxtBox = new global::System.Windows.Forms.TextBox();
            this.IPv6rdBtn = new global::System.Windows.Forms.RadioButton();
            this.IPv4rdBtn = new global::System.Windows.Forms.RadioButton();
            this.portTxtBox = new global::System.Windows.Forms.TextBox();
            this.domenNameRdBtn = new global::System.Windows.Forms.RadioButton();
            this.label4 = new global::System.Windows.Forms.Label();
            this.tabPage2 = new global::System.Windows.Forms.TabPage();
            this.upCommandBtn = new global::System.Windows.Forms.Button();
            this.downCommandBtn = new global::System.Windows.Forms.Button();
            this.deleteConfCommnadG4 = new global::System.Windows.Forms.Button();
            this.deleteAllConfCommnadG4 = new global::System.Windows.Forms.Button();
            this.copyAllConfCommnadG4 = new global::System.Windows.Forms.Button();
            this.g4CommnadsdtGrdView = new global::System.Windows.Forms.DataGridView();
            this.g4CommandColumn = new global::System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addG4CommandBtn = new global::System.Windows.Forms.Button();
            this.g4CommandTxtBox = new global::System.Windows.Forms.TextBox();
            this.DeleteMo = new global::System.Windows.Forms.TabPage();
            this.deleteConfigurationScriptBtn = new global::System.Windows.Forms.Button();
            this.configurationScriptTxtBx = new global::System.Windows.Forms.TextBox();
            this.label20 = new global::System.Windows.Forms.Label();
            this.pathToConfigScript_Btn = new global::System.Windows.Forms.Button();
            this.pathToConfigScriptTxtBx = new global::System.Windows.Forms.TextBox();
            this.label8 = new global::System.Windows.Forms.Label();
            this.ConfigNameTxtBx = new global::System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new global::System.Windows.Forms.ContextMenuStrip(this.components);
            this.groupBox5.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbNBIoT.SuspendLayout();
            this.gbBase.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.g4CommnadsdtGrdView)).BeginInit();
            this.DeleteMo.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveEditsBtn
            // 
            this.saveEditsBtn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.saveEditsBtn.Location = new global::System.Drawing.Point(736, 489);
            this.saveEditsBtn.Name = "saveEditsBtn";
            this.saveEditsBtn.Size = new global::System.Drawing.Size(115, 25);
            this.saveEditsBtn.TabIndex = 46;
            this.saveEditsBtn.Text = "Сохранить";
            this.saveEditsBtn.UseVisualStyleBackColor = true;
            this.saveEditsBtn.Click += new global::System.EventHandler(this.saveEditsBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.Location = new global::System.Drawing.Point(606, 489);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new global::System.Drawing.Size(115, 25);
            this.cancelBtn.TabIndex = 45;
            this.cancelBtn.Text = "Отмена";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new global::System.EventHandler(this.cancelBtn_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.groupBox5.Controls.Add(this.pathToFW_MK_N58txtBx);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.pathToFW_G4Btn);
            this.groupBox5.Controls.Add(this.pathToFW_G4TxtBx);
            this.groupBox5.Controls.Add(this.pathToFW_MK_N58Btn);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Location = new global::System.Drawing.Point(16, 446);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new global::System.Drawing.Size(545, 68);
            this.groupBox5.TabIndex = 44;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Путь к прошивкам";
            // 
            // pathToFW_MK_N58txtBx
            // 
            this.pathToFW_MK_N58txtBx.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pathToFW_MK_N58txtBx.ForeColor = global::System.Drawing.SystemColors.WindowText;
            this.pathToFW_MK_N58txtBx.Location = new global::System.Drawing.Point(6, 34);
            this.pathToFW_MK_N58txtBx.Name = "pathToFW_MK_N58txtBx";
            this.pathToFW_MK_N58txtBx.Size = new global::System.Drawing.Size(211, 20);
            this.pathToFW_MK_N58txtBx.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new global::System.Drawing.Point(3, 20);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(182, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Имя прошивки микроконтроллера";
            // 
            // pathToFW_G4Btn
            // 
            this.pathToFW_G4Btn.Location = new global::System.Drawing.Point(494, 34);
            this.pathToFW_G4Btn.Name = "pathToFW_G4Btn";
            this.pathToFW_G4Btn.Size = new global::System.Drawing.Size(30, 20);
            this.pathToFW_G4Btn.TabIndex = 20;
            this.pathToFW_G4Btn.Text = "...";
            this.pathToFW_G4Btn.UseVisualStyleBackColor = true;
            this.pathToFW_G4Btn.Click += new global::System.EventHandler(this.pathToFW_G4Btn_Click);
            // 
            // pathToFW_G4TxtBx
            // 
            this.pathToFW_G4TxtBx.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pathToFW_G4TxtBx.Location = new global::System.Drawing.Point(277, 34);
            this.pathToFW_G4TxtBx.Name = "pathToFW_G4TxtBx";
            this.pathToFW_G4TxtBx.Size = new global::System.Drawing.Size(211, 20);
            this.pathToFW_G4TxtBx.TabIndex = 19;
            // 
            // pathToFW_MK_N58Btn
            // 
            this.pathToFW_MK_N58Btn.Location = new global::System.Drawing.Point(223, 34);
            this.pathToFW_MK_N58Btn.Name = "pathToFW_MK_N58Btn";
            this.pathToFW_MK_N58Btn.Size = new global::System.Drawing.Size(30, 20);
            this.pathToFW_MK_N58Btn.TabIndex = 18;
            this.pathToFW_MK_N58Btn.Text = "...";
            this.pathToFW_MK_N58Btn.UseVisualStyleBackColor = true;
            this.pathToFW_MK_N58Btn.Click += new global::System.EventHandler(this.pathToFW_MK_N58Btn_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new global::System.Drawing.Point(274, 21);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(139, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Имя прошивки модуля G4";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.DeleteMo);
            this.tabControl1.Location = new global::System.Drawing.Point(17, 57);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new global::System.Drawing.Size(836, 384);
            this.tabControl1.TabIndex = 43;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new global::System.Drawing.Size(828, 358);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Конфигурация микроконтроллера";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tabControl2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.usrPasswordTxtBox);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.portListenTxtBx);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Location = new global::System.Drawing.Point(6, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new global::System.Drawing.Size(816, 342);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Конфигурация микроконтроллера";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Location = new global::System.Drawing.Point(11, 156);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new global::System.Drawing.Size(799, 178);
            this.tabControl2.TabIndex = 25;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gbNBIoT);
            this.tabPage3.Controls.Add(this.gbBase);
            this.tabPage3.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new global::System.Drawing.Size(791, 152);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Базовый профиль";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gbNBIoT
            // 
            this.gbNBIoT.Controls.Add(this.label16);
            this.gbNBIoT.Controls.Add(this.NBIoTPassword);
            this.gbNBIoT.Controls.Add(this.label17);
            this.gbNBIoT.Controls.Add(this.NBIoTUserName);
            this.gbNBIoT.Controls.Add(this.label18);
            this.gbNBIoT.Controls.Add(this.NBIoTAuthMethodCmbBox);
            this.gbNBIoT.Controls.Add(this.NBIoTAPN_domenName);
            this.gbNBIoT.Controls.Add(this.label12);
            this.gbNBIoT.Controls.Add(this.NBIoTProtocolCmbBox);
            this.gbNBIoT.Controls.Add(this.label11);
            this.gbNBIoT.Location = new global::System.Drawing.Point(399, 6);
            this.gbNBIoT.Name = "gbNBIoT";
            this.gbNBIoT.Size = new global::System.Drawing.Size(386, 135);
            this.gbNBIoT.TabIndex = 22;
            this.gbNBIoT.TabStop = false;
            this.gbNBIoT.Text = "Базовый контекст Sim-2";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new global::System.Drawing.Point(6, 95);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(53, 13);
            this.label16.TabIndex = 26;
            this.label16.Text = "Password";
            // 
            // NBIoTPassword
            // 
            this.NBIoTPassword.Location = new global::System.Drawing.Point(9, 111);
            this.NBIoTPassword.Name = "NBIoTPassword";
            this.NBIoTPassword.Size = new global::System.Drawing.Size(245, 20);
            this.NBIoTPassword.TabIndex = 25;
            this.NBIoTPassword.Tag = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new global::System.Drawing.Point(6, 56);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(29, 13);
            this.label17.TabIndex = 24;
            this.label17.Text = "User";
            // 
            // NBIoTUserName
            // 
            this.NBIoTUserName.Location = new global::System.Drawing.Point(9, 72);
            this.NBIoTUserName.Name = "NBIoTUserName";
            this.NBIoTUserName.Size = new global::System.Drawing.Size(245, 20);
            this.NBIoTUserName.TabIndex = 21;
            this.NBIoTUserName.Tag = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new global::System.Drawing.Point(257, 56);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(91, 13);
            this.label18.TabIndex = 22;
            this.label18.Text = "Аутентификация";
            // 
            // NBIoTAuthMethodCmbBox
            // 
            this.NBIoTAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NBIoTAuthMethodCmbBox.Enabled = false;
            this.NBIoTAuthMethodCmbBox.FormattingEnabled = true;
            this.NBIoTAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.NBIoTAuthMethodCmbBox.Name = "NBIoTAuthMethodCmbBox";
            this.NBIoTAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.NBIoTAuthMethodCmbBox.TabIndex = 19;
            this.NBIoTAuthMethodCmbBox.Tag = "0";
            this.NBIoTAuthMethodCmbBox.SelectedIndexChanged += new global::System.EventHandler(this.NBIoTAuthMethodCmbBox_SelectedIndexChanged);
            // 
            // NBIoTAPN_domenName
            // 
            this.NBIoTAPN_domenName.Enabled = false;
            this.NBIoTAPN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.NBIoTAPN_domenName.Name = "NBIoTAPN_domenName";
            this.NBIoTAPN_domenName.Size = new global::System.Drawing.Size(244, 20);
            this.NBIoTAPN_domenName.TabIndex = 17;
            this.NBIoTAPN_domenName.Tag = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new global::System.Drawing.Point(6, 16);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(29, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "APN";
            // 
            // NBIoTProtocolCmbBox
            // 
            this.NBIoTProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.NBIoTProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NBIoTProtocolCmbBox.FormattingEnabled = true;
            this.NBIoTProtocolCmbBox.Location = new global::System.Drawing.Point(259, 32);
            this.NBIoTProtocolCmbBox.Name = "NBIoTProtocolCmbBox";
            this.NBIoTProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.NBIoTProtocolCmbBox.TabIndex = 15;
            this.NBIoTProtocolCmbBox.Tag = "0";
            this.NBIoTProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.NBIoTProtocolCmbBox_DrawItem);
            this.NBIoTProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.NBIoTProtocolCmbBox_SelectionChangeCommitted);
            this.NBIoTProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.NBIoTProtocolCmbBox_DropDownClosed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new global::System.Drawing.Point(257, 16);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(56, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "Протокол";
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.label15);
            this.gbBase.Controls.Add(this.BasePassword);
            this.gbBase.Controls.Add(this.label14);
            this.gbBase.Controls.Add(this.BaseUserName);
            this.gbBase.Controls.Add(this.label13);
            this.gbBase.Controls.Add(this.BaseAuthMethodCmbBox);
            this.gbBase.Controls.Add(this.BaseProtocolCmbBox);
            this.gbBase.Controls.Add(this.label7);
            this.gbBase.Controls.Add(this.APN_domenName);
            this.gbBase.Controls.Add(this.label5);
            this.gbBase.Location = new global::System.Drawing.Point(6, 6);
            this.gbBase.Name = "gbBase";
            this.gbBase.Size = new global::System.Drawing.Size(387, 135);
            this.gbBase.TabIndex = 19;
            this.gbBase.TabStop = false;
            this.gbBase.Text = "Базовый контекст Sim-1";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new global::System.Drawing.Point(6, 95);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(53, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "Password";
            // 
            // BasePassword
            // 
            this.BasePassword.Location = new global::System.Drawing.Point(9, 111);
            this.BasePassword.Name = "BasePassword";
            this.BasePassword.Size = new global::System.Drawing.Size(245, 20);
            this.BasePassword.TabIndex = 9;
            this.BasePassword.Tag = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new global::System.Drawing.Point(6, 56);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(29, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "User";
            // 
            // BaseUserName
            // 
            this.BaseUserName.Location = new global::System.Drawing.Point(9, 72);
            this.BaseUserName.Name = "BaseUserName";
            this.BaseUserName.Size = new global::System.Drawing.Size(245, 20);
            this.BaseUserName.TabIndex = 7;
            this.BaseUserName.Tag = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new global::System.Drawing.Point(257, 56);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(91, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "Аутентификация";
            // 
            // BaseAuthMethodCmbBox
            // 
            this.BaseAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaseAuthMethodCmbBox.FormattingEnabled = true;
            this.BaseAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.BaseAuthMethodCmbBox.Name = "BaseAuthMethodCmbBox";
            this.BaseAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.BaseAuthMethodCmbBox.TabIndex = 5;
            this.BaseAuthMethodCmbBox.Tag = "0";
            this.BaseAuthMethodCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseAuthMethodCmbBox_SelectionChangeCommitted);
            // 
            // BaseProtocolCmbBox
            // 
            this.BaseProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.BaseProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaseProtocolCmbBox.FormattingEnabled = true;
            this.BaseProtocolCmbBox.Location = new global::System.Drawing.Point(260, 32);
            this.BaseProtocolCmbBox.Name = "BaseProtocolCmbBox";
            this.BaseProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.BaseProtocolCmbBox.TabIndex = 3;
            this.BaseProtocolCmbBox.Tag = "0";
            this.BaseProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.BaseProtocolCmbBox_DrawItem);
            this.BaseProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseProtocolCmbBox_SelectionChangeCommitted);
            this.BaseProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.BaseProtocolCmbBox_DropDownClosed);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(257, 16);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(56, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Протокол";
            // 
            // APN_domenName
            // 
            this.APN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.APN_domenName.Name = "APN_domenName";
            this.APN_domenName.Size = new global::System.Drawing.Size(245, 20);
            this.APN_domenName.TabIndex = 1;
            this.APN_domenName.Tag = "0";
            this.APN_domenName.Text = "\"\"";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(6, 16);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(29, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "APN";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new global::System.Drawing.Size(791, 152);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Профиль 1";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.OP1NBIoTPassword);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.OP1NBIoTUserName);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.OP1NBIoTAuthMethodCmbBox);
            this.groupBox1.Controls.Add(this.OP1NBIoTAPN_domenName);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.OP1NBIoTProtocolCmbBox);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Location = new global::System.Drawing.Point(399, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(386, 135);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "NBIoT контекст";
            this.groupBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(6, 95);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(53, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Password";
            // 
            // OP1NBIoTPassword
            // 
            this.OP1NBIoTPassword.Location = new global::System.Drawing.Point(9, 111);
            this.OP1NBIoTPassword.Name = "OP1NBIoTPassword";
            this.OP1NBIoTPassword.Size = new global::System.Drawing.Size(245, 20);
            this.OP1NBIoTPassword.TabIndex = 25;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(6, 56);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(29, 13);
            this.label3.TabIndex = 24;
            this.label3.Text = "User";
            // 
            // OP1NBIoTUserName
            // 
            this.OP1NBIoTUserName.Location = new global::System.Drawing.Point(9, 72);
            this.OP1NBIoTUserName.Name = "OP1NBIoTUserName";
            this.OP1NBIoTUserName.Size = new global::System.Drawing.Size(245, 20);
            this.OP1NBIoTUserName.TabIndex = 21;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new global::System.Drawing.Point(257, 56);
            this.label21.Name = "label21";
            this.label21.Size = new global::System.Drawing.Size(91, 13);
            this.label21.TabIndex = 22;
            this.label21.Text = "Аутентификация";
            // 
            // OP1NBIoTAuthMethodCmbBox
            // 
            this.OP1NBIoTAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP1NBIoTAuthMethodCmbBox.Enabled = false;
            this.OP1NBIoTAuthMethodCmbBox.FormattingEnabled = true;
            this.OP1NBIoTAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.OP1NBIoTAuthMethodCmbBox.Name = "OP1NBIoTAuthMethodCmbBox";
            this.OP1NBIoTAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP1NBIoTAuthMethodCmbBox.TabIndex = 19;
            this.OP1NBIoTAuthMethodCmbBox.Tag = "1";
            this.OP1NBIoTAuthMethodCmbBox.SelectedIndexChanged += new global::System.EventHandler(this.NBIoTAuthMethodCmbBox_SelectedIndexChanged);
            // 
            // OP1NBIoTAPN_domenName
            // 
            this.OP1NBIoTAPN_domenName.Enabled = false;
            this.OP1NBIoTAPN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.OP1NBIoTAPN_domenName.Name = "OP1NBIoTAPN_domenName";
            this.OP1NBIoTAPN_domenName.Size = new global::System.Drawing.Size(244, 20);
            this.OP1NBIoTAPN_domenName.TabIndex = 17;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new global::System.Drawing.Point(6, 16);
            this.label22.Name = "label22";
            this.label22.Size = new global::System.Drawing.Size(29, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "APN";
            // 
            // OP1NBIoTProtocolCmbBox
            // 
            this.OP1NBIoTProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OP1NBIoTProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP1NBIoTProtocolCmbBox.FormattingEnabled = true;
            this.OP1NBIoTProtocolCmbBox.Location = new global::System.Drawing.Point(259, 32);
            this.OP1NBIoTProtocolCmbBox.Name = "OP1NBIoTProtocolCmbBox";
            this.OP1NBIoTProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP1NBIoTProtocolCmbBox.TabIndex = 15;
            this.OP1NBIoTProtocolCmbBox.Tag = "1";
            this.OP1NBIoTProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.NBIoTProtocolCmbBox_DrawItem);
            this.OP1NBIoTProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.NBIoTProtocolCmbBox_SelectionChangeCommitted);
            this.OP1NBIoTProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.NBIoTProtocolCmbBox_DropDownClosed);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new global::System.Drawing.Point(257, 16);
            this.label23.Name = "label23";
            this.label23.Size = new global::System.Drawing.Size(56, 13);
            this.label23.TabIndex = 18;
            this.label23.Text = "Протокол";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.OP1Code);
            this.groupBox3.Controls.Add(this.label70);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.OP1BasePassword);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.OP1BaseUserName);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.OP1BaseAuthMethodCmbBox);
            this.groupBox3.Controls.Add(this.OP1BaseProtocolCmbBox);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.OP1APN_domenName);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Location = new global::System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(387, 135);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Базовый контекст";
            // 
            // OP1Code
            // 
            this.OP1Code.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OP1Code.Location = new global::System.Drawing.Point(260, 111);
            this.OP1Code.MaxLength = 3;
            this.OP1Code.Name = "OP1Code";
            this.OP1Code.Size = new global::System.Drawing.Size(115, 20);
            this.OP1Code.TabIndex = 24;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new global::System.Drawing.Point(257, 95);
            this.label70.Name = "label70";
            this.label70.Size = new global::System.Drawing.Size(82, 13);
            this.label70.TabIndex = 23;
            this.label70.Text = "Код оператора";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new global::System.Drawing.Point(6, 95);
            this.label24.Name = "label24";
            this.label24.Size = new global::System.Drawing.Size(53, 13);
            this.label24.TabIndex = 20;
            this.label24.Text = "Password";
            // 
            // OP1BasePassword
            // 
            this.OP1BasePassword.Location = new global::System.Drawing.Point(9, 111);
            this.OP1BasePassword.Name = "OP1BasePassword";
            this.OP1BasePassword.Size = new global::System.Drawing.Size(245, 20);
            this.OP1BasePassword.TabIndex = 9;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new global::System.Drawing.Point(6, 56);
            this.label25.Name = "label25";
            this.label25.Size = new global::System.Drawing.Size(29, 13);
            this.label25.TabIndex = 18;
            this.label25.Text = "User";
            // 
            // OP1BaseUserName
            // 
            this.OP1BaseUserName.Location = new global::System.Drawing.Point(9, 72);
            this.OP1BaseUserName.Name = "OP1BaseUserName";
            this.OP1BaseUserName.Size = new global::System.Drawing.Size(245, 20);
            this.OP1BaseUserName.TabIndex = 7;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new global::System.Drawing.Point(257, 56);
            this.label26.Name = "label26";
            this.label26.Size = new global::System.Drawing.Size(91, 13);
            this.label26.TabIndex = 16;
            this.label26.Text = "Аутентификация";
            // 
            // OP1BaseAuthMethodCmbBox
            // 
            this.OP1BaseAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP1BaseAuthMethodCmbBox.FormattingEnabled = true;
            this.OP1BaseAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.OP1BaseAuthMethodCmbBox.Name = "OP1BaseAuthMethodCmbBox";
            this.OP1BaseAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP1BaseAuthMethodCmbBox.TabIndex = 5;
            this.OP1BaseAuthMethodCmbBox.Tag = "1";
            this.OP1BaseAuthMethodCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseAuthMethodCmbBox_SelectionChangeCommitted);
            // 
            // OP1BaseProtocolCmbBox
            // 
            this.OP1BaseProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OP1BaseProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP1BaseProtocolCmbBox.FormattingEnabled = true;
            this.OP1BaseProtocolCmbBox.Location = new global::System.Drawing.Point(260, 32);
            this.OP1BaseProtocolCmbBox.Name = "OP1BaseProtocolCmbBox";
            this.OP1BaseProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP1BaseProtocolCmbBox.TabIndex = 3;
            this.OP1BaseProtocolCmbBox.Tag = "1";
            this.OP1BaseProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.BaseProtocolCmbBox_DrawItem);
            this.OP1BaseProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseProtocolCmbBox_SelectionChangeCommitted);
            this.OP1BaseProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.BaseProtocolCmbBox_DropDownClosed);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new global::System.Drawing.Point(257, 16);
            this.label27.Name = "label27";
            this.label27.Size = new global::System.Drawing.Size(56, 13);
            this.label27.TabIndex = 14;
            this.label27.Text = "Протокол";
            // 
            // OP1APN_domenName
            // 
            this.OP1APN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.OP1APN_domenName.Name = "OP1APN_domenName";
            this.OP1APN_domenName.Size = new global::System.Drawing.Size(245, 20);
            this.OP1APN_domenName.TabIndex = 1;
            this.OP1APN_domenName.Text = "\"\"";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new global::System.Drawing.Point(6, 16);
            this.label28.Name = "label28";
            this.label28.Size = new global::System.Drawing.Size(29, 13);
            this.label28.TabIndex = 2;
            this.label28.Text = "APN";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new global::System.Drawing.Size(791, 152);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Профиль 2";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.OP2NBIoTPassword);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.OP2NBIoTUserName);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.OP2NBIoTAuthMethodCmbBox);
            this.groupBox6.Controls.Add(this.OP2NBIoTAPN_domenName);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.OP2NBIoTProtocolCmbBox);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Location = new global::System.Drawing.Point(399, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new global::System.Drawing.Size(386, 135);
            this.groupBox6.TabIndex = 22;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "NBIoT контекст";
            this.groupBox6.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new global::System.Drawing.Point(6, 95);
            this.label29.Name = "label29";
            this.label29.Size = new global::System.Drawing.Size(53, 13);
            this.label29.TabIndex = 26;
            this.label29.Text = "Password";
            // 
            // OP2NBIoTPassword
            // 
            this.OP2NBIoTPassword.Location = new global::System.Drawing.Point(9, 111);
            this.OP2NBIoTPassword.Name = "OP2NBIoTPassword";
            this.OP2NBIoTPassword.Size = new global::System.Drawing.Size(245, 20);
            this.OP2NBIoTPassword.TabIndex = 25;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new global::System.Drawing.Point(6, 56);
            this.label30.Name = "label30";
            this.label30.Size = new global::System.Drawing.Size(29, 13);
            this.label30.TabIndex = 24;
            this.label30.Text = "User";
            // 
            // OP2NBIoTUserName
            // 
            this.OP2NBIoTUserName.Location = new global::System.Drawing.Point(9, 72);
            this.OP2NBIoTUserName.Name = "OP2NBIoTUserName";
            this.OP2NBIoTUserName.Size = new global::System.Drawing.Size(245, 20);
            this.OP2NBIoTUserName.TabIndex = 21;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new global::System.Drawing.Point(257, 56);
            this.label31.Name = "label31";
            this.label31.Size = new global::System.Drawing.Size(91, 13);
            this.label31.TabIndex = 22;
            this.label31.Text = "Аутентификация";
            // 
            // OP2NBIoTAuthMethodCmbBox
            // 
            this.OP2NBIoTAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP2NBIoTAuthMethodCmbBox.Enabled = false;
            this.OP2NBIoTAuthMethodCmbBox.FormattingEnabled = true;
            this.OP2NBIoTAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.OP2NBIoTAuthMethodCmbBox.Name = "OP2NBIoTAuthMethodCmbBox";
            this.OP2NBIoTAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP2NBIoTAuthMethodCmbBox.TabIndex = 19;
            this.OP2NBIoTAuthMethodCmbBox.Tag = "2";
            this.OP2NBIoTAuthMethodCmbBox.SelectedIndexChanged += new global::System.EventHandler(this.NBIoTAuthMethodCmbBox_SelectedIndexChanged);
            // 
            // OP2NBIoTAPN_domenName
            // 
            this.OP2NBIoTAPN_domenName.Enabled = false;
            this.OP2NBIoTAPN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.OP2NBIoTAPN_domenName.Name = "OP2NBIoTAPN_domenName";
            this.OP2NBIoTAPN_domenName.Size = new global::System.Drawing.Size(244, 20);
            this.OP2NBIoTAPN_domenName.TabIndex = 17;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new global::System.Drawing.Point(6, 16);
            this.label32.Name = "label32";
            this.label32.Size = new global::System.Drawing.Size(29, 13);
            this.label32.TabIndex = 16;
            this.label32.Text = "APN";
            // 
            // OP2NBIoTProtocolCmbBox
            // 
            this.OP2NBIoTProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OP2NBIoTProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP2NBIoTProtocolCmbBox.FormattingEnabled = true;
            this.OP2NBIoTProtocolCmbBox.Location = new global::System.Drawing.Point(259, 32);
            this.OP2NBIoTProtocolCmbBox.Name = "OP2NBIoTProtocolCmbBox";
            this.OP2NBIoTProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP2NBIoTProtocolCmbBox.TabIndex = 15;
            this.OP2NBIoTProtocolCmbBox.Tag = "2";
            this.OP2NBIoTProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.NBIoTProtocolCmbBox_DrawItem);
            this.OP2NBIoTProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.NBIoTProtocolCmbBox_SelectionChangeCommitted);
            this.OP2NBIoTProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.NBIoTProtocolCmbBox_DropDownClosed);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new global::System.Drawing.Point(257, 16);
            this.label33.Name = "label33";
            this.label33.Size = new global::System.Drawing.Size(56, 13);
            this.label33.TabIndex = 18;
            this.label33.Text = "Протокол";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.OP2Code);
            this.groupBox7.Controls.Add(this.label71);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.OP2BasePassword);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.OP2BaseUserName);
            this.groupBox7.Controls.Add(this.label36);
            this.groupBox7.Controls.Add(this.OP2BaseAuthMethodCmbBox);
            this.groupBox7.Controls.Add(this.OP2BaseProtocolCmbBox);
            this.groupBox7.Controls.Add(this.label37);
            this.groupBox7.Controls.Add(this.OP2APN_domenName);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Location = new global::System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new global::System.Drawing.Size(387, 135);
            this.groupBox7.TabIndex = 19;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Базовый контекст";
            // 
            // OP2Code
            // 
            this.OP2Code.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OP2Code.Location = new global::System.Drawing.Point(260, 111);
            this.OP2Code.MaxLength = 3;
            this.OP2Code.Name = "OP2Code";
            this.OP2Code.Size = new global::System.Drawing.Size(115, 20);
            this.OP2Code.TabIndex = 26;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new global::System.Drawing.Point(257, 95);
            this.label71.Name = "label71";
            this.label71.Size = new global::System.Drawing.Size(82, 13);
            this.label71.TabIndex = 25;
            this.label71.Text = "Код оператора";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new global::System.Drawing.Point(6, 95);
            this.label34.Name = "label34";
            this.label34.Size = new global::System.Drawing.Size(53, 13);
            this.label34.TabIndex = 20;
            this.label34.Text = "Password";
            // 
            // OP2BasePassword
            // 
            this.OP2BasePassword.Location = new global::System.Drawing.Point(9, 111);
            this.OP2BasePassword.Name = "OP2BasePassword";
            this.OP2BasePassword.Size = new global::System.Drawing.Size(245, 20);
            this.OP2BasePassword.TabIndex = 9;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new global::System.Drawing.Point(6, 56);
            this.label35.Name = "label35";
            this.label35.Size = new global::System.Drawing.Size(29, 13);
            this.label35.TabIndex = 18;
            this.label35.Text = "User";
            // 
            // OP2BaseUserName
            // 
            this.OP2BaseUserName.Location = new global::System.Drawing.Point(9, 72);
            this.OP2BaseUserName.Name = "OP2BaseUserName";
            this.OP2BaseUserName.Size = new global::System.Drawing.Size(245, 20);
            this.OP2BaseUserName.TabIndex = 7;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new global::System.Drawing.Point(257, 56);
            this.label36.Name = "label36";
            this.label36.Size = new global::System.Drawing.Size(91, 13);
            this.label36.TabIndex = 16;
            this.label36.Text = "Аутентификация";
            // 
            // OP2BaseAuthMethodCmbBox
            // 
            this.OP2BaseAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP2BaseAuthMethodCmbBox.FormattingEnabled = true;
            this.OP2BaseAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.OP2BaseAuthMethodCmbBox.Name = "OP2BaseAuthMethodCmbBox";
            this.OP2BaseAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP2BaseAuthMethodCmbBox.TabIndex = 5;
            this.OP2BaseAuthMethodCmbBox.Tag = "2";
            this.OP2BaseAuthMethodCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseAuthMethodCmbBox_SelectionChangeCommitted);
            // 
            // OP2BaseProtocolCmbBox
            // 
            this.OP2BaseProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OP2BaseProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP2BaseProtocolCmbBox.FormattingEnabled = true;
            this.OP2BaseProtocolCmbBox.Location = new global::System.Drawing.Point(260, 32);
            this.OP2BaseProtocolCmbBox.Name = "OP2BaseProtocolCmbBox";
            this.OP2BaseProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP2BaseProtocolCmbBox.TabIndex = 3;
            this.OP2BaseProtocolCmbBox.Tag = "2";
            this.OP2BaseProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.BaseProtocolCmbBox_DrawItem);
            this.OP2BaseProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseProtocolCmbBox_SelectionChangeCommitted);
            this.OP2BaseProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.BaseProtocolCmbBox_DropDownClosed);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new global::System.Drawing.Point(257, 16);
            this.label37.Name = "label37";
            this.label37.Size = new global::System.Drawing.Size(56, 13);
            this.label37.TabIndex = 14;
            this.label37.Text = "Протокол";
            // 
            // OP2APN_domenName
            // 
            this.OP2APN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.OP2APN_domenName.Name = "OP2APN_domenName";
            this.OP2APN_domenName.Size = new global::System.Drawing.Size(245, 20);
            this.OP2APN_domenName.TabIndex = 1;
            this.OP2APN_domenName.Text = "\"\"";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new global::System.Drawing.Point(6, 16);
            this.label38.Name = "label38";
            this.label38.Size = new global::System.Drawing.Size(29, 13);
            this.label38.TabIndex = 2;
            this.label38.Text = "APN";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox8);
            this.tabPage6.Controls.Add(this.groupBox9);
            this.tabPage6.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new global::System.Drawing.Size(791, 152);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "Профиль 3";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label39);
            this.groupBox8.Controls.Add(this.OP3NBIoTPassword);
            this.groupBox8.Controls.Add(this.label40);
            this.groupBox8.Controls.Add(this.OP3NBIoTUserName);
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.OP3NBIoTAuthMethodCmbBox);
            this.groupBox8.Controls.Add(this.OP3NBIoTAPN_domenName);
            this.groupBox8.Controls.Add(this.label42);
            this.groupBox8.Controls.Add(this.OP3NBIoTProtocolCmbBox);
            this.groupBox8.Controls.Add(this.label43);
            this.groupBox8.Location = new global::System.Drawing.Point(399, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new global::System.Drawing.Size(386, 135);
            this.groupBox8.TabIndex = 22;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "NBIoT контекст";
            this.groupBox8.Visible = false;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new global::System.Drawing.Point(6, 95);
            this.label39.Name = "label39";
            this.label39.Size = new global::System.Drawing.Size(53, 13);
            this.label39.TabIndex = 26;
            this.label39.Text = "Password";
            // 
            // OP3NBIoTPassword
            // 
            this.OP3NBIoTPassword.Location = new global::System.Drawing.Point(9, 111);
            this.OP3NBIoTPassword.Name = "OP3NBIoTPassword";
            this.OP3NBIoTPassword.Size = new global::System.Drawing.Size(245, 20);
            this.OP3NBIoTPassword.TabIndex = 25;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new global::System.Drawing.Point(6, 56);
            this.label40.Name = "label40";
            this.label40.Size = new global::System.Drawing.Size(29, 13);
            this.label40.TabIndex = 24;
            this.label40.Text = "User";
            // 
            // OP3NBIoTUserName
            // 
            this.OP3NBIoTUserName.Location = new global::System.Drawing.Point(9, 72);
            this.OP3NBIoTUserName.Name = "OP3NBIoTUserName";
            this.OP3NBIoTUserName.Size = new global::System.Drawing.Size(245, 20);
            this.OP3NBIoTUserName.TabIndex = 21;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new global::System.Drawing.Point(257, 56);
            this.label41.Name = "label41";
            this.label41.Size = new global::System.Drawing.Size(91, 13);
            this.label41.TabIndex = 22;
            this.label41.Text = "Аутентификация";
            // 
            // OP3NBIoTAuthMethodCmbBox
            // 
            this.OP3NBIoTAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP3NBIoTAuthMethodCmbBox.Enabled = false;
            this.OP3NBIoTAuthMethodCmbBox.FormattingEnabled = true;
            this.OP3NBIoTAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.OP3NBIoTAuthMethodCmbBox.Name = "OP3NBIoTAuthMethodCmbBox";
            this.OP3NBIoTAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP3NBIoTAuthMethodCmbBox.TabIndex = 19;
            this.OP3NBIoTAuthMethodCmbBox.Tag = "3";
            this.OP3NBIoTAuthMethodCmbBox.SelectedIndexChanged += new global::System.EventHandler(this.NBIoTAuthMethodCmbBox_SelectedIndexChanged);
            // 
            // OP3NBIoTAPN_domenName
            // 
            this.OP3NBIoTAPN_domenName.Enabled = false;
            this.OP3NBIoTAPN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.OP3NBIoTAPN_domenName.Name = "OP3NBIoTAPN_domenName";
            this.OP3NBIoTAPN_domenName.Size = new global::System.Drawing.Size(244, 20);
            this.OP3NBIoTAPN_domenName.TabIndex = 17;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new global::System.Drawing.Point(6, 16);
            this.label42.Name = "label42";
            this.label42.Size = new global::System.Drawing.Size(29, 13);
            this.label42.TabIndex = 16;
            this.label42.Text = "APN";
            // 
            // OP3NBIoTProtocolCmbBox
            // 
            this.OP3NBIoTProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OP3NBIoTProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP3NBIoTProtocolCmbBox.FormattingEnabled = true;
            this.OP3NBIoTProtocolCmbBox.Location = new global::System.Drawing.Point(259, 32);
            this.OP3NBIoTProtocolCmbBox.Name = "OP3NBIoTProtocolCmbBox";
            this.OP3NBIoTProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP3NBIoTProtocolCmbBox.TabIndex = 15;
            this.OP3NBIoTProtocolCmbBox.Tag = "3";
            this.OP3NBIoTProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.NBIoTProtocolCmbBox_DrawItem);
            this.OP3NBIoTProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.NBIoTProtocolCmbBox_SelectionChangeCommitted);
            this.OP3NBIoTProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.NBIoTProtocolCmbBox_DropDownClosed);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new global::System.Drawing.Point(257, 16);
            this.label43.Name = "label43";
            this.label43.Size = new global::System.Drawing.Size(56, 13);
            this.label43.TabIndex = 18;
            this.label43.Text = "Протокол";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.OP3Code);
            this.groupBox9.Controls.Add(this.label72);
            this.groupBox9.Controls.Add(this.label44);
            this.groupBox9.Controls.Add(this.OP3BasePassword);
            this.groupBox9.Controls.Add(this.label45);
            this.groupBox9.Controls.Add(this.OP3BaseUserName);
            this.groupBox9.Controls.Add(this.label46);
            this.groupBox9.Controls.Add(this.OP3BaseAuthMethodCmbBox);
            this.groupBox9.Controls.Add(this.OP3BaseProtocolCmbBox);
            this.groupBox9.Controls.Add(this.label47);
            this.groupBox9.Controls.Add(this.OP3APN_domenName);
            this.groupBox9.Controls.Add(this.label48);
            this.groupBox9.Location = new global::System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new global::System.Drawing.Size(387, 135);
            this.groupBox9.TabIndex = 19;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Базовый контекст";
            // 
            // OP3Code
            // 
            this.OP3Code.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OP3Code.Location = new global::System.Drawing.Point(260, 111);
            this.OP3Code.MaxLength = 3;
            this.OP3Code.Name = "OP3Code";
            this.OP3Code.Size = new global::System.Drawing.Size(115, 20);
            this.OP3Code.TabIndex = 26;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new global::System.Drawing.Point(257, 95);
            this.label72.Name = "label72";
            this.label72.Size = new global::System.Drawing.Size(82, 13);
            this.label72.TabIndex = 25;
            this.label72.Text = "Код оператора";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new global::System.Drawing.Point(6, 95);
            this.label44.Name = "label44";
            this.label44.Size = new global::System.Drawing.Size(53, 13);
            this.label44.TabIndex = 20;
            this.label44.Text = "Password";
            // 
            // OP3BasePassword
            // 
            this.OP3BasePassword.Location = new global::System.Drawing.Point(9, 111);
            this.OP3BasePassword.Name = "OP3BasePassword";
            this.OP3BasePassword.Size = new global::System.Drawing.Size(245, 20);
            this.OP3BasePassword.TabIndex = 9;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new global::System.Drawing.Point(6, 56);
            this.label45.Name = "label45";
            this.label45.Size = new global::System.Drawing.Size(29, 13);
            this.label45.TabIndex = 18;
            this.label45.Text = "User";
            // 
            // OP3BaseUserName
            // 
            this.OP3BaseUserName.Location = new global::System.Drawing.Point(9, 72);
            this.OP3BaseUserName.Name = "OP3BaseUserName";
            this.OP3BaseUserName.Size = new global::System.Drawing.Size(245, 20);
            this.OP3BaseUserName.TabIndex = 7;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new global::System.Drawing.Point(257, 56);
            this.label46.Name = "label46";
            this.label46.Size = new global::System.Drawing.Size(91, 13);
            this.label46.TabIndex = 16;
            this.label46.Text = "Аутентификация";
            // 
            // OP3BaseAuthMethodCmbBox
            // 
            this.OP3BaseAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP3BaseAuthMethodCmbBox.FormattingEnabled = true;
            this.OP3BaseAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.OP3BaseAuthMethodCmbBox.Name = "OP3BaseAuthMethodCmbBox";
            this.OP3BaseAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP3BaseAuthMethodCmbBox.TabIndex = 5;
            this.OP3BaseAuthMethodCmbBox.Tag = "3";
            this.OP3BaseAuthMethodCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseAuthMethodCmbBox_SelectionChangeCommitted);
            // 
            // OP3BaseProtocolCmbBox
            // 
            this.OP3BaseProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OP3BaseProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP3BaseProtocolCmbBox.FormattingEnabled = true;
            this.OP3BaseProtocolCmbBox.Location = new global::System.Drawing.Point(260, 32);
            this.OP3BaseProtocolCmbBox.Name = "OP3BaseProtocolCmbBox";
            this.OP3BaseProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP3BaseProtocolCmbBox.TabIndex = 3;
            this.OP3BaseProtocolCmbBox.Tag = "3";
            this.OP3BaseProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.BaseProtocolCmbBox_DrawItem);
            this.OP3BaseProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseProtocolCmbBox_SelectionChangeCommitted);
            this.OP3BaseProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.BaseProtocolCmbBox_DropDownClosed);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new global::System.Drawing.Point(257, 16);
            this.label47.Name = "label47";
            this.label47.Size = new global::System.Drawing.Size(56, 13);
            this.label47.TabIndex = 14;
            this.label47.Text = "Протокол";
            // 
            // OP3APN_domenName
            // 
            this.OP3APN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.OP3APN_domenName.Name = "OP3APN_domenName";
            this.OP3APN_domenName.Size = new global::System.Drawing.Size(245, 20);
            this.OP3APN_domenName.TabIndex = 1;
            this.OP3APN_domenName.Text = "\"\"";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new global::System.Drawing.Point(6, 16);
            this.label48.Name = "label48";
            this.label48.Size = new global::System.Drawing.Size(29, 13);
            this.label48.TabIndex = 2;
            this.label48.Text = "APN";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox10);
            this.tabPage7.Controls.Add(this.groupBox11);
            this.tabPage7.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new global::System.Drawing.Size(791, 152);
            this.tabPage7.TabIndex = 5;
            this.tabPage7.Text = "Профиль 4";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label49);
            this.groupBox10.Controls.Add(this.OP4NBIoTPassword);
            this.groupBox10.Controls.Add(this.label50);
            this.groupBox10.Controls.Add(this.OP4NBIoTUserName);
            this.groupBox10.Controls.Add(this.label51);
            this.groupBox10.Controls.Add(this.OP4NBIoTAuthMethodCmbBox);
            this.groupBox10.Controls.Add(this.OP4NBIoTAPN_domenName);
            this.groupBox10.Controls.Add(this.label52);
            this.groupBox10.Controls.Add(this.OP4NBIoTProtocolCmbBox);
            this.groupBox10.Controls.Add(this.label53);
            this.groupBox10.Location = new global::System.Drawing.Point(399, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new global::System.Drawing.Size(386, 135);
            this.groupBox10.TabIndex = 22;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "NBIoT контекст";
            this.groupBox10.Visible = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new global::System.Drawing.Point(6, 95);
            this.label49.Name = "label49";
            this.label49.Size = new global::System.Drawing.Size(53, 13);
            this.label49.TabIndex = 26;
            this.label49.Text = "Password";
            // 
            // OP4NBIoTPassword
            // 
            this.OP4NBIoTPassword.Location = new global::System.Drawing.Point(9, 111);
            this.OP4NBIoTPassword.Name = "OP4NBIoTPassword";
            this.OP4NBIoTPassword.Size = new global::System.Drawing.Size(245, 20);
            this.OP4NBIoTPassword.TabIndex = 25;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new global::System.Drawing.Point(6, 56);
            this.label50.Name = "label50";
            this.label50.Size = new global::System.Drawing.Size(29, 13);
            this.label50.TabIndex = 24;
            this.label50.Text = "User";
            // 
            // OP4NBIoTUserName
            // 
            this.OP4NBIoTUserName.Location = new global::System.Drawing.Point(9, 72);
            this.OP4NBIoTUserName.Name = "OP4NBIoTUserName";
            this.OP4NBIoTUserName.Size = new global::System.Drawing.Size(245, 20);
            this.OP4NBIoTUserName.TabIndex = 21;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new global::System.Drawing.Point(257, 56);
            this.label51.Name = "label51";
            this.label51.Size = new global::System.Drawing.Size(91, 13);
            this.label51.TabIndex = 22;
            this.label51.Text = "Аутентификация";
            // 
            // OP4NBIoTAuthMethodCmbBox
            // 
            this.OP4NBIoTAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP4NBIoTAuthMethodCmbBox.Enabled = false;
            this.OP4NBIoTAuthMethodCmbBox.FormattingEnabled = true;
            this.OP4NBIoTAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.OP4NBIoTAuthMethodCmbBox.Name = "OP4NBIoTAuthMethodCmbBox";
            this.OP4NBIoTAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP4NBIoTAuthMethodCmbBox.TabIndex = 19;
            this.OP4NBIoTAuthMethodCmbBox.Tag = "4";
            this.OP4NBIoTAuthMethodCmbBox.SelectedIndexChanged += new global::System.EventHandler(this.NBIoTAuthMethodCmbBox_SelectedIndexChanged);
            // 
            // OP4NBIoTAPN_domenName
            // 
            this.OP4NBIoTAPN_domenName.Enabled = false;
            this.OP4NBIoTAPN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.OP4NBIoTAPN_domenName.Name = "OP4NBIoTAPN_domenName";
            this.OP4NBIoTAPN_domenName.Size = new global::System.Drawing.Size(244, 20);
            this.OP4NBIoTAPN_domenName.TabIndex = 17;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new global::System.Drawing.Point(6, 16);
            this.label52.Name = "label52";
            this.label52.Size = new global::System.Drawing.Size(29, 13);
            this.label52.TabIndex = 16;
            this.label52.Text = "APN";
            // 
            // OP4NBIoTProtocolCmbBox
            // 
            this.OP4NBIoTProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OP4NBIoTProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP4NBIoTProtocolCmbBox.FormattingEnabled = true;
            this.OP4NBIoTProtocolCmbBox.Location = new global::System.Drawing.Point(259, 32);
            this.OP4NBIoTProtocolCmbBox.Name = "OP4NBIoTProtocolCmbBox";
            this.OP4NBIoTProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP4NBIoTProtocolCmbBox.TabIndex = 15;
            this.OP4NBIoTProtocolCmbBox.Tag = "4";
            this.OP4NBIoTProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.NBIoTProtocolCmbBox_DrawItem);
            this.OP4NBIoTProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.NBIoTProtocolCmbBox_SelectionChangeCommitted);
            this.OP4NBIoTProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.NBIoTProtocolCmbBox_DropDownClosed);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new global::System.Drawing.Point(257, 16);
            this.label53.Name = "label53";
            this.label53.Size = new global::System.Drawing.Size(56, 13);
            this.label53.TabIndex = 18;
            this.label53.Text = "Протокол";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.OP4Code);
            this.groupBox11.Controls.Add(this.label73);
            this.groupBox11.Controls.Add(this.label54);
            this.groupBox11.Controls.Add(this.OP4BasePassword);
            this.groupBox11.Controls.Add(this.label55);
            this.groupBox11.Controls.Add(this.OP4BaseUserName);
            this.groupBox11.Controls.Add(this.label56);
            this.groupBox11.Controls.Add(this.OP4BaseAuthMethodCmbBox);
            this.groupBox11.Controls.Add(this.OP4BaseProtocolCmbBox);
            this.groupBox11.Controls.Add(this.label57);
            this.groupBox11.Controls.Add(this.OP4APN_domenName);
            this.groupBox11.Controls.Add(this.label58);
            this.groupBox11.Location = new global::System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new global::System.Drawing.Size(387, 135);
            this.groupBox11.TabIndex = 19;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Базовый контекст";
            // 
            // OP4Code
            // 
            this.OP4Code.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OP4Code.Location = new global::System.Drawing.Point(260, 111);
            this.OP4Code.MaxLength = 3;
            this.OP4Code.Name = "OP4Code";
            this.OP4Code.Size = new global::System.Drawing.Size(115, 20);
            this.OP4Code.TabIndex = 26;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new global::System.Drawing.Point(257, 95);
            this.label73.Name = "label73";
            this.label73.Size = new global::System.Drawing.Size(82, 13);
            this.label73.TabIndex = 25;
            this.label73.Text = "Код оператора";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new global::System.Drawing.Point(6, 95);
            this.label54.Name = "label54";
            this.label54.Size = new global::System.Drawing.Size(53, 13);
            this.label54.TabIndex = 20;
            this.label54.Text = "Password";
            // 
            // OP4BasePassword
            // 
            this.OP4BasePassword.Location = new global::System.Drawing.Point(9, 111);
            this.OP4BasePassword.Name = "OP4BasePassword";
            this.OP4BasePassword.Size = new global::System.Drawing.Size(245, 20);
            this.OP4BasePassword.TabIndex = 9;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new global::System.Drawing.Point(6, 56);
            this.label55.Name = "label55";
            this.label55.Size = new global::System.Drawing.Size(29, 13);
            this.label55.TabIndex = 18;
            this.label55.Text = "User";
            // 
            // OP4BaseUserName
            // 
            this.OP4BaseUserName.Location = new global::System.Drawing.Point(9, 72);
            this.OP4BaseUserName.Name = "OP4BaseUserName";
            this.OP4BaseUserName.Size = new global::System.Drawing.Size(245, 20);
            this.OP4BaseUserName.TabIndex = 7;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new global::System.Drawing.Point(257, 56);
            this.label56.Name = "label56";
            this.label56.Size = new global::System.Drawing.Size(91, 13);
            this.label56.TabIndex = 16;
            this.label56.Text = "Аутентификация";
            // 
            // OP4BaseAuthMethodCmbBox
            // 
            this.OP4BaseAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP4BaseAuthMethodCmbBox.FormattingEnabled = true;
            this.OP4BaseAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.OP4BaseAuthMethodCmbBox.Name = "OP4BaseAuthMethodCmbBox";
            this.OP4BaseAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP4BaseAuthMethodCmbBox.TabIndex = 5;
            this.OP4BaseAuthMethodCmbBox.Tag = "4";
            this.OP4BaseAuthMethodCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseAuthMethodCmbBox_SelectionChangeCommitted);
            // 
            // OP4BaseProtocolCmbBox
            // 
            this.OP4BaseProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OP4BaseProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP4BaseProtocolCmbBox.FormattingEnabled = true;
            this.OP4BaseProtocolCmbBox.Location = new global::System.Drawing.Point(260, 32);
            this.OP4BaseProtocolCmbBox.Name = "OP4BaseProtocolCmbBox";
            this.OP4BaseProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP4BaseProtocolCmbBox.TabIndex = 3;
            this.OP4BaseProtocolCmbBox.Tag = "4";
            this.OP4BaseProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.BaseProtocolCmbBox_DrawItem);
            this.OP4BaseProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseProtocolCmbBox_SelectionChangeCommitted);
            this.OP4BaseProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.BaseProtocolCmbBox_DropDownClosed);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new global::System.Drawing.Point(257, 16);
            this.label57.Name = "label57";
            this.label57.Size = new global::System.Drawing.Size(56, 13);
            this.label57.TabIndex = 14;
            this.label57.Text = "Протокол";
            // 
            // OP4APN_domenName
            // 
            this.OP4APN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.OP4APN_domenName.Name = "OP4APN_domenName";
            this.OP4APN_domenName.Size = new global::System.Drawing.Size(245, 20);
            this.OP4APN_domenName.TabIndex = 1;
            this.OP4APN_domenName.Text = "\"\"";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new global::System.Drawing.Point(6, 16);
            this.label58.Name = "label58";
            this.label58.Size = new global::System.Drawing.Size(29, 13);
            this.label58.TabIndex = 2;
            this.label58.Text = "APN";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.groupBox12);
            this.tabPage8.Controls.Add(this.groupBox13);
            this.tabPage8.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new global::System.Drawing.Size(791, 152);
            this.tabPage8.TabIndex = 6;
            this.tabPage8.Text = "Профиль 5";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label59);
            this.groupBox12.Controls.Add(this.OP5NBIoTPassword);
            this.groupBox12.Controls.Add(this.label60);
            this.groupBox12.Controls.Add(this.OP5NBIoTUserName);
            this.groupBox12.Controls.Add(this.label61);
            this.groupBox12.Controls.Add(this.OP5NBIoTAuthMethodCmbBox);
            this.groupBox12.Controls.Add(this.OP5NBIoTAPN_domenName);
            this.groupBox12.Controls.Add(this.label62);
            this.groupBox12.Controls.Add(this.OP5NBIoTProtocolCmbBox);
            this.groupBox12.Controls.Add(this.label63);
            this.groupBox12.Location = new global::System.Drawing.Point(399, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new global::System.Drawing.Size(386, 135);
            this.groupBox12.TabIndex = 22;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "NBIoT контекст";
            this.groupBox12.Visible = false;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new global::System.Drawing.Point(6, 95);
            this.label59.Name = "label59";
            this.label59.Size = new global::System.Drawing.Size(53, 13);
            this.label59.TabIndex = 26;
            this.label59.Text = "Password";
            // 
            // OP5NBIoTPassword
            // 
            this.OP5NBIoTPassword.Location = new global::System.Drawing.Point(9, 111);
            this.OP5NBIoTPassword.Name = "OP5NBIoTPassword";
            this.OP5NBIoTPassword.Size = new global::System.Drawing.Size(245, 20);
            this.OP5NBIoTPassword.TabIndex = 25;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new global::System.Drawing.Point(6, 56);
            this.label60.Name = "label60";
            this.label60.Size = new global::System.Drawing.Size(29, 13);
            this.label60.TabIndex = 24;
            this.label60.Text = "User";
            // 
            // OP5NBIoTUserName
            // 
            this.OP5NBIoTUserName.Location = new global::System.Drawing.Point(9, 72);
            this.OP5NBIoTUserName.Name = "OP5NBIoTUserName";
            this.OP5NBIoTUserName.Size = new global::System.Drawing.Size(245, 20);
            this.OP5NBIoTUserName.TabIndex = 21;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new global::System.Drawing.Point(257, 56);
            this.label61.Name = "label61";
            this.label61.Size = new global::System.Drawing.Size(91, 13);
            this.label61.TabIndex = 22;
            this.label61.Text = "Аутентификация";
            // 
            // OP5NBIoTAuthMethodCmbBox
            // 
            this.OP5NBIoTAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP5NBIoTAuthMethodCmbBox.Enabled = false;
            this.OP5NBIoTAuthMethodCmbBox.FormattingEnabled = true;
            this.OP5NBIoTAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.OP5NBIoTAuthMethodCmbBox.Name = "OP5NBIoTAuthMethodCmbBox";
            this.OP5NBIoTAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP5NBIoTAuthMethodCmbBox.TabIndex = 19;
            this.OP5NBIoTAuthMethodCmbBox.Tag = "5";
            this.OP5NBIoTAuthMethodCmbBox.SelectedIndexChanged += new global::System.EventHandler(this.NBIoTAuthMethodCmbBox_SelectedIndexChanged);
            // 
            // OP5NBIoTAPN_domenName
            // 
            this.OP5NBIoTAPN_domenName.Enabled = false;
            this.OP5NBIoTAPN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.OP5NBIoTAPN_domenName.Name = "OP5NBIoTAPN_domenName";
            this.OP5NBIoTAPN_domenName.Size = new global::System.Drawing.Size(244, 20);
            this.OP5NBIoTAPN_domenName.TabIndex = 17;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new global::System.Drawing.Point(6, 16);
            this.label62.Name = "label62";
            this.label62.Size = new global::System.Drawing.Size(29, 13);
            this.label62.TabIndex = 16;
            this.label62.Text = "APN";
            // 
            // OP5NBIoTProtocolCmbBox
            // 
            this.OP5NBIoTProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OP5NBIoTProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP5NBIoTProtocolCmbBox.FormattingEnabled = true;
            this.OP5NBIoTProtocolCmbBox.Location = new global::System.Drawing.Point(259, 32);
            this.OP5NBIoTProtocolCmbBox.Name = "OP5NBIoTProtocolCmbBox";
            this.OP5NBIoTProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP5NBIoTProtocolCmbBox.TabIndex = 15;
            this.OP5NBIoTProtocolCmbBox.Tag = "5";
            this.OP5NBIoTProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.NBIoTProtocolCmbBox_DrawItem);
            this.OP5NBIoTProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.NBIoTProtocolCmbBox_SelectionChangeCommitted);
            this.OP5NBIoTProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.NBIoTProtocolCmbBox_DropDownClosed);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new global::System.Drawing.Point(257, 16);
            this.label63.Name = "label63";
            this.label63.Size = new global::System.Drawing.Size(56, 13);
            this.label63.TabIndex = 18;
            this.label63.Text = "Протокол";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.OP5Code);
            this.groupBox13.Controls.Add(this.label74);
            this.groupBox13.Controls.Add(this.label64);
            this.groupBox13.Controls.Add(this.OP5BasePassword);
            this.groupBox13.Controls.Add(this.label65);
            this.groupBox13.Controls.Add(this.OP5BaseUserName);
            this.groupBox13.Controls.Add(this.label66);
            this.groupBox13.Controls.Add(this.OP5BaseAuthMethodCmbBox);
            this.groupBox13.Controls.Add(this.OP5BaseProtocolCmbBox);
            this.groupBox13.Controls.Add(this.label67);
            this.groupBox13.Controls.Add(this.OP5APN_domenName);
            this.groupBox13.Controls.Add(this.label68);
            this.groupBox13.Location = new global::System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new global::System.Drawing.Size(387, 135);
            this.groupBox13.TabIndex = 19;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Базовый контекст";
            // 
            // OP5Code
            // 
            this.OP5Code.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.OP5Code.Location = new global::System.Drawing.Point(260, 111);
            this.OP5Code.MaxLength = 3;
            this.OP5Code.Name = "OP5Code";
            this.OP5Code.Size = new global::System.Drawing.Size(115, 20);
            this.OP5Code.TabIndex = 26;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new global::System.Drawing.Point(257, 95);
            this.label74.Name = "label74";
            this.label74.Size = new global::System.Drawing.Size(82, 13);
            this.label74.TabIndex = 25;
            this.label74.Text = "Код оператора";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new global::System.Drawing.Point(6, 95);
            this.label64.Name = "label64";
            this.label64.Size = new global::System.Drawing.Size(53, 13);
            this.label64.TabIndex = 20;
            this.label64.Text = "Password";
            // 
            // OP5BasePassword
            // 
            this.OP5BasePassword.Location = new global::System.Drawing.Point(9, 111);
            this.OP5BasePassword.Name = "OP5BasePassword";
            this.OP5BasePassword.Size = new global::System.Drawing.Size(245, 20);
            this.OP5BasePassword.TabIndex = 9;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new global::System.Drawing.Point(6, 56);
            this.label65.Name = "label65";
            this.label65.Size = new global::System.Drawing.Size(29, 13);
            this.label65.TabIndex = 18;
            this.label65.Text = "User";
            // 
            // OP5BaseUserName
            // 
            this.OP5BaseUserName.Location = new global::System.Drawing.Point(9, 72);
            this.OP5BaseUserName.Name = "OP5BaseUserName";
            this.OP5BaseUserName.Size = new global::System.Drawing.Size(245, 20);
            this.OP5BaseUserName.TabIndex = 7;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new global::System.Drawing.Point(257, 56);
            this.label66.Name = "label66";
            this.label66.Size = new global::System.Drawing.Size(91, 13);
            this.label66.TabIndex = 16;
            this.label66.Text = "Аутентификация";
            // 
            // OP5BaseAuthMethodCmbBox
            // 
            this.OP5BaseAuthMethodCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP5BaseAuthMethodCmbBox.FormattingEnabled = true;
            this.OP5BaseAuthMethodCmbBox.Location = new global::System.Drawing.Point(260, 72);
            this.OP5BaseAuthMethodCmbBox.Name = "OP5BaseAuthMethodCmbBox";
            this.OP5BaseAuthMethodCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP5BaseAuthMethodCmbBox.TabIndex = 5;
            this.OP5BaseAuthMethodCmbBox.Tag = "5";
            this.OP5BaseAuthMethodCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseAuthMethodCmbBox_SelectionChangeCommitted);
            // 
            // OP5BaseProtocolCmbBox
            // 
            this.OP5BaseProtocolCmbBox.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.OP5BaseProtocolCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OP5BaseProtocolCmbBox.FormattingEnabled = true;
            this.OP5BaseProtocolCmbBox.Location = new global::System.Drawing.Point(260, 32);
            this.OP5BaseProtocolCmbBox.Name = "OP5BaseProtocolCmbBox";
            this.OP5BaseProtocolCmbBox.Size = new global::System.Drawing.Size(121, 21);
            this.OP5BaseProtocolCmbBox.TabIndex = 3;
            this.OP5BaseProtocolCmbBox.Tag = "5";
            this.OP5BaseProtocolCmbBox.DrawItem += new global::System.Windows.Forms.DrawItemEventHandler(this.BaseProtocolCmbBox_DrawItem);
            this.OP5BaseProtocolCmbBox.SelectionChangeCommitted += new global::System.EventHandler(this.BaseProtocolCmbBox_SelectionChangeCommitted);
            this.OP5BaseProtocolCmbBox.DropDownClosed += new global::System.EventHandler(this.BaseProtocolCmbBox_DropDownClosed);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new global::System.Drawing.Point(257, 16);
            this.label67.Name = "label67";
            this.label67.Size = new global::System.Drawing.Size(56, 13);
            this.label67.TabIndex = 14;
            this.label67.Text = "Протокол";
            // 
            // OP5APN_domenName
            // 
            this.OP5APN_domenName.Location = new global::System.Drawing.Point(9, 32);
            this.OP5APN_domenName.Name = "OP5APN_domenName";
            this.OP5APN_domenName.Size = new global::System.Drawing.Size(245, 20);
            this.OP5APN_domenName.TabIndex = 1;
            this.OP5APN_domenName.Text = "\"\"";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new global::System.Drawing.Point(6, 16);
            this.label68.Name = "label68";
            this.label68.Size = new global::System.Drawing.Size(29, 13);
            this.label68.TabIndex = 2;
            this.label68.Text = "APN";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(8, 27);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(119, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Пароль пользователя";
            // 
            // usrPasswordTxtBox
            // 
            this.usrPasswordTxtBox.Location = new global::System.Drawing.Point(11, 43);
            this.usrPasswordTxtBox.Name = "usrPasswordTxtBox";
            this.usrPasswordTxtBox.Size = new global::System.Drawing.Size(245, 20);
            this.usrPasswordTxtBox.TabIndex = 23;
            this.usrPasswordTxtBox.Text = "\"\"";
            // 
            // label6
            // 
            this.label6.Location = new global::System.Drawing.Point(612, 102);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(156, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Порт входящего соединения";
            this.label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // portListenTxtBx
            // 
            this.portListenTxtBx.Location = new global::System.Drawing.Point(615, 117);
            this.portListenTxtBx.MaxLength = 5;
            this.portListenTxtBx.Name = "portListenTxtBx";
            this.portListenTxtBx.Size = new global::System.Drawing.Size(115, 20);
            this.portListenTxtBx.TabIndex = 12;
            this.portListenTxtBx.Text = "4059";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.DefaultHostSettingsAttrCmbBox);
            this.groupBox2.Controls.Add(this.domenNameTxtBox);
            this.groupBox2.Controls.Add(this.IPv6rdBtn);
            this.groupBox2.Controls.Add(this.IPv4rdBtn);
            this.groupBox2.Controls.Add(this.portTxtBox);
            this.groupBox2.Controls.Add(this.domenNameRdBtn);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new global::System.Drawing.Point(11, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(595, 78);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Базовый сервер";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new global::System.Drawing.Point(421, 29);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(77, 13);
            this.label19.TabIndex = 21;
            this.label19.Text = "DNS-запросы";
            this.label19.Visible = false;
            // 
            // DefaultHostSettingsAttrCmbBox
            // 
            this.DefaultHostSettingsAttrCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultHostSettingsAttrCmbBox.FormattingEnabled = true;
            this.DefaultHostSettingsAttrCmbBox.Location = new global::System.Drawing.Point(424, 45);
            this.DefaultHostSettingsAttrCmbBox.Name = "DefaultHostSettingsAttrCmbBox";
            this.DefaultHostSettingsAttrCmbBox.Size = new global::System.Drawing.Size(162, 21);
            this.DefaultHostSettingsAttrCmbBox.TabIndex = 14;
            this.DefaultHostSettingsAttrCmbBox.Visible = false;
            // 
            // domenNameTxtBox
            // 
            this.domenNameTxtBox.Location = new global::System.Drawing.Point(9, 45);
            this.domenNameTxtBox.Name = "domenNameTxtBox";
            this.domenNameTxtBox.Size = new global::System.Drawing.Size(288, 20);
            this.domenNameTxtBox.TabIndex = 10;
            this.domenNameTxtBox.TextChanged += new global::System.EventHandler(this.domenNameTxtBox_TextChanged);
            // 
            // IPv6rdBtn
            // 
            this.IPv6rdBtn.AutoSize = true;
            this.IPv6rdBtn.Location = new global::System.Drawing.Point(217, 27);
            this.IPv6rdBtn.Name = "IPv6rdBtn";
            this.IPv6rdBtn.Size = new global::System.Drawing.Size(80, 17);
            this.IPv6rdBtn.TabIndex = 4;
            this.IPv6rdBtn.TabStop = true;
            this.IPv6rdBtn.Text = "IPv6 адрес";
            this.IPv6rdBtn.UseVisualStyleBackColor = true;
            this.IPv6rdBtn.CheckedChanged += new global::System.EventHandler(this.IPrdBtn_CheckedChanged);
            // 
            // IPv4rdBtn
            // 
            this.IPv4rdBtn.AutoSize = true;
            this.IPv4rdBtn.Location = new global::System.Drawing.Point(123, 27);
            this.IPv4rdBtn.Name = "IPv4rdBtn";
            this.IPv4rdBtn.Size = new global::System.Drawing.Size(80, 17);
            this.IPv4rdBtn.TabIndex = 2;
            this.IPv4rdBtn.Text = "IPv4 адрес";
            this.IPv4rdBtn.UseVisualStyleBackColor = true;
            this.IPv4rdBtn.CheckedChanged += new global::System.EventHandler(this.IPrdBtn_CheckedChanged);
            // 
            // portTxtBox
            // 
            this.portTxtBox.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.portTxtBox.Location = new global::System.Drawing.Point(303, 45);
            this.portTxtBox.MaxLength = 5;
            this.portTxtBox.Name = "portTxtBox";
            this.portTxtBox.Size = new global::System.Drawing.Size(115, 20);
            this.portTxtBox.TabIndex = 12;
            // 
            // domenNameRdBtn
            // 
            this.domenNameRdBtn.AutoSize = true;
            this.domenNameRdBtn.Checked = true;
            this.domenNameRdBtn.Location = new global::System.Drawing.Point(9, 27);
            this.domenNameRdBtn.Name = "domenNameRdBtn";
            this.domenNameRdBtn.Size = new global::System.Drawing.Size(101, 17);
            this.domenNameRdBtn.TabIndex = 0;
            this.domenNameRdBtn.TabStop = true;
            this.domenNameRdBtn.Text = "Доменное имя";
            this.domenNameRdBtn.UseVisualStyleBackColor = true;
            this.domenNameRdBtn.CheckedChanged += new global::System.EventHandler(this.IPrdBtn_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(300, 29);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(32, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Порт";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.upCommandBtn);
            this.tabPage2.Controls.Add(this.downCommandBtn);
            this.tabPage2.Controls.Add(this.deleteConfCommnadG4);
            this.tabPage2.Controls.Add(this.deleteAllConfCommnadG4);
            this.tabPage2.Controls.Add(this.copyAllConfCommnadG4);
            this.tabPage2.Controls.Add(this.g4CommnadsdtGrdView);
            this.tabPage2.Controls.Add(this.addG4CommandBtn);
            this.tabPage2.Controls.Add(this.g4CommandTxtBox);
            this.tabPage2.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new global::System.Drawing.Size(828, 358);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Конфигурация модуля G4";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // upCommandBtn
            // 
            this.upCommandBtn.Image = ((global::System.Drawing.Image)(resources.GetObject("upCommandBtn.Image")));
            this.upCommandBtn.Location = new global::System.Drawing.Point(693, 127);
            this.upCommandBtn.Name = "upCommandBtn";
            this.upCommandBtn.Size = new global::System.Drawing.Size(22, 22);
            this.upCommandBtn.TabIndex = 32;
            this.upCommandBtn.UseVisualStyleBackColor = true;
            this.upCommandBtn.Click += new global::System.EventHandler(this.upCommandBtn_Click);
            // 
            // downCommandBtn
            // 
            this.downCommandBtn.Image = ((global::System.Drawing.Image)(resources.GetObject("downCommandBtn.Image")));
            this.downCommandBtn.Location = new global::System.Drawing.Point(693, 155);
            this.downCommandBtn.Name = "downCommandBtn";
            this.downCommandBtn.Size = new global::System.Drawing.Size(22, 22);
            this.downCommandBtn.TabIndex = 31;
            this.downCommandBtn.UseVisualStyleBackColor = true;
            this.downCommandBtn.Click += new global::System.EventHandler(this.downCommandBtn_Click);
            // 
            // deleteConfCommnadG4
            // 
            this.deleteConfCommnadG4.Location = new global::System.Drawing.Point(693, 261);
            this.deleteConfCommnadG4.Name = "deleteConfCommnadG4";
            this.deleteConfCommnadG4.Size = new global::System.Drawing.Size(97, 22);
            this.deleteConfCommnadG4.TabIndex = 30;
            this.deleteConfCommnadG4.Text = "Удалить";
            this.deleteConfCommnadG4.UseVisualStyleBackColor = true;
            this.deleteConfCommnadG4.Click += new global::System.EventHandler(this.deleteConfCommnadG4_Click);
            // 
            // deleteAllConfCommnadG4
            // 
            this.deleteAllConfCommnadG4.Location = new global::System.Drawing.Point(693, 42);
            this.deleteAllConfCommnadG4.Name = "deleteAllConfCommnadG4";
            this.deleteAllConfCommnadG4.Size = new global::System.Drawing.Size(97, 22);
            this.deleteAllConfCommnadG4.TabIndex = 29;
            this.deleteAllConfCommnadG4.Text = "Удалить все";
            this.deleteAllConfCommnadG4.UseVisualStyleBackColor = true;
            this.deleteAllConfCommnadG4.Click += new global::System.EventHandler(this.deleteAllConfCommnadG4_Click);
            // 
            // copyAllConfCommnadG4
            // 
            this.copyAllConfCommnadG4.Location = new global::System.Drawing.Point(693, 11);
            this.copyAllConfCommnadG4.Name = "copyAllConfCommnadG4";
            this.copyAllConfCommnadG4.Size = new global::System.Drawing.Size(97, 22);
            this.copyAllConfCommnadG4.TabIndex = 28;
            this.copyAllConfCommnadG4.Text = "Копировать все";
            this.copyAllConfCommnadG4.UseVisualStyleBackColor = true;
            this.copyAllConfCommnadG4.Click += new global::System.EventHandler(this.copyAllConfCommnadG4_Click);
            // 
            // g4CommnadsdtGrdView
            // 
            this.g4CommnadsdtGrdView.BackgroundColor = global::System.Drawing.SystemColors.ButtonHighlight;
            this.g4CommnadsdtGrdView.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.g4CommnadsdtGrdView.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.g4CommandColumn});
            this.g4CommnadsdtGrdView.Location = new global::System.Drawing.Point(16, 11);
            this.g4CommnadsdtGrdView.MultiSelect = false;
            this.g4CommnadsdtGrdView.Name = "g4CommnadsdtGrdView";
            this.g4CommnadsdtGrdView.RowHeadersVisible = false;
            this.g4CommnadsdtGrdView.RowHeadersWidth = 20;
            this.g4CommnadsdtGrdView.RowTemplate.Height = 17;
            this.g4CommnadsdtGrdView.RowTemplate.Resizable = global::System.Windows.Forms.DataGridViewTriState.False;
            this.g4CommnadsdtGrdView.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.g4CommnadsdtGrdView.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.g4CommnadsdtGrdView.Size = new global::System.Drawing.Size(671, 272);
            this.g4CommnadsdtGrdView.TabIndex = 27;
            this.g4CommnadsdtGrdView.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.g4CommnadsdtGrdView_CellDoubleClick);
            this.g4CommnadsdtGrdView.CellEndEdit += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.g4CommnadsdtGrdView_CellEndEdit);
            this.g4CommnadsdtGrdView.RowsAdded += new global::System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.g4CommnadsdtGrdView_RowsAdded);
            this.g4CommnadsdtGrdView.RowsRemoved += new global::System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.g4CommnadsdtGrdView_RowsRemoved);
            // 
            // g4CommandColumn
            // 
            this.g4CommandColumn.HeaderText = "Конфигурационная команда";
            this.g4CommandColumn.Name = "g4CommandColumn";
            this.g4CommandColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.g4CommandColumn.Width = 570;
            // 
            // addG4CommandBtn
            // 
            this.addG4CommandBtn.Location = new global::System.Drawing.Point(590, 289);
            this.addG4CommandBtn.Name = "addG4CommandBtn";
            this.addG4CommandBtn.Size = new global::System.Drawing.Size(97, 22);
            this.addG4CommandBtn.TabIndex = 2;
            this.addG4CommandBtn.Text = "Добавить";
            this.addG4CommandBtn.UseVisualStyleBackColor = true;
            this.addG4CommandBtn.Click += new global::System.EventHandler(this.addG4CommandBtn_Click);
            // 
            // g4CommandTxtBox
            // 
            this.g4CommandTxtBox.Location = new global::System.Drawing.Point(16, 290);
            this.g4CommandTxtBox.Name = "g4CommandTxtBox";
            this.g4CommandTxtBox.Size = new global::System.Drawing.Size(568, 20);
            this.g4CommandTxtBox.TabIndex = 1;
            // 
            // DeleteMo
            // 
            this.DeleteMo.Controls.Add(this.deleteConfigurationScriptBtn);
            this.DeleteMo.Controls.Add(this.configurationScriptTxtBx);
            this.DeleteMo.Controls.Add(this.label20);
            this.DeleteMo.Controls.Add(this.pathToConfigScript_Btn);
            this.DeleteMo.Controls.Add(this.pathToConfigScriptTxtBx);
            this.DeleteMo.Location = new global::System.Drawing.Point(4, 22);
            this.DeleteMo.Name = "DeleteMo";
            this.DeleteMo.Padding = new global::System.Windows.Forms.Padding(3);
            this.DeleteMo.Size = new global::System.Drawing.Size(828, 358);
            this.DeleteMo.TabIndex = 2;
            this.DeleteMo.Text = "Выбор скрипта конфигурации модема";
            this.DeleteMo.UseVisualStyleBackColor = true;
            // 
            // deleteConfigurationScriptBtn
            // 
            this.deleteConfigurationScriptBtn.Location = new global::System.Drawing.Point(255, 290);
            this.deleteConfigurationScriptBtn.Name = "deleteConfigurationScriptBtn";
            this.deleteConfigurationScriptBtn.Size = new global::System.Drawing.Size(100, 20);
            this.deleteConfigurationScriptBtn.TabIndex = 4;
            this.deleteConfigurationScriptBtn.Text = "Удалить скрипт";
            this.deleteConfigurationScriptBtn.UseVisualStyleBackColor = true;
            this.deleteConfigurationScriptBtn.Click += new global::System.EventHandler(this.deleteConfigurationScriptBtn_Click);
            // 
            // configurationScriptTxtBx
            // 
            this.configurationScriptTxtBx.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            this.configurationScriptTxtBx.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.configurationScriptTxtBx.Location = new global::System.Drawing.Point(4, 5);
            this.configurationScriptTxtBx.Multiline = true;
            this.configurationScriptTxtBx.Name = "configurationScriptTxtBx";
            this.configurationScriptTxtBx.ReadOnly = true;
            this.configurationScriptTxtBx.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.configurationScriptTxtBx.Size = new global::System.Drawing.Size(803, 266);
            this.configurationScriptTxtBx.TabIndex = 3;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new global::System.Drawing.Point(3, 274);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(204, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Имя скрипта параметризации модема";
            // 
            // pathToConfigScript_Btn
            // 
            this.pathToConfigScript_Btn.Location = new global::System.Drawing.Point(218, 290);
            this.pathToConfigScript_Btn.Name = "pathToConfigScript_Btn";
            this.pathToConfigScript_Btn.Size = new global::System.Drawing.Size(31, 20);
            this.pathToConfigScript_Btn.TabIndex = 1;
            this.pathToConfigScript_Btn.Text = "...";
            this.pathToConfigScript_Btn.UseVisualStyleBackColor = true;
            this.pathToConfigScript_Btn.Click += new global::System.EventHandler(this.pathToConfigScript_Btn_Click);
            // 
            // pathToConfigScriptTxtBx
            // 
            this.pathToConfigScriptTxtBx.Location = new global::System.Drawing.Point(6, 290);
            this.pathToConfigScriptTxtBx.Name = "pathToConfigScriptTxtBx";
            this.pathToConfigScriptTxtBx.Size = new global::System.Drawing.Size(207, 20);
            this.pathToConfigScriptTxtBx.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(14, 10);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(132, 13);
            this.label8.TabIndex = 45;
            this.label8.Text = "Название конфигурации";
            // 
            // ConfigNameTxtBx
            // 
            this.ConfigNameTxtBx.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ConfigNameTxtBx.Location = new global::System.Drawing.Point(17, 26);
            this.ConfigNameTxtBx.Name = "ConfigNameTxtBx";
            this.ConfigNameTxtBx.Size = new global::System.Drawing.Size(525, 20);
            this.ConfigNameTxtBx.TabIndex = 42;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new global::System.Drawing.Size(61, 4);
            // 
            // AddEditConfigurationN58Form
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(867, 526);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ConfigNameTxtBx);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.saveEditsBtn);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEditConfigurationN58Form";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Редактирование конфигурации";
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EditConfigurationForm_KeyDown);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.gbNBIoT.ResumeLayout(false);
            this.gbNBIoT.PerformLayout();
            this.gbBase.ResumeLayout(false);
            this.gbBase.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.g4CommnadsdtGrdView)).EndInit();
            this.DeleteMo.ResumeLayout(false);
            this.DeleteMo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
