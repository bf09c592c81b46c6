using System.ComponentModel;
using System.Windows.Forms;

namespace GSM_NBIoT_Module
{
    public partial class ConfigurationFrame : Form
    {
        private IContainer components = null;
        private ListView configurationsListView;
        private ColumnHeader nameColumn;
        private ColumnHeader typeColumn;
        private Button addN58Btn;
        private Button addCH343Btn;
        private Button editBtn;
        private Button readModemBtn;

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
            this.configurationsListView = new global::System.Windows.Forms.ListView();
            this.nameColumn = new global::System.Windows.Forms.ColumnHeader();
            this.typeColumn = new global::System.Windows.Forms.ColumnHeader();
            this.addN58Btn = new global::System.Windows.Forms.Button();
            this.addCH343Btn = new global::System.Windows.Forms.Button();
            this.editBtn = new global::System.Windows.Forms.Button();
            this.readModemBtn = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // configurationsListView
            // 
            this.configurationsListView.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.nameColumn,
            this.typeColumn});
            this.configurationsListView.FullRowSelect = true;
            this.configurationsListView.HideSelection = false;
            this.configurationsListView.Location = new global::System.Drawing.Point(12, 12);
            this.configurationsListView.MultiSelect = false;
            this.configurationsListView.Name = "configurationsListView";
            this.configurationsListView.Size = new global::System.Drawing.Size(360, 300);
            this.configurationsListView.TabIndex = 0;
            this.configurationsListView.UseCompatibleStateImageBehavior = false;
            this.configurationsListView.View = global::System.Windows.Forms.View.Details;
            this.configurationsListView.DoubleClick += new global::System.EventHandler(this.editBtn_Click);
            // 
            // nameColumn
            // 
            this.nameColumn.Text = "Название";
            this.nameColumn.Width = 260;
            // 
            // typeColumn
            // 
            this.typeColumn.Text = "Тип";
            this.typeColumn.Width = 80;
            // 
            // addN58Btn
            // 
            this.addN58Btn.Location = new global::System.Drawing.Point(385, 12);
            this.addN58Btn.Name = "addN58Btn";
            this.addN58Btn.Size = new global::System.Drawing.Size(130, 23);
            this.addN58Btn.TabIndex = 1;
            this.addN58Btn.Text = "Добавить N58";
            this.addN58Btn.UseVisualStyleBackColor = true;
            this.addN58Btn.Click += new global::System.EventHandler(this.addN58Btn_Click);
            // 
            // addCH343Btn
            // 
            this.addCH343Btn.Location = new global::System.Drawing.Point(385, 41);
            this.addCH343Btn.Name = "addCH343Btn";
            this.addCH343Btn.Size = new global::System.Drawing.Size(130, 23);
            this.addCH343Btn.TabIndex = 2;
            this.addCH343Btn.Text = "Добавить CH343";
            this.addCH343Btn.UseVisualStyleBackColor = true;
            this.addCH343Btn.Click += new global::System.EventHandler(this.addCH343Btn_Click);
            // 
            // editBtn
            // 
            this.editBtn.Location = new global::System.Drawing.Point(385, 70);
            this.editBtn.Name = "editBtn";
            this.editBtn.Size = new global::System.Drawing.Size(130, 23);
            this.editBtn.TabIndex = 3;
            this.editBtn.Text = "Изменить";
            this.editBtn.UseVisualStyleBackColor = true;
            this.editBtn.Click += new global::System.EventHandler(this.editBtn_Click);
            // 
            // readModemBtn
            // 
            this.readModemBtn.Location = new global::System.Drawing.Point(385, 99);
            this.readModemBtn.Name = "readModemBtn";
            this.readModemBtn.Size = new global::System.Drawing.Size(130, 23);
            this.readModemBtn.TabIndex = 4;
            this.readModemBtn.Text = "Считать с модема";
            this.readModemBtn.UseVisualStyleBackColor = true;
            this.readModemBtn.Click += new global::System.EventHandler(this.readModemBtn_Click);
            // 
            // ConfigurationFrame
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(527, 324);
            this.Controls.Add(this.readModemBtn);
            this.Controls.Add(this.editBtn);
            this.Controls.Add(this.addCH343Btn);
            this.Controls.Add(this.addN58Btn);
            this.Controls.Add(this.configurationsListView);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigurationFrame";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Конфигурации";
            this.ResumeLayout(false);
        }
    }
}
