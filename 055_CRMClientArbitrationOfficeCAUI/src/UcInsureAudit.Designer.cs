namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class UcInsureAudit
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.galleryControlGallery1 = new DevExpress.XtraBars.Ribbon.Gallery.GalleryControlGallery();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chbReject = new DevExpress.XtraEditors.CheckEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSumbit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtAmercement = new DevExpress.XtraEditors.TextEdit();
            this.lblAmercement = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ProcessRadio = new DevExpress.XtraEditors.RadioGroup();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ucInsureAuditContent1 = new UcInsureAuditContent();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbReject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmercement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chbReject);
            this.panelControl1.Controls.Add(this.btnClear);
            this.panelControl1.Controls.Add(this.btnSumbit);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.txtAmercement);
            this.panelControl1.Controls.Add(this.lblAmercement);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.ProcessRadio);
            this.panelControl1.Controls.Add(this.lblMessage);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(402, 204);
            this.panelControl1.TabIndex = 0;
            // 
            // chbReject
            // 
            this.chbReject.Location = new System.Drawing.Point(206, 9);
            this.chbReject.Name = "chbReject";
            this.chbReject.Properties.Caption = "是否永久驳回";
            this.chbReject.Size = new System.Drawing.Size(98, 19);
            this.chbReject.TabIndex = 408;
            this.chbReject.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(240, 176);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(70, 21);
            this.btnClear.TabIndex = 403;
            this.btnClear.Text = "重置";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSumbit
            // 
            this.btnSumbit.Location = new System.Drawing.Point(321, 176);
            this.btnSumbit.Name = "btnSumbit";
            this.btnSumbit.Size = new System.Drawing.Size(70, 21);
            this.btnSumbit.TabIndex = 404;
            this.btnSumbit.Text = "确认结案";
            this.btnSumbit.Click += new System.EventHandler(this.btnSumbit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(157, 176);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 21);
            this.btnSave.TabIndex = 402;
            this.btnSave.Text = "提交审核";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtAmercement
            // 
            this.txtAmercement.Location = new System.Drawing.Point(81, 34);
            this.txtAmercement.Name = "txtAmercement";
            this.txtAmercement.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAmercement.Properties.Appearance.Options.UseBackColor = true;
            this.txtAmercement.Properties.MaxLength = 8;
            this.txtAmercement.Size = new System.Drawing.Size(117, 20);
            this.txtAmercement.TabIndex = 400;
            this.txtAmercement.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmercement_KeyPress);
            // 
            // lblAmercement
            // 
            this.lblAmercement.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAmercement.Location = new System.Drawing.Point(8, 36);
            this.lblAmercement.Name = "lblAmercement";
            this.lblAmercement.Size = new System.Drawing.Size(72, 14);
            this.lblAmercement.TabIndex = 407;
            this.lblAmercement.Text = "确认赔付金额";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(81, 57);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 600;
            this.txtDescription.Size = new System.Drawing.Size(311, 113);
            this.txtDescription.TabIndex = 401;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(31, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 406;
            this.labelControl6.Text = "处理意见";
            // 
            // ProcessRadio
            // 
            this.ProcessRadio.Location = new System.Drawing.Point(81, 6);
            this.ProcessRadio.Name = "ProcessRadio";
            this.ProcessRadio.Properties.Columns = 2;
            this.ProcessRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "处理"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "驳回")});
            this.ProcessRadio.Size = new System.Drawing.Size(117, 24);
            this.ProcessRadio.TabIndex = 399;
            this.ProcessRadio.SelectedIndexChanged += new System.EventHandler(this.ProcessRadio_SelectedIndexChanged);
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(31, 60);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(48, 14);
            this.lblMessage.TabIndex = 405;
            this.lblMessage.Text = "详细描述";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.ucInsureAuditContent1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(402, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(845, 204);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "索赔账户资料信息";
            // 
            // ucInsureAuditContent1
            // 
            this.ucInsureAuditContent1.AutoScroll = true;
            this.ucInsureAuditContent1.AutoScrollMinSize = new System.Drawing.Size(820, 150);
            this.ucInsureAuditContent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInsureAuditContent1.FrmBase = null;
            this.ucInsureAuditContent1.InsuredApplyInfo = null;
            this.ucInsureAuditContent1.Location = new System.Drawing.Point(2, 22);
            this.ucInsureAuditContent1.Name = "ucInsureAuditContent1";
            this.ucInsureAuditContent1.Size = new System.Drawing.Size(841, 180);
            this.ucInsureAuditContent1.TabIndex = 0;
            // 
            // UcInsureAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(450, 139);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "UcInsureAudit";
            this.Size = new System.Drawing.Size(1247, 204);
            this.Load += new System.EventHandler(this.UcInsureAudit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbReject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmercement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.Gallery.GalleryControlGallery galleryControlGallery1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chbReject;
        public DevExpress.XtraEditors.SimpleButton btnClear;
        public DevExpress.XtraEditors.SimpleButton btnSumbit;
        public DevExpress.XtraEditors.SimpleButton btnSave;
        public DevExpress.XtraEditors.TextEdit txtAmercement;
        public DevExpress.XtraEditors.LabelControl lblAmercement;
        public DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.RadioGroup ProcessRadio;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private UcInsureAuditContent ucInsureAuditContent1;
    }
}
