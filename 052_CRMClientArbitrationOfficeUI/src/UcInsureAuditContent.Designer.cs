namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcInsureAuditContent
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
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcInsureAuditContent));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.galleryControlGallery1 = new DevExpress.XtraBars.Ribbon.Gallery.GalleryControlGallery();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.galleryControl2 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient3 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnPackageBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAccountCardid = new DevExpress.XtraEditors.TextEdit();
            this.lblBankAccountCardid = new DevExpress.XtraEditors.LabelControl();
            this.txtAmercement = new DevExpress.XtraEditors.TextEdit();
            this.lblAmercement = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAccountOpeningAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblBankAccountOpeningAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lblCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl2)).BeginInit();
            this.galleryControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountCardid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmercement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountOpeningAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.galleryControl2);
            this.panelControl1.Controls.Add(this.btnClear);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnPackageBrowse);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.txtBankAccountCardid);
            this.panelControl1.Controls.Add(this.lblBankAccountCardid);
            this.panelControl1.Controls.Add(this.txtAmercement);
            this.panelControl1.Controls.Add(this.lblAmercement);
            this.panelControl1.Controls.Add(this.txtBankAccountOpeningAddress);
            this.panelControl1.Controls.Add(this.lblBankAccountOpeningAddress);
            this.panelControl1.Controls.Add(this.lblPhone);
            this.panelControl1.Controls.Add(this.txtAccountName);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txtCustomerName);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.lblCustomerName);
            this.panelControl1.Controls.Add(this.lblMessage);
            this.panelControl1.Controls.Add(this.txtPhone);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(951, 174);
            this.panelControl1.TabIndex = 0;
            // 
            // galleryControl2
            // 
            this.galleryControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.galleryControl2.Controls.Add(this.galleryControlClient3);
            this.galleryControl2.DesignGalleryGroupIndex = 0;
            this.galleryControl2.DesignGalleryItemIndex = 0;
            // 
            // 
            // 
            this.galleryControl2.Gallery.AutoFitColumns = false;
            this.galleryControl2.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Vertical;
            this.galleryControl2.Gallery.ColumnCount = 1;
            this.galleryControl2.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryControl2.Gallery.FirstItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Far;
            galleryItemGroup1.Caption = "Group1";
            this.galleryControl2.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl2.Gallery.ImageSize = new System.Drawing.Size(60, 60);
            this.galleryControl2.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.galleryControl2.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.galleryControl2.Gallery.LastItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Far;
            this.galleryControl2.Gallery.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.galleryControl2.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
            this.galleryControl2.Gallery.ShowGroupCaption = false;
            this.galleryControl2.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Show;
            this.galleryControl2.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.galleryControl2.Location = new System.Drawing.Point(558, 82);
            this.galleryControl2.Name = "galleryControl2";
            this.galleryControl2.Size = new System.Drawing.Size(312, 82);
            this.galleryControl2.TabIndex = 417;
            this.galleryControl2.Text = "galleryControl2";
            // 
            // galleryControlClient3
            // 
            this.galleryControlClient3.GalleryControl = this.galleryControl2;
            this.galleryControlClient3.Location = new System.Drawing.Point(1, 1);
            this.galleryControlClient3.Size = new System.Drawing.Size(310, 80);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(473, 143);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(70, 21);
            this.btnClear.TabIndex = 406;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(385, 143);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 21);
            this.btnSave.TabIndex = 405;
            this.btnSave.Text = "同意";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPackageBrowse
            // 
            this.btnPackageBrowse.Location = new System.Drawing.Point(661, 52);
            this.btnPackageBrowse.Name = "btnPackageBrowse";
            this.btnPackageBrowse.Size = new System.Drawing.Size(70, 21);
            this.btnPackageBrowse.TabIndex = 404;
            this.btnPackageBrowse.Text = "浏览";
            this.btnPackageBrowse.Click += new System.EventHandler(this.btnPackageBrowse_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Location = new System.Drawing.Point(558, 54);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(96, 14);
            this.labelControl7.TabIndex = 416;
            this.labelControl7.Text = "*上传图片附件：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(558, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(300, 14);
            this.labelControl2.TabIndex = 415;
            this.labelControl2.Text = "请上传相关凭证图片，点击图片可预览";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Location = new System.Drawing.Point(558, 8);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(36, 14);
            this.labelControl18.TabIndex = 414;
            this.labelControl18.Text = "说明：";
            // 
            // txtBankAccountCardid
            // 
            this.txtBankAccountCardid.Location = new System.Drawing.Point(426, 30);
            this.txtBankAccountCardid.Name = "txtBankAccountCardid";
            this.txtBankAccountCardid.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBankAccountCardid.Properties.Appearance.Options.UseBackColor = true;
            this.txtBankAccountCardid.Properties.MaxLength = 19;
            this.txtBankAccountCardid.Size = new System.Drawing.Size(117, 20);
            this.txtBankAccountCardid.TabIndex = 402;
            // 
            // lblBankAccountCardid
            // 
            this.lblBankAccountCardid.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBankAccountCardid.Location = new System.Drawing.Point(378, 32);
            this.lblBankAccountCardid.Name = "lblBankAccountCardid";
            this.lblBankAccountCardid.Size = new System.Drawing.Size(48, 14);
            this.lblBankAccountCardid.TabIndex = 413;
            this.lblBankAccountCardid.Text = "*卡号：";
            // 
            // txtAmercement
            // 
            this.txtAmercement.Location = new System.Drawing.Point(426, 7);
            this.txtAmercement.Name = "txtAmercement";
            this.txtAmercement.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAmercement.Properties.Appearance.Options.UseBackColor = true;
            this.txtAmercement.Properties.ReadOnly = true;
            this.txtAmercement.Size = new System.Drawing.Size(117, 20);
            this.txtAmercement.TabIndex = 399;
            this.txtAmercement.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmercement_KeyPress);
            // 
            // lblAmercement
            // 
            this.lblAmercement.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAmercement.Location = new System.Drawing.Point(378, 9);
            this.lblAmercement.Name = "lblAmercement";
            this.lblAmercement.Size = new System.Drawing.Size(48, 14);
            this.lblAmercement.TabIndex = 412;
            this.lblAmercement.Text = "*金额：";
            // 
            // txtBankAccountOpeningAddress
            // 
            this.txtBankAccountOpeningAddress.Location = new System.Drawing.Point(251, 29);
            this.txtBankAccountOpeningAddress.Name = "txtBankAccountOpeningAddress";
            this.txtBankAccountOpeningAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBankAccountOpeningAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtBankAccountOpeningAddress.Size = new System.Drawing.Size(117, 20);
            this.txtBankAccountOpeningAddress.TabIndex = 401;
            // 
            // lblBankAccountOpeningAddress
            // 
            this.lblBankAccountOpeningAddress.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBankAccountOpeningAddress.Location = new System.Drawing.Point(215, 32);
            this.lblBankAccountOpeningAddress.Name = "lblBankAccountOpeningAddress";
            this.lblBankAccountOpeningAddress.Size = new System.Drawing.Size(36, 14);
            this.lblBankAccountOpeningAddress.TabIndex = 411;
            this.lblBankAccountOpeningAddress.Text = "*开户：";
            // 
            // lblPhone
            // 
            this.lblPhone.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblPhone.Location = new System.Drawing.Point(204, 8);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(48, 14);
            this.lblPhone.TabIndex = 410;
            this.lblPhone.Text = "*电话：";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(78, 29);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccountName.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccountName.Size = new System.Drawing.Size(117, 20);
            this.txtAccountName.TabIndex = 400;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(40, 32);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(36, 14);
            this.labelControl10.TabIndex = 409;
            this.labelControl10.Text = "*户名：";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(78, 6);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.Size = new System.Drawing.Size(117, 20);
            this.txtCustomerName.TabIndex = 397;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(78, 53);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 600;
            this.txtDescription.Size = new System.Drawing.Size(465, 84);
            this.txtDescription.TabIndex = 403;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblCustomerName.Location = new System.Drawing.Point(7, 8);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(72, 14);
            this.lblCustomerName.TabIndex = 408;
            this.lblCustomerName.Text = "*客户名称：";
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(30, 56);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(48, 14);
            this.lblMessage.TabIndex = 407;
            this.lblMessage.Text = "*详情：";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(251, 6);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtPhone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("txtPhone.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtPhone.Properties.MaxLength = 13;
            this.txtPhone.Size = new System.Drawing.Size(117, 22);
            this.txtPhone.TabIndex = 398;
            this.txtPhone.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPhone_ButtonClick);
            // 
            // UcInsureAuditContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(820, 150);
            this.Controls.Add(this.panelControl1);
            this.Name = "UcInsureAuditContent";
            this.Size = new System.Drawing.Size(951, 174);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl2)).EndInit();
            this.galleryControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountCardid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmercement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountOpeningAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.Gallery.GalleryControlGallery galleryControlGallery1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl2;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient3;
        public DevExpress.XtraEditors.SimpleButton btnSave;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        public DevExpress.XtraEditors.LabelControl lblBankAccountCardid;
        public DevExpress.XtraEditors.LabelControl lblAmercement;
        public DevExpress.XtraEditors.LabelControl lblBankAccountOpeningAddress;
        public DevExpress.XtraEditors.LabelControl lblPhone;
        public DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.LabelControl lblCustomerName;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        public DevExpress.XtraEditors.SimpleButton btnPackageBrowse;
        public DevExpress.XtraEditors.SimpleButton btnClear;
        public DevExpress.XtraEditors.TextEdit txtBankAccountCardid;
        public DevExpress.XtraEditors.TextEdit txtAmercement;
        public DevExpress.XtraEditors.TextEdit txtBankAccountOpeningAddress;
        public DevExpress.XtraEditors.TextEdit txtAccountName;
        public DevExpress.XtraEditors.TextEdit txtCustomerName;
        public DevExpress.XtraEditors.MemoEdit txtDescription;
        public DevExpress.XtraEditors.ButtonEdit txtPhone;
    }
}
