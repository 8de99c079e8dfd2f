/*
 * Shows one malfunction application in a read-only user control. The designer half builds locked,
 * gray fields, and InitMalfunctionInfo copies a MalfunctionApplyInfo into them. Callers must push
 * data by calling that method after construction, since the Load handler loads nothing.
 */
namespace C5.CRM.Client.MalfunctionRepair
{
    using System;
    using System.Windows.Forms;
    using C5.CRM.Service.MalfunctionRepair.Contract;
    using NORRAREL.Framework.Client.CoreManager;

    public partial class UcMalfunctionInfo : UcBaseControl
    {
        public UcMalfunctionInfo()
        {
            InitializeComponent();
        }

        private void UcMalfunctionInfo_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills every field from the given record. A null record changes nothing, so values from
        /// an earlier call stay on screen.
        /// </summary>
        public void InitMalfunctionInfo(MalfunctionApplyInfo malfunctionApplyInfo)
        {
            if (malfunctionApplyInfo != null)
            {
                this.txtFaultOrgCode.Text = malfunctionApplyInfo.FaultOrgCode;
                this.txtFaultOrgName.Text = malfunctionApplyInfo.FaultOrgName;
                this.txtRepairUserName.Text = malfunctionApplyInfo.RepairUserName;
                this.txtRepairUserPhone.Text = malfunctionApplyInfo.RepairUserPhone;
                this.txtProblemDesc.Text = malfunctionApplyInfo.ProblemDesc;
                this.txtDescSumpplement.Text = malfunctionApplyInfo.DescSumpplement;
                this.txtAdditionInfo.Text = malfunctionApplyInfo.SummaryDesc;
                // The time text is only written when a time is present, so a null time keeps
                // whatever text the box already held.
                if (malfunctionApplyInfo.AftermarketTime != null)
                {
                    txtAfterMarketTime.Text = malfunctionApplyInfo.AftermarketTime.ToString();
                }
                // Only a value of exactly 1 checks the box. Null, 0, 2 or any other value leave it
                // unchecked.
                if (malfunctionApplyInfo.IsAftermarket!=null&&malfunctionApplyInfo.IsAftermarket==1)
                {
                    this.chkIsAftermarket.Checked = true;
                }
                else
                {
                    this.chkIsAftermarket.Checked = false;
                }

                if(malfunctionApplyInfo.Satisfaction!=null)
                {
                    // Codes 0 to 4 each pick one fixed label. For example, 2 shows 不满意, while 5, a
                    // negative code or a null value all show empty text.
                    switch((int)malfunctionApplyInfo.Satisfaction)
                    {
                         case 0 :
                                 txtSatisfaction.Text="满意";
                                 break;
                         case 1:
                                txtSatisfaction.Text="基本满意";
                              break;
                        case 2:
                              txtSatisfaction.Text="不满意";
                              break;
                        case 3:
                            txtSatisfaction.Text="非常不满意";
                            break;
                         case 4:
                            txtSatisfaction.Text="较不满意";
                            break;
                        default:
                            txtSatisfaction.Text="";
                            break;
                    }
                }
                else
                {
                    txtSatisfaction.Text = "";
                }
                // A null evaluation is shown as empty text.
                this.txtEvaluationContent.Text = malfunctionApplyInfo.EvaluationContent ?? "";
            }
        }
    }
}
