namespace C5.CRM.Client.StationComplaintConsult
{
    partial class FrmStationAddComplaintStation
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox autotxtStation;
        private DevExpress.XtraEditors.LabelControl lblComplaintCode;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.autotxtStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblComplaintCode = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.autotxtStation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(85, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 20);
            this.btnCancel.TabIndex = 252;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(9, 48);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(64, 20);
            this.btnOk.TabIndex = 251;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // autotxtStation
            // 
            this.autotxtStation.ItemCount = 0;
            this.autotxtStation.Location = new System.Drawing.Point(69, 4);
            this.autotxtStation.Name = "autotxtStation";
            this.autotxtStation.PopupOffset = new System.Drawing.Point(12, 0);
            this.autotxtStation.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autotxtStation.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autotxtStation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autotxtStation.SelectAll = false;
            this.autotxtStation.SelectItem = null;
            this.autotxtStation.SelectValue = null;
            this.autotxtStation.Size = new System.Drawing.Size(129, 20);
            this.autotxtStation.TabIndex = 246;
            this.autotxtStation.TriggersEnabled = true;
            this.autotxtStation.EditValueChanged += new System.EventHandler(this.autotxtStation_EditValueChanged);
            // 
            // lblComplaintCode
            // 
            this.lblComplaintCode.Location = new System.Drawing.Point(9, 5);
            this.lblComplaintCode.Name = "lblComplaintCode";
            this.lblComplaintCode.Size = new System.Drawing.Size(48, 14);
            this.lblComplaintCode.TabIndex = 245;
            this.lblComplaintCode.Text = "站点:";
            // 
            // FrmStationAddComplaintStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 78);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.autotxtStation);
            this.Controls.Add(this.lblComplaintCode);
            this.Name = "FrmStationAddComplaintStation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmAddComplaintStation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.autotxtStation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
