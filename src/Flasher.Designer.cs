using System.ComponentModel;
using System.Windows.Forms;

namespace GSM_NBIoT_Module
{
    public partial class Flasher : Form
    {
        private IContainer components = null;
        private Label label1;
        private ComboBox configurationCmbBox;
        private Label label2;
        private TextBox modemPortTxtBx;
        private Button configurationsBtn;
        private Button flashBtn;
        private ProgressBar flashingProgressBar;
        private TextBox mainLogTxtBx;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new global::System.Windows.Forms.Label();
            this.configurationCmbBox = new global::System.Windows.Forms.ComboBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.modemPortTxtBx = new global::System.Windows.Forms.TextBox();
            this.configurationsBtn = new global::System.Windows.Forms.Button();
            this.flashBtn = new global::System.Windows.Forms.Button();
            this.flashingProgressBar = new global::System.Windows.Forms.ProgressBar();
            this.mainLogTxtBx = new global::System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Конфигурация";
            // 
            // configurationCmbBox
            // 
            this.configurationCmbBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.configurationCmbBox.FormattingEnabled = true;
            this.configurationCmbBox.Location = new global::System.Drawing.Point(110, 12);
            this.configurationCmbBox.Name = "configurationCmbBox";
            this.configurationCmbBox.Size = new global::System.Drawing.Size(260, 21);
            this.configurationCmbBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(74, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Порт модема";
            // 
            // modemPortTxtBx
            // 
            this.modemPortTxtBx.Location = new global::System.Drawing.Point(110, 41);
            this.modemPortTxtBx.Name = "modemPortTxtBx";
            this.modemPortTxtBx.Size = new global::System.Drawing.Size(260, 20);
            this.modemPortTxtBx.TabIndex = 3;
            // 
            // configurationsBtn
            // 
            this.configurationsBtn.Location = new global::System.Drawing.Point(385, 10);
            this.configurationsBtn.Name = "configurationsBtn";
            this.configurationsBtn.Size = new global::System.Drawing.Size(110, 23);
            this.configurationsBtn.TabIndex = 4;
            this.configurationsBtn.Text = "Конфигурации";
            this.configurationsBtn.UseVisualStyleBackColor = true;
            this.configurationsBtn.Click += new global::System.EventHandler(this.configurationsBtn_Click);
            // 
            // flashBtn
            // 
            this.flashBtn.Location = new global::System.Drawing.Point(385, 39);
            this.flashBtn.Name = "flashBtn";
            this.flashBtn.Size = new global::System.Drawing.Size(110, 23);
            this.flashBtn.TabIndex = 5;
            this.flashBtn.Text = "Прошить";
            this.flashBtn.UseVisualStyleBackColor = true;
            this.flashBtn.Click += new global::System.EventHandler(this.flashBtn_Click);
            // 
            // flashingProgressBar
            // 
            this.flashingProgressBar.Location = new global::System.Drawing.Point(12, 70);
            this.flashingProgressBar.Maximum = 1000;
            this.flashingProgressBar.Name = "flashingProgressBar";
            this.flashingProgressBar.Size = new global::System.Drawing.Size(483, 20);
            this.flashingProgressBar.TabIndex = 6;
            // 
            // mainLogTxtBx
            // 
            this.mainLogTxtBx.Location = new global::System.Drawing.Point(12, 98);
            this.mainLogTxtBx.Multiline = true;
            this.mainLogTxtBx.Name = "mainLogTxtBx";
            this.mainLogTxtBx.ReadOnly = true;
            this.mainLogTxtBx.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.mainLogTxtBx.Size = new global::System.Drawing.Size(483, 300);
            this.mainLogTxtBx.TabIndex = 7;
            // 
            // Flasher
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(507, 410);
            this.Controls.Add(this.mainLogTxtBx);
            this.Controls.Add(this.flashingProgressBar);
            this.Controls.Add(this.flashBtn);
            this.Controls.Add(this.configurationsBtn);
            this.Controls.Add(this.modemPortTxtBx);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.configurationCmbBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Flasher";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Прошивка модема GSM/NB-IoT";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
