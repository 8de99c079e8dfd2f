namespace C5.CRM.Client.QualityInspection
{
    partial class FrmQualityPhone
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCallerNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtCallerNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblCalleeNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtCalleeNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblWorkNo = new DevExpress.XtraEditors.LabelControl();
            this.txtWorkNo = new DevExpress.XtraEditors.TextEdit();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.lblStationName = new DevExpress.XtraEditors.LabelControl();
            this.txtStationName = new DevExpress.XtraEditors.TextEdit();
            this.lblAnswerTime = new DevExpress.XtraEditors.LabelControl();
            this.txtAnswerTime = new DevExpress.XtraEditors.TextEdit();
            this.lblEndTime = new DevExpress.XtraEditors.LabelControl();
            this.txtEndTime = new DevExpress.XtraEditors.TextEdit();
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.txtFileName = new DevExpress.XtraEditors.TextEdit();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.rgResult = new DevExpress.XtraEditors.RadioGroup();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallerNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalleeNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnswerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgResult.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCallerNumber
            // 
            this.lblCallerNumber.Location = new System.Drawing.Point(24, 26);
            this.lblCallerNumber.Name = "lblCallerNumber";
            this.lblCallerNumber.Size = new System.Drawing.Size(72, 14);
            this.lblCallerNumber.TabIndex = 0;
            this.lblCallerNumber.Text = "主叫号码：";
            // 
            // txtCallerNumber
            // 
            this.txtCallerNumber.Location = new System.Drawing.Point(110, 23);
            this.txtCallerNumber.Name = "txtCallerNumber";
            this.txtCallerNumber.Size = new System.Drawing.Size(300, 20);
            this.txtCallerNumber.TabIndex = 1;
            this.txtCallerNumber.Properties.ReadOnly = true;
            // 
            // lblCalleeNumber
            // 
            this.lblCalleeNumber.Location = new System.Drawing.Point(24, 54);
            this.lblCalleeNumber.Name = "lblCalleeNumber";
            this.lblCalleeNumber.Size = new System.Drawing.Size(72, 14);
            this.lblCalleeNumber.TabIndex = 2;
            this.lblCalleeNumber.Text = "被叫号码：";
            // 
            // txtCalleeNumber
            // 
            this.txtCalleeNumber.Location = new System.Drawing.Point(110, 51);
            this.txtCalleeNumber.Name = "txtCalleeNumber";
            this.txtCalleeNumber.Size = new System.Drawing.Size(300, 20);
            this.txtCalleeNumber.TabIndex = 3;
            this.txtCalleeNumber.Properties.ReadOnly = true;
            // 
            // lblWorkNo
            // 
            this.lblWorkNo.Location = new System.Drawing.Point(24, 82);
            this.lblWorkNo.Name = "lblWorkNo";
            this.lblWorkNo.Size = new System.Drawing.Size(72, 14);
            this.lblWorkNo.TabIndex = 4;
            this.lblWorkNo.Text = "工号：";
            // 
            // txtWorkNo
            // 
            this.txtWorkNo.Location = new System.Drawing.Point(110, 79);
            this.txtWorkNo.Name = "txtWorkNo";
            this.txtWorkNo.Size = new System.Drawing.Size(300, 20);
            this.txtWorkNo.TabIndex = 5;
            this.txtWorkNo.Properties.ReadOnly = true;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(24, 110);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(72, 14);
            this.lblUserName.TabIndex = 6;
            this.lblUserName.Text = "坐席姓名：";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(110, 107);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(300, 20);
            this.txtUserName.TabIndex = 7;
            this.txtUserName.Properties.ReadOnly = true;
            // 
            // lblStationName
            // 
            this.lblStationName.Location = new System.Drawing.Point(24, 138);
            this.lblStationName.Name = "lblStationName";
            this.lblStationName.Size = new System.Drawing.Size(72, 14);
            this.lblStationName.TabIndex = 8;
            this.lblStationName.Text = "网点：";
            // 
            // txtStationName
            // 
            this.txtStationName.Location = new System.Drawing.Point(110, 135);
            this.txtStationName.Name = "txtStationName";
            this.txtStationName.Size = new System.Drawing.Size(300, 20);
            this.txtStationName.TabIndex = 9;
            this.txtStationName.Properties.ReadOnly = true;
            // 
            // lblAnswerTime
            // 
            this.lblAnswerTime.Location = new System.Drawing.Point(24, 166);
            this.lblAnswerTime.Name = "lblAnswerTime";
            this.lblAnswerTime.Size = new System.Drawing.Size(72, 14);
            this.lblAnswerTime.TabIndex = 10;
            this.lblAnswerTime.Text = "接听时间：";
            // 
            // txtAnswerTime
            // 
            this.txtAnswerTime.Location = new System.Drawing.Point(110, 163);
            this.txtAnswerTime.Name = "txtAnswerTime";
            this.txtAnswerTime.Size = new System.Drawing.Size(300, 20);
            this.txtAnswerTime.TabIndex = 11;
            this.txtAnswerTime.Properties.ReadOnly = true;
            // 
            // lblEndTime
            // 
            this.lblEndTime.Location = new System.Drawing.Point(24, 194);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(72, 14);
            this.lblEndTime.TabIndex = 12;
            this.lblEndTime.Text = "结束时间：";
            // 
            // txtEndTime
            // 
            this.txtEndTime.Location = new System.Drawing.Point(110, 191);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(300, 20);
            this.txtEndTime.TabIndex = 13;
            this.txtEndTime.Properties.ReadOnly = true;
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(24, 222);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(72, 14);
            this.lblFileName.TabIndex = 14;
            this.lblFileName.Text = "录音文件：";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(110, 219);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(300, 20);
            this.txtFileName.TabIndex = 15;
            this.txtFileName.Properties.ReadOnly = true;
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(24, 253);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(72, 14);
            this.lblResult.TabIndex = 16;
            this.lblResult.Text = "质检结果：";
            // 
            // rgResult
            // 
            this.rgResult.Location = new System.Drawing.Point(110, 247);
            this.rgResult.Name = "rgResult";
            this.rgResult.Size = new System.Drawing.Size(300, 28);
            this.rgResult.TabIndex = 17;
            this.rgResult.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((int)C5.CRM.Common.QualityStatus.Qualified, "合格"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((int)C5.CRM.Common.QualityStatus.Unqualified, "不合格")});
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(110, 292);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(235, 292);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmQualityPhone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 335);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.rgResult);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.txtEndTime);
            this.Controls.Add(this.lblEndTime);
            this.Controls.Add(this.txtAnswerTime);
            this.Controls.Add(this.lblAnswerTime);
            this.Controls.Add(this.txtStationName);
            this.Controls.Add(this.lblStationName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtWorkNo);
            this.Controls.Add(this.lblWorkNo);
            this.Controls.Add(this.txtCalleeNumber);
            this.Controls.Add(this.lblCalleeNumber);
            this.Controls.Add(this.txtCallerNumber);
            this.Controls.Add(this.lblCallerNumber);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmQualityPhone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电话质检";
            ((System.ComponentModel.ISupportInitialize)(this.txtCallerNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalleeNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnswerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgResult.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCallerNumber;
        private DevExpress.XtraEditors.TextEdit txtCallerNumber;
        private DevExpress.XtraEditors.LabelControl lblCalleeNumber;
        private DevExpress.XtraEditors.TextEdit txtCalleeNumber;
        private DevExpress.XtraEditors.LabelControl lblWorkNo;
        private DevExpress.XtraEditors.TextEdit txtWorkNo;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl lblStationName;
        private DevExpress.XtraEditors.TextEdit txtStationName;
        private DevExpress.XtraEditors.LabelControl lblAnswerTime;
        private DevExpress.XtraEditors.TextEdit txtAnswerTime;
        private DevExpress.XtraEditors.LabelControl lblEndTime;
        private DevExpress.XtraEditors.TextEdit txtEndTime;
        private DevExpress.XtraEditors.LabelControl lblFileName;
        private DevExpress.XtraEditors.TextEdit txtFileName;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.RadioGroup rgResult;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
