namespace NORRAREL.Framework.Client.WebIM
{
    partial class NewInformationForm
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
            this.components = new System.ComponentModel.Container();
            this.panelTitle = new DevExpress.XtraEditors.PanelControl();
            this.picBtnClose = new DevExpress.XtraEditors.PictureEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelbtn = new DevExpress.XtraEditors.PanelControl();
            this.btnInformationCenter = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.panelView = new DevExpress.XtraEditors.PanelControl();
            this.lblMemo = new System.Windows.Forms.Label();
            this.lblDetailTitle = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).BeginInit();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBtnClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelbtn)).BeginInit();
            this.panelbtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelView)).BeginInit();
            this.panelView.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(146)))), ((int)(((byte)(237)))));
            this.panelTitle.Appearance.Options.UseBackColor = true;
            this.panelTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTitle.Controls.Add(this.picBtnClose);
            this.panelTitle.Controls.Add(this.pictureBox1);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(340, 37);
            this.panelTitle.TabIndex = 141;
            this.panelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.panelTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.panelTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // picBtnClose
            // 
            this.picBtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBtnClose.EditValue = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.loginClose;
            this.picBtnClose.Location = new System.Drawing.Point(295, 3);
            this.picBtnClose.Name = "picBtnClose";
            this.picBtnClose.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(146)))), ((int)(((byte)(237)))));
            this.picBtnClose.Properties.Appearance.Options.UseBackColor = true;
            this.picBtnClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBtnClose.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBtnClose.Properties.ShowMenu = false;
            this.picBtnClose.Size = new System.Drawing.Size(41, 32);
            this.picBtnClose.TabIndex = 34;
            this.picBtnClose.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.picBtnClose.Click += new System.EventHandler(this.picBtnClose_Click);
            this.picBtnClose.MouseLeave += new System.EventHandler(this.picBtnClose_MouseLeave);
            this.picBtnClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBtnClose_MouseMove);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(146)))), ((int)(((byte)(237)))));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = global::NORRAREL.Framework.Client.WebIM.Properties.Resources.logo;
            this.pictureBox1.Location = new System.Drawing.Point(9, 3);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(116, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // panelbtn
            // 
            this.panelbtn.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelbtn.Appearance.Options.UseBackColor = true;
            this.panelbtn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelbtn.Controls.Add(this.btnInformationCenter);
            this.panelbtn.Controls.Add(this.btnView);
            this.panelbtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelbtn.Location = new System.Drawing.Point(0, 155);
            this.panelbtn.Margin = new System.Windows.Forms.Padding(1);
            this.panelbtn.Name = "panelbtn";
            this.panelbtn.Size = new System.Drawing.Size(340, 35);
            this.panelbtn.TabIndex = 142;
            // 
            // btnInformationCenter
            // 
            this.btnInformationCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInformationCenter.Location = new System.Drawing.Point(189, 4);
            this.btnInformationCenter.Name = "btnInformationCenter";
            this.btnInformationCenter.Size = new System.Drawing.Size(70, 28);
            this.btnInformationCenter.TabIndex = 2;
            this.btnInformationCenter.Text = "消息中心";
            this.btnInformationCenter.Click += new System.EventHandler(this.btnInformationCenter_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Location = new System.Drawing.Point(264, 4);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(70, 28);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "查看详情";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // panelView
            // 
            this.panelView.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.panelView.Appearance.Options.UseBackColor = true;
            this.panelView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelView.Controls.Add(this.lblMemo);
            this.panelView.Controls.Add(this.lblDetailTitle);
            this.panelView.Controls.Add(this.lbTitle);
            this.panelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelView.Location = new System.Drawing.Point(0, 37);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(340, 118);
            this.panelView.TabIndex = 143;
            // 
            // lblMemo
            // 
            this.lblMemo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMemo.AutoEllipsis = true;
            this.lblMemo.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lblMemo.Location = new System.Drawing.Point(16, 65);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(320, 48);
            this.lblMemo.TabIndex = 2;
            this.lblMemo.Text = "[描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述]";
            // 
            // lblDetailTitle
            // 
            this.lblDetailTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDetailTitle.Font = new System.Drawing.Font("宋体", 10.5F);
            this.lblDetailTitle.Location = new System.Drawing.Point(16, 38);
            this.lblDetailTitle.Name = "lblDetailTitle";
            this.lblDetailTitle.Size = new System.Drawing.Size(320, 18);
            this.lblDetailTitle.TabIndex = 1;
            this.lblDetailTitle.Text = "[描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述]";
            // 
            // lbTitle
            // 
            this.lbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTitle.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Bold);
            this.lbTitle.Location = new System.Drawing.Point(16, 8);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(320, 20);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "[描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述描述]";
            this.lbTitle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbTitle_MouseClick);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // NewInformationForm
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 190);
            this.Controls.Add(this.panelView);
            this.Controls.Add(this.panelbtn);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewInformationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "网点管家通知";
            this.Load += new System.EventHandler(this.NewInformationForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.NewInformationForm_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.panelTitle)).EndInit();
            this.panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBtnClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelbtn)).EndInit();
            this.panelbtn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelView)).EndInit();
            this.panelView.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelTitle;
        public DevExpress.XtraEditors.PictureEdit picBtnClose;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.PanelControl panelbtn;
        public DevExpress.XtraEditors.PanelControl panelView;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lblDetailTitle;
        private System.Windows.Forms.Label lblMemo;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnInformationCenter;
        private System.Windows.Forms.Timer timer1;
    }
}
