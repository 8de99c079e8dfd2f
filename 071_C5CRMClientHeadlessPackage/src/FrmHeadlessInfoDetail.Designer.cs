namespace C5.CRM.Client.HeadlessPackage
{
    partial class FrmHeadlessInfoDetail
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
            this.lblId = new DevExpress.XtraEditors.LabelControl();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.lblCreateStation = new DevExpress.XtraEditors.LabelControl();
            this.txtCreateStation = new DevExpress.XtraEditors.TextEdit();
            this.lblCreateTime = new DevExpress.XtraEditors.LabelControl();
            this.txtCreateTime = new DevExpress.XtraEditors.TextEdit();
            this.lblGoodsType = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsType = new DevExpress.XtraEditors.TextEdit();
            this.lblWeight = new DevExpress.XtraEditors.LabelControl();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.lblQty = new DevExpress.XtraEditors.LabelControl();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.lblClaimStation = new DevExpress.XtraEditors.LabelControl();
            this.txtClaimStation = new DevExpress.XtraEditors.TextEdit();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.lblItemCharacter = new DevExpress.XtraEditors.LabelControl();
            this.txtItemCharacter = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.btnCancelClaim = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // txtId
            //
            this.lblId.Location = new System.Drawing.Point(12, 15);
            this.lblId.Name = "lblId";
            this.lblId.Text = "编号：";
            this.txtId.Location = new System.Drawing.Point(90, 12);
            this.txtId.Name = "txtId";
            this.txtId.Properties.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(300, 20);
            //
            // txtCreateStation
            //
            this.lblCreateStation.Location = new System.Drawing.Point(12, 45);
            this.lblCreateStation.Name = "lblCreateStation";
            this.lblCreateStation.Text = "登记网点：";
            this.txtCreateStation.Location = new System.Drawing.Point(90, 42);
            this.txtCreateStation.Name = "txtCreateStation";
            this.txtCreateStation.Properties.ReadOnly = true;
            this.txtCreateStation.Size = new System.Drawing.Size(300, 20);
            //
            // txtCreateTime
            //
            this.lblCreateTime.Location = new System.Drawing.Point(12, 75);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Text = "登记时间：";
            this.txtCreateTime.Location = new System.Drawing.Point(90, 72);
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.Properties.ReadOnly = true;
            this.txtCreateTime.Size = new System.Drawing.Size(300, 20);
            //
            // txtGoodsType
            //
            this.lblGoodsType.Location = new System.Drawing.Point(12, 105);
            this.lblGoodsType.Name = "lblGoodsType";
            this.lblGoodsType.Text = "物品类型：";
            this.txtGoodsType.Location = new System.Drawing.Point(90, 102);
            this.txtGoodsType.Name = "txtGoodsType";
            this.txtGoodsType.Properties.ReadOnly = true;
            this.txtGoodsType.Size = new System.Drawing.Size(300, 20);
            //
            // txtWeight
            //
            this.lblWeight.Location = new System.Drawing.Point(12, 135);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Text = "重量：";
            this.txtWeight.Location = new System.Drawing.Point(90, 132);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.ReadOnly = true;
            this.txtWeight.Size = new System.Drawing.Size(300, 20);
            //
            // txtQty
            //
            this.lblQty.Location = new System.Drawing.Point(12, 165);
            this.lblQty.Name = "lblQty";
            this.lblQty.Text = "件数：";
            this.txtQty.Location = new System.Drawing.Point(90, 162);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.ReadOnly = true;
            this.txtQty.Size = new System.Drawing.Size(300, 20);
            //
            // txtClaimStation
            //
            this.lblClaimStation.Location = new System.Drawing.Point(12, 195);
            this.lblClaimStation.Name = "lblClaimStation";
            this.lblClaimStation.Text = "认领网点：";
            this.txtClaimStation.Location = new System.Drawing.Point(90, 192);
            this.txtClaimStation.Name = "txtClaimStation";
            this.txtClaimStation.Properties.ReadOnly = true;
            this.txtClaimStation.Size = new System.Drawing.Size(300, 20);
            //
            // txtState
            //
            this.lblState.Location = new System.Drawing.Point(12, 225);
            this.lblState.Name = "lblState";
            this.lblState.Text = "认领状态：";
            this.txtState.Location = new System.Drawing.Point(90, 222);
            this.txtState.Name = "txtState";
            this.txtState.Properties.ReadOnly = true;
            this.txtState.Size = new System.Drawing.Size(300, 20);
            //
            // txtItemCharacter
            //
            this.lblItemCharacter.Location = new System.Drawing.Point(12, 255);
            this.lblItemCharacter.Name = "lblItemCharacter";
            this.lblItemCharacter.Text = "物品特征：";
            this.txtItemCharacter.Location = new System.Drawing.Point(90, 252);
            this.txtItemCharacter.Name = "txtItemCharacter";
            this.txtItemCharacter.Properties.ReadOnly = true;
            this.txtItemCharacter.Size = new System.Drawing.Size(300, 20);
            //
            // txtRemark
            //
            this.lblRemark.Location = new System.Drawing.Point(12, 285);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Text = "备注：";
            this.txtRemark.Location = new System.Drawing.Point(90, 282);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(300, 20);
            //
            // btnCancelClaim
            //
            this.btnCancelClaim.Location = new System.Drawing.Point(210, 322);
            this.btnCancelClaim.Name = "btnCancelClaim";
            this.btnCancelClaim.Size = new System.Drawing.Size(85, 25);
            this.btnCancelClaim.Text = "取消认领";
            this.btnCancelClaim.Click += new System.EventHandler(this.btnCancelClaim_Click);
            //
            // btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(305, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // FrmHeadlessInfoDetail
            //
            this.ClientSize = new System.Drawing.Size(404, 362);
            this.Controls.Add(this.lblId);
            this.Controls.Add(this.txtId);
            this.Controls.Add(this.lblCreateStation);
            this.Controls.Add(this.txtCreateStation);
            this.Controls.Add(this.lblCreateTime);
            this.Controls.Add(this.txtCreateTime);
            this.Controls.Add(this.lblGoodsType);
            this.Controls.Add(this.txtGoodsType);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblClaimStation);
            this.Controls.Add(this.txtClaimStation);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.lblItemCharacter);
            this.Controls.Add(this.txtItemCharacter);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnCancelClaim);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmHeadlessInfoDetail";
            this.Text = "无头件详情";
            this.Load += new System.EventHandler(this.FrmHeadlessInfoDetail_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHeadlessInfoDetail_FormClosing);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblId;
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraEditors.LabelControl lblCreateStation;
        private DevExpress.XtraEditors.TextEdit txtCreateStation;
        private DevExpress.XtraEditors.LabelControl lblCreateTime;
        private DevExpress.XtraEditors.TextEdit txtCreateTime;
        private DevExpress.XtraEditors.LabelControl lblGoodsType;
        private DevExpress.XtraEditors.TextEdit txtGoodsType;
        private DevExpress.XtraEditors.LabelControl lblWeight;
        private DevExpress.XtraEditors.TextEdit txtWeight;
        private DevExpress.XtraEditors.LabelControl lblQty;
        private DevExpress.XtraEditors.TextEdit txtQty;
        private DevExpress.XtraEditors.LabelControl lblClaimStation;
        private DevExpress.XtraEditors.TextEdit txtClaimStation;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.LabelControl lblItemCharacter;
        private DevExpress.XtraEditors.TextEdit txtItemCharacter;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        protected DevExpress.XtraEditors.SimpleButton btnCancelClaim;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
