/*
 * Runs an inbound operation monitor with two query tabs. Load fills both tabs' site boxes,
 * operation-code lookups and grids. One tab pages through operation records for a time window of
 * at most one day and appends them to a shared list. The other looks up a list of waybill numbers.
 * Both feed SetMaster, which keeps one record per waybill in a dictionary and binds it to that
 * tab's grid. Only the time query also builds the per-destination summary that export can write
 * out. The form fields OrgCode, OrgCode1 and StationCode set each query's scope and are rewritten
 * by the site boxes' handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Security;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using DevExpress.XtraCharts;
using Midero.Entity;
using Midero.BLL;
using Midero.Client.Common;
using C5.Mdm.Client.Service;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Midero.Client.QueryWaybill;
using System.Threading;
using DevExpress.XtraGrid;
using Midero.Client.Common.AutoCompleteData;

namespace Midero.Client.InOutMonitor
{
    /// <summary>
    /// 进港监控
    /// </summary>
    public partial class FrmInMonitor : FrmBase
    {
        /// <summary>
        /// A transfer-centre user gets a notice and a disabled tab control, and the method returns
        /// before any handler or grid is set up.
        /// </summary>
        private void FrmInExpress_Load(object sender, EventArgs e)
        {
           
            if (AuthManager.AuthUserInfo.StationType == OrgType.TransferCenter.ToString())
            {
                CommonUI.ShowNoticeMessageBox("此功能仅供分公司使用！");
                xtraTabControl1.Enabled = false;
                return;
            }
            // The start and end default to values built from the current time; btnQuery_Click
            // later rejects any span longer than one day.
            dtStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(DateTime.Now));
            dtEndTime.Value = DateTime.Parse(UtilityHelper.FormatEndTime(DateTime.Now));
            AutoCompleteHelper.InitOwnOrgAutoComplete(tbOrgCode);
            AutoCompleteHelper.InitOwnOrgAutoComplete(tbOrgCode1);
            OpCodeData.InitOpCode(lupOpCode, false);
            OpCodeData.InitOpCode(lupOpCode2, false);
            BaseHelperInit.GridViewInit(0, gvDetail, gvWaybill, gvMaster);
            BaseHelperInit.GridViewInit(1, gvDetail, gvWaybill, gvMaster);
            BaseHelperInit.GridColumnInit(coltotal);
            
            BaseHelperInit.InitCustomIndex(this, gvDetail, gvMaster);
           
            // The detail and waybill grids share one display-text handler, so the time columns are
            // formatted the same in both.
            gvDetail.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gvDetail_CustomColumnDisplayText);
            gvWaybill.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gvDetail_CustomColumnDisplayText);
            txtWaybill.Text = "查询0个运单号";
            
            // Each site box has its own code list, so the two tabs are scoped separately; the
            // Leave handlers check each box's Tag against its list.
            OrgCode = NameHelper.GetOrgCodes(StationCode);
            OrgCode1 = NameHelper.GetOrgCodes(StationCode);
            // These handlers work as a set: any edit blanks Tag, a picked item sets Tag to its
            // code, and Leave may clear the text. A name typed by hand without picking leaves Tag
            // empty, which the query methods reject.
            tbOrgCode.ItemSelected += new Action<object>(tbOrgCode_ItemSelected);
            tbOrgCode.EditValueChanged+=new EventHandler(tbOrgCode_EditValueChanged);
            tbOrgCode.Leave+=new EventHandler(tbOrgCode_Leave);
            // Prefills the login station so a query works without a pick. Tag is assigned after
            // Text, so the code survives even if the text change raises EditValueChanged, whose
            // handler blanks Tag.
            tbOrgCode.Invoke(new ThreadStart(() => {
                tbOrgCode.Text = AuthManager.AuthUserInfo.StationName;
                tbOrgCode.Tag =StationCode;
            }));


            tbOrgCode1.ItemSelected += new Action<object>(tbOrgCode1_ItemSelected);
            tbOrgCode1.EditValueChanged += new EventHandler(tbOrgCode1_EditValueChanged);
            tbOrgCode1.Leave += new EventHandler(tbOrgCode1_Leave);
            tbOrgCode1.Invoke(new ThreadStart(() => {
                tbOrgCode1.Text = AuthManager.AuthUserInfo.StationName;
                tbOrgCode1.Tag = StationCode;
            }));
            // When the area cache has any entry, both boxes are emptied and switched to the area
            // autocomplete. The user must then pick a site before querying, because the query
            // methods reject empty text.
            if (ConcentratAreaCache.StationCentralDistrictDataAnalysis.Values.Cast<NetworkInfo>().ToList().Count > 0)
            {
                tbOrgCode.Enabled = true;
                tbOrgCode.Text = string.Empty;
                MdmAutoCompleteHelper.InitConcentratedDataAre(tbOrgCode);

                tbOrgCode1.Enabled = true;
                tbOrgCode1.Text = string.Empty;
                MdmAutoCompleteHelper.InitConcentratedDataAre(tbOrgCode1);
            }
           
            BaseHelperInit.AddToolTip(pic, "使用场景", ConstHelper.WAYBILL_TIP_10000);
        }
        /// <summary>
        /// Only in area mode. Example: the user types a name and leaves without picking;
        /// EditValueChanged has set Tag to "", which is not in OrgCode, so the text is cleared.
        /// </summary>
        private void tbOrgCode_Leave(object sender, EventArgs e)
        {
            if (ConcentratAreaCache.StationCentralDistrictDataAnalysis.Values.Cast<NetworkInfo>().ToList().Count > 0)
            {
                if (tbOrgCode.Tag == null || !OrgCode.Contains(tbOrgCode.Tag.ToString()))
                {
                    tbOrgCode.Text = string.Empty;
                }
            }
        }       
        private void tbOrgCode_EditValueChanged(object sender, EventArgs e)
        {
            tbOrgCode.Tag = "";
        }
        /// <summary>
        /// Recomputes OrgCode from the picked code; btnQuery_Click loops over this list when the
        /// branch box is checked. Anything other than a DataRowView leaves Tag empty.
        /// </summary>
        private void tbOrgCode_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                tbOrgCode.Text = drv["name"] as string;
                tbOrgCode.Tag = drv["code"] as string;
                OrgCode = NameHelper.GetOrgCodes(tbOrgCode.Tag?.ToString());
            }
            else
            {
                tbOrgCode.Tag = "";
            }
        }

        /// <summary>
        /// Mirrors tbOrgCode_Leave for the waybill tab, checking against OrgCode1.
        /// </summary>
        private void tbOrgCode1_Leave(object sender, EventArgs e)
        {
            if (ConcentratAreaCache.StationCentralDistrictDataAnalysis.Values.Cast<NetworkInfo>().ToList().Count > 0)
            {
                if (tbOrgCode1.Tag == null || !OrgCode1.Contains(tbOrgCode1.Tag.ToString()))
                {
                    tbOrgCode1.Text = string.Empty;
                }
            }
        }
        private void tbOrgCode1_EditValueChanged(object sender, EventArgs e)
        {
            tbOrgCode1.Tag = "";
        }
        /// <summary>
        /// Mirrors tbOrgCode_ItemSelected and rebuilds OrgCode1, which QueryWayBill loops over.
        /// </summary>
        private void tbOrgCode1_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                tbOrgCode1.Text = drv["name"] as string;
                tbOrgCode1.Tag = drv["code"] as string;
                OrgCode1 = NameHelper.GetOrgCodes(tbOrgCode1.Tag?.ToString());
            }
            else
            {
                tbOrgCode1.Tag = "";
            }
        }
        private void gvDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            BaseHelperInit.GridViewDisplay(e, "uploadTime", "createTime", "modifyTime");
        }
        private void dtEndTime_ValueChanged(object sender, EventArgs e)
        {
            InOutMontorInit.SetEndTime(dtStartTime, dtEndTime);
        }
        /// <summary>
        /// Validates the site pick, the time order, a span of at most one day and the operation
        /// code. It then runs one or more paged queries, whose results pile up in
        /// bdsExpFrontOpInfo, and reduces them with SetMaster. The parent form stays disabled until
        /// finally, which also runs on the early validation returns.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                ParentForm.Enabled = false;
              
                if (string.IsNullOrEmpty(tbOrgCode.Text.Trim()) || string.IsNullOrEmpty(tbOrgCode.Tag?.ToString()))
                {
                    CommonUI.ShowNoticeMessageBox("网点编码不能为空！");
                    return;
                }
                StationCode = tbOrgCode.Tag != null ? tbOrgCode.Tag.ToString() : AuthManager.AuthUserInfo.StationId;
                if (dtStartTime.Value >= dtEndTime.Value)
                {
                    CommonUI.ShowNoticeMessageBox("开始时间必须小于结束时间！");
                    return;
                }
                // Example: 00:00 to 00:00 the next day gives 1.0 and passes; 00:00 to 00:01 the
                // next day gives about 1.0007 and is rejected.
                double rl = (dtEndTime.Value - dtStartTime.Value).TotalDays;
                if (rl > 1)
                {
                    CommonUI.ShowNoticeMessageBox("时间跨度不能超过1天！");
                    return;
                }
                if (lupOpCode.EditValue == null || string.IsNullOrEmpty(lupOpCode.EditValue.ToString()))
                {
                    CommonUI.ShowNoticeMessageBox("请选择一种操作码！");
                    return;
                }
                BaseHelperInit.ClearFilter(gvDetail);
                ShowProgress("正在查询，请稍等。。。");
                LhMinitorCritertion jkCritertion = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId);

                jkCritertion.startTime = dtStartTime.Value;
                jkCritertion.endTime = dtEndTime.Value;
                jkCritertion.opCode = int.Parse(lupOpCode.EditValue.ToString());
                jkCritertion.isOpQuery = true;
                // Nulling the source makes Query start a new list instead of appending to the last
                // run's rows.
                bdsExpFrontOpInfo.DataSource = null;
                // With the branch box checked and the login station selected, each code in OrgCode
                // gets its own paged query with createOrgCode set. In area mode this happens only
                // while the box still holds text and a code. Any other station is queried once by
                // its own code.
                if (chkBranch.Checked)
                {
                    if (StationCode == AuthManager.AuthUserInfo.StationId)
                    {
                        if (ConcentratAreaCache.StationCentralDistrictDataAnalysis.Values.Cast<NetworkInfo>().ToList().Count > 0)
                        {
                            jkCritertion = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId);
                            jkCritertion.startTime = dtStartTime.Value;
                            jkCritertion.endTime = dtEndTime.Value;
                            jkCritertion.opCode = int.Parse(lupOpCode.EditValue.ToString());
                            if (!string.IsNullOrEmpty(tbOrgCode.Text) && !string.IsNullOrEmpty(tbOrgCode.Tag.ToString()))
                            {
                                foreach (string s in OrgCode)
                                {
                                    jkCritertion = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId);
                                    jkCritertion.createOrgCode = s;
                                    jkCritertion.startTime = dtStartTime.Value;
                                    jkCritertion.endTime = dtEndTime.Value;
                                    jkCritertion.opCode = int.Parse(lupOpCode.EditValue.ToString());
                                    Query(jkCritertion);
                                }
                            }
                        }
                        else
                        {
                            foreach (string s in OrgCode)
                            {
                                jkCritertion = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId);
                                jkCritertion.createOrgCode = s;
                                jkCritertion.startTime = dtStartTime.Value;
                                jkCritertion.endTime = dtEndTime.Value;
                                jkCritertion.opCode = int.Parse(lupOpCode.EditValue.ToString());
                                Query(jkCritertion);
                            }
                        }
                    }
                    else
                    {
                        jkCritertion.createOrgCode = StationCode;
                        Query(jkCritertion);
                    }
                }
                else
                {
                    // With the branch box unchecked, the login station in area mode is queried
                    // without a createOrgCode; otherwise the selected station code is used.
                    if (StationCode == AuthManager.AuthUserInfo.StationId)
                    {
                        jkCritertion = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId);
                        jkCritertion.startTime = dtStartTime.Value;
                        jkCritertion.endTime = dtEndTime.Value;
                        jkCritertion.opCode = int.Parse(lupOpCode.EditValue.ToString());
                        if (ConcentratAreaCache.StationCentralDistrictDataAnalysis.Values.Cast<NetworkInfo>().ToList().Count > 0)
                        {

                            if (!string.IsNullOrEmpty(tbOrgCode.Text) && !string.IsNullOrEmpty(tbOrgCode.Tag.ToString()))
                            {

                                Query(jkCritertion);
                            }
                        }
                        else
                        {
                            jkCritertion.createOrgCode = StationCode;
                            Query(jkCritertion);
                        }
                    }
                    else 
                    {
                        jkCritertion.createOrgCode = StationCode;
                        Query(jkCritertion);
                    }

                }

                
                
                // SetMaster only adds keys that are missing, so a fresh dictionary keeps rows from
                // earlier runs out. DetailList is null when no page returned rows, and SetMaster
                // then binds nothing.
                WaybillNos = new Dictionary<string, ExpFrontOpInfos>();
                DetailList = bdsExpFrontOpInfo.DataSource as List<ExpFrontOpInfos>;
                SetMaster(chkInvalid, DetailList, true, bdsExpFrontOpInfo, gvDetail, WaybillNos);
                
            }
            catch (Exception ex)
            {
                // A failed query leaves an empty detail grid. A message about not reaching the
                // remote server gets a retry-later notice; any other error goes to the general
                // handler.
                bdsExpFrontOpInfo.DataSource = null;
                HideProgress();
                if (ex.Message.Contains("无法连接到远程服务器"))
                {
                    CommonUI.ShowNoticeMessageBox("当前访问的人数过多，请稍后重试。。。。");
                }
                else
                {
                    CommonUI.HandleUIException(ex);
                }
            }
            finally
            {
                ParentForm.Enabled = true;
                HideProgress();
            }
            
        }

        /// <summary>
        /// Groups the records by waybillNo, keeps one record per waybill in dictFront, binds those
        /// records to the grid, and rebuilds the summary when isNotMaster is true. Example for one
        /// waybill with rows (10:00, NEW), (11:00, NEW) and (11:00, DEL): sorting by time and then
        /// by descending auxOpCode gives 10:00 NEW, 11:00 NEW, 11:00 DEL. LastOrDefault picks 11:00
        /// DEL, so the latest time wins, and a tie goes to the lowest auxOpCode.
        /// </summary>
        private void SetMaster(CheckEdit chkEdit,List<ExpFrontOpInfos> list,bool isNotMaster,BindingSource bds,GridView gridView,Dictionary<string,ExpFrontOpInfos> dictFront)
        {
            if (list != null && list.Count > 0)
            {
                Dictionary<string, List<ExpFrontOpInfos>> opInfos = new Dictionary<string, List<ExpFrontOpInfos>>();
                for (int i = 0; i < list.Count; i++)
                {
                    if (!opInfos.ContainsKey(list[i].waybillNo))
                    {
                        opInfos.Add(list[i].waybillNo, new List<ExpFrontOpInfos> { list[i] });
                    }
                    else
                    {
                        opInfos[list[i].waybillNo].Add(list[i]);
                    }
                }
                foreach (KeyValuePair<string, List<ExpFrontOpInfos>> item in opInfos)
                {
                    ExpFrontOpInfos front = item.Value.OrderBy(d => d.createTime).ThenByDescending(d => d.auxOpCode).LastOrDefault();
                    if (front !=null)
                    {
                        // With the box unchecked, a waybill is kept only if its chosen record's
                        // auxOpCode is "NEW" in any letter case. In the example above it would be
                        // dropped. With the box checked, every waybill is kept.
                        if (!chkEdit.Checked)
                        {
                            if (front.auxOpCode.ToUpper() == "NEW")
                            {
                                if (!dictFront.ContainsKey(item.Key))
                                {
                                    dictFront.Add(item.Key, front);
                                }
                            }
                        }
                        else
                        {
                            if (!dictFront.ContainsKey(item.Key))
                            {
                                dictFront.Add(item.Key, front);
                            }
                        }
                        
                    }
                }
                bds.DataSource = dictFront.Values.ToList();
                gridView.RefreshData();
                if (isNotMaster)
                {
                    // Counts waybills per resOrgCode. Example: three waybills at X and one at Y
                    // give two rows, X with 3 and Y with 1, sorted by code.
                    Master = new List<ExpFrontMaster>();
                    var tmp1 = dictFront.Values.ToList().GroupBy(a => new { a.resOrgCode })
                   .Select(g =>
                   {
                       ExpFrontMaster expFrontMaster = new ExpFrontMaster();
                       expFrontMaster.resOrgCode = g.First().resOrgCode;
                       expFrontMaster.resOrgName = g.First().resOrgName;
                       expFrontMaster.total = g.Count();
                       return expFrontMaster;
                   });
                    Master = tmp1.OrderBy(o => o.resOrgCode).ToList();
                    bdsMaster.DataSource = Master;
                    gvMaster.RefreshData();
                }
               
            }
        }

        /// <summary>
        /// 初始前操作查询
        /// </summary>
        /// <param name="critertion"></param>
        private void Query(LhMinitorCritertion critertion)
        {

            // Fetches page after page until haveNextPage is false. Each page's objLst is appended
            // to the list behind bdsExpFrontOpInfo, and nextTime is written into the caller's
            // critertion.startTime, so the same object moves forward. A nextTime before 1 January
            // 2000 throws, and btnQuery_Click catches the exception.
            BasePageResponse<ExpFrontOpInfos> pageResponse = new BasePageResponse<ExpFrontOpInfos>();

            do
            {
                pageResponse = InOutBll.GetFrontOpInfo(critertion);
                if (!string.IsNullOrEmpty(pageResponse.errorMessage))
                {
                    CommonUI.ShowErrorMessageBox(pageResponse.errorMessage);
                    // An error message stops the paging; pages already appended stay in the list.
                    break;
                }
                if (pageResponse.nextTime < new DateTime(2000, 1, 1))
                {
                    throw new Exception("查询出错");
                }
                List<ExpFrontOpInfos> expFrontOpInfos = new List<ExpFrontOpInfos>();
                expFrontOpInfos = pageResponse.objLst;
                if (expFrontOpInfos != null)
                {

                    critertion.startTime = pageResponse.nextTime;
                    List<ExpFrontOpInfos> front= bdsExpFrontOpInfo.DataSource as List<ExpFrontOpInfos>;
                    // The list is created on the first page and put on the binding source. Later
                    // pages, and later Query calls in the same click, append to that same list.
                    if (front == null)
                    {
                        front = new List<ExpFrontOpInfos>();
                        bdsExpFrontOpInfo.DataSource = front;
                    }
                    front.AddRange(expFrontOpInfos);
                    // Refreshing and pumping messages lets the grid repaint between pages while
                    // the parent form is disabled.
                    this.Invoke(new ThreadStart(() =>
                    {
                        gvDetail.RefreshData();
                        Application.DoEvents();
                    }));
                    
                }

            } while (pageResponse.haveNextPage);
        }

        /// <summary>
        /// The detail tab exports the one-record-per-waybill values of WaybillNos, not the raw
        /// rows; the summary tab exports Master. File names carry a millisecond timestamp.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            BaseHelperNew baseHelper = new BaseHelperNew();
            if (xtraTabControl2.SelectedTabPage == xtraTabPage4)
            {
                baseHelper.ExportTempName = this.Name;
                baseHelper.ExportData<ExpFrontOpInfos>(gvDetail, WaybillNos.Values.ToList(), "操作记录时间查询明细" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", true);
            }
            else if (xtraTabControl2.SelectedTabPage == xtraTabPage3)
            {
                baseHelper.ExportTempName = this.Name;
                baseHelper.ExportData<ExpFrontMaster>(gvMaster, Master, "操作记录时间查询汇总" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", true);
            }

        }
        /// <summary>
        /// 按照运单号查询
        /// </summary>
        private void QueryWayBill()
        {
            
            // Checks the site and operation code, then reads the entered waybill numbers with a
            // limit of 10000. It collects their records from each applicable site code and lists
            // the numbers that returned no data in notExist. SetMaster is called with isNotMaster
            // false, so the summary built by the time query is left unchanged.
            try
            {
                if (string.IsNullOrEmpty(tbOrgCode1.Text.Trim()) || string.IsNullOrEmpty(tbOrgCode1.Tag?.ToString()))
                {
                    CommonUI.ShowNoticeMessageBox("网点编码不能为空！");
                    return;
                }
                if (lupOpCode2.EditValue == null || string.IsNullOrEmpty(lupOpCode2.EditValue.ToString()))
                {
                    CommonUI.ShowNoticeMessageBox("请选择一种操作码！");
                    return;
                }
                List<string> waybillNos = new List<string>();
                waybillNos = CommonQueryInit.GetWaybillNos(txtWayBillNo,txtWaybill, 10000);
                // An empty list returns quietly; finally still re-enables the parent form.
                if (waybillNos.Count <= 0)
                {
                    return;
                }
                bdsWaybill.DataSource = null;
                ShowProgress("正在通过运单号查询，请稍等。。。");
                

                StationCode = tbOrgCode1.Tag != null ? tbOrgCode1.Tag.ToString() : AuthManager.AuthUserInfo.StationId;
                List<ExpFrontOpInfos> datas = new List<ExpFrontOpInfos>();

                LhMinitorCritertion jkCritertion = new LhMinitorCritertion(AuthManager.AuthUserInfo.StationId);
                jkCritertion.opCode = int.Parse(lupOpCode2.EditValue.ToString());
                jkCritertion.waybillNoList = new List<string>();
                if (chkBranch1.Checked)
                {
                    if (StationCode == AuthManager.AuthUserInfo.StationId)
                    {
                        if (ConcentratAreaCache.StationCentralDistrictDataAnalysis.Values.Cast<NetworkInfo>().ToList().Count > 0)
                        {
                            if (!string.IsNullOrEmpty(tbOrgCode1.Text) && tbOrgCode1.Tag != null)
                            {
                                // Unlike btnQuery_Click, one criteria object is reused here, and
                                // only createOrgCode changes on each pass. The datas list grows
                                // across codes, and the grid is rebound after each code.
                                foreach (string s in OrgCode1)
                                {
                                    jkCritertion.createOrgCode = s;
                                    CommonQueryInit.GetFrontOpData(waybillNos, jkCritertion, datas);
                                    CommonQueryInit.BindingDataSource(gvWaybill, bdsWaybill, datas);
                                }
                            }
                        }
                        else
                        {
                            foreach (string s in OrgCode1)
                            {
                                jkCritertion.createOrgCode = s;
                                CommonQueryInit.GetFrontOpData(waybillNos, jkCritertion, datas);
                                CommonQueryInit.BindingDataSource(gvWaybill, bdsWaybill, datas);
                            }
                        }
                       
                    }
                    else
                    {
                        jkCritertion.createOrgCode = StationCode;
                        CommonQueryInit.GetFrontOpData(waybillNos, jkCritertion, datas);
                        CommonQueryInit.BindingDataSource(gvWaybill, bdsWaybill, datas);
                    }
                }
                else
                {
                    jkCritertion.createOrgCode = StationCode;
                    CommonQueryInit.GetFrontOpData(waybillNos, jkCritertion, datas);
                    CommonQueryInit.BindingDataSource(gvWaybill, bdsWaybill, datas);
                }

                // Example: the input is A, B, C and data came back for A and C, so notExist shows
                // B. Output keeps input order, and a number entered twice is listed twice.
                var wbiilNolist = datas.Select(s => s.waybillNo).Distinct().ToList();
                List<string> tmp = new List<string>();
                foreach (string w in waybillNos)
                {
                    if (!wbiilNolist.Contains(w))
                    {
                        tmp.Add(w);
                    }
                }
                notExist.Text = string.Join("\r\n", tmp);
                WaybillList = new List<ExpFrontOpInfos>();
                // A fresh dictionary for the same reason as in btnQuery_Click: SetMaster never
                // overwrites keys that already exist.
                WaybillNoByCodes = new Dictionary<string, ExpFrontOpInfos>();
                WaybillList = datas;

                SetMaster(chkInvalid1, WaybillList, false, bdsWaybill, gvWaybill, WaybillNoByCodes);
            }
            catch (Exception ex)
            {
                bdsWaybill.DataSource = null;
                HideProgress();
                if (ex.Message.Contains("无法连接到远程服务器"))
                {
                    CommonUI.ShowNoticeMessageBox("当前访问的人数过多，请稍后重试。。。。");
                }
                else
                {
                    CommonUI.HandleUIException(ex);
                }
            }
            finally
            {
                ParentForm.Enabled = true;
                HideProgress();
            }
            
        }

        /// <summary>
        /// The parent form is disabled here and re-enabled by QueryWayBill's finally, including on
        /// its validation returns. Clearing the filter and notExist first keeps the last run's view
        /// from mixing with the new results.
        /// </summary>
        private void btnQuery1_Click(object sender, EventArgs e)
        {
            ParentForm.Enabled = false;
            BaseHelperInit.ClearFilter(gvWaybill);
            notExist.Text = string.Empty;
            QueryWayBill();
        }

        /// <summary>
        /// Re-reads the box when it loses focus and throws away the returned list, so only the side
        /// effects on txtWaybill, the count label set on load, take effect. Blank input is skipped.
        /// </summary>
        private void txtWayBillNo_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtWayBillNo.Text.Trim())){ return; }
            CommonQueryInit.GetWaybillNos(txtWayBillNo,txtWaybill, 10000);
        }
    }
}
