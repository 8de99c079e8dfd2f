/*
 * A fixed dialog where the user picks a claim type and then confirms or cancels. The buttons only
 * set DialogResult, which closes the form when it is shown modally and tells the caller which
 * button was chosen. Every close, by button or otherwise, raises FrmBNetClaimProcessClosing.
 */
using System;
using DevExpress.XtraEditors;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmComplaintClaimProcess : XtraForm
    {
        /// <summary>
        /// Set and read only by the caller; nothing in this form uses it.
        /// </summary>
        ComplaintProblemInfo defPcomplaintProblemInfo;

        public ComplaintProblemInfo ComplaintProblemInfo
        {
            get { return defPcomplaintProblemInfo; }
            set { defPcomplaintProblemInfo = value; }
        }


        public FrmComplaintClaimProcess()
        {
            InitializeComponent();
        }

        private void btnConfirmClaim_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

        }

        private void btnCancelClaim_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

        }

        public event Action FrmBNetClaimProcessClosing;

        /// <summary>
        /// With no subscribers, closing raises nothing.
        /// </summary>
        void OnFrmBNetClaimProcessClosing()
        {
            if (this.FrmBNetClaimProcessClosing != null)
                this.FrmBNetClaimProcessClosing();
        }

        private void FrmBNetClaimProcess_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.OnFrmBNetClaimProcessClosing();
        }



    }
}
