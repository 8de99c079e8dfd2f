namespace C5.CRM.Client.Penalty
{
    partial class FrmComplaintTaoBaoQuery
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
            this.ucComplaintTBQuery1 = new C5.CRM.Client.Penalty.UserControls.UcComplaintTaoBaoQuery();
            this.SuspendLayout();
            // 
            // ucComplaintTBQuery1
            // 
            this.ucComplaintTBQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucComplaintTBQuery1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucComplaintTBQuery1.FrmBase = null;
            this.ucComplaintTBQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucComplaintTBQuery1.Name = "ucComplaintTBQuery1";
            this.ucComplaintTBQuery1.Size = new System.Drawing.Size(1008, 662);
            this.ucComplaintTBQuery1.TabIndex = 0;
            // 
            // FrmComplaintTaoBaoQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 662);
            this.Controls.Add(this.ucComplaintTBQuery1);
            this.Name = "FrmComplaintTBQuery";
            this.Text = "淘宝投诉查询";
            this.ResumeLayout(false);

        }

        #endregion

        private C5.CRM.Client.Penalty.UserControls.UcComplaintTaoBaoQuery ucComplaintTBQuery1;
    }
}
