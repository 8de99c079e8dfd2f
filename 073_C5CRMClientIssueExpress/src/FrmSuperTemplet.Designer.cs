namespace C5.CRM.Client.IssueExpress
{
    partial class FrmSuperTemplet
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
            this.lblPointId = new DevExpress.XtraEditors.LabelControl();
            this.txtPointId = new DevExpress.XtraEditors.TextEdit();
            this.lblPointName = new DevExpress.XtraEditors.LabelControl();
            this.txtPointName = new DevExpress.XtraEditors.TextEdit();
            this.lblSpeech = new DevExpress.XtraEditors.LabelControl();
            this.txtSpeech = new DevExpress.XtraEditors.MemoEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblPointId.Location = new System.Drawing.Point(12, 15);
            this.lblPointId.Name = "lblPointId";
            this.lblPointId.Text = "超区点编号：";
            this.txtPointId.Location = new System.Drawing.Point(90, 12);
            this.txtPointId.Name = "txtPointId";
            this.txtPointId.Size = new System.Drawing.Size(300, 20);
            this.lblPointName.Location = new System.Drawing.Point(12, 45);
            this.lblPointName.Name = "lblPointName";
            this.lblPointName.Text = "超区点名称：";
            this.txtPointName.Location = new System.Drawing.Point(90, 42);
            this.txtPointName.Name = "txtPointName";
            this.txtPointName.Size = new System.Drawing.Size(300, 20);
            this.lblSpeech.Location = new System.Drawing.Point(12, 75);
            this.lblSpeech.Name = "lblSpeech";
            this.lblSpeech.Text = "标准话术：";
            this.txtSpeech.Location = new System.Drawing.Point(90, 72);
            this.txtSpeech.Name = "txtSpeech";
            this.txtSpeech.Size = new System.Drawing.Size(300, 100);
            this.btnQuery.Location = new System.Drawing.Point(210, 182);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(85, 25);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.btnSave.Location = new System.Drawing.Point(305, 182);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 25);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // FrmSuperTemplet
            //
            this.ClientSize = new System.Drawing.Size(404, 222);
            this.Controls.Add(this.lblPointId);
            this.Controls.Add(this.txtPointId);
            this.Controls.Add(this.lblPointName);
            this.Controls.Add(this.txtPointName);
            this.Controls.Add(this.lblSpeech);
            this.Controls.Add(this.txtSpeech);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnSave);
            this.Name = "FrmSuperTemplet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "超区标准话术";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblPointId;
        private DevExpress.XtraEditors.TextEdit txtPointId;
        private DevExpress.XtraEditors.LabelControl lblPointName;
        private DevExpress.XtraEditors.TextEdit txtPointName;
        private DevExpress.XtraEditors.LabelControl lblSpeech;
        private DevExpress.XtraEditors.MemoEdit txtSpeech;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
