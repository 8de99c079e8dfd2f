/*
 * Shows one prepayment claim in a tab of the main window and lets the user reply, add images or
 * add a responsible station. A claim is loaded by claim ID or by complaint ID through
 * PrePaymentHttpHelper. When one is found, ShowEdit stores it with the opener type, fills the
 * read-only fields and asks the main form to open this form as a tab. All child dialogs share the
 * held PrePaymentInfo. After an image save, or an OK from the station dialog, the claim is re-read
 * by ID and the fields are refilled.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Common;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.PrePayment
{
    /// <summary>
    /// 理赔处理：显示理赔详情，回复、补充图片、新增责任网点
    /// </summary>
    public partial class FrmClaimProcess : FrmBase
    {
        /// <summary>
        /// Current claim, set by the constructor or ShowEdit and replaced by RefreshInfo. SetData,
        /// RefreshInfo and every button handler dereference it, so it must be set before any of
        /// them runs.
        /// </summary>
        private PrePaymentInfo PrePaymentInfo;

        /// <summary>
        /// 打开方（front：前台登记）
        /// </summary>
        private string Type;

        /// <summary>
        /// Leaves the claim null, so ShowEdit must be called before the form is used.
        /// </summary>
        public FrmClaimProcess()
        {
            InitializeComponent();
        }

        public FrmClaimProcess(PrePaymentInfo info)
        {
            InitializeComponent();
            // Stores the claim but does not fill the fields; only ShowEdit calls SetData.
            PrePaymentInfo = info;
        }

        /// <summary>
        /// 显示理赔详情，在主窗体中以页签打开
        /// </summary>
        public void ShowEdit(PrePaymentInfo info, string type)
        {
            PrePaymentInfo = info;
            Type = type;
            SetData();
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            // LoadView is sent through the main window's Invoke so it runs on that window's UI
            // thread. The tab title is the prefix plus the waybill number, and 5 is passed on to
            // LoadView as given.
            frmMainBase.Invoke(new Action(() => frmMainBase.LoadView(this, "理赔处理-" + info.WaybillNo, 5)));
        }

        /// <summary>
        /// 根据理赔ID打开理赔详情
        /// </summary>
        public void OpenShowClaimEdit(string claimId, string type)
        {
            // If the lookup fails, the helper has already shown its error and returns null, so no
            // tab opens.
            PrePaymentInfo info = PrePaymentHttpHelper.GetInfoById(new PrePaymentRequestInfo { Id = claimId });
            if (info != null)
            {
                ShowEdit(info, type);
            }
        }

        /// <summary>
        /// 根据投诉单ID打开理赔详情
        /// </summary>
        public void OpenShowEdit(string complaintId, string type)
        {
            PrePaymentInfo info = PrePaymentHttpHelper.GetInfoByComplaintId(new PrePaymentRequestInfo { ComplaintId = complaintId });
            if (info != null)
            {
                ShowEdit(info, type);
            }
        }

        private void SetData()
        {
            txtId.Text = PrePaymentInfo.Id;
            txtWaybillNo.Text = PrePaymentInfo.WaybillNo;
            txtClaimState.Text = EnumDisplayHelper.GetEnumDisplayText<PreClaimState>(PrePaymentInfo.ClaimState);
            txtClaimAmount.Text = PrePaymentInfo.ClaimAmount.ToString();
            txtBigProblem.Text = PrePaymentInfo.BigProblemName;
            txtCustomerTel.Text = PrePaymentInfo.CustomerTel;
            txtCreateUser.Text = PrePaymentInfo.CreateUserName;
            txtCreateTime.Text = Convert.ToString(PrePaymentInfo.CreateTime);
            txtRemark.Text = PrePaymentInfo.Remark;
        }

        /// <summary>
        /// 重新读取理赔记录
        /// </summary>
        private void RefreshInfo()
        {
            // Re-reads the claim by its current ID. On failure the old record and the shown fields
            // stay as they were.
            PrePaymentInfo info = PrePaymentHttpHelper.GetInfoById(new PrePaymentRequestInfo { Id = PrePaymentInfo.Id });
            if (info != null)
            {
                PrePaymentInfo = info;
                SetData();
            }
        }

        private void btnReply_Click(object sender, EventArgs e)
        {
            // The reply dialog gets the opener type. No refresh follows, so the fields here are
            // not re-read after a reply.
            new FrmReplyList(PrePaymentInfo, Type).ShowDialog();
        }

        private void btnAddImage_Click(object sender, EventArgs e)
        {
            FrmAddImage frm = new FrmAddImage(PrePaymentInfo);
            // RefreshInfo runs each time the image dialog raises BtnSave, whatever result the
            // dialog later closes with.
            frm.BtnSave += RefreshInfo;
            frm.ShowDialog();
        }

        private void btnAddStation_Click(object sender, EventArgs e)
        {
            // Refreshes only on OK; a cancel leaves the shown claim untouched.
            if (new FrmAddStation(PrePaymentInfo).ShowDialog() == DialogResult.OK)
            {
                RefreshInfo();
            }
        }
    }
}
