/*
 * Looks up one arbitration case by its ID or waybill number, fills the embedded info control with
 * it, and opens the form as a tab in the main window. ShowEditNew only forwards to
 * ShowEditNewByXie and discards its result. Set IsShow before the call, because it is read while
 * loading to either enable or lock the info control.
 */
using System;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 仲裁处理详情：按仲裁ID或运单号查出仲裁件，显示仲裁信息，在主窗体中以页签打开
    /// </summary>
    public partial class FrmArbitrationHandleDetailsNew : FrmBase
    {
        /// <summary>
        /// 是否可在详情中处理（外部调用传 false，只查看）
        /// </summary>
        public bool IsShow { get; set; }

        public FrmArbitrationHandleDetailsNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按仲裁ID（或运单号）打开仲裁详情
        /// </summary>
        public void ShowEditNew(string id, string waybillNo, string caption = null)
        {
            ShowEditNewByXie(id, waybillNo, caption);
        }

        /// <summary>
        /// 按仲裁ID或运单号打开仲裁详情；查到仲裁件并打开时返回 1，未查到返回 0
        /// </summary>
        public int ShowEditNewByXie(string id, string waybillNo, string caption)
        {
            ProblemApplyResponseInfo response = new AoCommonHelper().SearchPcProblemApplyInfo(new A_ProblemApplyCriterion { Id = id, WaybillNo = waybillNo });
            // If there is no response or no apply info, the method returns 0 before any control,
            // title or tab is touched.
            if (response == null || response.ProblemApplyInfo == null)
            {
                return 0;
            }
            ProblemApplyInfo applyInfo = response.ProblemApplyInfo;
            ucShowAOInfo1.Enabled = IsShow;
            ucShowAOInfo1.SetValue(applyInfo);
            // A null caption falls back to the waybill number; for example, a null caption and
            // waybill W1 give the title W1.
            this.Text = caption ?? applyInfo.WaybillNo;
            FrmMainParent.GetFrmMain.LoadView(this, applyInfo.WaybillNo, 5);
            return 1;
        }
    }
}
