namespace C5.CRM.Client.BasicData
{
    partial class FrmCentralizedStationAdd
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblArea = new DevExpress.XtraEditors.LabelControl();
            this.lueArea = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStation = new DevExpress.XtraEditors.LabelControl();
            this.txtStation = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtStationName = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // lblArea / lueArea
            //
            this.lblArea.Location = new System.Drawing.Point(12, 15);
            this.lblArea.Text = "集中作业区：";
            this.lueArea.Location = new System.Drawing.Point(95, 12);
            this.lueArea.Name = "lueArea";
            this.lueArea.Size = new System.Drawing.Size(300, 20);
            //
            // lblStation / txtStation / txtStationName
            //
            this.lblStation.Location = new System.Drawing.Point(12, 45);
            this.lblStation.Text = "网点：";
            this.txtStation.Location = new System.Drawing.Point(95, 42);
            this.txtStation.Name = "txtStation";
            this.txtStation.Size = new System.Drawing.Size(110, 20);
            this.txtStationName.Location = new System.Drawing.Point(210, 42);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.Properties.ReadOnly = true;
            this.txtStationName.Size = new System.Drawing.Size(185, 20);
            //
            // lblRemark / txtRemark
            //
            this.lblRemark.Location = new System.Drawing.Point(12, 75);
            this.lblRemark.Text = "备注：";
            this.txtRemark.Location = new System.Drawing.Point(95, 72);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(300, 60);
            //
            // btnSave / btnCancel
            //
            this.btnSave.Location = new System.Drawing.Point(215, 145);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Location = new System.Drawing.Point(310, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // FrmCentralizedStationAdd
            //
            this.ClientSize = new System.Drawing.Size(410, 185);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.lueArea);
            this.Controls.Add(this.lblStation);
            this.Controls.Add(this.txtStation);
            this.Controls.Add(this.txtStationName);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmCentralizedStationAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增集中网点";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblArea;
        private DevExpress.XtraEditors.LookUpEdit lueArea;
        private DevExpress.XtraEditors.LabelControl lblStation;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtStation;
        private DevExpress.XtraEditors.TextEdit txtStationName;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
