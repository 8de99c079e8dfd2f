/*
 * A dialog listing the problem records of one waybill. The constructor sets the title, adds five
 * columns, asks the business layer for that waybill's issues and binds the result, so the window
 * is filled before it is shown.
 */
using System.Collections.Generic;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.InOutMonitor
{
    /// <summary>
    /// 运单的问题件信息
    /// </summary>
    public partial class FrmIssueInformation : FrmBase
    {
        public FrmIssueInformation(string waybillNo)
        {
            InitializeComponent();
            Text = "问题件信息：" + waybillNo;
            BaseHelper.AddColumns(gvIssue, "运单号", "waybillNo", 120, 0);
            BaseHelper.AddColumns(gvIssue, "问题类型", "issueTypeName", 100, 1);
            BaseHelper.AddColumns(gvIssue, "问题小类", "issueSmallTypeName", 100, 2);
            BaseHelper.AddColumns(gvIssue, "问题描述", "issueDesc", 200, 3);
            BaseHelper.AddColumns(gvIssue, "登记时间", "createTime", 130, 4);
            // The criterion combines the logged-in user's station with a one-item waybill list, so
            // the query covers only this waybill.
            var critertion = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId) { waybillNoList = new List<string> { waybillNo } };
            string error;
            var issues = new InOutMonitorBll().GetIssues(critertion, out error);
            // A non-empty error is only shown as a notice. The grid is still bound to whatever
            // came back.
            if (!string.IsNullOrEmpty(error))
                CommonUI.ShowNoticeMessageBox(error);
            gcIssue.DataSource = issues;
        }
    }
}
