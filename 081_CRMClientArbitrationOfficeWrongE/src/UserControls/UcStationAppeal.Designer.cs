namespace CRM.Client.ArbitrationOffice.WrongExpress.UserControls
{
    partial class UcStationAppeal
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.galleryControl2 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.radioProcessing = new DevExpress.XtraEditors.RadioGroup();
            this.txtAgree = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lalStatusName = new DevExpress.XtraEditors.LabelControl();
            this.lalStatus = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl2)).BeginInit();
            this.galleryControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioProcessing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgree.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.galleryControl2);
            this.groupControl1.Controls.Add(this.btnBrowse);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.radioProcessing);
            this.groupControl1.Controls.Add(this.txtAgree);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lalStatusName);
            this.groupControl1.Controls.Add(this.lalStatus);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(544, 285);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "";
            // 
            // galleryControl2
            // 
            this.galleryControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.galleryControl2.Controls.Add(this.galleryControlClient1);
            this.galleryControl2.DesignGalleryGroupIndex = 0;
            this.galleryControl2.DesignGalleryItemIndex = 0;
            // 
            // 
            // 
            this.galleryControl2.Gallery.AutoFitColumns = false;
            this.galleryControl2.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.Gallery.GallerySizeMode.None;
            this.galleryControl2.Gallery.ColumnCount = 1;
            this.galleryControl2.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryControl2.Gallery.FirstItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Center;
            galleryItemGroup1.Caption = "";
            this.galleryControl2.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryControl2.Gallery.ImageSize = new System.Drawing.Size(50, 50);
            this.galleryControl2.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.galleryControl2.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.galleryControl2.Gallery.LastItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Center;
            this.galleryControl2.Gallery.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.galleryControl2.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
            this.galleryControl2.Gallery.ShowGroupCaption = false;
            this.galleryControl2.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Show;
            this.galleryControl2.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControlGallery2_ItemClick);
            this.galleryControl2.Location = new System.Drawing.Point(67, 207);
            this.galleryControl2.Name = "galleryControl2";
            this.galleryControl2.Size = new System.Drawing.Size(472, 61);
            this.galleryControl2.TabIndex = 456;
            this.galleryControl2.Text = "";
            this.galleryControl2.Visible = false;
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl2;
            this.galleryControlClient1.Location = new System.Drawing.Point(1, 1);
            this.galleryControlClient1.Size = new System.Drawing.Size(470, 59);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(326, 178);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(87, 23);
            this.btnBrowse.TabIndex = 455;
            this.btnBrowse.Text = "";
            this.btnBrowse.Visible = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(68, 179);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(87, 23);
            this.btnSave.TabIndex = 453;
            this.btnSave.Text = "";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(37, 49);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 448;
            this.labelControl10.Text = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(13, 207);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 451;
            this.labelControl2.Text = "";
            this.labelControl2.Visible = false;
            // 
            // radioProcessing
            // 
            this.radioProcessing.Location = new System.Drawing.Point(67, 45);
            this.radioProcessing.Name = "radioProcessing";
            this.radioProcessing.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, ""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "")});
            this.radioProcessing.Size = new System.Drawing.Size(137, 25);
            this.radioProcessing.TabIndex = 454;
            this.radioProcessing.SelectedIndexChanged += new System.EventHandler(this.radioProcessing_SelectedIndexChanged);
            // 
            // txtAgree
            // 
            this.txtAgree.EditValue = "";
            this.txtAgree.Location = new System.Drawing.Point(67, 75);
            this.txtAgree.Name = "txtAgree";
            this.txtAgree.Size = new System.Drawing.Size(472, 99);
            this.txtAgree.TabIndex = 450;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(37, 82);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 449;
            this.labelControl3.Text = "";
            // 
            // lalStatusName
            // 
            this.lalStatusName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lalStatusName.Location = new System.Drawing.Point(67, 25);
            this.lalStatusName.Name = "lalStatusName";
            this.lalStatusName.Size = new System.Drawing.Size(48, 14);
            this.lalStatusName.TabIndex = 447;
            this.lalStatusName.Text = "";
            this.lalStatusName.Visible = true;
            // 
            // lalStatus
            // 
            this.lalStatus.Location = new System.Drawing.Point(13, 25);
            this.lalStatus.Name = "lalStatus";
            this.lalStatus.Size = new System.Drawing.Size(48, 14);
            this.lalStatus.TabIndex = 446;
            this.lalStatus.Text = "";
            // 
            // UcStationAppeal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupControl1);
            this.Name = "UcStationAppeal";
            this.Size = new System.Drawing.Size(544, 285);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl2)).EndInit();
            this.galleryControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioProcessing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgree.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl2;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.RadioGroup radioProcessing;
        public DevExpress.XtraEditors.MemoEdit txtAgree;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lalStatusName;
        private DevExpress.XtraEditors.LabelControl lalStatus;
    }
}
