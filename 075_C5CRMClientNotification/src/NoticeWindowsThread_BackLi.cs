/*
 * Polls the signed-in user's CRM notices and shows them as alerts. Each DoSomeThing pass loads the
 * user's enabled notice types once into a static cache and fetches the notices visible to the
 * user. For every type whose PopupTime has come, it passes that type's rows to NoticeFactory and
 * then moves PopupTime forward. NoticeFactory matches the type's path to a Show...Alert method,
 * which builds text and shows an AlertControl on the main form through ShowNotice. A click runs
 * the alert's handler, which closes it and usually opens a complaint view from the hour count or
 * row table in the alert's Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Common;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Common;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraDataLayout;
using DevExpress.XtraBars.Alerter;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.Main;
using System.Drawing;

namespace C5.CRM.Client.Notification
{
    /// <summary>
    /// 弹窗线程
    /// </summary>
    public class NoticeWindowsThread_BackLi : ProccessThread
    {
        /// <summary>
        /// Holds the notice types with their next PopupTime. It is static, so the table and the
        /// rescheduled times persist across passes and instances, and it is reloaded only when null
        /// or empty.
        /// </summary>
        private static DataTable dtNoiceType = null;

        /// <summary>
        /// Runs one polling pass and returns true whether or not anything was shown, including when
        /// the user has no notice types. Notices are queried once per pass and the result is shared
        /// by all due types.
        /// </summary>
        public override bool DoSomeThing()
        {
            FillNoticeTypeByUser();//初始化通知类型数据
            if (dtNoiceType == null || dtNoiceType.Rows.Count == 0) return true;

            var noticeTable = FindAllNotice();

            foreach (DataRow item in dtNoiceType.Rows)
            {
                // A type fires once its PopupTime has arrived. PopupTime starts as the query's
                // GETDATE() value, so freshly loaded types are normally due on the first pass.
                if (CoreTime.SystemTime >= Convert.ToDateTime(item["PopupTime"]))
                {
                    // The type row's NoticePath is also the NoticeType value the notices are
                    // filtered by.
                    var notices = FindNoticeByNoticeTypeId(noticeTable, item["NoticePath"].ToString());
                    if (notices != null && notices.Rows.Count > 0)
                    {
                        // 遍历Noitce分配各种类型通知
                        NoticeFactory(notices, item["NoticePath"].ToString());

                      
                    }
                    // This reschedules even when no notices matched, so the type is checked again
                    // only after IntervalTime minutes; e.g. IntervalTime 10 at 09:00 gives a next
                    // PopupTime of 09:10. The edit lands in the cached static table, which is what
                    // keeps it between passes.
                    item["PopupTime"] = CoreTime.SystemTime.AddMinutes(Convert.ToDouble(item["IntervalTime"]));
                }
            }

          
            return true;
        }


        /// <summary>
        /// 查询通知类型
        /// </summary>
        private void FillNoticeTypeByUser()
        {
            // The query runs only when the cache is empty, so for a user with no linked types it
            // runs again on every pass.
            if (dtNoiceType == null || dtNoiceType.Rows.Count <= 0)
            {
                // Selects the enabled types that appear in the relation table for the current
                // login name. GETDATE() is added as the initial PopupTime column, which
                // DoSomeThing reads and rewrites.
                string sql = @"SELECT *,GETDATE() PopupTime
                             FROM [dbo].[CRM_BUSI_NOTICE_TYPE] WITH(NOLOCK) WHERE [IsEnabled]=1 AND Id in 
                             (SELECT [NoticeId] FROM [dbo].[CRM_BUSI_NOTICE_RELATION] WITH(NOLOCK) WHERE LoginName=@loginName)";
                List<ParameterInfo> pramList = new List<ParameterInfo>
            { 
                new ParameterInfo("@loginName", AuthManager.AuthUserInfo.LoginName)
            };
                //获取通知类型列表
                dtNoiceType = WcfDataAccessHelper.ExecuteDataset(sql,
                    DataBaseName.CRM, null, pramList).Tables[0];
            }
        }

        /// <summary>
        /// 查询通知
        /// </summary>
        private DataTable FindAllNotice()
        {
            // Fetches all notice rows visible to the user in one query; the caller splits them by
            // NoticeType in memory.
            var sql = @"SELECT [Id],[NoticeType],[CreateTime],[Describe],[UserCode],[StationId] 
                      FROM [CRM_BUSI_NOTICE] WITH(NOLOCK)";

            var pramList = new List<ParameterInfo>();
            // Head-office and area-management users see notices addressed to their login name; any
            // other station type sees the notices for its own station.
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA)
            {
                sql += " WHERE UserCode=@loginName"; pramList.Add(new ParameterInfo("@loginName", AuthManager.AuthUserInfo.LoginName));
            }
            else
            {
                sql += " WHERE StationId=@StationId";
                pramList.Add(new ParameterInfo("@StationId", AuthManager.AuthUserInfo.StationId));
            }

            // Only the first table of the result set is used.
            return WcfDataAccessHelper.ExecuteDataset(sql, DataBaseName.CRM, null, pramList).Tables[0];
        }

        /// <summary>
        /// 根据通知类型查询
        /// </summary>
        private DataTable FindNoticeByNoticeTypeId(DataTable notices, string noticePath)
        {
            // Returns null both for empty input and when no row matches, so the caller checks for
            // null as well as the row count.
            if (notices != null && notices.Rows.Count > 0)
            {
                DataView dv = new DataView(notices);
                dv.RowFilter = "NoticeType='" + noticePath + "'";
                if (dv.Count > 0)
                {
                    // ToTable copies the matching rows into a new table with the same columns, so
                    // each handler gets its own table apart from the pass's full notice table.
                    return dv.ToTable();
                }
            }
            return null;
        }

        /// <summary>
        /// 展示通知窗体
        /// </summary>
        private void ShowNoticeForm(DataTable dt, string sPath)
        {
            AppDomain domain = Thread.GetDomain();
            // sPath is a full type name, and everything before its last dot is used as the
            // assembly name; e.g. "Ns.Forms.FrmX" loads assembly "Ns.Forms" and gets type
            // "Ns.Forms.FrmX". A path with no dot makes LastIndexOf return -1, and Substring then
            // throws.
            string loadName = sPath.Substring(0, sPath.LastIndexOf('.'));
            // The true argument lets Activator use a non-public parameterless constructor.
            var form = (FrmBaseNotice)Activator.CreateInstance(domain.Load(loadName).GetType(sPath), true);
            form.DtNotice = dt;
            form.Show();
            // Blocks the calling thread until the form is closed, pumping messages with DoEvents
            // so the UI keeps responding.
            while (!form.IsDisposed)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 通知工厂
        /// </summary>
        private void NoticeFactory(DataTable dt, string sPath)
        {
            #region 升级通知
            // Each branch compares the path with a NoticePath constant. The first two branches
            // fall through to the later checks, while every later branch returns once its alert is
            // shown. A path that matches none of them shows nothing.
            if (sPath == NoticePath.UpgradeNotice)
            {
                ShowPenaltyNoticeAlert(dt);
            }
            #endregion 升级通知
            #region 升级网点通知
            if (sPath == NoticePath.UpgradeStationNotice)
            {
                ShowUpdataStationNoticeAlert(dt);
            }
            #endregion 升级网点通知
            #region 结案通知
            if (sPath == NoticePath.FinishNotice)
            {
                ShowFinishNoticeAlert(dt);
                return;
            }
            #endregion 结案通知

            #region 应答通知
            if (sPath == NoticePath.ResponseNotice)
            {
                ShowResponseNoticeAlert(dt);
                return;
            }
            #endregion 应答通知

            #region 督办通知
            if (sPath == NoticePath.SupervisionNotice)
            {
                ShowSupervisionNoticeAlert(dt);
                return;
            }
            #endregion 督办通知

            #region 撤销通知
            if (sPath == NoticePath.RepealNotice)
            {
                ShowRepealNoticeAlert(dt);
                return;
            }
            #endregion 撤销通知

            #region 登记
            if (sPath == NoticePath.RegisterOLNotice)
            {
                ShowRegisterNoticeAlert(dt);
                return;
            }
            #endregion 登记

            #region 网销通知
            if (sPath == NoticePath.WebChartComplaintNotice)
            {
                ShowWebChartNoticeAlert(dt);
                return;
            }
            #endregion 网销通知

            #region 易迅通知
            if (sPath == NoticePath.YiXinComplaintNotice)
            {
                ShowYiXinNoticeAlert(dt);
                return;
            }
            #endregion

            #region 来往通知
            if (sPath == NoticePath.LaiWangComplaintNotice)
            {
                ShowLaiWangNoticeAlert(dt);
                return;
            }
            #endregion

            #region 通知提醒
            if (sPath == NoticePath.ReminderNotice)
            {
                ShowReminderNoticeAlert(dt);
                return;
            }
            #endregion 通知提醒

            #region 客户再次投诉提醒
            if (sPath == NoticePath.ReComplaintNotice)
            {
                ShowReComplaintNoticeAlert(dt);
                return;
            }
            #endregion 客户再次投诉提醒
            #region 小件员检查物品统计提醒
            if (sPath == NoticePath.CheckThingStatisticsNotice)
            {
                ShowCheckThingStatisticsNoticeAlert(dt);
                return;
            }
            #endregion
        }

        /// <summary>
        /// 通知弹窗
        /// </summary>
        private AlertControl ShowNotice(string noticeContent, object obj)
        {
            // A new AlertControl is made per alert, so each notice carries its own Tag and click
            // handler; callers attach AlertClick to the returned control.
            AlertControl alt = new AlertControl();
            alt.FormShowingEffect = AlertFormShowingEffect.SlideHorizontal;
            // Alert forms close on their own after 60000 ms, one minute, if not clicked.
            alt.AutoFormDelay = 60000;
            alt.AutoHeight = true;
            alt.AllowHtmlText = true;
            // BeforeFormShow sets the alert's size just before it appears.
            alt.BeforeFormShow += new AlertFormEventHandler(alt_BeforeFormShow);
            // The alert is shown through Invoke on the main form's UI thread, and Invoke waits
            // until it has been shown. With no main form, no alert appears, but the control is
            // still returned and still gets a click handler.
            if (FrmMainParent.GetFrmMain != null)
                FrmMainParent.GetFrmMain.Invoke(new Action(() =>
                {
                    // Tag carries what the click handler needs: an hour count, a row table or
                    // null.
                    AlertInfo info = new AlertInfo("消息通知", noticeContent) { Tag = obj };
                    alt.Show(FrmMainParent.GetFrmMain, info);
                }));
            return alt;
        }

        /// <summary>
        /// Both branches of the conditional give 100, so the alert is 300 wide and 100 high
        /// whatever AutoHeight is.
        /// </summary>
        private void alt_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            //反写弹出的窗体高度值
            e.AlertForm.Size = new Size(Convert.ToInt32(300), ((AlertControl)sender).AutoHeight ? 100 : Convert.ToInt32(100));
        }
       
        
        /// <summary>
        /// 结案提醒
        /// </summary>
        public void ShowFinishNoticeAlert(DataTable dt)
        {
            // Rows are bucketed by DueTime against now: due a day or more ahead, due within a day,
            // within 12 hours, and within 6 hours. The last three overlap, so a row due in 3 hours
            // counts in all three, and a row already past due is in none. Field<DateTime> throws
            // if DueTime is DBNull.
            var oneDayDT = dt.AsEnumerable().Where(t => t.Field<DateTime>("DueTime") >= CoreTime.SystemTime.AddDays(1));

            var twelveHourDT = dt.AsEnumerable().Where(t => t.Field<DateTime>("DueTime") < CoreTime.SystemTime.AddDays(1) && t.Field<DateTime>("DueTime") > CoreTime.SystemTime);

            var sixHourDT = dt.AsEnumerable().Where(t => t.Field<DateTime>("DueTime") < CoreTime.SystemTime.AddHours(12) && t.Field<DateTime>("DueTime") > CoreTime.SystemTime);

            var twoHourDT = dt.AsEnumerable().Where(t => t.Field<DateTime>("DueTime") < CoreTime.SystemTime.AddHours(6) && t.Field<DateTime>("DueTime") > CoreTime.SystemTime);

            string content;
            // Each non-empty bucket gets its own alert, tagged with the hour count 48, 24, 12 or 6
            // that FinishNotice_AlertClick turns into a start time. For example, 5 rows all due in
            // 3 hours give three alerts, each counting 5.
            if (oneDayDT.Count() > 0)
            {
                content = "超72小时投诉：" + oneDayDT.Count();
                var alt = ShowNotice(content, 48);
                if (alt != null)
                    alt.AlertClick += new AlertClickEventHandler(FinishNotice_AlertClick);
            }
            if (twelveHourDT.Count() > 0)
            {
                content = "超24小时投诉：" + twelveHourDT.Count();
                var alt = ShowNotice(content, 24);
                if (alt != null)
                    alt.AlertClick += new AlertClickEventHandler(FinishNotice_AlertClick);
            }
            if (sixHourDT.Count() > 0)
            {
                content = "超12小时投诉：" + sixHourDT.Count();
                var alt = ShowNotice(content, 12);
                if (alt != null)
                    alt.AlertClick += new AlertClickEventHandler(FinishNotice_AlertClick);
            }
            if (twoHourDT.Count() > 0)
            {
                content = "超6小时投诉：" + twoHourDT.Count();
                var alt = ShowNotice(content, 6);
                if (alt != null)
                    alt.AlertClick += new AlertClickEventHandler(FinishNotice_AlertClick);
            }
        }

        /// <summary>
        /// Closes the clicked alert, detaches itself, and opens a complaint list covering the last
        /// Tag hours up to now for the current login name; e.g. Tag 12 at 15:00 lists complaints
        /// from 03:00 to 15:00.
        /// </summary>
        private void FinishNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            // Only the first form is closed, which is enough because ShowNotice shows one alert
            // per control.
            alt.AlertFormList[0].Close();
            alt.AlertClick -= new AlertClickEventHandler(FinishNotice_AlertClick);
            ComplaintProblemCriterion criterion = new ComplaintProblemCriterion();
            // Tag is unboxed as int, which matches the int literals ShowFinishNoticeAlert passes;
            // both branches set the same fields.
            if ((int)e.Info.Tag == 48)
            {
                criterion.ComplaintStartTime = CoreTime.SystemTime.AddHours(-(int)e.Info.Tag);
                criterion.AcceptUserCode = AuthManager.AuthUserInfo.LoginName;
            }
            else
            {
                criterion.ComplaintStartTime = CoreTime.SystemTime.AddHours(-(int)e.Info.Tag);
                criterion.AcceptUserCode = AuthManager.AuthUserInfo.LoginName;
            }
            criterion.ComplaintEndTime = CoreTime.SystemTime;
            var frmMainBase = FrmMainParent.GetFrmMain;
            // The views are built and loaded inside Invoke, so they are created on the main form's
            // UI thread.
            frmMainBase.Invoke(new Action(() =>
            {

                // Head-office users get the Taobao list when the function-right lookup contains
                // TaoBaoManual, and the general list otherwise; other station types get the
                // station list built from the criterion.
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    var funRights1 = AuthManager.HasFunctionRight("424A14FA-55EB-4902-B08D-16B8275FCE48");
                    if (funRights1 != null && funRights1.ContainsKey(SecurityFunctionRights.TaoBaoManual))
                    {
                        var viewTaobaoComplaintList = new C5.CRM.Client.ComplaintConsult.FrmTaobaoComplaintList(criterion);
                        frmMainBase.LoadView(viewTaobaoComplaintList);
                    }
                    else
                    {
                        var viewStationComplaintList = new ComplaintConsult.FrmGeneralComplaintList()
                        {
                            ComplaintProblemCriterion = criterion
                        };
                        frmMainBase.LoadView(viewStationComplaintList);
                    }
                }
                else
                {
                    var viewStationComplaintList = new C5.CRM.Client.ComplaintConsult.FrmStationComplaintList(criterion);
                    frmMainBase.LoadView(viewStationComplaintList);
                }
            }));
        }

        /// <summary>
        /// 客服反馈再次投诉提醒
        /// </summary>
        public void ShowResponseNoticeAlert(DataTable dt)
        {
            string content;
            // now is the system time as a string, compared inside DataTable.Select expressions
            // against piStartDate and piEndDate.
            string now = CoreTime.GetSystemTime;
            // reSubmitDT holds the rows whose piStartDate has begun. toDayDT narrows that to rows
            // whose piEndDate has not passed, so it is a subset of reSubmitDT, which is a subset
            // of all rows.
            var reSubmitDT = dt.Select(" piStartDate <= '" + now + "' ");
            var toDayDT = dt.Select(" (piStartDate <= '" + now + "') and piEndDate >= '" + now + "' ");
            // Up to three alerts can appear: the total row count, the in-window subset and the
            // started subset. None carries a Tag, because the click handler builds its own
            // criterion.
            if (dt.Rows.Count > 0)
            {
                content = "未处理反馈投诉：" + dt.Rows.Count;
                var alt = ShowNotice(content, null);
                if (alt != null)
                    alt.AlertClick += new AlertClickEventHandler(ResponseNotice_AlertClick);
            }
            if (toDayDT.Length > 0)
            {
                content = "未处理反馈投诉(7日内投诉)：" + toDayDT.Length;
                var alt = ShowNotice(content, null);
                if (alt != null)
                    alt.AlertClick += new AlertClickEventHandler(ResponseNotice_AlertClick);
            }
            if (reSubmitDT.Length > 0)
            {
                content = "再次投诉：" + reSubmitDT.Length;
                var alt = ShowNotice(content, null);
                if (alt != null)
                    alt.AlertClick += new AlertClickEventHandler(ResponseNotice_AlertClick);

            }
        }

        private void ResponseNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= new AlertClickEventHandler(ResponseNotice_AlertClick);
            // Lists station complaints from one month ago to one day ahead with LastReplyStation
            // 0. The view is loaded directly, without going through Invoke.
            ComplaintProblemCriterion criterion = new ComplaintProblemCriterion() { LastReplyStation = 0 };
            criterion.ComplaintEndTime = CoreTime.SystemTime.AddDays(1);
            criterion.ComplaintStartTime = CoreTime.SystemTime.AddMonths(-1);
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            ComplaintConsult.FrmStationComplaintList viewStationComplaintList = new ComplaintConsult.FrmStationComplaintList()
            {
                ComplaintProblemCriterion = criterion
            };
            frmMainBase.LoadView(viewStationComplaintList);
        }

        /// <summary>
        /// 督办通知
        /// </summary>
        public void ShowSupervisionNoticeAlert(DataTable dt)
        {
            string now = CoreTime.GetSystemTime;
            // Only rows whose piStartDate has arrived are counted; a table with none of those
            // shows nothing.
            var toDayDT = dt.Select(" piStartDate <= '" + now + "' ");
            if (toDayDT.Length > 0)
            {
                string content = "再次投诉：" + toDayDT.Length;
                var alt = ShowNotice(content, null);
                if (alt != null)
                    alt.AlertClick += new AlertClickEventHandler(SupervisionNotice_AlertClick);

            }
        }

        /// <summary>
        /// Closes the alert and opens the monitored station complaint list with LastReplyStation 0.
        /// </summary>
        private void SupervisionNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            ComplaintProblemCriterion criterion = new ComplaintProblemCriterion() { LastReplyStation = 0 };
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            ComplaintConsult.FrmMonitorStationComplaintList viewStationComplaintList = new ComplaintConsult.FrmMonitorStationComplaintList()
            {
                ComplaintProblemCriterion = criterion
            };
            frmMainBase.LoadView(viewStationComplaintList);
        }

        /// <summary>
        /// 待撤销
        /// </summary>
        public void ShowRepealNoticeAlert(DataTable dt)
        {
            string content = "撤销单：";
            // Appends every waybill number with a semicolon; e.g. rows W1 and W2 give the label
            // followed by W1;W2;. The whole table goes into Tag.
            for (int i = 0, row = dt.Rows.Count; i < row; i++)
            {
                content += dt.Rows[i]["WaybillNo"] + ";";
            }
            var alt = ShowNotice(content, dt);
            if (alt != null)
                alt.AlertClick += new AlertClickEventHandler(RepealNotice_AlertClick);
        }

        /// <summary>
        /// 撤销提醒点击事件
        /// </summary>
        private void RepealNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alert = (AlertControl)sender;
            alert.AlertFormList[0].Close();
            alert.AlertClick -= new AlertClickEventHandler(RepealNotice_AlertClick);
            // Only the first row of the tagged table is opened, even when the alert listed several
            // waybills.
            DataRow complaintDatar = ((DataTable)e.Info.Tag).Rows[0];
            var complaintInfo = new ComplaintProblemInfo();
            complaintInfo.Id = Convert.ToString(complaintDatar["Id"]);
            complaintInfo.WaybillNo = Convert.ToString(complaintDatar["WaybillNo"]);
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            try
            {
                // Control.Invoke rethrows exceptions raised inside its delegate. Any exception
                // from this lookup or the block below therefore sends control to the catch, which
                // builds a new view instead of reusing the found one.
                frmMainBase.FindView("853bd525-7a68-4ded-90d4-876193e986b9");
                frmMainBase.Invoke(new Action(() =>
                {
                    C5.CRM.Client.Main.FrmCrmMultiple frm = frmMainBase.FindView("853bd525-7a68-4ded-90d4-876193e986b9").MdiChild as C5.CRM.Client.Main.FrmCrmMultiple;
                    // The found view is brought up through LoadViewNoIoc and then given the
                    // complaint's Id and waybill number.
                    FrmMainParent.GetFrmMain.LoadViewNoIoc("853bd525-7a68-4ded-90d4-876193e986b9");
                    frm.BindWaybillNo(complaintInfo);
                }));
            }
            catch (Exception)
            {
                
                // Fallback path: a new FrmCrmMultiple is loaded and bound on the UI thread, then
                // InitViewInfo runs with a second view id.
                frmMainBase.Invoke(new Action(() =>
                {
                    C5.CRM.Client.Main.FrmCrmMultiple frm = new FrmCrmMultiple();
                    frmMainBase.LoadView(frm);
                    frm.BindWaybillNo(complaintInfo);
                    FrmMainParent.GetFrmMain.InitViewInfo("EBF1C282-1AF7-4125-834E-98B03ADF5AD5");
                }));
            }
        }

        /// <summary>
        /// 条码登记提醒
        /// </summary>
        public void ShowRegisterNoticeAlert(DataTable dt)
        {
            string content = "待登记快件：";
            for (int i = 0, row = dt.Rows.Count; i < row; i++)
            {
                content += dt.Rows[i]["WaybillNo"] + ";";
            }
            // The table goes into Tag so RegisterNotice_AlertClick can open the first row's
            // complaint.
            var alt = ShowNotice(content, dt);
            if (alt != null)
                alt.AlertClick += new AlertClickEventHandler(RegisterNotice_AlertClick);
        }

        /// <summary>
        /// 条码登记提醒点击事件
        /// </summary>
        private void RegisterNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= new AlertClickEventHandler(RegisterNotice_AlertClick);
            DataRow complaintDatar = ((DataTable)e.Info.Tag).Rows[0];
            // Opens the general-complaint upgrade editor for the first tagged row's Id. The
            // LaiWang, YiXin and WebChart alerts attach this handler too, so their tables need an
            // Id column.
            new ComplaintConsult.FrmUpgradeComplaintProcess(ComplaintType.General, ComplaintConsult.UserControls.UsePosition.complaintQuery).ShowEdit(Convert.ToString(complaintDatar["Id"]));
        }

        /// <summary>
        /// 来往提醒
        /// </summary>
        private void ShowLaiWangNoticeAlert(DataTable dt)
        {
            // Same layout as the other waybill lists, with a different label; a click goes through
            // RegisterNotice_AlertClick.
            string content = "来往投诉：";
            for (int i = 0, row = dt.Rows.Count; i < row; i++)
            {
                content += dt.Rows[i]["WaybillNo"] + ";";
            }
            var alt = ShowNotice(content, dt);
            if (alt != null)
                alt.AlertClick += new AlertClickEventHandler(RegisterNotice_AlertClick);
        }

        /// <summary>
        /// 易迅提醒
        /// </summary>
        private void ShowYiXinNoticeAlert(DataTable dt)
        {
            // Same waybill list with its own label; a click opens the general-complaint editor
            // through RegisterNotice_AlertClick.
            string content = "易迅投诉：";
            for (int i = 0, row = dt.Rows.Count; i < row; i++)
            {
                content += dt.Rows[i]["WaybillNo"] + ";";
            }
            var alt = ShowNotice(content, dt);
            if (alt != null)
                alt.AlertClick += new AlertClickEventHandler(RegisterNotice_AlertClick);
        }

        /// <summary>
        /// 网销提醒
        /// </summary>
        private void ShowWebChartNoticeAlert(DataTable dt)
        {
            // Same waybill list with its own label; a click is handled by
            // RegisterNotice_AlertClick.
            string content = "网销投诉：";
            for (int i = 0, row = dt.Rows.Count; i < row; i++)
            {
                content += dt.Rows[i]["WaybillNo"] + ";";
            }
            var alt = ShowNotice(content, dt);
            if (alt != null)
                alt.AlertClick += new AlertClickEventHandler(RegisterNotice_AlertClick);
        }

        /// <summary>
        /// 网点升级反馈通知
        /// </summary>
        private void ShowUpdataStationNoticeAlert(DataTable dt)
        {
            string content = "待反馈升级投诉：";
            for (int i = 0, row = dt.Rows.Count; i < row; i++)
            {
                content += dt.Rows[i]["WaybillNo"] + ";";
            }
            // A click opens the station-upgrade editor for the first row through
            // UpdateStationNotice_AlertClick.
            var alt = ShowNotice(content, dt);
            if (alt != null)
                alt.AlertClick += new AlertClickEventHandler(UpdateStationNotice_AlertClick);
        }

        /// <summary>
        /// 超时未处理
        /// </summary>
        private void ShowPenaltyNoticeAlert(DataTable dt)
        {
            string content24 = "超24小时未处理升级投诉：";
            string content48 = "超48小时未处理升级投诉：";
            for (int i = 0, row = dt.Rows.Count; i < row; i++)
            {
                // Rows due no later than two days from now go under the 24-hour label, and later
                // ones under the 48-hour label. E.g. at 10:00 on day 1, a DueTime of 09:00 on day
                // 3 goes to the 24-hour list and 11:00 on day 3 to the 48-hour list. The direct
                // DateTime cast throws on DBNull.
                if ((DateTime)dt.Rows[i]["DueTime"] <= CoreTime.SystemTime.AddDays(2))
                {
                    content24 += dt.Rows[i]["WaybillNo"] + ";";
                }
                else
                {
                    content48 += dt.Rows[i]["WaybillNo"] + ";";
                }
            }
            string contentAll = "";
            // A label gains a semicolon only once a waybill is appended, so this tests whether the
            // group has rows. When both groups have rows, they are joined by \n\r.
            if (content24.Contains(";"))
            {
                contentAll = content24 + "\n\r";
            }
            if (content48.Contains(";"))
            {
                contentAll = contentAll + content48;
            }
            var alt = ShowNotice(contentAll, dt);
            if (alt != null)
                alt.AlertClick += new AlertClickEventHandler(CompleteNotice_AlertClick);
        }

        /// <summary>
        /// 超时未处理 定时提醒点击事件
        /// </summary>
        private void CompleteNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= new AlertClickEventHandler(CompleteNotice_AlertClick);
            // Opens the station duty query with IsNoticed set, loading it on the UI thread through
            // Invoke.
            DataRow complaintDatar = ((DataTable)e.Info.Tag).Rows[0];
            string complaintId = Convert.ToString(complaintDatar["Id"]);
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            C5.CRM.Client.Penalty.FrmStationDutyQuery frmStationDutyQuery = new Penalty.FrmStationDutyQuery();
            frmStationDutyQuery.IsNoticed = true;
            frmMainBase.Invoke(new Action(() =>
            {
                frmMainBase.LoadView(frmStationDutyQuery);
            }));
        }

        /// <summary>
        /// 升级网点 定时提醒点击事件
        /// </summary>
        private void UpdateStationNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= new AlertClickEventHandler(CompleteNotice_AlertClick);
            DataRow complaintDatar = ((DataTable)e.Info.Tag).Rows[0];
            string complaintId = Convert.ToString(complaintDatar["Id"]);
            // Opens the station-upgrade complaint editor for the first tagged row's Id.
            new ComplaintConsult.FrmUpgradeComplaintProcess(ComplaintType.StationUpgrade, ComplaintConsult.UserControls.UsePosition.complaintQuery).ShowEdit(complaintId);
        }

        /// <summary>
        /// 跟踪通知提醒
        /// </summary>
        public void ShowReminderNoticeAlert(DataTable dt)
        {
            string content = "";
            for (int i = 0, row = dt.Rows.Count; i < row; i++)
            {
                // Describe holds a text and a number separated by '|', and the part before the
                // first '|' is shown with the waybill. E.g. Describe "Call back|3" with waybill W1
                // gives 【跟踪提醒】Call back 运单号[W1]. Entries are joined with no separator.
                content += "【跟踪提醒】" + dt.Rows[i]["Describe"].ToString().Split('|')[0] + " 运单号[" + dt.Rows[i]["WaybillNo"] + "]";
            }
            var alt = ShowNotice(content, dt);
            if (alt != null)
                alt.AlertClick += new AlertClickEventHandler(ReminderNotice_AlertClick);
        }

        private void ReminderNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= new AlertClickEventHandler(RegisterNotice_AlertClick);
            DataRow complaintDatar = ((DataTable)e.Info.Tag).Rows[0];
            string complaintId = Convert.ToString(complaintDatar["Id"]);
            // The number after the first '|' picks the editor: 1 opens the general-complaint
            // editor, 3 the station-upgrade editor, and any other value opens nothing. A Describe
            // without '|' makes Split return one element, and indexing [1] then throws.
            if (1 == Convert.ToInt32(complaintDatar["Describe"].ToString().Split('|')[1]))
                new ComplaintConsult.FrmUpgradeComplaintProcess(ComplaintType.General, ComplaintConsult.UserControls.UsePosition.complaintQuery).ShowEdit(complaintId);
            else if (3 == Convert.ToInt32(complaintDatar["Describe"].ToString().Split('|')[1]))
                new ComplaintConsult.FrmUpgradeComplaintProcess(ComplaintType.StationUpgrade, ComplaintConsult.UserControls.UsePosition.complaintQuery).ShowEdit(complaintId);
        }

        /// <summary>
        /// 客户再次投诉提醒
        /// </summary>
        public void ShowReComplaintNoticeAlert(DataTable dt)
        {
            string content = "投诉待确认投诉：";
            for (int i = 0, row = dt.Rows.Count; i < row; i++)
            {
                content += dt.Rows[i]["WaybillNo"] + ";";
                // A line break follows each even-indexed waybill, that is the 1st, 3rd, 5th and so
                // on; e.g. W1, W2, W3 give W1;\n\rW2;W3;\n\r.
                if (i % 2 == 0)
                {
                    content += "\n\r";
                }
            }
            var alt = ShowNotice(content, dt);
            if (alt != null)
                alt.AlertClick += new AlertClickEventHandler(ReComplaintNotice_AlertClick);
        }

        /// <summary>
        /// 小件员检查物品次数超标提醒
        /// </summary>
        public void ShowCheckThingStatisticsNoticeAlert(DataTable dt)
        {
            string content = "检查物品超标投诉：";
            for (int i = 0, row = dt.Rows.Count; i < row; i++)
            {
                content += dt.Rows[i]["WaybillNo"] + ";";
                if (i % 2 == 0)
                {
                    content += "\n\r";
                }
            }
            // Breaks lines the same way as the re-complaint alert and ends with a click prompt.
            content += "点击查看";
            var alt = ShowNotice(content, dt);
            if (alt != null)
                alt.AlertClick += new AlertClickEventHandler(CheckThingStatisticsNotice_AlertClick);
        }

        /// <summary>
        /// Only closes the alert; no view is opened for re-complaint notices.
        /// </summary>
        private void ReComplaintNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alert = (AlertControl)sender;
            alert.AlertFormList[0].Close();
            alert.AlertClick -= new AlertClickEventHandler(RegisterNotice_AlertClick);
        }

        private void CheckThingStatisticsNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alert = (AlertControl)sender;
            alert.AlertFormList[0].Close();
            alert.AlertClick -= new AlertClickEventHandler(RegisterNotice_AlertClick);
            // Opens the statistics report with an empty id, so it is not tied to any tagged row.
            new C5.CRM.Client.ComplaintConsult.FrmCheckThingStatisticsRepeort().ShowEdit(string.Empty);
        }
    }
}
