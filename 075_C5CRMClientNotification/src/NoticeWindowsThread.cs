/*
 * Polls for pending notifications and shows them as slide-in DevExpress alerts on the main window.
 * DoSomeThing loads the current user's enabled notice types into a static table once, then fetches
 * every undealt notice visible to the user in one query. For each type whose next trigger time has
 * passed, it filters that query's rows by NoticePath and hands them to NoticeFactory.
 * NoticeFactory picks a Show* method, which builds an HTML message, shows it on the main form's
 * thread through Invoke, and hooks a click handler that closes the alert and loads a matching list
 * view. The static type table carries each type's next trigger time from call to call, and an
 * instance flag limits the complaint-process alert to one per DoSomeThing call.
 */
using DevExpress.XtraBars.Alerter;
using System;
using System.Threading;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.ComplaintConsult;
using C5.CRM.Client.MalfunctionRepair;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Main;
using C5.CRM.Client.Penalty;
using Newtonsoft.Json;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using CRM.Client.CutOff;
using ParameterInfo = NORRAREL.Framework.Client.DataAccess.ParameterInfo;

namespace C5.CRM.Client.Notification
{
    /// <summary>
    /// Runs as a ProccessThread work item whose DoSomeThing override does one polling pass per
    /// call; all UI work is pushed to the main form with Invoke because the pass may run off the UI
    /// thread.
    /// </summary>
    public class NoticeWindowsThread : ProccessThread
    {
        #region 公共方法

        /// <summary>
        /// Static, so every instance shares it. Each row holds NoticePath, NoticeNextTime and
        /// NoticeFrequency for one enabled type, and NoticeNextTime is rewritten in place to
        /// schedule the next alert.
        /// </summary>
        private static DataTable dtNoiceType;
        /// <summary>
        /// Set when the shared complaint-process alert has been shown and cleared at the end of
        /// DoSomeThing, so FinishNotice, ResponseNotice and ApplyFinishNotice together produce at
        /// most one alert per call.
        /// </summary>
        private bool complaintProcessNoticeShown;

        /// <summary>
        /// 执行函数
        /// </summary>
        /// <returns></returns>
        public override bool DoSomeThing()
        {
            // Only queries the database while the static table is null or empty; once it has rows
            // they are reused and their trigger times survive between calls.
            FillNoticeTypeByUser();//取得通知类型

            // With no enabled types the notice query is skipped entirely and the pass reports
            // success.
            if (dtNoiceType == null || dtNoiceType.Rows.Count == 0)
            {
                return true;
            }
            // One query for all notice types; each type below takes its share from this table
            // instead of querying again.
            DataTable noticeTable = FindAllNotice();

            foreach (DataRow dr in dtNoiceType.Rows)
            {
                //取得系统当前时间且>=通知下次出发时间
                if (CoreTime.SystemTime >= (DateTime)dr["NoticeNextTime"])
                {
                    // Returns null when nothing in the query result has this type's path, which
                    // skips the factory call.
                    DataTable dtNotice = FindNoticeByNoticeTypeId(noticeTable, dr["NoticePath"].ToString());
                    if (dtNotice != null && dtNotice.Rows.Count > 0)
                    {
                        NoticeFactory(dtNotice, dr["NoticePath"].ToString());

                    }
                    // The next trigger time moves forward even when no notices matched, so the
                    // type is not checked again until NoticeFrequency minutes later. Example:
                    // frequency 30 and system time 10:00 give 10:30, and calls at 10:10 or 10:20
                    // skip this type. The change is kept only in the in-memory row.
                    dr["NoticeNextTime"] = CoreTime.SystemTime.AddMinutes(Convert.ToDouble(dr["NoticeFrequency"]));//实施下次提醒的时间
                }
            }
            // Reopens the complaint-process alert for the next call.
            complaintProcessNoticeShown = false;
            // Both exits return true.
            return true;

        }


        /// <summary>
        /// 获取当前用户通知类型
        /// </summary>
        private void FillNoticeTypeByUser()
        {
            // If the query comes back with zero rows, the condition stays true and the query runs
            // again on every call.
            if (dtNoiceType == null || dtNoiceType.Rows.Count <= 0)
            {
                // Keeps only types whose setting is enabled and whose setting's employee work
                // number belongs to the account with the current login name.
                string strSql = @"SELECT noticeType.NoticePath,noticeType.NoticeNextTime,noticeType.NoticeFrequency FROM [uNotice].[NoticeTypes] noticeType
                              INNER JOIN [uNotice].[NoticeSettings] noticeSetting ON noticeType.NoticePath=noticeSetting.NoticePath
                              INNER JOIN UCenter.Accounts ac ON noticeSetting.NoticeEmployeeWorkNo=ac.EmployeeWorkNo
                              WHERE noticeSetting.IsEnabled=1 AND ac.Name=@Name";

                List<ParameterInfo> parameterInfos = new List<ParameterInfo>
                {
                   new ParameterInfo("@Name", AuthManager.AuthUserInfo.LoginName)
                };
                // Only the first result table is used; a missing table makes Tables[0] throw.
                dtNoiceType = WcfDataAccessHelper.ExecuteDataset(strSql, DataBaseName.CRM, null, parameterInfos).Tables[0];

            }
        }

        /// <summary>
        /// 查询全部通知数据
        /// </summary>
        /// <returns></returns>
        private DataTable FindAllNotice()
        {
            // The LEFT JOIN keeps notices that have no complaint row, leaving the complaint
            // columns null. The INNER JOIN supplies NoticePath, which FindNoticeByNoticeTypeId
            // filters on. The text ends with WHERE and is finished by one of the two branches
            // below.
            string strSql = @"SELECT n.NoticeId,
                            n.ComplaintId,
	                        c.AcceptTime,
                            n.NoticeTypeId,
                            t.NoticePath,
                            n.NoticeEmployeeWorkNo,
                            n.Memo,
                            c.WaybillNo,
	                        c.ComplaintStatusCode,
                            c.LastUpdateTime,
                            c.CreateTime
                            FROM[uNotice].[Notices] n
                            LEFT JOIN CRM.Complaint c ON c.Id= n.ComplaintId          
                            INNER JOIN [uNotice].[NoticeTypes] t ON t.Id = n.NoticeTypeId
                            WHERE  ";
            // Both branches add only the @NoticeEmployeeWorkNo parameter to this list.
            List<ParameterInfo> parameterInfos = new List<ParameterInfo>();
            // Head office and managing-area users match notices addressed to their login name or
            // to the CSO employee mapped from a complaint's type code. That mapping only covers
            // complaints with LiabilityStationId 0 and a given status.
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD || AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA)
            {
                strSql += @"n.IsDealed=0 AND (n.NoticeEmployeeWorkNo = @NoticeEmployeeWorkNo
                             OR n.NoticeEmployeeWorkNo=
                            (SELECT got.CsoEmployee FROM CRM.AuthorityComplaintWorkOrderTransfer at
                            INNER JOIN CRM.Complaint com ON com.ComplaintSourceId=at.ComplaintSourceId
                            INNER JOIN CRM.CSO_GroupOrderType got ON got.CsoOrderTypeCode=com.ComplaintTypeCode
                              WHERE com.LiabilityStationId=0
                              AND com.ComplaintStatusCode=@ComplaintStatusCode
                              AND  c.Id=com.Id ))";
                parameterInfos.Add(new ParameterInfo("@NoticeEmployeeWorkNo", AuthManager.AuthUserInfo.LoginName));
            }
            else
            {
                strSql += @"n.IsDealed=0 AND n.NoticeEmployeeWorkNo=@NoticeEmployeeWorkNo";

                // Other users match on their station id rather than their login name.
                parameterInfos.Add(new ParameterInfo("@NoticeEmployeeWorkNo", AuthManager.AuthUserInfo.StationId));
            }

            return WcfDataAccessHelper.ExecuteDataset(strSql, DataBaseName.CRM, null, parameterInfos).Tables[0];
        }

        /// <summary>
        /// 根据通知类型取得通知数据
        /// </summary>
        /// <param name="notices"></param>
        /// <param name="noticePath"></param>
        /// <returns></returns>
        private DataTable FindNoticeByNoticeTypeId(DataTable notices, String noticePath)
        {
            // A null or empty table gives null, the same as no match.
            if (notices != null && notices.Rows.Count > 0)
            {
                // The path is placed inside single quotes in a DataView filter expression, so a
                // path containing a quote would break the expression.
                DataView dv = new DataView(notices)
                {
                    RowFilter = "NoticePath='" + noticePath + "'"
                };

                if (dv.Count > 0)
                {
                    // ToTable copies the matching rows into a new table, so each Show* method sees
                    // only its own type's rows.
                    return dv.ToTable();
                }
            }
            return null;
        }

        /// <summary>
        /// Loads the assembly named by everything before the last dot of sPath and creates the type
        /// whose full name is sPath, allowing a non-public constructor. Example: "A.B.FrmX" loads
        /// assembly "A.B" and creates type "A.B.FrmX". The loop pumps messages until the form is
        /// disposed, so the caller blocks while the form is open. A path with no dot makes
        /// Substring throw.
        /// </summary>
        private void ShowNoticeForm(DataTable dt, string sPath)
        {
            var dllDomain = Thread.GetDomain();

            var dll = sPath.Substring(0, sPath.LastIndexOf('.'));
            var assembly = dllDomain.Load(dll);

            var frmNotice = (FrmBaseNotice)Activator.CreateInstance(assembly.GetType(sPath), true);
            frmNotice.DtNotice = dt;
            frmNotice.Show();
            while (!frmNotice.IsDisposed)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 通知工厂类
        /// </summary>
        /// <param name="dt">通知数据</param>
        /// <param name="sPath">通知类型</param>
        private void NoticeFactory(DataTable dt, String sPath)
        {
            // Paths are compared in order and the first match shows its alert and returns; a path
            // that matches nothing shows nothing.
            if (sPath == NoticePath.UpgradeNotice)
            {
                ShowPenaltyNoticeAlert(dt);
                return;
            }
            if (sPath == NoticePath.UpgradeStationNotice)
            {
                ShowUpdataStationNoticeAlert(dt);
                return;
            }
            // The three complaint-process paths share one alert. If the flag is already set,
            // control falls through the remaining checks, none of which match these paths, so
            // nothing more is shown.
            if (sPath == NoticePath.FinishNotice ||
                sPath == NoticePath.ResponseNotice ||
                sPath == NoticePath.ApplyFinishNotice
            )
            {
                if (!complaintProcessNoticeShown)
                {
                    // Uses the local machine clock, not CoreTime.SystemTime like the rest of the
                    // class.
                    string sCompDate = DateTime.Now.ToString("HH:mm:ss");
                    // Fixed-width 24-hour "HH:mm:ss" strings sort by ordinal comparison in time
                    // order. Example: "07:59:59" is below "08:00:00" and "22:30:01" is above
                    // "22:30:00", so both return. Because it returns before setting the flag,
                    // another path in this group can try again in the same call.
                    if (string.CompareOrdinal(sCompDate, "08:00:00") < 0 ||
                        string.CompareOrdinal(sCompDate, "22:30:00") > 0)
                    {
                        return;
                    }
                    // Set before the alert so the other two paths in this group do nothing for the
                    // rest of the call.
                    complaintProcessNoticeShown = true;
                    ShowComplaintProcessNoticeAlert(dt);
                    return;
                }
            }
            if (sPath == NoticePath.SupervisionNotice)
            {
                ShowSupervisionNoticeAlert(dt);
                return;
            }
            if (sPath == NoticePath.RepealNotice)
            {
                ShowRepealNoticeAlert(dt);
                return;
            }
            if (sPath == NoticePath.RegisterOLNotice)
            {
                ShowRegisterNoticeAlert(dt);
                return;
            }
            if (sPath == NoticePath.WebChartComplaintNotice)
            {
                ShowWebChartNoticeAlert(dt);
                return;
            }

            if (sPath == NoticePath.YiXinComplaintNotice)
            {
                ShowYiXinNoticeAlert(dt);
                return;
            }


            if (sPath == NoticePath.LaiWangComplaintNotice)
            {
                ShowLaiWangNoticeAlert(dt);
                return;
            }
            if (sPath == NoticePath.ReminderNotice)
            {
                ShowReminderNoticeAlert(dt);
                return;
            }
            if (sPath == NoticePath.ReComplaintNotice)
            {
                ShowReComplaintNoticeAlert(dt);
                return;
            }
            if (sPath == NoticePath.CheckThingStatisticsNotice)
            {
                ShowCheckThingStatisticsNoticeAlert(dt);
                return;
            }
            if (sPath == NoticePath.FaultReportNotice)
            {
                ShowFaultReportNoticeAlert(dt);
                return;
            }

            if (sPath == NoticePath.CutOffNotice)
            {
                ShowCutOffNoticeAlert(dt);
                return;
            }
            if (sPath == NoticePath.ComplaintPenaltyRejectNotice)
            {
                ShowComplaintPenaltyRejectNoticeAlert(dt);
                return;
            }

        }

        /// <summary>
        /// The incoming table is replaced by a fresh query of complaints for the user's station
        /// whose will-end time is more than half a day in the past; in SQL Server, getdate()-0.5
        /// subtracts 0.5 days, which is 12 hours. The Modelop column holds the CSO employee for the
        /// complaint type.
        /// </summary>
        public void ShowComplaintProcessNoticeAlert(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("select t.*,(select top 1 csg.CsoEmployee from CRM.CSO_GroupOrderType as csg where  csg.CsoOrderTypeCode = t.ComplaintTypeCode) as Modelop ");
            sb.Append(" from CRM.Complaint as t ");
            sb.Append(@" where t.LiabilityStationId = @StationId and t.ComplaintWillEndTime <(getdate()-0.5)");
            var dataSet = WcfDataAccessHelper.ExecuteDataset(sb.ToString(), DataBaseName.CRM, new string[] { }, new List<ParameterInfo> { new ParameterInfo("@StationId", AuthManager.AuthUserInfo.StationId) });
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                dt = dataSet.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Counts rows for three status codes. The message lines and dictionary keys
                    // below use the same codes in the same order.
                    int iCount = dt.Select("ComplaintStatusCode=440").Length;
                    int iCount1 = dt.Select("ComplaintStatusCode=480").Length;
                    int iCount2 = dt.Select("ComplaintStatusCode=510").Length;

                    StringBuilder sb2 = new StringBuilder();
                    sb2.Append(string.Format(@"未受理投诉:{0}票<br />", iCount));
                    sb2.Append(string.Format(@"已受理未处理投诉:{0}票<br />", iCount1));
                    sb2.Append(string.Format(@"已回复待关闭投诉:{0}票<br />", iCount2));

                    // Maps each key to that status's waybill numbers. The alert carries it as its
                    // Tag, and AlertButtonClick picks one list by button name.
                    var dic = new Dictionary<string, IList<string>> {
                     { "待受理",dt.Select("ComplaintStatusCode=440").Select(dr => dr["WaybillNo"].ToString()).ToList()},
                     { "未处理",dt.Select("ComplaintStatusCode=480").Select(dr => dr["WaybillNo"].ToString()).ToList()},
                     {"待关闭",dt.Select("ComplaintStatusCode=510").Select(dr => dr["WaybillNo"].ToString()).ToList()}
                    };

                    // Shown only when the query returned at least one row.
                    ShowNotice(sb2.ToString(), dic);
                }
            }



        }

        /// <summary>
        /// The three button Names must match the strings AlertButtonClick compares against.
        /// AutoFormDelay 15000 closes the alert after 15 seconds. If the main form is null, the
        /// control is returned without ever being shown.
        /// </summary>
        public AlertControl ShowNotice(string msg, IDictionary<string, IList<string>> detail)
        {
            AlertControl alt = new AlertControl { FormShowingEffect = AlertFormShowingEffect.SlideVertical, AutoFormDelay = 15000, AutoHeight = true, AllowHtmlText = true };
            string waybillNosImgName = @"clock_06_Waybillnos.png";
            var waybillNosBtn = new AlertButton(new Bitmap(getClockImage(waybillNosImgName))) { Hint = "复制运单号", Name = "复制运单号" };
            string agreeImgName = @"clock_06.png";
            var agreeBtn = new AlertButton(new Bitmap(getClockImage(agreeImgName))) { Hint = "同意", Name = "同意" };
            string hungupImgName = @"clock_07.png";
            var hungupBtn = new AlertButton(new Bitmap(getClockImage(hungupImgName))) { Hint = "挂起", Name = "挂起" };
            alt.Buttons.Add(waybillNosBtn);
            alt.Buttons.Add(agreeBtn);
            alt.Buttons.Add(hungupBtn);
            alt.ButtonClick += AlertButtonClick;

            if (FrmMainParent.GetFrmMain != null)
            {
                // Invoke runs the show on the main form's UI thread and waits for it to finish
                // before this method returns.
                FrmMainParent.GetFrmMain.Invoke(new Action(() =>
                {
                    AlertInfo info = new AlertInfo("亿通快投", msg) { Tag = detail, Image = this.getClockImage("alertImg.png") };
                    alt.Show(FrmMainParent.GetFrmMain, info);
                }));
            }
            return alt;
        }

        public void AlertButtonClick(object sender, AlertButtonClickEventArgs e)
        {
            // Reads the Tag of the first open alert form from this control. A button name matching
            // none of the three leaves waybillNos null, and null is then passed to the list.
            IDictionary<string, IList<string>> dataDic = ((AlertControl)sender).AlertFormList[0].AlertInfo.Tag as IDictionary<string, IList<string>>;
            IList<string> waybillNos = null;
            if (e.Button.Name == "复制运单号")
            {
                waybillNos = dataDic["待受理"];
            }
            else if (e.Button.Name == "同意")
            {
                waybillNos = dataDic["未处理"];
            }
            else if (e.Button.Name == "挂起")
            {
                waybillNos = dataDic["待关闭"];
            }

            var frmMainBase = FrmMainParent.GetFrmMain;
            // Only HEAD gets the general list; MANAGE_AREA and all other station types get the
            // station list.
            if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
            {
                // LoadView is expected to make the new form the current view. The cast below is
                // null-checked, so a different current view skips the search.
                frmMainBase.LoadView(new FrmGeneralComplaintList());
                var frmGeneralList = frmMainBase.CurrentView as FrmGeneralComplaintList;
                if (frmGeneralList != null)
                    frmGeneralList.FindComplaintPrcessData(waybillNos);
            }
            else
            {
                frmMainBase.LoadView(new FrmStationGeneralCompList());
                var frmGeneralList = frmMainBase.CurrentView as FrmStationGeneralCompList;
                if (frmGeneralList != null)
                    frmGeneralList.FindComplaintPrcessData(waybillNos);
            }
        }
        /// <summary>
        /// 未完成投诉提醒
        /// </summary>
        /// <param name="dt"></param>
        public void ShowFinishNoticeAlert(DataTable dt)
        {
            // Groups rows by CreateTime against the system time: at least one day ahead, strictly
            // between now and one day ahead, now to 12 hours ahead, and now to 6 hours ahead. The
            // last three windows nest, so a row 3 hours ahead is counted in all three.
            // Field<DateTime> throws on a DBNull CreateTime.
            var waybillsDay = dt.AsEnumerable().Where(t => t.Field<DateTime>("CreateTime") >= CoreTime.SystemTime.AddDays(1));//未受理

            var waybills12 = dt.AsEnumerable().Where(t => t.Field<DateTime>("CreateTime") < CoreTime.SystemTime.AddDays(1) && t.Field<DateTime>("CreateTime") > CoreTime.SystemTime);

            var waybills6 = dt.AsEnumerable().Where(t => t.Field<DateTime>("CreateTime") < CoreTime.SystemTime.AddHours(12) && t.Field<DateTime>("CreateTime") > CoreTime.SystemTime);

            var waybills0 = dt.AsEnumerable().Where(t => t.Field<DateTime>("CreateTime") < CoreTime.SystemTime.AddHours(6) && t.Field<DateTime>("CreateTime") > CoreTime.SystemTime);
            string msg = "";
            // These are deferred LINQ queries, so every Count() call scans the table again.
            if (waybillsDay.Count() > 0)
            {
                msg = "有" + waybillsDay.Count() + "天超时未受理的投诉<br/>";
                // The int matches the object overload of ShowNotice and becomes the alert's Tag.
                // FinishNotice_AlertClick reads it back as a number of hours.
                AlertControl alt = ShowNotice(msg, 48);

                if (alt != null)
                {
                    alt.AlertClick += FinishNotice_AlertClick;
                }

            }
            if (waybills12.Count() > 0)
            {
                msg = "有" + waybills12.Count() + "未受理的投诉<br/>";
                AlertControl alt = ShowNotice(msg, 24);
                if (alt != null)
                {
                    alt.AlertClick += FinishNotice_AlertClick;
                }
            }
            if (waybills6.Count() > 0)
            {
                msg = "有" + waybills6.Count() + "未受理的投诉<br/>";

                AlertControl alt = ShowNotice(msg, 12);
                if (alt != null)
                {
                    alt.AlertClick += FinishNotice_AlertClick;
                }
            }
            if (waybills0.Count() > 0)
            {
                msg = "有" + waybills0.Count() + "未受理的投诉<br/>";

                AlertControl alt = ShowNotice(msg, 6);
                if (alt != null)
                {
                    alt.AlertClick += FinishNotice_AlertClick;
                }
            }
        }

        /// <summary>
        /// Closes the clicked alert and detaches this handler before building the search. The
        /// criterion covers the Tag's hours up to now. Example: Tag 12 at 14:00 gives a start of
        /// 02:00 and an end of 14:00. Both branches set the same start and accept user.
        /// </summary>
        private void FinishNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= FinishNotice_AlertClick;
            ComplaintProblemCriterion criterion = new ComplaintProblemCriterion();
            if ((int)e.Info.Tag == 48)
            {
                criterion.ComplaintStartTime = CoreTime.SystemTime.AddHours(-(int)e.Info.Tag);
                criterion.AcceptUserCode = AuthManager.AuthUserInfo.LoginName;//受理人
            }
            else
            {
                criterion.ComplaintStartTime = CoreTime.SystemTime.AddHours(-(int)e.Info.Tag);
                criterion.AcceptUserCode = AuthManager.AuthUserInfo.LoginName;//受理人
            }
            criterion.ComplaintEndTime = CoreTime.SystemTime;
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            // The view is chosen and loaded on the UI thread. HEAD users with the TaoBaoManual
            // right get the Taobao list, other HEAD users get the general list, and everyone else
            // gets the station list.
            frmMainBase.Invoke(new Action(() =>
                {
                    IDictionary<string, bool> functionLevel;
                    if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                        //获取"单项功能权限"
                        functionLevel = AuthManager.HasFunctionRight(SecurityFunctionIDs.PersonInteractBasicFunction);

                        // ContainsKey only checks that the right is present; its bool value is not
                        // read.
                        if (functionLevel != null && functionLevel.ContainsKey(SecurityFunctionRights.TaoBaoManual))
                        {
                            FrmTaobaoComplaintList frmTaobaoComplaintList = new FrmTaobaoComplaintList(criterion);
                            frmMainBase.LoadView(frmTaobaoComplaintList);
                            return;
                        }
                        else
                        {
                            FrmGeneralComplaintList frmGeneralComplaintList = new FrmGeneralComplaintList { ComplaintProblemCriterion = criterion };
                            frmMainBase.LoadView(frmGeneralComplaintList);
                            return;
                        }
                    }
                    else
                    {
                        FrmStationComplaintList frmStationComplaintList = new FrmStationComplaintList(criterion);
                        frmMainBase.LoadView(frmStationComplaintList);
                        return;
                    }

                }));

        }

        /// <summary>
        /// 回复投诉提醒
        /// </summary>
        /// <param name="dt"></param>
        public void ShowResponseNoticeAlert(DataTable dt)
        {
            // Rows are selected by comparing NoticePath with the system time string. The first
            // message line counts every row in the table, the other two are added only when their
            // selections are non-empty, and the closing line is always appended.
            string strTimes = CoreTime.GetSystemTime;
            DataRow[] basicMinutesData = dt.Select("NoticePath='" + strTimes + "'");
            DataRow[] overMinutesData = dt.Select("NoticePath >'" + strTimes + "' and NoticePath <'" + strTimes + "'");

            string strMSG = "";
            if (dt.Rows.Count > 0)
            {
                strMSG = strMSG + @"公司未受理投诉:" + dt.Rows.Count + @"票<br /> ";
            }
            if (overMinutesData.Length > 0)
            {
                strMSG = strMSG + @"公司未处理投诉:" + overMinutesData.Length + @"票<br />";
            }
            if (basicMinutesData.Length > 0)
            {
                strMSG = strMSG + @"公司待回复投诉:" + basicMinutesData.Length + @"票<br />";
            }
            strMSG += @"请您及时处理！";
            AlertControl alt = ShowNotice(strMSG, dt);

            if (alt != null)
            {
                alt.AlertClick += ResponseNotice_AlertClick;
            }
        }

        /// <summary>
        /// Opens the station list with a window from one month ago to one day ahead and
        /// LastReplyStation set to 0.
        /// </summary>
        private void ResponseNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= ResponseNotice_AlertClick;

            //ShowResponse:显示给我的
            ComplaintProblemCriterion criterion = new ComplaintProblemCriterion() { LastReplyStation = 0 };
            criterion.ComplaintEndTime = CoreTime.SystemTime.AddDays(1);
            criterion.ComplaintStartTime = CoreTime.SystemTime.AddMonths(-1);
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            FrmStationComplaintList frmTaobaoComplaintList = new FrmStationComplaintList() { ComplaintProblemCriterion = criterion };
            frmMainBase.LoadView(frmTaobaoComplaintList);
        }
        /// <summary>
        /// 优秀投诉升级通知
        /// </summary>
        /// <param name="dt"></param>
        public void ShowSupervisionNoticeAlert(DataTable dt)
        {
            // When called from NoticeFactory, the table is already filtered to this path, so the
            // count equals the row count.
            DataRow[] basicMinutesData = dt.Select("NoticePath='" + NoticePath.SupervisionNotice + "'");

            if (basicMinutesData.Length > 0)
            {
                String strSB = @"监管部门需紧急回复投诉:" + basicMinutesData.Length + @"票";

                AlertControl alt = ShowNotice(strSB, dt);

                if (alt != null)
                {
                    alt.AlertClick += SupervisionNotice_AlertClick;
                }
            }
        }

        /// <summary>
        /// Closes the alert and opens the monitoring list with LastReplyStation 0; this handler
        /// stays attached.
        /// </summary>
        private void SupervisionNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();

            ComplaintProblemCriterion criterion = new ComplaintProblemCriterion() { LastReplyStation = 0 };
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            FrmMonitorStationComplaintList frmTaobaoComplaintList = new FrmMonitorStationComplaintList() { ComplaintProblemCriterion = criterion };
            frmMainBase.LoadView(frmTaobaoComplaintList);
        }

        /// <summary>
        /// 投诉撤销
        /// </summary>
        /// <param name="dt"></param>
        public void ShowRepealNoticeAlert(DataTable dt)
        {
            // Shows one alert per row. Each alert carries its own DataRow as Tag for
            // RepealNotice_AlertClick.
            for (int i = 0, count = dt.Rows.Count; i < count; i++)
            {
                string strMSG = @"投诉单:" + dt.Rows[i]["WaybillNo"];

                AlertControl alt = ShowNotice(strMSG, dt.Rows[i]);

                if (alt != null)
                {
                    alt.AlertClick += RepealNotice_AlertClick;
                }
            }
        }

        /// <summary>
        /// Rebuilds a complaint reference from the row's ComplaintId and WaybillNo and binds it to
        /// the multiple-complaint view.
        /// </summary>
        private void RepealNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= RepealNotice_AlertClick;

            DataRow dr = (DataRow)e.Info.Tag;
            ComplaintProblemInfo complaintInfo = new ComplaintProblemInfo();
            complaintInfo.Id = Convert.ToString(dr["ComplaintId"]);
            complaintInfo.WaybillNo = Convert.ToString(dr["WaybillNo"]);

            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            try
            {
                // This lookup runs outside Invoke. If it throws, control goes straight to the
                // catch, which creates a new view.
                frmMainBase.FindView("C5.CRM.Client.Main.FrmCrmMultiple");

                // Control.Invoke rethrows exceptions from the delegate on this thread, so a failed
                // lookup or a null MdiChild inside it also ends up in the catch.
                frmMainBase.Invoke(new Action(() =>
                {
                    FrmCrmMultiple frmCrm = frmMainBase.FindView("C5.CRM.Client.Main.FrmCrmMultiple").MdiChild as FrmCrmMultiple;
                    FrmMainParent.GetFrmMain.LoadViewNoIoc("C5.CRM.Client.Main.FrmCrmMultiple");
                    frmCrm.BindWaybillNo(complaintInfo);
                }));

            }
            catch (Exception)
            {
                frmMainBase.Invoke(new Action(() =>
                {
                    FrmCrmMultiple frmCrm = new FrmCrmMultiple();
                    frmMainBase.LoadView(frmCrm);
                    frmCrm.BindWaybillNo(complaintInfo);
                    // Runs after the new view is loaded and bound.
                    FrmMainParent.GetFrmMain.InitViewInfo("C5.CRM.Client.Main.FrmCrmMultiple");
                }));

            }
        }

        /// <summary>
        /// 待登记投诉
        /// </summary>
        /// <returns></returns>
        public void ShowRegisterNoticeAlert(DataTable dt)
        {
            // Counts every row of the type; the click opens the general complaint list.
            string msg = @"待承接投诉:" + dt.Rows.Count + @"票";
            AlertControl alt = ShowNotice(msg, dt);

            if (alt != null)
            {
                alt.AlertClick += RegisterNotice_AlertClick;
            }
        }

        private void RegisterNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= RegisterNotice_AlertClick;


            LoadForm(new FrmGeneralComplaintList());

        }

        /// <summary>
        /// 待承接网络渠道投诉列表
        /// </summary>
        /// <param name="dt"></param>
        private void ShowLaiWangNoticeAlert(DataTable dt)
        {
            // Shares RegisterNotice_AlertClick, so clicking opens the general complaint list.
            string msg = @"网络渠道待承接投诉:" + dt.Rows.Count + @"票";
            AlertControl alt = ShowNotice(msg, dt);

            if (alt != null)
            {
                alt.AlertClick += RegisterNotice_AlertClick;
            }
        }

        /// <summary>
        /// 待受理易信投诉列表
        /// </summary>
        /// <param name="dt"></param>
        private void ShowYiXinNoticeAlert(DataTable dt)
        {
            // Same click handling as the other channel notices: the general complaint list opens.
            string msg = @"易信投诉:" + dt.Rows.Count + @"票";
            AlertControl alt = ShowNotice(msg, dt);

            if (alt != null)
            {
                alt.AlertClick += RegisterNotice_AlertClick;
            }
        }

        /// <summary>
        /// 待受理微信投诉列表
        /// </summary>
        /// <param name="dt"></param>
        private void ShowWebChartNoticeAlert(DataTable dt)
        {
            // Same click handling as the other channel notices: the general complaint list opens.
            string msg = @"微信投诉:" + dt.Rows.Count + @"票";
            AlertControl alt = ShowNotice(msg, dt);

            if (alt != null)
            {
                alt.AlertClick += RegisterNotice_AlertClick;
            }
        }

        /// <summary>
        /// 站点修正单提醒
        /// </summary>
        /// <param name="dt"></param>
        private void ShowUpdataStationNoticeAlert(DataTable dt)
        {
            // The first waybill follows the count with no separator, and every waybill ends with a
            // line break. Example: rows A1 and B2 give "待修改站点:2A1<br/>B2<br/>".
            string msg = @"待修改站点:" + dt.Rows.Count;
            for (int i = 0, count = dt.Rows.Count; i < count; i++)
            {
                msg = msg + dt.Rows[i]["WaybillNo"] + "<br/>";
            }
            AlertControl alt = ShowNotice(msg, dt);

            if (alt != null)
            {
                alt.AlertClick += UpdateStationNotice_AlertClick;
            }
        }

        /// <summary>
        /// 逐单定性提醒
        /// </summary>
        /// <param name="dt"></param>
        private void ShowPenaltyNoticeAlert(DataTable dt)
        {
            // Rows whose DisqualifyTimeLimit is no more than two days ahead, including past
            // limits, go into the first count; the rest go into the second. Example: a limit one
            // day ahead counts in the first, three days ahead in the second. The cast throws on
            // DBNull. Each row lands in exactly one count, so a non-empty table always gives a
            // message.
            int iCount = 0;
            int iCount2 = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if ((DateTime)(dt.Rows[i]["DisqualifyTimeLimit"]) <= CoreTime.SystemTime.AddDays(2))
                {
                    iCount++;
                }
                else
                {
                    iCount2++;
                }
            }

            string msg = "";

            if (iCount > 0)
            {
                msg = @"待逐单定性投诉:" + iCount + @"票";
            }
            if (iCount2 > 0)
            {
                // Appended directly after the first part, with no separator.
                msg = msg + @"待逐单定性干预:" + iCount2 + @"票";
            }
            AlertControl alt = ShowNotice(msg, dt);

            if (alt != null)
            {
                alt.AlertClick += CompleteNotice_AlertClick;
            }
        }

        /// <summary>
        /// Closes the alert, detaches this handler and opens the upgrade complaint list.
        /// </summary>
        private void CompleteNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= CompleteNotice_AlertClick;

            LoadForm(new FrmUpgradeComplaintList());
        }

        /// <summary>
        /// The form is constructed on the calling thread, and only LoadView is marshalled to the
        /// main form's UI thread.
        /// </summary>
        private void LoadForm(FrmBase frmBase)
        {
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            frmMainBase.Invoke(new Action(() =>
             {
                 frmMainBase.LoadView(frmBase);
             }));
        }

        /// <summary>
        /// Opens the station complaint list after closing the alert.
        /// </summary>
        private void UpdateStationNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= CompleteNotice_AlertClick;
            LoadForm(new FrmStationComplaintList());
        }

        /// <summary>
        /// 超时投诉
        /// </summary>
        /// <param name="dt"></param>
        public void ShowReminderNoticeAlert(DataTable dt)
        {
            // Counts every row; the click opens the station complaint list.
            string msg = @"待承接投诉:" + dt.Rows.Count+@"票";
            AlertControl alt = ShowNotice(msg, dt);
            if (alt != null)
            {
                alt.AlertClick += ReminderNotice_AlertClick;
            }
        }

        /// <summary>
        /// Closes the alert and opens the station complaint list.
        /// </summary>
        private void ReminderNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= RegisterNotice_AlertClick;


            LoadForm(new FrmStationComplaintList());
        }

        /// <summary>
        /// 复议投诉
        /// </summary>
        /// <param name="dt"></param>
        public void ShowReComplaintNoticeAlert(DataTable dt)
        {
            // Message is the row count; the click opens the general complaint list.
            string msg = @"复议投诉:" + dt.Rows.Count;
            AlertControl alt = ShowNotice(msg, dt);
            if (alt != null)
            {
                alt.AlertClick += ReComplaintNotice_AlertClick;
            }
        }


        /// <summary>
        /// 核单类别统计
        /// </summary>
        /// <param name="dt"></param>
        public void ShowCheckThingStatisticsNoticeAlert(DataTable dt)
        {
            // Message is the row count; the click opens the check-item statistics report.
            string msg = @"核单类别统计纠错:" + dt.Rows.Count;
            AlertControl alt = ShowNotice(msg, dt);
            if (alt != null)
            {
                alt.AlertClick += CheckThingStatisticsNotice_AlertClick;
            }
        }
        /// <summary>
        /// 故障件回复提醒
        /// </summary>
        /// <param name="dt"></param>
        public void ShowFaultReportNoticeAlert(DataTable dt)
        {
            // Counts rows for two sub-paths. Each line appears only when its count is non-zero,
            // and no alert is shown if both are zero.
            int basicFaultReInqCount = dt.Select("NoticePath='" + NoticePath.FaultReportNotice_One + "'").Count();
            int basicFaultInqCount = dt.Select("NoticePath='" + NoticePath.FaultReportNotice_Two + "'").Count();  

            string strMSG = "";
            if (basicFaultReInqCount > 0)
            {
                strMSG = @"待横向寻单回复：" + basicFaultReInqCount + @"票<br />";
            }
            if (basicFaultInqCount > 0)
            {
                strMSG = strMSG + @"待横向寻单查询：" + basicFaultInqCount + @"票<br />";
            }

            if (!string.IsNullOrEmpty(strMSG))
            {

                // Uses the overload with no button or Tag, so this alert cannot copy waybill
                // numbers.
                AlertControl alt = ShowNotice(strMSG);
                if (alt != null)
                {
                    alt.AlertClick += FaultReportNotice_AlertClick;
                }
            }
        }

        /// <summary>
        /// Closes the alert and opens the malfunction handling view.
        /// </summary>
        private void FaultReportNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();

            LoadForm(new FrmMalfunctionHandle());
        }

        /// <summary>
        /// Same alert settings as the other overloads, but with no buttons and no Tag.
        /// </summary>
        private AlertControl ShowNotice(string noticeContent)
        {

            AlertControl alt = new AlertControl();
            alt.FormShowingEffect = AlertFormShowingEffect.SlideVertical;
            alt.AutoFormDelay = 15000;
            alt.AutoHeight = true;
            alt.AllowHtmlText = true;
            if (FrmMainParent.GetFrmMain != null)
            {
                FrmMainParent.GetFrmMain.Invoke(new Action(() =>
                {
                    AlertInfo info = new AlertInfo("亿通快投", noticeContent)
                    {

                        Image = this.getClockImage("alertImg.png")
                    };
                    alt.Show(FrmMainParent.GetFrmMain, info);
                }));
            }
            return alt;
        }

        /// <summary>
        /// Closes the alert and opens the general complaint list.
        /// </summary>
        private void ReComplaintNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= RegisterNotice_AlertClick;


            LoadForm(new FrmGeneralComplaintList());
        }



        /// <summary>
        /// Closes the alert and opens the check-item statistics report.
        /// </summary>
        private void CheckThingStatisticsNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            alt.AlertClick -= RegisterNotice_AlertClick;


            LoadForm(new FrmCheckThingStatisticsRepeort());
        }

        /// <summary>
        /// Builds the manifest resource name from the runtime type's namespace. Example:
        /// "alertImg.png" becomes "C5.CRM.Client.Notification.Resources.alertImg.png" in this
        /// class's assembly. If no resource has that name, GetManifestResourceStream returns null
        /// and the Bitmap constructor throws an ArgumentException.
        /// </summary>
        private Image getClockImage(string fileName)
        {
            Assembly myAssembly = this.GetType().Assembly;
            fileName = this.GetType().Namespace + ".Resources." + fileName;
            return new Bitmap(myAssembly.GetManifestResourceStream(fileName));
        }

        /// <summary>
        /// Used by most alerts. Its one button copies waybill numbers, and obj becomes the Tag.
        /// Passing an int, a DataRow or a DataTable all resolve to this overload.
        /// </summary>
        private AlertControl ShowNotice(string noticeContent, object obj)
        {
            AlertControl alt = new AlertControl { FormShowingEffect = AlertFormShowingEffect.SlideVertical, AutoFormDelay = 15000, AutoHeight = true, AllowHtmlText = true };
            string imgName = @"complaint1.5.png";
            var btn = new AlertButton(new Bitmap(getClockImage(imgName))) { Hint = "", Name = "" };
            alt.Buttons.Add(btn);
            alt.ButtonClick += alertControl1_ButtonClick;
            alt.BeforeFormShow += alt_BeforeFormShow;

            if (FrmMainParent.GetFrmMain != null)
            {
                FrmMainParent.GetFrmMain.Invoke(new Action(() =>
                {
                    AlertInfo info = new AlertInfo("亿通快投", noticeContent) { Tag = obj, Image = getClockImage("alertImg.png") };
                    alt.Show(FrmMainParent.GetFrmMain, info);
                }));
            }

            return alt;
        }
        /// <summary>
        /// Only a DataTable Tag is handled; an int or DataRow Tag copies nothing. Non-empty
        /// WaybillNo strings are joined, each followed by a comma, so rows "A" and "B" give "A,B,".
        /// DBNull values fail the as-string cast and are skipped.
        /// </summary>
        private void alertControl1_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {
            DataTable dt = ((AlertClickEventArgs)e).Info.Tag as DataTable;
            if (dt != null)
            {
                string wyds = "";
                DataTable rTable = dt;
                if (rTable.Rows.Count > 0)
                {
                    foreach (DataRow dr in rTable.Rows)
                    {
                        if (!string.IsNullOrEmpty(dr["WaybillNo"] as string))
                        {
                            wyds += dr["WaybillNo"] + ",";
                        }
                    }
                    if (!string.IsNullOrEmpty(wyds))
                    {
                        // The clipboard is left untouched when no row had a waybill number.
                        Clipboard.SetText(wyds);
                    }
                }
            }
        }

        private void alt_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
        }

        /// <summary>
        /// 停电投诉提醒（为各个站点提醒他们哪些投诉因停电超时，让他们重新进行升级）
        /// </summary>
        /// <param name="dt"></param>
        public void ShowCutOffNoticeAlert(DataTable dt)
        {
            // Counts every row; the click opens the power-cut problem selection view.
            string noticeMsg = @"因停电超时,需重新升级投诉:" + dt.Rows.Count+@"票";
            AlertControl alt = ShowNotice(noticeMsg, dt);
            if (alt != null)
            {
                alt.AlertClick += CutOffNotice_AlertClick;
            }
        }

        /// <summary>
        /// Closes the alert and opens the power-cut problem selection view.
        /// </summary>
        private void CutOffNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();
            LoadForm(new FrmCutOffProblemSelect());
        }

        /// <summary>
        /// 投诉定性审批拒绝
        /// </summary>
        /// <param name="dt"></param>
        public void ShowComplaintPenaltyRejectNoticeAlert(DataTable dt)
        {
            // Each constant is placed unquoted into the filter expression, so its text form must
            // be a valid number for the ApprovalResultCode comparison.
            int count1 = dt.Select("ApprovalResultCode=" + ApprovalResultCode.MQManager).Count();
            int count2 = dt.Select("ApprovalResultCode=" + ApprovalResultCode.Manager).Count();
            int count3 = dt.Select("ApprovalResultCode=" + ApprovalResultCode.HQ).Count();

            // The header and closing lines are always present; each rejection line is added only
            // when its count is non-zero.
            string strMSG = @"[呼叫中心],请及时重新处置以下投诉相关活动:<br/>";
            if (count1 > 0)
            {
                strMSG = strMSG + @"MQ经理申诉被拒：" + count1 + @"票<br />";
            }
            if (count2 > 0)
            {
                strMSG = strMSG + @"片区总审批被拒：" + count2 + @"票<br />";
            }
            if (count3 > 0)
            {
                strMSG = strMSG + @"总部审批被拒：" + count3 + @"票<br />";
            }

            strMSG += @"请您及时处理！";

            AlertControl alt = ShowNotice(strMSG, dt);
            if (alt != null)
            {
                alt.AlertClick += ComplaintPenaltyRejectNotice_AlertClick;
            }
        }

        /// <summary>
        /// Closes the alert and opens the station duty query.
        /// </summary>
        private void ComplaintPenaltyRejectNotice_AlertClick(object sender, AlertClickEventArgs e)
        {
            AlertControl alt = (AlertControl)sender;
            alt.AlertFormList[0].Close();

            LoadForm(new FrmStationDutyQuery());
        }

        #endregion
    }
}
