namespace CRM.Client.ArbitrationOffice.Report
{
	partial class FrmStationAduit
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.ucStationAduit1 = new CRM.Client.ArbitrationOffice.Report.UcStationAduit();
            this.SuspendLayout();
            // 
            // ucStationAduit1
            // 
            this.ucStationAduit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStationAduit1.Font = new System.Drawing.Font("宋体", 9F);
            this.ucStationAduit1.FrmBase = null;
            this.ucStationAduit1.Location = new System.Drawing.Point(0, 0);
            this.ucStationAduit1.Name = "ucStationAduit1";
            this.ucStationAduit1.Size = new System.Drawing.Size(1113, 621);
            this.ucStationAduit1.TabIndex = 0;
            // 
            // FrmStationAduit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 621);
            this.Controls.Add(this.ucStationAduit1);
            this.Name = "FrmStationAduit";
            this.Text = "站点稽核报表";
            this.ResumeLayout(false);

		}

		#endregion
	    private UcStationAduit ucStationAduit1;
	}
}
