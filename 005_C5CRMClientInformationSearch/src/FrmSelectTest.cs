/*
 * Stacks a notice search control, docked to the top, above a details control that fills the
 * remaining space.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
namespace C5.CRM.Client.InformationSearch
{
    [View("/InformationSearch/FrmSelectTest")]
    public class FrmSelectTest : FrmBase
    {
        public FrmSelectTest()
        {
            InitializeComponent();
            // Subscribing after InitializeComponent matters because both controls must already
            // exist. From then on, every object the search control raises through DoDetailsEvent
            // goes straight to the details control's SetData.
            this.ucIntNoticeSelect1.DoDetailsEvent += new Action<object>(this.ucIntNoticeDetails1.SetData);
        }
        private System.ComponentModel.IContainer components;

        private UcIntNoticeSelect ucIntNoticeSelect1;
        private UcIntNoticeDetails ucIntNoticeDetails1;
        #region 基础方法

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucIntNoticeSelect1 = new C5.CRM.Client.InformationSearch.UcIntNoticeSelect();
            this.ucIntNoticeDetails1 = new C5.CRM.Client.InformationSearch.UcIntNoticeDetails();
            this.SuspendLayout();
            // 
            // ucIntNoticeSelect1
            // 
            this.ucIntNoticeSelect1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucIntNoticeSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucIntNoticeSelect1.Name = "ucIntNoticeSelect1";
            this.ucIntNoticeSelect1.Size = new System.Drawing.Size(896, 200);
            this.ucIntNoticeSelect1.TabIndex = 0;
            // 
            // ucIntNoticeDetails1
            // 
            this.ucIntNoticeDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucIntNoticeDetails1.Location = new System.Drawing.Point(0, 200);
            this.ucIntNoticeDetails1.Name = "ucIntNoticeDetails1";
            this.ucIntNoticeDetails1.Size = new System.Drawing.Size(896, 214);
            this.ucIntNoticeDetails1.TabIndex = 1;
            // 
            // FrmSelectTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 414);
            this.Controls.Add(this.ucIntNoticeDetails1);
            this.Controls.Add(this.ucIntNoticeSelect1);
            this.Name = "FrmSelectTest";
            this.Text = "FrmSelectTest";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
