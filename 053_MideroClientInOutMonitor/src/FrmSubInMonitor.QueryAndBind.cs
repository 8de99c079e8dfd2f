/*
 * Looks up waybill operation records through InOutBll and folds them into one ArrivalMonitorInfo
 * row per waybill, kept in WayBillNos when Op is 0 and in WayBillNos1 otherwise. Query pages
 * through results by a time cursor, and FindDataByWayBillNos sends waybill numbers in batches of
 * 500. Both reduce the records to the latest remaining "new" record per waybill and hand it to
 * AddWaybillNos, which fills the row's fields through SetModel. QueryWayBill runs these lookups
 * and the Match* steps in a fixed order on one shared criterion, then binds the detail grid and
 * splits rows into status tabs with BindDetails. The grid event handlers and the message helpers
 * work on whichever grids and labels Op selects, and the helpers reach the UI through Invoke.
 */
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using C5.Mdm.Service.Contract.ViewObject;

namespace Midero.Client.InOutMonitor
{
    public partial class FrmSubInMonitor : FrmBase
    {
        /// <summary>
        /// Fetches every page for the criterion and merges the result into the active dictionary
        /// under critertion.opCode. The criterion is changed here: startTime is advanced page by
        /// page, so callers should not reuse it expecting the original start time.
        /// </summary>
        private void Query(LhMinitorCritertion critertion)
        {
            // These dictionaries live outside the paging loop, so grouping and cancellation work
            // across all pages and not just within one page.
            Dictionary<string, List<ExpFrontOpInfos>> infos = new Dictionary<string, List<ExpFrontOpInfos>>();
            Dictionary<string, List<string>> refs = new Dictionary<string, List<string>>();

            BasePageResponse<ExpFrontOpInfos> response = new BasePageResponse<ExpFrontOpInfos>();

            Dictionary<string, ExpFrontOpInfos> dictData = new Dictionary<string, ExpFrontOpInfos>();

            // Runs at least once and repeats while the server reports haveNextPage.
            do
            {
                // Opcode 131 uses its own service call, and every other opcode uses the generic
                // front-op query.
                if (critertion.opCode == 131)
                {
                    response = InOutBll.GetOp4Sub(critertion);
                }
                else
                {
                    response = InOutBll.GetAllFrontOpInfos(critertion);
                }

                if (!string.IsNullOrEmpty(response.errorMessage))
                {
                    throw new Exception(response.errorMessage);
                }

                // An unset nextTime is default(DateTime), year 1, which fails this check. So a
                // response whose cursor is missing or earlier than 2000 is treated as a failed
                // query instead of restarting the paging.
                if (response.nextTime < new DateTime(2000, 1, 1))
                {
                    throw new Exception("查询出错");
                }

                List<ExpFrontOpInfos> values = response.objLst;
                if (values != null)
                {
                    Dictionary<string, ExpFrontOpInfos> wayDicts = new Dictionary<string, ExpFrontOpInfos>();
                    // Moves the time cursor to where the server stopped, so the next request
                    // continues from there. This only happens when objLst is non-null.
                    critertion.startTime = response.nextTime;
                    for (int i = 0; i < response.objLst.Count; i++)
                    {
                        // Keeps only the first record seen for each waybill in this page, and that
                        // record is what gets added to TempList below.
                        if (!wayDicts.ContainsKey(response.objLst[i].waybillNo))
                        {
                            wayDicts.Add(response.objLst[i].waybillNo, response.objLst[i]);
                        }
                        // Records whose auxOpCode is "new" (compared case-insensitively) are
                        // candidates. All other records only contribute their refId, which removes
                        // the matching candidate later.
                        if (response.objLst[i].auxOpCode.ToLower() == "new")
                        {
                            if (infos.ContainsKey(response.objLst[i].waybillNo))
                            {
                                infos[response.objLst[i].waybillNo].Add(response.objLst[i]);
                            }
                            else
                            {
                                List<ExpFrontOpInfos> list = new List<ExpFrontOpInfos>();
                                list.Add(response.objLst[i]);
                                infos.Add(response.objLst[i].waybillNo, list);
                            }
                        }
                        else
                        {
                            if (refs.ContainsKey(response.objLst[i].waybillNo))
                            {
                                refs[response.objLst[i].waybillNo].Add(response.objLst[i].refId);
                            }
                            else
                            {
                                List<string> list = new List<string>();
                                list.Add(response.objLst[i].refId);
                                refs.Add(response.objLst[i].waybillNo, list);
                            }
                        }
                    }

                    // TempList keeps the first record of each waybill across pages and queries
                    // without overwriting. ShowTimeThread shows its count while isQuerying is set,
                    // so the count grows as pages arrive.
                    foreach (var item in wayDicts)
                    {
                        if (!TempList.ContainsKey(item.Key))
                        {
                            TempList.Add(item.Key, item.Value);
                        }
                    }
                }

            } while (response.haveNextPage);

            // Removes each "new" record whose id equals a refId collected for the same waybill.
            // Example: waybill W has new records A (10:00) and B (11:00) and a later record with
            // refId B. B is removed, so A is kept.
            foreach (var item in refs)
            {
                if (infos.ContainsKey(item.Key))
                {
                    foreach (var v in item.Value)
                    {
                        ExpFrontOpInfos info = infos[item.Key].FirstOrDefault(f => f.id == v);
                        if (info != null)
                        {
                            infos[item.Key].Remove(info);
                        }
                    }
                }
            }

            // Waybills whose candidates were all removed are left out entirely. The others keep
            // the record with the latest createTime, and ties go to whichever record comes first
            // after the stable sort.
            foreach (var item in infos)
            {
                if (item.Value.Count > 0)
                {
                    ExpFrontOpInfos info = item.Value.OrderByDescending(o => o.createTime).First();
                    dictData.Add(item.Key, info);
                }
            }

            // The opcode decides which model fields SetModel fills.
            AddWaybillNos(dictData, critertion.opCode);
        }

        /// <summary>
        /// Inserts a new model for waybills it has not seen and updates existing ones in place.
        /// Repeated lookups with different opcodes therefore build up one row per waybill.
        /// </summary>
        private void AddWaybillNos(Dictionary<string, ExpFrontOpInfos> dictData, int opCode)
        {
            if (Op == 0)
            {
                foreach (var item in dictData)
                {
                    if (!WayBillNos.ContainsKey(item.Key))
                    {
                        ArrivalMonitorInfo model = new ArrivalMonitorInfo();
                        SetModel(model, opCode, item);
                        WayBillNos.Add(item.Key, model);
                    }
                    else
                    {
                        SetModel(WayBillNos[item.Key], opCode, item);
                    }
                }
            }
            else
            {
                foreach (var item in dictData)
                {
                    if (!WayBillNos1.ContainsKey(item.Key))
                    {
                        ArrivalMonitorInfo model = new ArrivalMonitorInfo();
                        SetModel(model, opCode, item);
                        WayBillNos1.Add(item.Key, model);
                    }
                    else
                    {
                        SetModel(WayBillNos1[item.Key], opCode, item);
                    }
                }
            }

        }

        /// <summary>
        /// Copies the org fields shared by all opcodes and resets issue to 0, then fills the step
        /// fields for 131, 171 or 710. Any other opcode, such as 751, only updates the shared
        /// fields.
        /// </summary>
        private void SetModel(ArrivalMonitorInfo model, int opCode, KeyValuePair<string, ExpFrontOpInfos> l)
        {
            model.waybillNo = l.Value.waybillNo;
            model.currrentOrg = l.Value.createOrgCode;
            model.issue = 0;
            model.currentOpOrgName = l.Value.orgName;
            // subStatus is overwritten by the last of these opcodes applied. Because QueryWayBill
            // applies 131, then 171, then 710, a delivered waybill ends at 2.
            switch (opCode)
            {
                case 131:
                    model.branch131Time = l.Value.createTime;
                    model.nextOrg = l.Value.nextOrgCode;
                    model.nextOrgName = l.Value.nextOrgName;
                    model.subStatus = 0;
                    model.id171 = l.Value.id;
                    break;
                case 171:
                    model.op171Time = l.Value.createTime;
                    model.subStatus = 1;
                    model.op171Org = l.Value.createOrgCode;
                    model.op171OrgName = l.Value.orgName;
                    model.is171 = 1;
                    break;
                // Besides the delivery org and time, only this branch records the employee code
                // and name.
                case 710:
                    model.deliveryTime = l.Value.createTime;
                    model.subStatus = 2;
                    model.deliveryOrg = l.Value.createOrgCode;
                    model.deliveryOrgName = l.Value.orgName;
                    model.deliveryEmp = l.Value.empCode;
                    model.deliveryEmpName = l.Value.empName;
                    break;
            }
        }

        /// <summary>
        /// Switches to the detail tab and filters it to the org of the master row that was
        /// double-clicked. A double-click with no focused row does nothing.
        /// </summary>
        private void gvOrg_DoubleClick(object sender, EventArgs e)
        {
            ArrivalMonitorMaster model = gvOrg.GetFocusedRow() as ArrivalMonitorMaster;
            if (model == null) return;

            xtraTabControl1.SelectedTabPage = xtraTabPageDetail;

            // The detail rows store the org under the field name currrentOrg, while the master row
            // exposes it as currentOrgCode.
            String filterString = "currrentOrg ='" + model.currentOrgCode + "'";
            gvDetail.ActiveFilterString = filterString;
            gvDetail.RefreshData();
        }

        /// <summary>
        /// Toggles a waybillNo like 'D%' filter. It applies to the detail grid when the detail tab
        /// or xtraTabPage1 is selected, and to the sent-not-arrived grid otherwise.
        /// </summary>
        private void chkDD_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit dd = sender as CheckEdit;
            if (dd == null) return;
            if (xtraTabControl1.SelectedTabPage == this.xtraTabPageDetail || xtraTabControl1.SelectedTabPage == this.xtraTabPage1)
            {
                if (dd.Checked)
                {
                    if (gvDetail.RowCount > 0)
                    {
                        this.xtraTabControl1.SelectedTabPage = this.xtraTabPageDetail;
                        String filterString = "waybillNo like 'D%'";
                        gvDetail.ActiveFilterString = filterString;
                        gvDetail.RefreshData();
                    }
                    else
                    {
                        // With no rows to filter, the box unchecks itself. That raises this
                        // handler again through the unchecked branch, which clears any filter and
                        // refreshes.
                        dd.Checked = false;
                    }
                }
                else
                {
                    // Unchecking clears the whole active filter, including an org filter set by
                    // gvOrg_DoubleClick.
                    if (!string.IsNullOrEmpty(gvDetail.ActiveFilterString))
                    {
                        gvDetail.ActiveFilterString = "";
                    }
                    gvDetail.RefreshData();
                }
            }
            else
            {
                if (dd.Checked)
                {
                    if (gvSendNoGet.RowCount > 0)
                    {
                        this.xtraTabControl1.SelectedTabPage = this.tabPageYFWD;
                        String filterString = "waybillNo like 'D%'";
                        gvSendNoGet.ActiveFilterString = filterString;
                        gvSendNoGet.RefreshData();
                    }
                    else
                    {
                        dd.Checked = false;
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(gvSendNoGet.ActiveFilterString))
                    {
                        gvSendNoGet.ActiveFilterString = "";
                    }
                    gvSendNoGet.RefreshData();
                }
            }
        }

        /// <summary>
        /// Locks the parent form and the button for the whole query; QueryWayBill re-enables them
        /// in its finally block. The query runs on the UI thread.
        /// </summary>
        private void btnQueryW_Click(object sender, EventArgs e)
        {
            this.ParentForm.Enabled = false;
            btnQueryW.Enabled = false;
            // Only WayBillNos is replaced here, so rows for the Op 0 path start empty on each
            // click.
            WayBillNos = new Dictionary<string, ArrivalMonitorInfo>();
            ClearDataSource();
            QueryWayBill();
        }

        /// <summary>
        /// Runs the waybill-number query for the active Op and catches any exception in one place.
        /// Early returns for empty input still pass through the finally block, so the form is
        /// always unlocked again.
        /// </summary>
        private void QueryWayBill()
        {
            try
            {
                List<string> orders = new List<string>();
                // Clears filters on every grid first, so rows from an earlier filter cannot hide
                // new results.
                BaseHelperInit.ClearFilter(gvDetail, gvSendNoGet, gvOrg, gvDetails1, gvYDWP, gvOrg1, gvYPWQ);
                if (Op == 0)
                {
                    // Reads waybill numbers from the two Op 0 text boxes. When none are found, the
                    // method returns before any service call.
                    orders = CommonQueryInit.GetWaybillNos(txtWayBillNo, txtWaybill, 10000);
                    if (orders.Count <= 0) return;

                    ShowProgress("正在通过运单号查询，请稍等。。。");
                    txtWaybill.Text = string.Format("查询{0}个运单号", orders.Count);

                    #region old

                    // One criterion object is shared by every step that follows, and its opCode is
                    // changed between calls. The order of the statements below therefore decides
                    // which opcode each step sees.
                    LhMinitorCritertion critertion = new LhMinitorCritertion(StationCode)
                    {
                        waybillNoList = new List<string>(),
                        opCode = 131,
                        createOrgCode = StationCode,
                        subOrgCode = StationCode,
                        actionName = "分公司上车按单号查询"
                    };
                    // The 131 lookup creates the rows in WayBillNos. Later steps run only over the
                    // keys it produced.
                    FindDataByWayBillNos(orders, critertion);

                    critertion.opCode = 171;
                    MatchData(WayBillNos.Keys.ToList(), critertion);                    

                    critertion.opCode = 751;
                    MatchData(WayBillNos.Keys.ToList(), critertion);

                    MatchInfo(orders, critertion);

                    MatchIssue(critertion, WayBillNos.Keys.ToList());

                    if (chkUz.Checked)
                    {
                        MatchUzData(critertion, WayBillNos.Keys.ToList());
                    }

                    // Binds every row to the detail grid before the status tabs are split out.
                    CommonQueryInit.BindingDataSource<ArrivalMonitorInfo>(gvDetail, bdsDetail, WayBillNos.Values.ToList());

                    //有发未到
                    BindDetails(gvSendNoGet, bdsSendNoGet, WayBillNos, 0, tabPageYFWD, "有发未到");

                    #region yfwd

                    // WayYFWD was just filled by the BindDetails call above, so this extra 131
                    // lookup must come after it. The lookup runs under BranchOrg with an empty
                    // subOrgCode, and only for waybills that were sent but not arrived.
                    if (WayYFWD.Count > 0)
                    {
                        LhMinitorCritertion critertion1 = new LhMinitorCritertion(BranchOrg)
                        {
                            opCode = 131,
                            createOrgCode = BranchOrg,
                            subOrgCode = ""
                        };
                        MatchData(WayYFWD.Select(s => s.waybillNo).ToList(), critertion1);
                    }
                    #endregion

                    GetMaster();
                    // Lists the entered numbers that produced no row, one per line. Example: with
                    // input A, B and C, and rows only for A and C, notExist shows "B".
                    List<string> after = WayBillNos.Values.Select(s => s.waybillNo).Distinct().ToList();
                    List<string> notNo = new List<string>();
                    foreach (var item in orders)
                    {
                        if (!after.Contains(item))
                        {
                            notNo.Add(item);
                        }
                    }
                    notExist.Text = string.Join("\r\n", notNo);
                    #endregion
                }
                else
                {
                    // The Op 1 path reads from its own text boxes and fills WayBillNos1 instead.
                    orders = CommonQueryInit.GetWaybillNos(txtWayBillNo1, txtWaybill1, 10000);
                    if (orders.Count <= 0) return;

                    ShowProgress("正在通过运单号查询，请稍等。。。");

                    LhMinitorCritertion critertion = new LhMinitorCritertion(StationCode)
                    {
                        waybillNoList = new List<string>(),
                        opCode = 171,
                        createOrgCode = StationCode,
                        actionName = "分部下车按单号查询"
                    };
                    // The 171 lookup creates rows with subStatus 1. The 710 lookup that follows
                    // upgrades delivered waybills to subStatus 2.
                    FindDataByWayBillNos(orders, critertion);

                    // A fresh list makes sure the 710 lookup starts empty. FindDataByWayBillNos
                    // also clears the list after each batch.
                    critertion.waybillNoList = new List<string>();
                    critertion.opCode = 710;
                    FindDataByWayBillNos(orders, critertion);

                    #region wangdian

                    critertion.opCode = 751;
                    MatchData(WayBillNos1.Keys.ToList(), critertion);

                    MatchInfo(orders, critertion);

                    MatchIssue(critertion, WayBillNos1.Keys.ToList());

                    if (chkUz1.Checked)
                    {
                        MatchUzData(critertion, WayBillNos1.Keys.ToList());
                    }

                    // One result set feeds two status tabs: subStatus 1 rows go to
                    // arrived-not-dispatched, and local deliveries not yet signed go to
                    // dispatched-not-signed.
                    CommonQueryInit.BindingDataSource<ArrivalMonitorInfo>(gvDetails1, bdsDetails1, WayBillNos1.Values.ToList());

                    //有到未派
                    BindDetails(gvYDWP, bdsYDWP, WayBillNos1, 1, tabPageYDWP, "有到未派");

                    //有派未签
                    BindDetails(gvYPWQ, bdsYPWQ, WayBillNos1, 2, tabPageYPWQ, "有派未签");

                    #endregion

                    GetMaster();

                    List<string> after = WayBillNos1.Values.Select(s => s.waybillNo).Distinct().ToList();
                    List<string> notNo = new List<string>();
                    foreach (var item in orders)
                    {
                        if (!after.Contains(item))
                        {
                            notNo.Add(item);
                        }
                    }
                    notExist1.Text = string.Join("\r\n", notNo);
                }
            }
            catch (Exception ex)
            {
                // Progress is hidden before the error is shown, so the progress window does not
                // cover the message. The finally block hides it again, which is harmless.
                this.HideProgress();
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
                this.ParentForm.Enabled = true;
                btnQueryW.Enabled = true;
                btnQueryW1.Enabled = true;
            }
        }

        /// <summary>
        /// Queries the given numbers in batches of 500 on the caller's waybillNoList, which must be
        /// non-null and is left empty afterwards. The records are then reduced the same way as in
        /// Query, except that TempList is not touched.
        /// </summary>
        private void FindDataByWayBillNos(List<string> wanbills, LhMinitorCritertion critertion)
        {
            List<ExpFrontOpInfos> frontOps = new List<ExpFrontOpInfos>();
            BasePageResponse<ExpFrontOpInfos> response = new BasePageResponse<ExpFrontOpInfos>();
            foreach (var item in wanbills)
            {
                critertion.waybillNoList.Add(item);
                // The list is cleared after each call, so the count returns to multiples of 500
                // exactly at full batches. Example: 1203 numbers are sent as 500, 500, then 203 by
                // the remainder block below.
                if (critertion.waybillNoList.Count % 500 == 0)
                {
                    if (critertion.opCode == 131)
                    {
                        response = InOutBll.GetOp4SubByNo(critertion);
                    }
                    else
                    {
                        response = InOutBll.GetFrontOpInfoByNos(critertion);
                    }
                    // A failed batch shows an error box, and its numbers are skipped. The
                    // remaining batches still run, so the result can be partial.
                    if (!string.IsNullOrEmpty(response.errorMessage))
                    {
                        base.HideProgress();
                        CommonUI.ShowErrorMessageBox(response.errorMessage);
                    }
                    else
                    {
                        frontOps.AddRange(response.objLst);
                    }
                    critertion.waybillNoList.Clear();
                }
            }
            // Sends the last partial batch. An input of exactly 500 numbers leaves nothing here.
            if (critertion.waybillNoList.Count > 0)
            {
                if (critertion.opCode == 131)
                {
                    response = InOutBll.GetOp4SubByNo(critertion);
                }
                else
                {
                    response = InOutBll.GetFrontOpInfoByNos(critertion);
                }
                if (!string.IsNullOrEmpty(response.errorMessage))
                {
                    base.HideProgress();
                    CommonUI.ShowErrorMessageBox(response.errorMessage);
                }
                else
                {
                    frontOps.AddRange(response.objLst);
                }
                critertion.waybillNoList.Clear();
            }

            Dictionary<string, List<ExpFrontOpInfos>> infos = new Dictionary<string, List<ExpFrontOpInfos>>();
            Dictionary<string, List<string>> refs = new Dictionary<string, List<string>>();
            Dictionary<string, ExpFrontOpInfos> dictData = new Dictionary<string, ExpFrontOpInfos>();
            if (frontOps != null)
            {
                Dictionary<string, ExpFrontOpInfos> wayDicts = new Dictionary<string, ExpFrontOpInfos>();
                for (int i = 0; i < frontOps.Count; i++)
                {
                    if (!wayDicts.ContainsKey(frontOps[i].waybillNo))
                    {
                        wayDicts.Add(frontOps[i].waybillNo, frontOps[i]);
                    }
                    // Same rule as in Query: only "new" records are candidates, and the refIds of
                    // other records remove matching candidates across all batches.
                    if (frontOps[i].auxOpCode.ToLower() == "new")
                    {
                        if (infos.ContainsKey(frontOps[i].waybillNo))
                        {
                            infos[frontOps[i].waybillNo].Add(frontOps[i]);
                        }
                        else
                        {
                            List<ExpFrontOpInfos> list = new List<ExpFrontOpInfos>();
                            list.Add(frontOps[i]);
                            infos.Add(frontOps[i].waybillNo, list);
                        }
                    }
                    else
                    {
                        if (refs.ContainsKey(frontOps[i].waybillNo))
                        {
                            refs[frontOps[i].waybillNo].Add(frontOps[i].refId);
                        }
                        else
                        {
                            List<string> list = new List<string>();
                            list.Add(frontOps[i].refId);
                            refs.Add(frontOps[i].waybillNo, list);
                        }
                    }
                }
            }

            // Removes candidates whose id appears as a refId for the same waybill, so the
            // latest-record choice below ignores them.
            foreach (var item in refs)
            {
                if (infos.ContainsKey(item.Key))
                {
                    foreach (var v in item.Value)
                    {
                        ExpFrontOpInfos info = infos[item.Key].FirstOrDefault(f => f.id == v);
                        if (info != null)
                        {
                            infos[item.Key].Remove(info);
                        }
                    }
                }
            }

            foreach (var item in infos)
            {
                if (item.Value.Count > 0)
                {
                    ExpFrontOpInfos info = item.Value.OrderByDescending(o => o.createTime).First();
                    dictData.Add(item.Key, info);
                }
            }
            // The opcode of the criterion, which the caller set, decides which step fields the
            // rows receive.
            AddWaybillNos(dictData, critertion.opCode);
        }

        /// <summary>
        /// Clears only the binding sources of the active Op, so the grids on the other page keep
        /// their data.
        /// </summary>
        private void ClearDataSource()
        {
            if (Op == 0)
            {
                bdsDetail.DataSource = null;
                bdsMaster.DataSource = null;
                bdsSendNoGet.DataSource = null;
            }
            else
            {
                bdsDetails1.DataSource = null;
                bdsMaster1.DataSource = null;
                bdsYDWP.DataSource = null;
                bdsYPWQ.DataSource = null;
            }
        }

        /// <summary>
        /// Filters the rows into one status tab and stores that subset in WayYFWD, WayYDWP or
        /// WayYPWQ according to status. The tab caption then shows the ticket count, for example
        /// "(3票)". Any status other than 0, 1 or 2 binds nothing.
        /// </summary>
        private void BindDetails(GridView gridView, BindingSource bds, Dictionary<string, ArrivalMonitorInfo> list, int status, XtraTabPage tabPage, string text)
        {
            // Runs through Invoke, so the binding and the shared lists are updated on the UI
            // thread.
            this.Invoke(new ThreadStart(() =>
            {
                // A null dictionary clears all three shared subsets, not just the one for this
                // status.
                if (list == null)
                {
                    bds.DataSource = null;
                    tabPage.Text = text + "(0票)";
                    WayYFWD = new List<ArrivalMonitorInfo>();
                    WayYDWP = new List<ArrivalMonitorInfo>();
                    WayYPWQ = new List<ArrivalMonitorInfo>();
                }
                else
                {
                    List<ArrivalMonitorInfo> temp = new List<ArrivalMonitorInfo>();
                    // Sent-not-arrived: rows still at subStatus 0, plus rows with no 171 record
                    // whose delivery org is empty or differs from StationCode. Example: subStatus
                    // 2, is171 0, and a delivery org other than StationCode is included; the same
                    // row delivered by StationCode is not.
                    if (status == 0)
                    {
                        foreach (var item in list.Values)
                        {
                            if (item.subStatus == status)
                            {
                                temp.Add(item);
                            }
                            else
                            {
                                if(item.is171 == 0)
                                {
                                    if (string.IsNullOrEmpty(item.deliveryOrg))
                                    {
                                        temp.Add(item);
                                    }
                                    else if (!StationCode.Equals(item.deliveryOrg))
                                    {
                                        temp.Add(item);
                                    }
                                }
                                
                            }
                        }
                        WayYFWD = temp;
                    }
                    else if (status == 1)
                    {
                        // Arrived-not-dispatched: rows at subStatus 1, plus rows with a 171 record
                        // that were delivered by an org other than StationCode.
                        foreach (var item in list.Values)
                        {
                            if (item.subStatus == status)
                            {
                                temp.Add(item);
                            }
                            else
                            {
                                // Rows with a 171 record but no delivery org only qualify through
                                // subStatus 1 above.
                                if(item.is171 == 1)
                                {
                                    if (!string.IsNullOrEmpty(item.deliveryOrg) && !StationCode.Equals(item.deliveryOrg))
                                    {
                                        temp.Add(item);
                                    }
                                }
                                
                            }
                        }
                        WayYDWP = temp;
                    }
                    else if (status == 2)
                    {
                        // Dispatched-not-signed: delivered by StationCode and status not 1,
                        // regardless of subStatus.
                        foreach (var item in list.Values)
                        {
                            if (!string.IsNullOrEmpty(item.deliveryOrg) && StationCode.Equals(item.deliveryOrg) && item.status != 1)
                            {
                                temp.Add(item);
                            }
                        }
                        WayYPWQ = temp;
                    }

                    // An empty subset unbinds the grid instead of binding an empty list, and the
                    // caption shows zero.
                    if (!temp.Any())
                    {
                        bds.DataSource = null;
                        tabPage.Text = text + "(0票)";
                    }
                    else
                    {
                        bds.DataSource = temp;
                        tabPage.Text = text + string.Format("({0}票)", temp.Count);
                    }
                }
                gridView.RefreshData();
            }));
        }

        /// <summary>
        /// Binds the master rows sorted by unSignRateD from highest to lowest. The list must be
        /// non-null, because its Count is read directly.
        /// </summary>
        private void BindingMasterDataSource(GridView gridView, BindingSource bds, List<ArrivalMonitorMaster> list)
        {
            this.Invoke(new ThreadStart(() =>
            {
                // Lets pending UI messages run before the grid is rebound.
                Application.DoEvents();
                if (list.Count == 0)
                {
                    bds.DataSource = null;
                }
                else
                {
                    bds.DataSource = list.OrderByDescending(o => o.unSignRateD).ToList();
                }
                gridView.RefreshData();
            }));
        }

        /// <summary>
        /// Repaints the elapsed time and the TempList count until isQuerying becomes false. The
        /// final message then shows the row count of the active result dictionary. Example: 2345 ms
        /// displays as 2.345 seconds. ShowTimeMessage marshals through Invoke, so this can run off
        /// the UI thread.
        /// </summary>
        private void ShowTimeThread()
        {
            if (Op == 0)
            {
                while (isQuerying)
                {
                    ShowTimeMessage(string.Format("共{1}条,查询耗时:{0}秒", stopwatch.ElapsedMilliseconds / 1000.0, TempList.Count));
                }
                ShowTimeMessage(string.Format("共{1}条,查询耗时:{0}秒", stopwatch.ElapsedMilliseconds / 1000.0, WayBillNos.Count));
            }
            else
            {
                while (isQuerying)
                {
                    ShowTimeMessage(string.Format("共{1}条,查询耗时:{0}秒", stopwatch.ElapsedMilliseconds / 1000.0, TempList.Count));
                }
                ShowTimeMessage(string.Format("共{1}条,查询耗时:{0}秒", stopwatch.ElapsedMilliseconds / 1000.0, WayBillNos1.Count));
            }
            // The stopwatch is stopped only after the final message is shown.
            stopwatch.Stop();
        }

        /// <summary>
        /// Shows the message on the label of the active Op, then rebinds that Op's detail grid from
        /// the current dictionary.
        /// </summary>
        private void ShowMessage(string message)
        {
            if (Op == 0)
            {
                this.Invoke(new ThreadStart(() =>
                {
                    labShowMessage.Text = message;
                }));
                // This rebinding happens outside the Invoke call, on whichever thread called
                // ShowMessage.
                CommonQueryInit.BindingDataSource<ArrivalMonitorInfo>(gvDetail, bdsDetail, WayBillNos.Values.ToList());
            }
            else
            {
                this.Invoke(new ThreadStart(() =>
                {
                    labShowMessage1.Text = message;
                }));
                CommonQueryInit.BindingDataSource<ArrivalMonitorInfo>(gvDetails1, bdsDetails1, WayBillNos1.Values.ToList());
            }
        }

        /// <summary>
        /// Sets the timing label of the active Op through that label's Invoke, so it can be called
        /// from a worker thread such as ShowTimeThread.
        /// </summary>
        private void ShowTimeMessage(string message)
        {
            if (Op == 0)
            {
                this.labelControl1.Invoke(new ThreadStart(() =>
                {
                    labelControl1.Text = message;
                    // Processes pending messages so the new text is painted before control
                    // returns.
                    Application.DoEvents();
                }));
            }
            else
            {
                this.labelControl2.Invoke(new ThreadStart(() =>
                {
                    labelControl2.Text = message;
                    Application.DoEvents();
                }));
            }

        }
    }
}
