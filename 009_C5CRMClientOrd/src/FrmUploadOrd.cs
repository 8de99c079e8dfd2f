/*
 * Registers the order report view under the "/Order/UploadOrd" route and fills the form with one
 * docked data control. Beyond building that control and disposing designer components, the form
 * holds no logic of its own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Model;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 订单报表
    /// </summary>
    [View("/Order/UploadOrd")]
    public class FrmUploadOrd : FrmBase
    {
        private System.ComponentModel.IContainer components;
        private ucUploadOrdData ucUploadOrdData1;
        public FrmUploadOrd()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 即时释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed on both paths, whether or not managed components were
            // released above.
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.ucUploadOrdData1 = new C5.CRM.Client.Ord.ucUploadOrdData();
            this.SuspendLayout();
            // 
            // ucUploadOrdData1
            // 
            this.ucUploadOrdData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUploadOrdData1.FrmBase = null;
            this.ucUploadOrdData1.Location = new System.Drawing.Point(0, 0);
            this.ucUploadOrdData1.Name = "ucUploadOrdData1";
            this.ucUploadOrdData1.OrderPageCriterion = null;
            this.ucUploadOrdData1.Size = new System.Drawing.Size(900, 554);
            this.ucUploadOrdData1.TabIndex = 0;
            // 
            // FrmUploadOrd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 554);
            this.Controls.Add(this.ucUploadOrdData1);
            this.Name = "FrmUploadOrd";
            this.Text = "FrmUploadOrd";
            this.ResumeLayout(false);

        }
    }
}
