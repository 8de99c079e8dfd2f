namespace C5.CRM.Client.PrePayment
{
    partial class FrmAddImage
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.picCard2 = new DevExpress.XtraEditors.PictureEdit();
            this.picCard1 = new DevExpress.XtraEditors.PictureEdit();
            this.picBook2 = new DevExpress.XtraEditors.PictureEdit();
            this.picBook1 = new DevExpress.XtraEditors.PictureEdit();
            this.picValue2 = new DevExpress.XtraEditors.PictureEdit();
            this.picValue1 = new DevExpress.XtraEditors.PictureEdit();
            this.picCharg2 = new DevExpress.XtraEditors.PictureEdit();
            this.picCharg1 = new DevExpress.XtraEditors.PictureEdit();
            this.picSend2 = new DevExpress.XtraEditors.PictureEdit();
            this.picSend1 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCard2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBook2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBook1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCharg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCharg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSend2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSend1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.picCard2);
            this.layoutControl1.Controls.Add(this.picCard1);
            this.layoutControl1.Controls.Add(this.picBook2);
            this.layoutControl1.Controls.Add(this.picBook1);
            this.layoutControl1.Controls.Add(this.picValue2);
            this.layoutControl1.Controls.Add(this.picValue1);
            this.layoutControl1.Controls.Add(this.picCharg2);
            this.layoutControl1.Controls.Add(this.picCharg1);
            this.layoutControl1.Controls.Add(this.picSend2);
            this.layoutControl1.Controls.Add(this.picSend1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1114, 368, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(979, 554);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(458, 530);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 22);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // picCard2
            // 
            this.picCard2.Location = new System.Drawing.Point(282, 360);
            this.picCard2.Name = "picCard2";
            this.picCard2.Properties.NullText = " ";
            this.picCard2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCard2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picCard2.Size = new System.Drawing.Size(172, 192);
            this.picCard2.StyleController = this.layoutControl1;
            this.picCard2.TabIndex = 13;
            // 
            // picCard1
            // 
            this.picCard1.Location = new System.Drawing.Point(77, 360);
            this.picCard1.Name = "picCard1";
            this.picCard1.Properties.NullText = " ";
            this.picCard1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCard1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picCard1.Size = new System.Drawing.Size(201, 192);
            this.picCard1.StyleController = this.layoutControl1;
            this.picCard1.TabIndex = 12;
            // 
            // picBook2
            // 
            this.picBook2.Location = new System.Drawing.Point(713, 194);
            this.picBook2.Name = "picBook2";
            this.picBook2.Properties.NullText = " ";
            this.picBook2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBook2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picBook2.Size = new System.Drawing.Size(186, 162);
            this.picBook2.StyleController = this.layoutControl1;
            this.picBook2.TabIndex = 11;
            // 
            // picBook1
            // 
            this.picBook1.Location = new System.Drawing.Point(533, 194);
            this.picBook1.Name = "picBook1";
            this.picBook1.Properties.NullText = " ";
            this.picBook1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBook1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picBook1.Size = new System.Drawing.Size(176, 162);
            this.picBook1.StyleController = this.layoutControl1;
            this.picBook1.TabIndex = 10;
            // 
            // picValue2
            // 
            this.picValue2.Location = new System.Drawing.Point(282, 194);
            this.picValue2.Name = "picValue2";
            this.picValue2.Properties.NullText = " ";
            this.picValue2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picValue2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picValue2.Size = new System.Drawing.Size(172, 162);
            this.picValue2.StyleController = this.layoutControl1;
            this.picValue2.TabIndex = 9;
            // 
            // picValue1
            // 
            this.picValue1.Location = new System.Drawing.Point(77, 194);
            this.picValue1.Name = "picValue1";
            this.picValue1.Properties.NullText = " ";
            this.picValue1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picValue1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picValue1.Size = new System.Drawing.Size(201, 162);
            this.picValue1.StyleController = this.layoutControl1;
            this.picValue1.TabIndex = 8;
            // 
            // picCharg2
            // 
            this.picCharg2.Location = new System.Drawing.Point(713, 2);
            this.picCharg2.Name = "picCharg2";
            this.picCharg2.Properties.NullText = " ";
            this.picCharg2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCharg2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picCharg2.Size = new System.Drawing.Size(186, 188);
            this.picCharg2.StyleController = this.layoutControl1;
            this.picCharg2.TabIndex = 7;
            // 
            // picCharg1
            // 
            this.picCharg1.Location = new System.Drawing.Point(533, 2);
            this.picCharg1.Name = "picCharg1";
            this.picCharg1.Properties.NullText = " ";
            this.picCharg1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picCharg1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picCharg1.Size = new System.Drawing.Size(176, 188);
            this.picCharg1.StyleController = this.layoutControl1;
            this.picCharg1.TabIndex = 6;
            // 
            // picSend2
            // 
            this.picSend2.Location = new System.Drawing.Point(282, 2);
            this.picSend2.Name = "picSend2";
            this.picSend2.Properties.NullText = " ";
            this.picSend2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picSend2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picSend2.Size = new System.Drawing.Size(172, 188);
            this.picSend2.StyleController = this.layoutControl1;
            this.picSend2.TabIndex = 5;
            // 
            // picSend1
            // 
            this.picSend1.Location = new System.Drawing.Point(77, 2);
            this.picSend1.Name = "picSend1";
            this.picSend1.Properties.NullText = " ";
            this.picSend1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picSend1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picSend1.Size = new System.Drawing.Size(201, 188);
            this.picSend1.StyleController = this.layoutControl1;
            this.picSend1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem4,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem11,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(979, 554);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.picSend1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(280, 192);
            this.layoutControlItem1.Text = "发件底单图片";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.picSend2;
            this.layoutControlItem2.Location = new System.Drawing.Point(280, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(176, 192);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.picCharg1;
            this.layoutControlItem3.Location = new System.Drawing.Point(456, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(255, 192);
            this.layoutControlItem3.Text = "交易图片";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.picValue1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(280, 166);
            this.layoutControlItem5.Text = "价值证明图片";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.picValue2;
            this.layoutControlItem6.Location = new System.Drawing.Point(280, 192);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(176, 166);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.picBook1;
            this.layoutControlItem7.Location = new System.Drawing.Point(456, 192);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(255, 166);
            this.layoutControlItem7.Text = "委托书图片";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.picBook2;
            this.layoutControlItem8.Location = new System.Drawing.Point(711, 192);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(190, 166);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem9.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem9.Control = this.picCard1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 358);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(280, 196);
            this.layoutControlItem9.Text = "证件图片";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.picCard2;
            this.layoutControlItem10.Location = new System.Drawing.Point(280, 358);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(176, 196);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.picCharg2;
            this.layoutControlItem4.Location = new System.Drawing.Point(711, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(190, 192);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(901, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(78, 554);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(456, 358);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(445, 170);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnSave;
            this.layoutControlItem11.Location = new System.Drawing.Point(456, 528);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(566, 528);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(335, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmAddImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 554);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "添加/修改图片";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAddImage_FormClosing);
            this.Load += new System.EventHandler(this.FrmAddImage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCard2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCard1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBook2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBook1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCharg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCharg1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSend2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSend1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PictureEdit picCard2;
        private DevExpress.XtraEditors.PictureEdit picCard1;
        private DevExpress.XtraEditors.PictureEdit picBook2;
        private DevExpress.XtraEditors.PictureEdit picBook1;
        private DevExpress.XtraEditors.PictureEdit picValue2;
        private DevExpress.XtraEditors.PictureEdit picValue1;
        private DevExpress.XtraEditors.PictureEdit picCharg2;
        private DevExpress.XtraEditors.PictureEdit picCharg1;
        private DevExpress.XtraEditors.PictureEdit picSend2;
        private DevExpress.XtraEditors.PictureEdit picSend1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
