/*
 * Dialog for adding or editing a customer: all input lives in one ucAddCus control docked to fill
 * the form, and the form only sets its title, passes a record to that control for editing, and
 * forwards refresh requests to the customer manager that opened it.
 */
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Ord
{
    [View("/Ord/FrmAddCustomer")]
    public class FrmAddCustomer : XtraForm
    {
        private readonly FrmCustomerMgr frmCustomerMgr;
        private IContainer components;
        private ucAddCus ucAddCus1;

        public FrmAddCustomer()
        {
            InitializeComponent();
        }
        public FrmAddCustomer(FrmCustomerMgr frmCustomer)
        {
            InitializeComponent();
            this.frmCustomerMgr = frmCustomer;
        }

        public void SetCustomer(CustomerCallInfo customerCallInfo)
        {
            this.Text = "编辑客户信息";
            ucAddCus1.SetCustomerCallInfo(customerCallInfo);
        }

        /// <summary>
        /// Does nothing when the form was built with the parameterless constructor, since
        /// frmCustomerMgr is then null.
        /// </summary>
        public void RefreshData()
        {
            if (frmCustomerMgr != null)
            {
                frmCustomerMgr.RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucAddCus1 = new ucAddCus();
            this.SuspendLayout();
            // 
            // ucAddCus1
            // 
            this.ucAddCus1.Dock = DockStyle.Fill;
            this.ucAddCus1.Font = new Font("Tahoma", 9F);
            this.ucAddCus1.FrmBase = null;
            this.ucAddCus1.Location = new Point(0, 0);
            this.ucAddCus1.Name = "ucAddCus1";
            this.ucAddCus1.Size = new Size(426, 303);
            this.ucAddCus1.TabIndex = 0;
            // 
            // FrmAddCustomer
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(426, 303);
            this.Controls.Add(this.ucAddCus1);
            this.Name = "FrmAddCustomer";
            this.Text = "添加客户信息";
            this.ResumeLayout(false);
        }
    }
}
