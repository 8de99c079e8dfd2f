/*
 * Shows a headless package record read-only and, when OpType is "Cancel", offers a button that
 * asks for confirmation and sends the record to HeadlessNetHelper.CancelClaimHeadlessInfo. The
 * info and OpType values must be set before Load, since Load decides the button's visibility and
 * fills the fields only once. Every close, whether from either button or the window frame, raises
 * FrmHeadlessInfoDetailProcessClosing so the caller can refresh.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 无头件详情(OpType 为 "Cancel" 时可节日取消认领)
    /// </summary>
    public partial class FrmHeadlessInfoDetail : FrmBase
    {
        protected HeadlessPackageInfo info;
        private HeadlessNetHelper headlessNetHelper = new HeadlessNetHelper();

        /// <summary>
        /// 关闭时通知查询界面刷新
        /// </summary>
        public event Action FrmHeadlessInfoDetailProcessClosing;

        /// <summary>
        /// 操作类型：Query 查看，Cancel 取消认领
        /// </summary>
        public string OpType { get; set; }

        public FrmHeadlessInfoDetail()
        {
            InitializeComponent();
        }

        public FrmHeadlessInfoDetail(HeadlessPackageInfo info, string opType) : this()
        {
            this.info = info;
            this.OpType = opType;
        }

        private void FrmHeadlessInfoDetail_Load(object sender, EventArgs e)
        {
            // Any other OpType, including null or "Query", hides the button, and the comparison is
            // case-sensitive.
            btnCancelClaim.Visible = OpType == "Cancel";
            if (info == null)
            {
                return;
            }
            txtId.Text = info.Id;
            txtCreateStation.Text = info.CreateStationName;
            // Nullable values become empty text instead of throwing, and the time is shown in
            // 24-hour year-month-day form.
            txtCreateTime.Text = info.CreateTime == null ? "" : info.CreateTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            txtGoodsType.Text = info.HeadlessPackageTypeName;
            txtWeight.Text = info.Weight == null ? "" : info.Weight.ToString();
            txtQty.Text = info.Qty == null ? "" : info.Qty.ToString();
            txtClaimStation.Text = info.ClaimStationName;
            txtState.Text = info.IsClaimedEsc;
            txtItemCharacter.Text = info.ItemCharacter;
            txtRemark.Text = info.Remark;
        }

        private void btnCancelClaim_Click(object sender, EventArgs e)
        {
            // Having no record, or choosing Cancel in the confirmation box, leaves the form open
            // and sends nothing.
            if (info == null || MessageBox.Show("确定取消认领？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            string result = headlessNetHelper.CancelClaimHeadlessInfo(info);
            CommonUI.ShowMessageBox(string.IsNullOrEmpty(result) ? "取消认领失败！" : result);
            // The form closes after the message whether or not the call succeeded, and that close
            // raises the closing event.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmHeadlessInfoDetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (FrmHeadlessInfoDetailProcessClosing != null)
            {
                FrmHeadlessInfoDetailProcessClosing();
            }
        }
    }
}
