/*
 * Tab page that lists the current station's unhandled check-item statistics notices. The grid and
 * its view are built in code rather than in a designer file. SelectData runs only from the Load
 * event, and the first table of its result becomes the grid source. Errors are shown through the
 * common UI handler and leave the grid empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 查件统计：本网点未处理的查件统计通知（公告牌查件统计登记时给发件站、目的站各发一条）
    /// </summary>
    public class FrmCheckThingStatisticsRepeort : FrmBase
    {
        private readonly DevExpress.XtraGrid.GridControl gcCheckThing = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
        private readonly DevExpress.XtraGrid.Views.Grid.GridView gvCheckThing = new DevExpress.XtraGrid.Views.Grid.GridView();

        public FrmCheckThingStatisticsRepeort()
        {
            Text = "查件统计";
            gcCheckThing.MainView = gvCheckThing;
            gvCheckThing.GridControl = gcCheckThing;
            gvCheckThing.OptionsBehavior.Editable = false;
            gcCheckThing.ViewCollection.Add(gvCheckThing);
            Controls.Add(gcCheckThing);
            // Loading happens once, when the form first loads. This class has no other call that
            // reloads the data.
            Load += delegate { SelectData(); };
        }

        /// <summary>
        /// 以页签打开
        /// </summary>
        public void ShowEdit(string key)
        {
            FrmMainParent.GetFrmMain.LoadView(this, key, 5);
        }

        private void SelectData()
        {
            try
            {
                // The LEFT JOIN keeps a notice even when its complaint row is missing, so waybill
                // and accept time then show empty. The INNER JOIN on the notice type keeps only
                // notices of the given path.
                const string sql = @"SELECT n.NoticeId, n.ComplaintId, c.WaybillNo, c.AcceptTime, n.Memo
                            FROM [uNotice].[Notices] n
                            LEFT JOIN CRM.Complaint c ON c.Id = n.ComplaintId
                            INNER JOIN [uNotice].[NoticeTypes] t ON t.Id = n.NoticeTypeId
                            WHERE n.IsDealed = 0 AND n.NoticeEmployeeWorkNo = @StationId AND t.NoticePath = @NoticePath";
                // The station id is compared with the notice employee work-number column, so
                // notices are matched by station, not by the individual user.
                var parameters = new List<ParameterInfo>
                {
                    new ParameterInfo("@StationId", AuthManager.AuthUserInfo.StationId),
                    new ParameterInfo("@NoticePath", NoticePath.CheckThingStatisticsNotice)
                };
                gcCheckThing.DataSource = WcfDataAccessHelper.ExecuteDataset(sql, DataBaseName.CRM, null, parameters).Tables[0];
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
