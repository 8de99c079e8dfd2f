namespace ArbitrationOffice
{
	partial class FrmUrgeNew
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
			DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.TxtUrgeDesc = new DevExpress.XtraEditors.MemoEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.galleryControl2 = new DevExpress.XtraBars.Ribbon.GalleryControl();
			this.galleryControlClient2 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.txtStationName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.btn_send = new DevExpress.XtraEditors.SimpleButton();
			this.btn_recive = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.TxtUrgeDesc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.galleryControl2)).BeginInit();
			this.galleryControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(17, 18);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(75, 18);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "被督办网点";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
			this.labelControl2.Location = new System.Drawing.Point(33, 143);
			this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(60, 18);
			this.labelControl2.TabIndex = 424;
			this.labelControl2.Text = "督办内容";
			// 
			// TxtUrgeDesc
			// 
			this.TxtUrgeDesc.Location = new System.Drawing.Point(104, 51);
			this.TxtUrgeDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.TxtUrgeDesc.Name = "TxtUrgeDesc";
			this.TxtUrgeDesc.Size = new System.Drawing.Size(407, 204);
			this.TxtUrgeDesc.TabIndex = 425;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(33, 308);
			this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(60, 18);
			this.labelControl3.TabIndex = 426;
			this.labelControl3.Text = "督办凭证";
			// 
			// galleryControl2
			// 
			this.galleryControl2.AllowDrop = true;
			this.galleryControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.galleryControl2.Controls.Add(this.galleryControlClient2);
			this.galleryControl2.DesignGalleryGroupIndex = 0;
			this.galleryControl2.DesignGalleryItemIndex = 0;
			this.galleryControl2.Gallery.AutoFitColumns = false;
			this.galleryControl2.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.None;
			this.galleryControl2.Gallery.ColumnCount = 1;
			this.galleryControl2.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.galleryControl2.Gallery.FirstItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Stretch;
			galleryItemGroup1.Caption = "Group5";
			this.galleryControl2.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
			galleryItemGroup1});
			this.galleryControl2.Gallery.ImageSize = new System.Drawing.Size(50, 50);
			this.galleryControl2.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
			this.galleryControl2.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
			this.galleryControl2.Gallery.LastItemVertAlignment = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAlignment.Stretch;
			this.galleryControl2.Gallery.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.galleryControl2.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
			this.galleryControl2.Gallery.ShowGroupCaption = false;
			this.galleryControl2.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Auto;
			this.galleryControl2.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
			this.galleryControl2.Location = new System.Drawing.Point(104, 308);
			this.galleryControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.galleryControl2.Name = "galleryControl2";
			this.galleryControl2.Size = new System.Drawing.Size(407, 96);
			this.galleryControl2.TabIndex = 427;
			this.galleryControl2.Text = "galleryControl2";
			this.galleryControl2.Click += new System.EventHandler(this.galleryControl2_Click);
			this.galleryControl2.DragDrop += new System.Windows.Forms.DragEventHandler(this.galleryControl2_DragDrop);
			this.galleryControl2.DragEnter += new System.Windows.Forms.DragEventHandler(this.galleryControl2_DragEnter);
			// 
			// galleryControlClient2
			// 
			this.galleryControlClient2.GalleryControl = this.galleryControl2;
			this.galleryControlClient2.Location = new System.Drawing.Point(1, 1);
			this.galleryControlClient2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.galleryControlClient2.Size = new System.Drawing.Size(405, 94);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(365, 412);
			this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(145, 33);
			this.btnSave.TabIndex = 428;
			this.btnSave.Text = "提交";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// txtStationName
			// 
			this.txtStationName.ItemCount = 0;
			this.txtStationName.Location = new System.Drawing.Point(105, 14);
			this.txtStationName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtStationName.Name = "txtStationName";
			this.txtStationName.PopupOffset = new System.Drawing.Point(12, 0);
			this.txtStationName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
			this.txtStationName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
			this.txtStationName.SelectAll = false;
			this.txtStationName.SelectItem = null;
			this.txtStationName.SelectValue = null;
			this.txtStationName.Size = new System.Drawing.Size(313, 24);
			this.txtStationName.TabIndex = 431;
			this.txtStationName.TriggersEnabled = true;
			this.txtStationName.ItemSelected += new System.Action<object>(this.txtStationName_ItemSelected);
			this.txtStationName.EditValueChanged += new System.EventHandler(this.txtStationName_EditValueChanged);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(33, 264);
			this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(60, 36);
			this.labelControl4.TabIndex = 432;
			this.labelControl4.Text = "图片凭证\r\n是否必填";
			// 
			// btn_send
			// 
			this.btn_send.Location = new System.Drawing.Point(426, 14);
			this.btn_send.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btn_send.Name = "btn_send";
			this.btn_send.Size = new System.Drawing.Size(45, 30);
			this.btn_send.TabIndex = 434;
			this.btn_send.Text = "上报";
			this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
			// 
			// btn_recive
			// 
			this.btn_recive.Location = new System.Drawing.Point(478, 14);
			this.btn_recive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btn_recive.Name = "btn_recive";
			this.btn_recive.Size = new System.Drawing.Size(45, 30);
			this.btn_recive.TabIndex = 435;
			this.btn_recive.Text = "责任";
			this.btn_recive.Click += new System.EventHandler(this.btn_recive_Click);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(227, 264);
			this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(60, 36);
			this.labelControl5.TabIndex = 436;
			this.labelControl5.Text = "录音凭证\r\n是否必填";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(105, 264);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(60, 22);
			this.checkBox1.TabIndex = 437;
			this.checkBox1.Text = "必填";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(293, 264);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(60, 22);
			this.checkBox2.TabIndex = 438;
			this.checkBox2.Text = "必填";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// FrmUrgeNew
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(563, 461);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.btn_recive);
			this.Controls.Add(this.btn_send);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.txtStationName);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.galleryControl2);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.TxtUrgeDesc);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmUrgeNew";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "督办";
			this.Load += new System.EventHandler(this.FrmUrgeNew_Load);
			((System.ComponentModel.ISupportInitialize)(this.TxtUrgeDesc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.galleryControl2)).EndInit();
			this.galleryControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.MemoEdit TxtUrgeDesc;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl2;
		private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient2;
		public DevExpress.XtraEditors.SimpleButton btnSave;
		public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtStationName;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.SimpleButton btn_send;
		private DevExpress.XtraEditors.SimpleButton btn_recive;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
	}
}
