namespace C5.CRM.Client.ComplaintConsult
{
    partial class UcFrontStationReComplaint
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.txtReplayContent = new DevExpress.XtraEditors.MemoEdit();
            this.pclReply = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lklbTotalCount = new System.Windows.Forms.LinkLabel();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplayContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclReply)).BeginInit();
            this.pclReply.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtReplayContent
            // 
            this.txtReplayContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtReplayContent.EditValue = "用户来电重复投诉";
            this.txtReplayContent.Location = new System.Drawing.Point(0, 0);
            this.txtReplayContent.Name = "txtReplayContent";
            this.txtReplayContent.Size = new System.Drawing.Size(336, 199);
            this.txtReplayContent.TabIndex = 3;
            // 
            // pclReply
            // 
            this.pclReply.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pclReply.Controls.Add(this.labelControl4);
            this.pclReply.Controls.Add(this.lklbTotalCount);
            this.pclReply.Controls.Add(this.btnClear);
            this.pclReply.Controls.Add(this.txtReplayContent);
            this.pclReply.Controls.Add(this.btnSave);
            this.pclReply.Dock = System.Windows.Forms.DockStyle.Left;
            this.pclReply.Location = new System.Drawing.Point(0, 0);
            this.pclReply.Name = "pclReply";
            this.pclReply.Size = new System.Drawing.Size(336, 430);
            this.pclReply.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.LineColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(222, 216);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 280;
            this.labelControl4.Text = "投诉次数";
            // 
            // lklbTotalCount
            // 
            this.lklbTotalCount.Font = new System.Drawing.Font("SimHei", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lklbTotalCount.ForeColor = System.Drawing.Color.Red;
            this.lklbTotalCount.LinkColor = System.Drawing.Color.Red;
            this.lklbTotalCount.Location = new System.Drawing.Point(286, 210);
            this.lklbTotalCount.Name = "lklbTotalCount";
            this.lklbTotalCount.Size = new System.Drawing.Size(30, 27);
            this.lklbTotalCount.TabIndex = 279;
            this.lklbTotalCount.TabStop = true;
            this.lklbTotalCount.Text = "0";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(113, 209);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(76, 29);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "清 空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(6, 209);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 29);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "提 交";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(336, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(23, 23);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(399, 430);
            this.webBrowser1.TabIndex = 9;
            // 
            // UcFrontStationReComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.pclReply);
            this.Name = "UcFrontStationReComplaint";
            this.Size = new System.Drawing.Size(735, 430);
            ((System.ComponentModel.ISupportInitialize)(this.txtReplayContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pclReply)).EndInit();
            this.pclReply.ResumeLayout(false);
            this.pclReply.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit txtReplayContent;
        private DevExpress.XtraEditors.PanelControl pclReply;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected System.Windows.Forms.LinkLabel lklbTotalCount;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
