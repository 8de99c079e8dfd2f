namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class FrmArbitrationOfficeHandle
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucArbitrationOfficeConsultHandle1 = new CRM.Client.ArbitrationOffice.CAUI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeConsultHandle();
            this.SuspendLayout();
            // 
            // ucArbitrationOfficeConsultHandle1
            // 
            this.ucArbitrationOfficeConsultHandle1.AutoScroll = true;
            this.ucArbitrationOfficeConsultHandle1.AutoScrollMinSize = new System.Drawing.Size(0, 660);
            this.ucArbitrationOfficeConsultHandle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationOfficeConsultHandle1.FrmBase = null;
            this.ucArbitrationOfficeConsultHandle1.Info = null;
            this.ucArbitrationOfficeConsultHandle1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationOfficeConsultHandle1.Name = "ucArbitrationOfficeConsultHandle1";
            this.ucArbitrationOfficeConsultHandle1.Size = new System.Drawing.Size(1067, 554);
            this.ucArbitrationOfficeConsultHandle1.TabIndex = 0;
            // 
            // FrmArbitrationOfficeHandle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 554);
            this.Controls.Add(this.ucArbitrationOfficeConsultHandle1);
            this.Name = "FrmArbitrationOfficeHandle";
            this.Text = "协商处理";
            this.Load += new System.EventHandler(this.FrmArbitrationOfficeHandle_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private UserControls.ArbitrationOfficeNew.UcArbitrationOfficeConsultHandle ucArbitrationOfficeConsultHandle1;
    }
}
