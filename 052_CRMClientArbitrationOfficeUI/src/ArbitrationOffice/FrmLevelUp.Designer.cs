namespace ArbitrationOffice
{
	partial class FrmLevelUp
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
			this.rgStage = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtReason = new DevExpress.XtraEditors.MemoEdit();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(15, 18);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Text = "晋级阶段：";
			// 
			// rgStage
			// 
			this.rgStage.Location = new System.Drawing.Point(85, 12);
			this.rgStage.Name = "rgStage";
			this.rgStage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "扫描件申诉"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "品类争议"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "责任争议")});
			this.rgStage.SelectedIndex = 0;
			this.rgStage.Size = new System.Drawing.Size(330, 26);
			this.rgStage.TabIndex = 0;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(15, 52);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Text = "晋级原因：";
			// 
			// txtReason
			// 
			this.txtReason.Location = new System.Drawing.Point(85, 50);
			this.txtReason.Name = "txtReason";
			this.txtReason.Size = new System.Drawing.Size(330, 90);
			this.txtReason.TabIndex = 1;
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(85, 152);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 27);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = "晋级";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(185, 152);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 27);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// FrmLevelUp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 195);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.rgStage);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.txtReason);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "FrmLevelUp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "升级仲裁";
			this.ResumeLayout(false);

		}

		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.RadioGroup rgStage;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.MemoEdit txtReason;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
	}
}
