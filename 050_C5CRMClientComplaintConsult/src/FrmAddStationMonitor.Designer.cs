namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmAddStationMonitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.autoDistrict = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.autoOrg = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.languageProvider1 = new NORRAREL.Framework.Client.CoreManager.LanguageProvider();
            ((System.ComponentModel.ISupportInitialize)(this.autoDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOrg.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 100;
            this.labelControl1.Text = "省份";
            // 
            // autoDistrict
            // 
            this.autoDistrict.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.autoDistrict, "134481924");
            this.autoDistrict.Location = new System.Drawing.Point(45, 28);
            this.autoDistrict.Name = "autoDistrict";
            this.autoDistrict.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoDistrict.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoDistrict.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autoDistrict.SelectAll = false;
            this.autoDistrict.SelectItem = null;
            this.autoDistrict.SelectValue = null;
            this.autoDistrict.Size = new System.Drawing.Size(189, 20);
            this.autoDistrict.TabIndex = 1;
            this.autoDistrict.TriggersEnabled = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 82);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 101;
            this.labelControl2.Text = "网点";
            // 
            // autoOrg
            // 
            this.autoOrg.ItemCount = 0;
            this.languageProvider1.SetLanguage(this.autoOrg, "134481924");
            this.autoOrg.Location = new System.Drawing.Point(45, 79);
            this.autoOrg.Name = "autoOrg";
            this.autoOrg.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoOrg.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoOrg.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoOrg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.autoOrg.SelectAll = false;
            this.autoOrg.SelectItem = null;
            this.autoOrg.SelectValue = null;
            this.autoOrg.Size = new System.Drawing.Size(189, 20);
            this.autoOrg.TabIndex = 2;
            this.autoOrg.TriggersEnabled = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(45, 135);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 30);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "新增";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSave_KeyDown);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(159, 135);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmAddStationMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 195);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.autoOrg);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.autoDistrict);
            this.Controls.Add(this.labelControl1);
            this.Name = "FrmAddStationMonitor";
            this.Text = "新增监管网点配置";
            this.Load += new System.EventHandler(this.FrmAddStationMonitor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.autoDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoOrg.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoDistrict;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autoOrg;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private NORRAREL.Framework.Client.CoreManager.LanguageProvider languageProvider1;
    }
}
