/*
 * Shows a waiting panel while the updater connects. The designer-built layout of labels and an
 * image gets its texts on Load: the application name, the server address and the network in use.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace C5.Framework.Client.Updater
{
    public class WaitGetVersionView : UserControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public WaitGetVersionView()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WaitGetVersionView_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so configuration is only read when the control runs inside
            // the application.
            if (!this.DesignMode)
            {
                this.labAppName.Text =  "应用程序：" + Config.AppName;
                // Uses the same NetType test as ServiceInvoker, so the address shown is the one
                // that service calls are sent to.
                this.labServer.Text = "服务器： " + (ConfigLocal.NetType == "Tel" ? Config.DownloadUrl : Config.UnicomDownloadUrl);

                if (ConfigLocal.NetType == "Tel")
                {
                    // Appends to the designer text, so a second Load would append the suffix
                    // again.
                    lblHeader.Text = lblHeader.Text + "通过电信网络连接";
                }
                else
                {
                    lblHeader.Text = lblHeader.Text + "通过联通网络连接";
                }
            }
        }

        #region 窗体组件
        private System.ComponentModel.IContainer components = null;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only the component container is released when disposing; the base Dispose always
            // runs.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labServer = new System.Windows.Forms.Label();
            this.labAppName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // lblHeader
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHeader.Location = new System.Drawing.Point(224, 20);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(77, 19);
            this.lblHeader.TabIndex = 16;
            this.lblHeader.Text = "正在连接";
            // pictureBox1
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::C5.Framework.Client.Updater.Properties.Resources.Refresh;
            this.pictureBox1.Location = new System.Drawing.Point(180, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(38, 34);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // labServer
            this.labServer.AutoSize = true;
            this.labServer.BackColor = System.Drawing.Color.Transparent;
            this.labServer.ForeColor = System.Drawing.Color.Black;
            this.labServer.Location = new System.Drawing.Point(177, 88);
            this.labServer.MaximumSize = new System.Drawing.Size(300, 0);
            this.labServer.Name = "labServer";
            this.labServer.Size = new System.Drawing.Size(293, 13);
            this.labServer.TabIndex = 21;
            this.labServer.Text = "服务器：";
            // labAppName
            this.labAppName.AutoSize = true;
            this.labAppName.BackColor = System.Drawing.Color.Transparent;
            this.labAppName.ForeColor = System.Drawing.Color.Black;
            this.labAppName.Location = new System.Drawing.Point(177, 61);
            this.labAppName.Name = "labAppName";
            this.labAppName.Size = new System.Drawing.Size(137, 13);
            this.labAppName.TabIndex = 20;
            this.labAppName.Text = "应用程序名称：绿色版";
            // label1
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(178, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "温馨提示，联通可下载企业专用网";
            // WaitGetVersionView
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::C5.Framework.Client.Updater.Properties.Resources.dialog;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labServer);
            this.Controls.Add(this.labAppName);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "WaitGetVersionView";
            this.Size = new System.Drawing.Size(500, 300);
            this.Load += new System.EventHandler(this.WaitGetVersionView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labServer;
        private System.Windows.Forms.Label labAppName;
        private System.Windows.Forms.Label label1;
    }
}
