namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmComplaintStationTypeChange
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
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.cceComplaintSmallType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cceComplaintBigType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lbComplaintType = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cceComplaintSmallType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cceComplaintBigType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(49, 65);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 28);
            this.btnOk.TabIndex = 480;
            this.btnOk.Text = "保存修改";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cceComplaintSmallType
            // 
            this.cceComplaintSmallType.Location = new System.Drawing.Point(69, 38);
            this.cceComplaintSmallType.Name = "cceComplaintSmallType";
            this.cceComplaintSmallType.Properties.AllowMultiSelect = true;
            this.cceComplaintSmallType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cceComplaintSmallType.Properties.SelectAllItemCaption = "全选";
            this.cceComplaintSmallType.Size = new System.Drawing.Size(175, 20);
            this.cceComplaintSmallType.TabIndex = 484;
            this.cceComplaintSmallType.EditValueChanged += new System.EventHandler(this.cceComplaintSmallType_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(15, 41);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 483;
            this.labelControl6.Text = "责任小类";
            // 
            // cceComplaintBigType
            // 
            this.cceComplaintBigType.Location = new System.Drawing.Point(69, 12);
            this.cceComplaintBigType.Name = "cceComplaintBigType";
            this.cceComplaintBigType.Properties.AllowMultiSelect = true;
            this.cceComplaintBigType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cceComplaintBigType.Properties.SelectAllItemCaption = "全选";
            this.cceComplaintBigType.Size = new System.Drawing.Size(175, 20);
            this.cceComplaintBigType.TabIndex = 482;
            this.cceComplaintBigType.EditValueChanged += new System.EventHandler(this.cceComplaintBigType_EditValueChanged);
            // 
            // lbComplaintType
            // 
            this.lbComplaintType.Location = new System.Drawing.Point(15, 15);
            this.lbComplaintType.Name = "lbComplaintType";
            this.lbComplaintType.Size = new System.Drawing.Size(48, 14);
            this.lbComplaintType.TabIndex = 481;
            this.lbComplaintType.Text = "责任大类";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(132, 65);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 28);
            this.btnCancel.TabIndex = 485;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmComplaintStationTypeChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(258, 105);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cceComplaintSmallType);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cceComplaintBigType);
            this.Controls.Add(this.lbComplaintType);
            this.Controls.Add(this.btnOk);
            this.Name = "FrmComplaintStationTypeChange";
            this.Text = "投诉网点类型修改";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmComplaintStationTypeChange_FormClosing);
            this.Load += new System.EventHandler(this.FrmComplaintStationTypeChange_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cceComplaintSmallType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cceComplaintBigType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cceComplaintSmallType;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cceComplaintBigType;
        protected DevExpress.XtraEditors.LabelControl lbComplaintType;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
