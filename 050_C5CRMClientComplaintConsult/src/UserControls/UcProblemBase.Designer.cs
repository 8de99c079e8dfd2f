namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    partial class UcProblemBase
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.btnLoadBill = new DevExpress.XtraEditors.SimpleButton();
            this.lblProblemType = new DevExpress.XtraEditors.LabelControl();
            this.cbbProblemType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAcceptStation = new DevExpress.XtraEditors.TextEdit();
            this.lblAcceptStation = new DevExpress.XtraEditors.LabelControl();
            this.ccbStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.btnComplain = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubmitRep = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.lblPic1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProblemType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWaybillNo.Location = new System.Drawing.Point(37, 12);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Size = new System.Drawing.Size(36, 14);
            this.lblWaybillNo.TabIndex = 243;
            this.lblWaybillNo.Text = "运单号";
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(81, 9);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(115, 20);
            this.txtWaybillNo.TabIndex = 242;
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(197, 9);
            this.btnLoadBill.Name = "btnLoadBill";
            this.btnLoadBill.Size = new System.Drawing.Size(26, 20);
            this.btnLoadBill.TabIndex = 244;
            this.btnLoadBill.TabStop = false;
            this.btnLoadBill.Text = "查";
            // 
            // lblProblemType
            // 
            this.lblProblemType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblProblemType.Location = new System.Drawing.Point(13, 37);
            this.lblProblemType.Name = "lblProblemType";
            this.lblProblemType.Size = new System.Drawing.Size(60, 14);
            this.lblProblemType.TabIndex = 246;
            this.lblProblemType.Text = "问题件类型";
            // 
            // cbbProblemType
            // 
            this.cbbProblemType.EditValue = "客户咨询";
            this.cbbProblemType.Location = new System.Drawing.Point(81, 34);
            this.cbbProblemType.Name = "cbbProblemType";
            this.cbbProblemType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbProblemType.Properties.NullText = "";
            this.cbbProblemType.Properties.PopupSizeable = false;
            this.cbbProblemType.Size = new System.Drawing.Size(141, 20);
            this.cbbProblemType.TabIndex = 245;
            // 
            // txtAcceptStation
            // 
            this.txtAcceptStation.Location = new System.Drawing.Point(81, 59);
            this.txtAcceptStation.Name = "txtAcceptStation";
            this.txtAcceptStation.Size = new System.Drawing.Size(141, 20);
            this.txtAcceptStation.TabIndex = 242;
            // 
            // lblAcceptStation
            // 
            this.lblAcceptStation.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAcceptStation.Location = new System.Drawing.Point(25, 62);
            this.lblAcceptStation.Name = "lblAcceptStation";
            this.lblAcceptStation.Size = new System.Drawing.Size(48, 14);
            this.lblAcceptStation.TabIndex = 243;
            this.lblAcceptStation.Text = "接收组织";
            // 
            // ccbStatus
            // 
            this.ccbStatus.EditValue = "客户咨询";
            this.ccbStatus.Location = new System.Drawing.Point(81, 84);
            this.ccbStatus.Name = "ccbStatus";
            this.ccbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbStatus.Properties.NullText = "";
            this.ccbStatus.Properties.PopupSizeable = false;
            this.ccbStatus.Size = new System.Drawing.Size(141, 20);
            this.ccbStatus.TabIndex = 245;
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblStatus.Location = new System.Drawing.Point(25, 87);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(48, 14);
            this.lblStatus.TabIndex = 246;
            this.lblStatus.Text = "处理状态";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(81, 110);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(415, 140);
            this.txtDescription.TabIndex = 261;
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblDescription.Location = new System.Drawing.Point(25, 173);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(48, 14);
            this.lblDescription.TabIndex = 262;
            this.lblDescription.Text = "问题描述";
            // 
            // btnComplain
            // 
            this.btnComplain.Location = new System.Drawing.Point(81, 258);
            this.btnComplain.Name = "btnComplain";
            this.btnComplain.Size = new System.Drawing.Size(72, 27);
            this.btnComplain.TabIndex = 263;
            this.btnComplain.Text = "提 交";
            // 
            // btnSubmitRep
            // 
            this.btnSubmitRep.Location = new System.Drawing.Point(187, 258);
            this.btnSubmitRep.Name = "btnSubmitRep";
            this.btnSubmitRep.Size = new System.Drawing.Size(114, 27);
            this.btnSubmitRep.TabIndex = 264;
            this.btnSubmitRep.Text = "提交并继续上报";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(457, 8);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(42, 23);
            this.simpleButton1.TabIndex = 244;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "浏览";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(321, 9);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(131, 20);
            this.textEdit1.TabIndex = 242;
            // 
            // lblPic1
            // 
            this.lblPic1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPic1.Location = new System.Drawing.Point(283, 12);
            this.lblPic1.Name = "lblPic1";
            this.lblPic1.Size = new System.Drawing.Size(31, 14);
            this.lblPic1.TabIndex = 243;
            this.lblPic1.Text = "图片1";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(457, 33);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(42, 23);
            this.simpleButton2.TabIndex = 244;
            this.simpleButton2.TabStop = false;
            this.simpleButton2.Text = "浏览";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(321, 34);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(131, 20);
            this.textEdit2.TabIndex = 242;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(283, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 14);
            this.labelControl1.TabIndex = 243;
            this.labelControl1.Text = "图片1";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(457, 58);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(42, 23);
            this.simpleButton3.TabIndex = 244;
            this.simpleButton3.TabStop = false;
            this.simpleButton3.Text = "浏览";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(321, 59);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(131, 20);
            this.textEdit3.TabIndex = 242;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(283, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 14);
            this.labelControl2.TabIndex = 243;
            this.labelControl2.Text = "图片1";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(457, 83);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(42, 23);
            this.simpleButton4.TabIndex = 244;
            this.simpleButton4.TabStop = false;
            this.simpleButton4.Text = "浏览";
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(321, 84);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(131, 20);
            this.textEdit4.TabIndex = 242;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(283, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 14);
            this.labelControl3.TabIndex = 243;
            this.labelControl3.Text = "图片1";
            // 
            // UcProblemBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnComplain);
            this.Controls.Add(this.btnSubmitRep);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblProblemType);
            this.Controls.Add(this.ccbStatus);
            this.Controls.Add(this.cbbProblemType);
            this.Controls.Add(this.lblAcceptStation);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblPic1);
            this.Controls.Add(this.lblWaybillNo);
            this.Controls.Add(this.txtAcceptStation);
            this.Controls.Add(this.textEdit4);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.textEdit3);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.txtWaybillNo);
            this.Controls.Add(this.btnLoadBill);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcProblemBase";
            this.Size = new System.Drawing.Size(514, 300);
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbProblemType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblWaybillNo;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.SimpleButton btnLoadBill;
        private DevExpress.XtraEditors.LabelControl lblProblemType;
        private DevExpress.XtraEditors.LookUpEdit cbbProblemType;
        private DevExpress.XtraEditors.TextEdit txtAcceptStation;
        private DevExpress.XtraEditors.LabelControl lblAcceptStation;
        private DevExpress.XtraEditors.LookUpEdit ccbStatus;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.SimpleButton btnComplain;
        private DevExpress.XtraEditors.SimpleButton btnSubmitRep;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl lblPic1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl3;


    }
}
