/*
 * Enriches the in-memory waybill monitor rows (WayBillNos for Op 0, WayBillNos1 otherwise) with
 * data fetched through InOutBll, then rebinds the detail grids and builds per-organisation
 * summaries. Each Match method sends the waybill numbers in batches of 500 through the criterion
 * object's waybillNoList and merges the batch replies. It then hands the merged result to a Set
 * method that writes into the existing ArrivalMonitorInfo objects by waybill number. Only rows
 * already in the dictionaries are updated; fetched records for unknown waybills are ignored, and
 * the 131 path can remove rows. GetMaster summarises the rows by current org, so its counts
 * reflect whatever these methods have written so far.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;

#endregion

namespace Midero.Client.InOutMonitor
{
    public partial class FrmSubInMonitor : FrmBase
    {
        #region 运单有无优件信息

        /// <summary>
        /// Fetches the uz record for each waybill number in list and flags the matching monitor
        /// rows. With 1,234 numbers, the loop calls GetUzInfos at the 500th and 1,000th item and
        /// clears the list each time; the 234 left over are sent after the loop. A reply that
        /// contains the key "Error" shows its message and returns at once, so rows and grids stay
        /// unchanged even if earlier batches succeeded.
        /// </summary>
        private void MatchUzData(LhMinitorCritertion critertion, List<string> list)
        {
            var fList = new Dictionary<string, ExpUzInfoMonitor>();
            // A fresh list replaces whatever the caller left in the criterion, and every batch
            // call reads this same list.
            critertion.waybillNoList = new List<string>();
            foreach (var item in list)
            {
                critertion.waybillNoList.Add(item);
                if (critertion.waybillNoList.Count % 500 == 0)
                {
                    Dictionary<string, ExpUzInfoMonitor> balt = InOutBll.GetUzInfos(critertion);
                    critertion.waybillNoList.Clear();
                    if (balt.ContainsKey("Error"))
                    {
                        CommonUI.ShowErrorMessageBox(balt["Error"].errorMessage);
                        return;
                    }
                    // If one waybill comes back in more than one batch (a number repeated in
                    // list), the first record kept wins.
                    foreach (var v in balt.Where(l => !fList.ContainsKey(l.Key)))
                    {
                        fList.Add(v.Key, v.Value);
                    }
                }
            }
            if (critertion.waybillNoList.Count > 0)
            {
                Dictionary<string, ExpUzInfoMonitor> balt = InOutBll.GetUzInfos(critertion);
                if (balt.ContainsKey("Error"))
                {
                    CommonUI.ShowErrorMessageBox(balt["Error"].errorMessage);
                    return;
                }
                foreach (var v in balt.Where(l => !fList.ContainsKey(l.Key)))
                {
                    fList.Add(v.Key, v.Value);
                }
            }
            // Op picks which dictionary and which grid pair is updated; the same choice recurs in
            // the other methods here.
            if (Op == 0)
            {
                SetUzInfo(fList,WayBillNos);
                CommonQueryInit.BindingDataSource(gvDetail, bdsDetail, WayBillNos.Values.ToList(),0);
            }
            else
            {
                SetUzInfo(fList, WayBillNos1);
                CommonQueryInit.BindingDataSource(gvDetails1, bdsDetails1, WayBillNos1.Values.ToList(), 0);
            }
           
        }

        /// <summary>
        /// Copies the uz report org, time and content onto each row whose key is in fList and sets
        /// uz to 1. Rows without a match keep their current values, so flags from an earlier run
        /// are not reset. With an empty fList nothing is touched.
        /// </summary>
        private void SetUzInfo(Dictionary<string, ExpUzInfoMonitor> fList, Dictionary<string, ArrivalMonitorInfo> waybillNos)
        {
            if (fList.Count > 0)
            {
                foreach (var w in waybillNos)
                {
                    if (fList.ContainsKey(w.Key))
                    {
                        w.Value.uz = 1;
                        w.Value.uzReportOrg = fList[w.Key].destOrgCode;
                        w.Value.uzReportOrgName = fList[w.Key].destOrgName;
                        w.Value.uzReportTime = fList[w.Key].reportTime;
                        w.Value.uzRemark = fList[w.Key].destContent;
                    }
                }
            }

        }

        #endregion

        #region 监控票和库位标签 opcode  171  131  751

        /// <summary>
        /// Fetches front operation records for one opCode (171, 131 or 751) in batches of 500 and
        /// applies them to the monitor rows. Unlike MatchUzData, a failing batch only hides the
        /// progress display and shows its message. Its records are skipped, while the remaining
        /// batches and the updates below still run with what was gathered.
        /// </summary>
        private void MatchData(List<string> dict, LhMinitorCritertion lhcritertion)
        {
            var list = new List<ExpFrontOpInfos>();
            var res = new BasePageResponse<ExpFrontOpInfos>();
            lhcritertion.waybillNoList = new List<string>();
            foreach (var it in dict)
            {
                lhcritertion.waybillNoList.Add(it);
                if (lhcritertion.waybillNoList.Count % 500 == 0)
                {
                    res = InOutBll.GetFrontOpInfoByNos(lhcritertion);
                    if (!string.IsNullOrEmpty(res.errorMessage))
                    {
                        HideProgress();
                        CommonUI.ShowErrorMessageBox(res.errorMessage);
                    }
                    else
                    {
                        list.AddRange(res.objLst);
                    }
                    lhcritertion.waybillNoList.Clear();
                }

            }

            if (lhcritertion.waybillNoList.Count > 0)
            {
                res = InOutBll.GetFrontOpInfoByNos(lhcritertion);
                if (!string.IsNullOrEmpty(res.errorMessage))
                {
                    HideProgress();
                    CommonUI.ShowErrorMessageBox(res.errorMessage);
                }
                else
                {
                    list.AddRange(res.objLst);
                }
                lhcritertion.waybillNoList.Clear();
            }

            // 171 always updates WayBillNos, whatever Op is. Records are applied in reply order,
            // so when one waybill has several, the last one's org and time stay. The row gets
            // is171 = 1 and subStatus = 1, and its current org moves to the scanning org;
            // SetWaybillNos later uses subStatus 1 to compare against op171Time.
            if (lhcritertion.opCode == 171)
            {
                for (var i = 0; i < list.Count; i++)
                {
                    if (WayBillNos.ContainsKey(list[i].waybillNo))
                    {
                        WayBillNos[list[i].waybillNo].op171Org = list[i].createOrgCode;
                        WayBillNos[list[i].waybillNo].op171OrgName = list[i].orgName;
                        WayBillNos[list[i].waybillNo].op171Time = list[i].createTime;
                        WayBillNos[list[i].waybillNo].is171 = 1;
                        WayBillNos[list[i].waybillNo].subStatus = 1;
                        WayBillNos[list[i].waybillNo].currrentOrg = list[i].createOrgCode;
                        WayBillNos[list[i].waybillNo].currentOpOrgName = list[i].orgName ;
                    }
                }
                CommonQueryInit.BindingDataSource(gvDetail, bdsDetail, WayBillNos.Values.ToList(), 0);
            }

            if (lhcritertion.opCode == 131)
            {
                #region 删除了的数据移除掉

                // Groups by waybill number only those 131 records whose auxOpCode is "delete" in
                // any letter case. auxOpCode must not be null here, or ToLower throws.
                var dop = new Dictionary<string, List<ExpFrontOpInfos>>();
                for (var i = 0; i < list.Count; i++)
                {
                    if (list[i].auxOpCode.ToLower() == "delete")
                    {
                        if (!dop.ContainsKey(list[i].waybillNo))
                        {
                            var bo = new List<ExpFrontOpInfos>();
                            bo.Add(list[i]);
                            dop.Add(list[i].waybillNo, bo);
                        }
                        else
                        {
                            dop[list[i].waybillNo].Add(list[i]);
                        }
                    }

                }

                // A row is dropped when any of its delete records has a refId equal to the row's
                // id171.
                foreach (var v in dop)
                {
                    if (WayBillNos.ContainsKey(v.Key))
                    {
                      
                        foreach (var op in v.Value)
                        {
                            // This re-check is needed because a row removed by an earlier delete
                            // record in the same list would make the next WayBillNos[v.Key] lookup
                            // throw KeyNotFoundException.
                            if (WayBillNos.ContainsKey(v.Key))
                            {
                                if (op.refId == WayBillNos[v.Key].id171)
                                {
                                    WayBillNos.Remove(v.Key);
                                }
                            }
                        }
                    }
                }

                #endregion

                // After removals, the detail grid is rebound and the sent-but-not-arrived tab is
                // rebuilt from the remaining rows.
                CommonQueryInit.BindingDataSource(gvDetail, bdsDetail, WayBillNos.Values.ToList(), 0);
                BindDetails(gvSendNoGet, bdsSendNoGet, WayBillNos, 0, tabPageYFWD, "有发未到");
            }
            // 751 records only set inCabinetTime and auxRouteCode; is751, which GetMaster counts,
            // is not set here.
            if (lhcritertion.opCode == 751)
            {
                if (Op == 0)
                {
                    for (var i = 0; i < list.Count; i++)
                    {
                        if (WayBillNos.ContainsKey(list[i].waybillNo))
                        {
                            WayBillNos[list[i].waybillNo].inCabinetTime = list[i].createTime;
                            WayBillNos[list[i].waybillNo].auxRouteCode = list[i].auxRouteCode;
                        }
                    }
                    CommonQueryInit.BindingDataSource(gvDetail, bdsDetail, WayBillNos.Values.ToList(), 0);
                    //绑定有发未到数据
                    BindDetails(gvSendNoGet, bdsSendNoGet, WayBillNos, 0, tabPageYFWD, "有发未到");
                }
                else
                {
                    for (var i = 0; i < list.Count; i++)
                    {
                        if (WayBillNos1.ContainsKey(list[i].waybillNo))
                        {
                            WayBillNos1[list[i].waybillNo].inCabinetTime = list[i].createTime;
                            WayBillNos1[list[i].waybillNo].auxRouteCode = list[i].auxRouteCode;
                        }
                    }
                    CommonQueryInit.BindingDataSource(gvDetails1, bdsDetails1, WayBillNos1.Values.ToList(), 0);
                }
            }
        }
        #endregion
        #region 查询三级机构数据 机构获取运单数量及异常的数据

        /// <summary>
        /// Builds one summary row per current org from the active dictionary. For example, rows A
        /// (status 1), B (status 0, is751 1) and C (status 0, issue 1) all at org X give totalCount
        /// 3, signCount 1, storage 1 and issueCount 1. The org name comes from the group's first
        /// row, and abnormalSignCount is always 0.
        /// </summary>
        private void GetMaster()

        {
            //通过查询到的运单列表信息获取当前站点的数据 
            if (Op == 0)
            {
                var franchiseeDetails = WayBillNos.Values.GroupBy(b => new { b.currrentOrg }).Select(g => new ArrivalMonitorMaster
                {
                    currentOrgCode = g.First().currrentOrg,
                    currentOrgName = g.First().currentOpOrgName,
                    curretOrg = g.First().currrentOrg + "-" + g.First().currentOpOrgName,
                    totalCount = g.Count(),
                    abnormalSignCount = 0,
                    signCount = g.Count(c => c.status == 1),
                    issueCount = g.Count(c => c.issue == 1),
                    storage = g.Count(c => c.status != 1 && c.is751 == 1)
                });
                ListMaster = new List<ArrivalMonitorMaster>();
                // franchiseeDetails is a deferred LINQ query, so each ToList runs the grouping
                // again and creates new ArrivalMonitorMaster objects. ListMaster and the list
                // bound to gvOrg therefore hold different instances with equal values.
                ListMaster = franchiseeDetails.ToList();
                BindingMasterDataSource(gvOrg, bdsMaster, franchiseeDetails.ToList());
            }

            else
            {
                var franchiseeDetails = WayBillNos1.Values.GroupBy(b => new { b.currrentOrg }).Select(
                  g => new ArrivalMonitorMaster
                  {
                      currentOrgCode = g.First().currrentOrg,
                      currentOrgName = g.First().currentOpOrgName,
                      curretOrg = g.First().currrentOrg + "-" + g.First().currentOpOrgName,
                      totalCount = g.Count(),
                      abnormalSignCount = 0,
                      signCount = g.Count(c => c.status == 1),
                      issueCount = g.Count(c => c.issue == 1),
                      storage = g.Count(c => c.status != 1 && c.is751 == 1)
                  });
                ListMaster1 = new List<ArrivalMonitorMaster>();
                ListMaster1 = franchiseeDetails.ToList();
                BindingMasterDataSource(gvOrg1, bdsMaster1, franchiseeDetails.ToList());
            }
        }

        #endregion
        #region 通过运单获取所有运单的信息

        /// <summary>
        /// Fetches full waybill info in batches of 500 and collects every reply into a list per
        /// waybill number, then lets SetWaybillNos pick the newest. An error from any batch is
        /// thrown as an Exception rather than shown, so the caller must catch it. Rows stay
        /// unchanged in that case, because nothing is applied until all batches finish.
        /// </summary>
        private void MatchInfo(List<string> wanbills, LhMinitorCritertion lhcritertion)
        {
            var dict = new Dictionary<string, List<ExpWaybillInfo>>();
            lhcritertion.waybillNoList = new List<string>();
            var sErrorMsg = string.Empty;
            foreach (var item in wanbills)
            {
                lhcritertion.waybillNoList.Add(item);
                if (lhcritertion.waybillNoList.Count % 500 == 0)
                {
                    Dictionary<string, ExpWaybillInfo> b = InOutBll.GetExpWaybillInfos(lhcritertion, out sErrorMsg);
                    if (!string.IsNullOrEmpty(sErrorMsg))
                    {
                        throw new Exception(sErrorMsg);
                    }
                    lhcritertion.waybillNoList.Clear();
                    if (b != null)
                    {
                        foreach (var k in b)
                        {
                            // Each reply is a dictionary, so a waybill gets more than one entry
                            // only when it appears in several batches.
                            if (dict.ContainsKey(k.Key))
                            {
                                dict[k.Key].Add(k.Value);
                            }
                            else
                            {
                                var ks = new List<ExpWaybillInfo>();
                                ks.Add(k.Value);
                                dict.Add(k.Key, ks);
                            }
                        }
                    }
                }

            }

            if (lhcritertion.waybillNoList.Count > 0)
            {
                Dictionary<string, ExpWaybillInfo> a = InOutBll.GetExpWaybillInfos(lhcritertion, out sErrorMsg);
                if (!string.IsNullOrEmpty(sErrorMsg))
                {
                    throw new Exception(sErrorMsg);
                }
                lhcritertion.waybillNoList.Clear();
                if (a != null)
                {
                    foreach (var w in a)
                    {
                        if (dict.ContainsKey(w.Key))
                        {
                            dict[w.Key].Add(w.Value);
                        }
                        else
                        {
                            var ks = new List<ExpWaybillInfo>();
                            ks.Add(w.Value);
                            dict.Add(w.Key, ks);
                        }
                    }
                }    
            }

            // Op selects both the target rows and the start-time picker whose value is passed on.
            if (Op == 0)
                SetWaybillNos(dict, WayBillNos, dtStartTime.Value);
            else
            {
                SetWaybillNos(dict, WayBillNos1, dtStartTime1.Value);
            }
        }

        //过滤最新的数据
        private void SetWaybillNos(Dictionary<string, List<ExpWaybillInfo>> dict, Dictionary<string, ArrivalMonitorInfo> waybillNos, DateTime startTime)
        {
            // Only the record with the latest createTime per waybill is used. Each row's start
            // time depends on its subStatus: 0 compares against branch131Time, 1 against op171Time
            // and 2 against deliveryTime. Because the three checks are separate ifs, a row that
            // SetTime moves from 0 or 1 to 2 is checked again in the subStatus 2 branch. By then
            // deliveryTime equals handonTime, so its sign time is tested against the handover
            // time. Rows already at subStatus 3 are skipped.
            foreach (var model in dict)
            {
                var kModel = model.Value.OrderByDescending(o => o.createTime).First();
                if (waybillNos.ContainsKey(kModel.waybillNo))
                {

                    //无171到站扫描
                    if (waybillNos[kModel.waybillNo].subStatus == 0)
                    {
                        SetTime(kModel, waybillNos, waybillNos[kModel.waybillNo].branch131Time);
                    }
                    //已171到站扫描
                    if (waybillNos[kModel.waybillNo].subStatus == 1)
                    {
                        SetTime(kModel, waybillNos, waybillNos[kModel.waybillNo].op171Time);
                    }
                    //已配送 无签收
                    if (waybillNos[kModel.waybillNo].subStatus == 2)
                    {
                        SetTime(kModel, waybillNos, waybillNos[kModel.waybillNo].deliveryTime);
                    }
                }
            }
        }

        /// <summary>
        /// Applies handover and sign data whose times are at or after startTime. A handover sets
        /// subStatus 2 and moves the current org to the handover org; a sign then overrides the
        /// current org with the sign org, because it runs second. Sign fields are copied for any
        /// sign, but subStatus 3 and status 1 are set only when sign is true, so a row signed with
        /// sign false keeps its earlier status.
        /// </summary>
        private void SetTime(ExpWaybillInfo model, Dictionary<string, ArrivalMonitorInfo> waybillNos, DateTime startTime)
        {
            if (model.handonTime >= startTime)
            {
                //已配送
                waybillNos[model.waybillNo].subStatus = 2;
                waybillNos[model.waybillNo].deliveryEmp = model.handonEmp;//指派员工
                waybillNos[model.waybillNo].deliveryEmpName = model.handonEmpName;
                waybillNos[model.waybillNo].deliveryTime = model.handonTime;//指派时间
                waybillNos[model.waybillNo].deliveryOrg = model.handonOrg;//指派网点
                waybillNos[model.waybillNo].deliveryOrgName = model.handonOrgName;
                waybillNos[model.waybillNo].currrentOrg = model.handonOrg;
                waybillNos[model.waybillNo].currentOpOrgName = model.handonOrgName; 
            }

            if (model.signTime >= startTime)
            {
                //有签收
                waybillNos[model.waybillNo].signTime = model.signTime;
                waybillNos[model.waybillNo].signEmp = model.signEmp;
                waybillNos[model.waybillNo].signEmpName = model.signEmpName;
                waybillNos[model.waybillNo].receiver = model.receiver;
                waybillNos[model.waybillNo].signOrg = model.signOrg;
                waybillNos[model.waybillNo].signOrgName = model.signOrgName;
                waybillNos[model.waybillNo].currrentOrg = model.signOrg;
                waybillNos[model.waybillNo].currentOpOrgName = model.signOrgName; 
                if (model.sign)//是否正常签收
                {
                    waybillNos[model.waybillNo].subStatus = 3;
                    waybillNos[model.waybillNo].status = 1;
                }
            }
        }
        #endregion
        #region 运单有无异常件

        /// <summary>
        /// Uses the same batching and error handling as MatchUzData, with GetIssueInfos; an "Error"
        /// key stops before any row or grid is changed.
        /// </summary>
        private void MatchIssue(LhMinitorCritertion critertion, List<string> list)
        {
            var fList = new Dictionary<string, ExpIssueInfoMonitor>();
            critertion.waybillNoList = new List<string>();
            foreach (var item in list)
            {
                critertion.waybillNoList.Add(item);
                if (critertion.waybillNoList.Count % 500 == 0)
                {
                    Dictionary<string, ExpIssueInfoMonitor> balt = InOutBll.GetIssueInfos(critertion);
                    critertion.waybillNoList.Clear();
                    if (balt.ContainsKey("Error"))
                    {
                        CommonUI.ShowErrorMessageBox(balt["Error"].errorMessage);
                        return;
                    }
                    foreach (var v in balt.Where(l => !fList.ContainsKey(l.Key)))
                    {
                        fList.Add(v.Key, v.Value);
                    }
                }
            }
            if (critertion.waybillNoList.Count > 0)
            {
                Dictionary<string, ExpIssueInfoMonitor> balt = InOutBll.GetIssueInfos(critertion);
                if (balt.ContainsKey("Error"))
                {
                    CommonUI.ShowErrorMessageBox(balt["Error"].errorMessage);
                    return;
                }
                foreach (var v in balt.Where(l => !fList.ContainsKey(l.Key)))
                {
                    fList.Add(v.Key, v.Value);
                }
            }
            if (Op == 0)
            {
                SetIssueInfo(fList, WayBillNos);
                CommonQueryInit.BindingDataSource(gvDetail, bdsDetail, WayBillNos.Values.ToList(), 0);
            }
            else
            {
                SetIssueInfo(fList, WayBillNos1);
                CommonQueryInit.BindingDataSource(gvDetails1, bdsDetails1, WayBillNos1.Values.ToList(), 0);
            }
        }

        /// <summary>
        /// Passes new DateTime(), which is DateTime.MinValue, so the time test in SetIssue always
        /// passes and only the station match decides. Rows with no match keep their earlier issue
        /// values.
        /// </summary>
        private void SetIssueInfo(Dictionary<string, ExpIssueInfoMonitor> fList, Dictionary<string, ArrivalMonitorInfo> waybillNos)
        {
            if (fList.Count > 0)
            {
                foreach (var w in waybillNos)
                {
                    SetIssue(fList, w, new DateTime()); 
                }
            }
        }


        /// <summary>
        /// w.Value is the dictionary's own ArrivalMonitorInfo object, so these writes change the
        /// row even though w is a copied KeyValuePair. An issue counts only when the reporting org
        /// equals StationCode, and StationCode must be non-null or Equals throws.
        /// </summary>
        private void SetIssue(Dictionary<string, ExpIssueInfoMonitor> fList, KeyValuePair<string, ArrivalMonitorInfo> w,DateTime startTime)
        {
            if (fList.ContainsKey(w.Key))
            {
                if (fList[w.Key].createTime >= startTime && StationCode.Equals(fList[w.Key].orgCode))
                {
                    w.Value.issue = 1;
                    w.Value.issueRemark = fList[w.Key].issueDesc;
                    w.Value.issueReportOrg = fList[w.Key].orgCode;
                    w.Value.issueReportOrgName = fList[w.Key].orgName;
                    // The report time is formatted as text to millisecond precision and converted
                    // back through ConvertStringToType.ToDateTime.
                    w.Value.issueReportTime = ConvertStringToType.ToDateTime(fList[w.Key].createTime.ToString("yyyy-MM-dd HH:mm:ss.fff"));//yyyy-MM-dd HH:mm:ss.fff
                    w.Value.issueSmallTypeName = fList[w.Key].issueSmallTypeName;
                    w.Value.issueTypeName = fList[w.Key].issueTypeName;
                }
            }


        }
        #endregion
    }
}
