/*
 * Shows or hides an employee code and name row in the base-problem panel as the problem categories
 * change. When the small category contains "配送超时" or "在途超时", the panel grows and the employee
 * labels turn red. Otherwise it shrinks to its designer height of 95, the labels turn black and
 * the employee fields are cleared. Both handlers share this logic.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Common.Models;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcUpgradeComplaint : UcComplaintBaseCommon
    {
        public UcUpgradeComplaint()
        {
            InitializeComponent();
        }

        private void cmbSmallProblem_EditValueChanged(object sender, EventArgs e)
        {
            // The small-category handler acts only when the big category contains "超时". Otherwise
            // the panel keeps whatever state the big-category handler last set.
            if (this.cmbBigProblem.Text.Contains("超时"))
            {
                if (this.cmbSmallProblem.Text.Contains("配送超时") || this.cmbSmallProblem.Text.Contains("在途超时"))
                {
                    // The employee row sits at y=96, so a 95-pixel panel cuts it off and a
                    // 118-pixel panel shows it.
                    pnlBaseProblem.Height = 118;
                    labEmpCode.ForeColor = System.Drawing.Color.Red;
                    labEmpName.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    pnlBaseProblem.Height = 95;
                    labEmpCode.ForeColor = System.Drawing.Color.Black;
                    labEmpName.ForeColor = System.Drawing.Color.Black;
                    // Clearing the fields leaves no stale employee entry behind the collapsed row.
                    this.txtEmpCode.Text = string.Empty;
                    this.txtEmpName.Text = string.Empty;
                }
            }
        }

        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            btnAddWayBill.Visible = false;
            txtWaybillNo.Size = new System.Drawing.Size(100, 20);
            // Unlike the small-category handler, this check ignores the big category's text, so it
            // runs on every big-category change.
            if (cmbSmallProblem.Text.Contains("配送超时") || cmbSmallProblem.Text.Contains("在途超时"))
            {
                pnlBaseProblem.Height = 118;
                labEmpCode.ForeColor = System.Drawing.Color.Red;
                labEmpName.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                pnlBaseProblem.Height = 95;
                labEmpCode.ForeColor = System.Drawing.Color.Black;
                labEmpName.ForeColor = System.Drawing.Color.Black;
                this.txtEmpCode.Text = string.Empty;
                this.txtEmpName.Text = string.Empty;
            }
        }
    }
}
