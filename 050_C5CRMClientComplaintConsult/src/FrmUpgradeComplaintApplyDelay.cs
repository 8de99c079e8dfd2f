/*
 * Reuses the reason-entry form with a delay prompt and title, and exposes the entered text as
 * ApplyDelayReason.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 升级投诉申请延期：填写延期原因
    /// </summary>
    public class FrmUpgradeComplaintApplyDelay : FrmReason
    {
        public FrmUpgradeComplaintApplyDelay()
            : base("申请延期原因")
        {
            this.Text = "申请延期";
        }

        /// <summary>
        /// 申请延期原因
        /// </summary>
        public string ApplyDelayReason
        {
            // Read-only alias for the base Reason.
            get { return Reason; }
        }
    }
}
