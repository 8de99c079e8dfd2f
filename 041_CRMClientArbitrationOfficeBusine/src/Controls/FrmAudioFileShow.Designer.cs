namespace CRM.Client.ArbitrationOffice.Business.Controls
{
   partial class FrmAudioFileShow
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

      #region Windows Form Designer generated code

      /// <summary>
      /// 设计器支持所需的方法 - 不要修改
      /// 使用代码编辑器修改此方法的内容。
      /// </summary>
      private void InitializeComponent()
      {
         this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
         this.xtraTabPage12 = new DevExpress.XtraTab.XtraTabPage();
         this.xtraTabPage13 = new DevExpress.XtraTab.XtraTabPage();
         this.xtraTabPage14 = new DevExpress.XtraTab.XtraTabPage();
         this.webBrowser1 = new System.Windows.Forms.WebBrowser();
         this.webBrowser2 = new System.Windows.Forms.WebBrowser();
         this.webBrowser3 = new System.Windows.Forms.WebBrowser();
         ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
         this.xtraTabControl1.SuspendLayout();
         this.xtraTabPage12.SuspendLayout();
         this.xtraTabPage13.SuspendLayout();
         this.xtraTabPage14.SuspendLayout();
         this.SuspendLayout();
         // 
         // xtraTabControl1
         // 
         this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
         this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
         this.xtraTabControl1.Name = "xtraTabControl1";
         this.xtraTabControl1.SelectedTabPage = this.xtraTabPage12;
         this.xtraTabControl1.Size = new System.Drawing.Size(706, 412);
         this.xtraTabControl1.TabIndex = 6;
         this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage12,
            this.xtraTabPage13,
            this.xtraTabPage14});
         // 
         // xtraTabPage12
         // 
         this.xtraTabPage12.Controls.Add(this.webBrowser1);
         this.xtraTabPage12.Name = "xtraTabPage12";
         this.xtraTabPage12.Size = new System.Drawing.Size(699, 376);
         this.xtraTabPage12.Text = "录音1";
         // 
         // xtraTabPage13
         // 
         this.xtraTabPage13.Controls.Add(this.webBrowser2);
         this.xtraTabPage13.Name = "xtraTabPage13";
         this.xtraTabPage13.Size = new System.Drawing.Size(699, 376);
         this.xtraTabPage13.Text = "录音2";
         // 
         // xtraTabPage14
         // 
         this.xtraTabPage14.Controls.Add(this.webBrowser3);
         this.xtraTabPage14.Name = "xtraTabPage14";
         this.xtraTabPage14.Size = new System.Drawing.Size(699, 376);
         this.xtraTabPage14.Text = "录音3";
         // 
         // webBrowser1
         // 
         this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.webBrowser1.Location = new System.Drawing.Point(0, 0);
         this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
         this.webBrowser1.Name = "webBrowser1";
         this.webBrowser1.ScriptErrorsSuppressed = true;
         this.webBrowser1.Size = new System.Drawing.Size(699, 376);
         this.webBrowser1.TabIndex = 0;
         // 
         // webBrowser2
         // 
         this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.webBrowser2.Location = new System.Drawing.Point(0, 0);
         this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
         this.webBrowser2.Name = "webBrowser2";
         this.webBrowser2.Size = new System.Drawing.Size(699, 376);
         this.webBrowser2.TabIndex = 0;
         // 
         // webBrowser3
         // 
         this.webBrowser3.Dock = System.Windows.Forms.DockStyle.Fill;
         this.webBrowser3.Location = new System.Drawing.Point(0, 0);
         this.webBrowser3.MinimumSize = new System.Drawing.Size(20, 20);
         this.webBrowser3.Name = "webBrowser3";
         this.webBrowser3.Size = new System.Drawing.Size(699, 376);
         this.webBrowser3.TabIndex = 0;
         // 
         // FrmAudioFileShow
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(706, 412);
         this.Controls.Add(this.xtraTabControl1);
         this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
         this.Name = "FrmAudioFileShow";
         this.Text = "FrmAudioFileShow";
         this.Load += new System.EventHandler(this.FrmAudioFileShow_Load);
         ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
         this.xtraTabControl1.ResumeLayout(false);
         this.xtraTabPage12.ResumeLayout(false);
         this.xtraTabPage13.ResumeLayout(false);
         this.xtraTabPage14.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion
      public DevExpress.XtraTab.XtraTabControl xtraTabControl1;
      private DevExpress.XtraTab.XtraTabPage xtraTabPage12;
      private DevExpress.XtraTab.XtraTabPage xtraTabPage13;
      private DevExpress.XtraTab.XtraTabPage xtraTabPage14;
      private System.Windows.Forms.WebBrowser webBrowser1;
      private System.Windows.Forms.WebBrowser webBrowser2;
      private System.Windows.Forms.WebBrowser webBrowser3;
   }
}
