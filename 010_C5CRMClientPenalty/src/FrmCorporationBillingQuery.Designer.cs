namespace C5.CRM.Client.Penalty
{
    partial class FrmCorporationBillingQuery
    {
        /// <summary>
        ///  Required designer variable.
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
            this.ucBillingQuery1 = new C5.CRM.Client.Penalty.UserControls.UcBillingQuery();
            this.SuspendLayout();
            // 
            // ucBillingQuery1
            // 
            this.ucBillingQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBillingQuery1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucBillingQuery1.FrmBase = null;
            this.ucBillingQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucBillingQuery1.Name = "ucBillingQuery1";
            this.ucBillingQuery1.Size = new System.Drawing.Size(1020, 656);
            this.ucBillingQuery1.TabIndex = 0;
            // 
            // FrmCorporationBillingQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 656);
            this.Controls.Add(this.ucBillingQuery1);
            this.Name = "FrmCorporationBillingQuery";
            this.Text = "总公司网点账单查询";
            this.ResumeLayout(false);

        }

        #endregion

        private C5.CRM.Client.Penalty.UserControls.UcBillingQuery ucBillingQuery1;


    }
}
