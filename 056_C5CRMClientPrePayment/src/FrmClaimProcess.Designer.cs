namespace C5.CRM.Client.PrePayment
{
    partial class FrmClaimProcess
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtClaimState = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtClaimAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtBigProblem = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCreateUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtCreateTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.btnReply = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddStation = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "理赔编号";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(82, 15);
            this.txtId.Name = "txtId";
            this.txtId.Properties.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(170, 20);
            this.txtId.TabIndex = 0;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtId);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(272, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "运单号";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(342, 15);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Properties.ReadOnly = true;
            this.txtWaybillNo.Size = new System.Drawing.Size(170, 20);
            this.txtWaybillNo.TabIndex = 1;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtWaybillNo);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(532, 18);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "理赔状态";
            // 
            // txtClaimState
            // 
            this.txtClaimState.Location = new System.Drawing.Point(602, 15);
            this.txtClaimState.Name = "txtClaimState";
            this.txtClaimState.Properties.ReadOnly = true;
            this.txtClaimState.Size = new System.Drawing.Size(170, 20);
            this.txtClaimState.TabIndex = 2;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtClaimState);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "理赔金额";
            // 
            // txtClaimAmount
            // 
            this.txtClaimAmount.Location = new System.Drawing.Point(82, 47);
            this.txtClaimAmount.Name = "txtClaimAmount";
            this.txtClaimAmount.Properties.ReadOnly = true;
            this.txtClaimAmount.Size = new System.Drawing.Size(170, 20);
            this.txtClaimAmount.TabIndex = 3;
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtClaimAmount);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(272, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "问题大类";
            // 
            // txtBigProblem
            // 
            this.txtBigProblem.Location = new System.Drawing.Point(342, 47);
            this.txtBigProblem.Name = "txtBigProblem";
            this.txtBigProblem.Properties.ReadOnly = true;
            this.txtBigProblem.Size = new System.Drawing.Size(170, 20);
            this.txtBigProblem.TabIndex = 4;
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtBigProblem);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(532, 50);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "客户电话";
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.Location = new System.Drawing.Point(602, 47);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Properties.ReadOnly = true;
            this.txtCustomerTel.Size = new System.Drawing.Size(170, 20);
            this.txtCustomerTel.TabIndex = 5;
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtCustomerTel);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 82);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "登记人";
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.Location = new System.Drawing.Point(82, 79);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(170, 20);
            this.txtCreateUser.TabIndex = 6;
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.txtCreateUser);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(272, 82);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "登记时间";
            // 
            // txtCreateTime
            // 
            this.txtCreateTime.Location = new System.Drawing.Point(342, 79);
            this.txtCreateTime.Name = "txtCreateTime";
            this.txtCreateTime.Properties.ReadOnly = true;
            this.txtCreateTime.Size = new System.Drawing.Size(170, 20);
            this.txtCreateTime.TabIndex = 7;
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.txtCreateTime);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(532, 82);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(602, 79);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(170, 20);
            this.txtRemark.TabIndex = 8;
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtRemark);
            // 
            // btnReply
            // 
            this.btnReply.Location = new System.Drawing.Point(12, 120);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(100, 25);
            this.btnReply.TabIndex = 20;
            this.btnReply.Text = "回复信息";
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            this.Controls.Add(this.btnReply);
            // 
            // btnAddImage
            // 
            this.btnAddImage.Location = new System.Drawing.Point(122, 120);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(100, 25);
            this.btnAddImage.TabIndex = 21;
            this.btnAddImage.Text = "添加/修改图片";
            this.btnAddImage.Click += new System.EventHandler(this.btnAddImage_Click);
            this.Controls.Add(this.btnAddImage);
            // 
            // btnAddStation
            // 
            this.btnAddStation.Location = new System.Drawing.Point(232, 120);
            this.btnAddStation.Name = "btnAddStation";
            this.btnAddStation.Size = new System.Drawing.Size(100, 25);
            this.btnAddStation.TabIndex = 22;
            this.btnAddStation.Text = "新增责任网点";
            this.btnAddStation.Click += new System.EventHandler(this.btnAddStation_Click);
            this.Controls.Add(this.btnAddStation);
            // 
            // FrmClaimProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 170);
            this.Name = "FrmClaimProcess";
            this.Text = "理赔处理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtClaimState;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtClaimAmount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtBigProblem;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtCustomerTel;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtCreateUser;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtCreateTime;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.SimpleButton btnReply;
        private DevExpress.XtraEditors.SimpleButton btnAddImage;
        private DevExpress.XtraEditors.SimpleButton btnAddStation;
    }
}
