/*
 * Shows one telephone record query control filling the form's 919x390 client area, registered
 * under the view path /InformationSearch/FrmPhoneSelect, with its IncomingCallsCriterion and
 * FrmBase set to null.
 */
using C5.CRM.Client.InformationSearch.UserControls;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.IOC;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 本地话务记录查询测试
    /// </summary>
    [View("/InformationSearch/FrmPhoneSelect")]
    public class FrmTelephoneRecordSelectTest : FrmBase
    {
        private System.ComponentModel.IContainer components;
        private UcTelephoneRecordSelect ucTelephoneRecordSelect1;

        public FrmTelephoneRecordSelectTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer,
        /// before FrmBase does its own cleanup.
        /// </summary>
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
            this.ucTelephoneRecordSelect1 = new UcTelephoneRecordSelect();
            this.SuspendLayout();
            // 
            // ucTelephoneRecordSelect1
            // 
            this.ucTelephoneRecordSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTelephoneRecordSelect1.Font = new System.Drawing.Font("DefaultFontFamily", 9F);
            this.ucTelephoneRecordSelect1.FrmBase = null;
            this.ucTelephoneRecordSelect1.IncomingCallsCriterion = null;
            this.ucTelephoneRecordSelect1.Location = new System.Drawing.Point(0, 0);
            this.ucTelephoneRecordSelect1.Name = "ucTelephoneRecordSelect1";
            this.ucTelephoneRecordSelect1.Size = new System.Drawing.Size(919, 390);
            this.ucTelephoneRecordSelect1.TabIndex = 0;
            // 
            // FrmTelephoneRecordSelectTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 390);
            this.Controls.Add(this.ucTelephoneRecordSelect1);
            this.Name = "FrmTelephoneRecordSelectTest";
            this.Text = "FrmTelephoneRecordSelectTest";
            this.ResumeLayout(false);
        }
    }
}
