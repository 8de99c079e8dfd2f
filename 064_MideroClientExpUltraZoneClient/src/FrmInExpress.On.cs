/*
 * Drives a form with two query modes over express dispatch operation records fetched through an
 * Hprose HTTP service. The time mode checks the station, a time window of at most one day and an
 * operation type. It then pages through FindByOpcode, moving the query start time forward after
 * each page. The waybill mode parses pasted numbers, sends them to FindByWayBillNo in batches of
 * 500 and lists the entered numbers that came back with no rows. Both modes set the shared stop
 * flag to false while a query runs, which keeps the form from closing, and both fill in display
 * names from the SettObjects lookup before the grid shows the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Hprose.Client;
using Operation.Model;
using Operation.Model.JavaEntity;
using models;
using Midero.BLL;
using Midero.Client.Common;
using NORRAREL.SecurityCenter.Core;
using Midero.Client.WaybillSelect;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Midero.Entity;

namespace Midero.Client.ExpUltraZoneClient
{
    public partial class FrmInExpress : FrmBase
    {
        #region 专递始发
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbOrgCode1_Leave(object sender, EventArgs e)
        {
            // Tag holds either the typed text or a picked item's number, so the box keeps its text
            // only when that value is one of the codes in OrgCode.
            if (tbOrgCode1.Tag == null || !OrgCode.Contains(tbOrgCode1.Tag.ToString()))
            {
                tbOrgCode1.Text = string.Empty;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbOrgCode1_EditValueChanged(object sender, EventArgs e)
        {
            // Typing stores the trimmed text as the candidate code that the Leave handler checks
            // against OrgCode.
            tbOrgCode1.Tag = tbOrgCode1.Text.Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tbOrgCode1_ItemSelected(object obj)
        {
            // A picked row supplies both a display label and a code number; with no row the raw
            // text becomes the code.
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                tbOrgCode1.Text = dr["label"] as string;
                // Tag is set after Text, so if the Text change raises EditValueChanged, the number
                // still replaces the trimmed label that handler stored.
                tbOrgCode1.Tag = dr["number"] as string;
            }
            else
            {
                tbOrgCode1.Tag = tbOrgCode1.Text;
            }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmInExpress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The query handlers set stop to false before they start and back to true in their
            // finally blocks, so the form cannot close while a query is running.
            if (!stop) { e.Cancel = true; return; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvDetail_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The list of field names is rebuilt on every display-text event and passed with the
            // event arguments to GridViewHelper.ClearData.
            List<string> settCodes = new List<string>();
            settCodes.Add("createUser");
            settCodes.Add("createOrg");
            settCodes.Add("currentOpCode");
            settCodes.Add("empCode");
            //清除数据
            GridViewHelper.ClearData(e, settCodes);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dtEndTime_ValueChanged(object sender, EventArgs e)
        {
            // When the end time is moved to or before the start, the start is rebuilt from the end
            // time through FormatBeginTime and a DateTime.Parse round trip.
            if (dtEndTime.Value <= dtStartTime.Value)
            {
                dtStartTime.Value = DateTime.Parse(UtilityHelper.FormatBeginTime(dtEndTime.Value));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitialClient()
        {
            // A new client is built on every call, so each query gets a fresh connection that
            // carries the auth ticket current at that moment.
            Client = new HproseHttpClient(Address);
            Client.KeepAlive = true;
            Client.KeepAliveTimeout = 900000;
            Client.Timeout = 90000000;
            Client.AddFilter(new OpHproseFilter());
            Client.SetHeader("authTicket", AuthManager.AuthTicket);
        }

        #region 专递始发（按操作时间查询）
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                SecurityBll.SaveLog(MenuNameType.专递始发.ToString(), MenuNameType.专递始发.ToString());
                // The UI is locked before validation; the early returns below still run the
                // finally block, which unlocks it again.
                stop = false;
                btnQuery.Enabled = false;
                ParentForm.Enabled = false;
                if (string.IsNullOrEmpty(tbOrgCode.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("请选择查询站点");
                    return;
                }
                // Without a Tag, the query falls back to the signed-in user's own station.
                StationCode = tbOrgCode.Tag != null ? tbOrgCode.Tag.ToString() : AuthManager.AuthUserInfo.StationId;
                if (dtStartTime.Value >= dtEndTime.Value)
                {
                    CommonUI.ShowNoticeMessageBox("查询开始时间必须小于查询结束时间");
                    return;
                }

                // The window must be at most one day: 00:00 to 00:00 the next day (1.0 days)
                // passes, while 00:00 to 00:01 the next day is rejected.
                if ((dtEndTime.Value - dtStartTime.Value).TotalDays > 1)
                {
                    CommonUI.ShowNoticeMessageBox("不能超过一天，请重置时间");
                    return;
                }
                if (lupOpCode.EditValue == null ||
                    string.IsNullOrEmpty(lupOpCode.EditValue.ToString()))
                {
                    CommonUI.ShowNoticeMessageBox("请选择操作类型");
                    return;
                }
                ShowProgress("正在获取数据...");

                #region 组织参数
                QueryCritertion critertion = new QueryCritertion(AuthManager.AuthUserInfo.StationId);
                critertion.startTime = this.dtStartTime.Value;
                critertion.endTime = this.dtEndTime.Value;
                // int.Parse throws if the selected value is not numeric; the catch below reports
                // that through HandleUIException.
                critertion.opCode = int.Parse(lupOpCode.EditValue.ToString());

                #endregion

                InitialClient();
                // The binding source is cleared so that Query starts a new list rather than adding
                // rows to the previous results.
                bdsExpFrontOpInfo.DataSource = null;
                if (chkBranch.Checked)//包含下属组织机构
                {
                    // Only when the user's own station is chosen with branches included is each
                    // code in OrgCode queried separately, and all their rows land in the same
                    // list.
                    if (StationCode == AuthManager.AuthUserInfo.StationId)
                    {
                        foreach (string code in OrgCode)
                        {
                            #region 组织参数

                            // A fresh criterion is built for each code because Query moves
                            // startTime forward as it pages, and a reused object would begin the
                            // next code at the last time seen.
                            critertion = new QueryCritertion(AuthManager.AuthUserInfo.StationId);
                            critertion.orgCode = code;
                            critertion.startTime = this.dtStartTime.Value;
                            critertion.endTime = this.dtEndTime.Value;
                            critertion.opCode = int.Parse(lupOpCode.EditValue.ToString());

                            #endregion

                           Query(this.Client, critertion);
                        }
                        // The return still runs the finally block, so the form is unlocked after
                        // the last code.
                        return;
                    }
                    critertion.orgCode = StationCode;
                    Query(this.Client, critertion);
                }
                else
                {
                    critertion.orgCode = StationCode;
                    Query(this.Client, critertion);
                }
            }
            catch (Exception ex)
            {
                bdsExpFrontOpInfo.DataSource = null;
                HideProgress();
                // Errors are matched on message text, so any exception whose message mentions
                // HproseException gets the timeout notice.
                if (ex.Message.Contains("HproseException"))
                {
                    CommonUI.ShowNoticeMessageBox("查询超时，请开启结存后，缩小查询范围尝试");
                }
                else
                {
                    CommonUI.HandleUIException(ex);
                }
            }
            finally
            {
                ParentForm.Enabled = true;
                stop = true;
                btnQuery.Enabled = true;
                HideProgress();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Query(HproseHttpClient client, QueryCritertion critertion)
        {
            // Each pass sends the same criterion object, whose startTime the loop below moves
            // forward, until the server reports hasNext of 0.
            ISaveOperation service = client.UseService<ISaveOperation>();
            ResponseFront response = null;
            do
            {
                response = service.FindByOpcode(critertion);
                // A non-200 code or a null list ends paging quietly, and rows from earlier pages
                // are kept; only a 403 that carries an error text is raised to the caller.
                if (response.code != 200 || response.frontList == null)
                {
                    if (response.code == 403 && !string.IsNullOrEmpty(response.error))
                    {
                        HideProgress();
                        throw new Exception(response.error);
                    }
                    return;
                }
                for (int i = 0; i < response.frontList.Count; i++)
                {
                    // startTime ends up as the latest CreateTime in the page and acts as the
                    // cursor for the next request: from 08:00, rows at 08:05 and 08:10 make the
                    // next page start at 08:10.
                    if (critertion.startTime <= response.frontList[i].CreateTime)
                    {
                        critertion.startTime = response.frontList[i].CreateTime;
                    }

                    // Codes are turned into names through SettObjects; empty codes give empty
                    // names rather than a lookup.
                    response.frontList[i].CreateUserName = !string.IsNullOrEmpty(response.frontList[i].CreateUser) ? GetName(response.frontList[i].CreateUser) : "";
                    response.frontList[i].CreateOrgName = !string.IsNullOrEmpty(response.frontList[i].CreateOrg) ? GetName(response.frontList[i].CreateOrg) : "";
                    response.frontList[i].EmpName = !string.IsNullOrEmpty(response.frontList[i].EmpCode) ? GetName(response.frontList[i].EmpCode) : "";
                    response.frontList[i].NextOrgName = !string.IsNullOrEmpty(response.frontList[i].NextOrg) ? GetName(response.frontList[i].NextOrg) : "";
                    response.frontList[i].PreOrgName = !string.IsNullOrEmpty(response.frontList[i].PreOrg) ? GetName(response.frontList[i].PreOrg) : "";
                    // Rows without an operation code take the queried one, so the operation name
                    // lookup below always has a code.
                    response.frontList[i].CurrentOpCode = response.frontList[i].CurrentOpCode == 0 ? critertion.opCode : response.frontList[i].CurrentOpCode;
                    response.frontList[i].CurrentOpName = GetName(response.frontList[i].CurrentOpCode.ToString());
                }
                // The list is created on the first page and kept in the binding source, so later
                // pages and later Query calls for other codes add to it.
                List<ExpFrontOpInfo> frontList = bdsExpFrontOpInfo.DataSource as List<ExpFrontOpInfo>;
                if (frontList == null)
                {
                    frontList = new List<ExpFrontOpInfo>();
                    bdsExpFrontOpInfo.DataSource = frontList;
                }
                frontList.AddRange(response.frontList);
                // The grid refresh is marshalled onto the UI thread through Invoke.
                Invoke(new ThreadStart(delegate
                {
                    gvDetail.RefreshData();
                }));
            } while (response.hasNext > 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetName(string code)
        {
            // Codes that are not in the lookup table come back as an empty string rather than
            // raising an error.
            if (SettObjects.ContainsKey(code))
            {
                return SettObjects[code];
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExport_Click(object sender, EventArgs e)
        {
            SecurityBll.SaveLog(MenuNameType.专递始发.ToString(), "导出");
            // DataRowCount counts the rows the grid shows, so an empty grid stops the export
            // before a file is named.
            if (gvDetail.DataRowCount == 0)
            {
                CommonUI.ShowNoticeMessageBox("没有可以导出的数据");
                return;
            }
            // The file name carries today's date, so exports made on the same day get the same
            // name.
            string fileName = "专递始发-" + DateTime.Now.ToString("yyyy-MM-dd") + ".xls";
            if (DataGridHelper.Export<ExpFrontOpInfo>((bdsExpFrontOpInfo.DataSource as List<ExpFrontOpInfo>), gvDetail, fileName, "", true))
            {
                CommonUI.ShowNoticeMessageBox("导出成功");
            }
        }
        #endregion

        #region 专递始发（按单号查询）
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtWayBillNo_TextChanged(object sender, EventArgs e)
        {
            // Calling the Leave handler on every edit keeps the count label current while the user
            // types or pastes.
            txtWayBillNo_Leave(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtWayBillNo_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtWayBillNo.Text))
            {
                txtWaybill.Text = "单号个数";
                return;
            }
            List<string> errorList = new List<string>();
            // Carriage returns and line feeds both become separators and empty pieces are dropped,
            // so CRLF, LF and blank lines all split the same way.
            string[] waybills = txtWayBillNo.Text.Trim().ToUpper().Replace("\r", "#").Replace("\n", "#").Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries);
            Regex r = new Regex(@"^[0-9a-zA-Z]{9,25}$");

            foreach (string line in waybills)
            {
                string lineEx = line.Trim();
                // Despite its name, errorList gathers the valid, distinct numbers: "ab123456789",
                // "AB123456789" and "12" give a count of 1, since uppercasing merges the first two
                // and "12" is shorter than 9.
                if (lineEx.Length <= 25 && lineEx.Length >= 9 && r.IsMatch(lineEx) && !errorList.Contains(lineEx))
                {
                    errorList.Add(lineEx);
                }
            }
            // The count turns red above 10000, the same limit QueryWayBill enforces before it
            // queries.
            if (errorList.Count > 10000)
            {
                txtWaybill.ForeColor = Color.Red;
            }
            else
            {
                txtWaybill.ForeColor = Color.Black;
            }
            txtWaybill.Text = string.Format("单号个数:{0}个", errorList.Count);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void QueryWayBill()
        {
            try
            {
                if (string.IsNullOrEmpty(tbOrgCode1.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("请选择查询站点");
                    return;
                }
                if (lupOpCode2.EditValue == null ||
                    string.IsNullOrEmpty(lupOpCode2.EditValue.ToString()))
                {
                    CommonUI.ShowNoticeMessageBox("请选择操作类型");
                    return;
                }
                if (string.IsNullOrEmpty(txtWayBillNo.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("请输入单号");
                    return;
                }
                List<string> errorList = new List<string>();
                // The parsing matches txtWayBillNo_Leave, so the count the user saw is the number
                // of waybills that are sent.
                string[] waybills = txtWayBillNo.Text.Trim().ToUpper().Replace("\r", "#").Replace("\n", "#").Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries);
                Regex r = new Regex(@"^[0-9a-zA-Z]{9,25}$");

                foreach (string line in waybills)
                {
                    string line1 = line.Trim();
                    if (line1.Length <= 25 && line1.Length >= 9 && r.IsMatch(line1) && !errorList.Contains(line1))
                    {
                        errorList.Add(line1);
                    }
                }
                if (errorList.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("没有符合条件的单号，请确认后再查询");
                    return;
                }
                if (errorList.Count > 10000)
                {
                    CommonUI.ShowNoticeMessageBox("最多输入10000个单号，请修改后重试");
                    return;
                }
                txtWaybill.Text = string.Format("单号个数:{0}个", errorList.Count);
                bdsWaybill.DataSource = null;
                ShowProgress("正在获取该机构已完成扫描的应到件数据...");

                // As in the time query, an empty Tag falls back to the user's own station.
                StationCode = tbOrgCode1.Tag != null ? tbOrgCode1.Tag.ToString() : AuthManager.AuthUserInfo.StationId;

                InitialClient();

                // One result list and one criterion are shared across every org queried below;
                // FindDataByWayBillNos clears waybillNo after each batch, so each org starts with
                // an empty batch.
                List<ExpFrontOpInfo> frontList = new List<ExpFrontOpInfo>();
                ISaveOperation service = this.Client.UseService<ISaveOperation>();

                #region 组织参数

                QueryCritertion critertion = new QueryCritertion(AuthManager.AuthUserInfo.StationId);
                critertion.opCode = int.Parse(lupOpCode2.EditValue.ToString());
                critertion.waybillNo = new List<string>();
                #endregion
                if (chkBranch1.Checked)//包含下属组织机构
                {
                    // With branches included and the own station chosen, the full set of numbers
                    // is sent once for each code in OrgCode.
                    if (StationCode == AuthManager.AuthUserInfo.StationId)
                    {
                        foreach (string code in OrgCode)
                        {
                            #region 组织参数
                            critertion.orgCode = code;
                            #endregion

                            InitialClient();
                            FindDataByWayBillNos(errorList, critertion, service, frontList);
                        }
                    }
                    else
                    {
                        critertion.orgCode = StationCode;
                        InitialClient();
                        FindDataByWayBillNos(errorList, critertion, service, frontList);
                    }
                }
                else
                {
                    critertion.orgCode = StationCode;
                    InitialClient();
                    FindDataByWayBillNos(errorList, critertion, service, frontList);
                }
                //返回的单号
                List<string> queryResult = frontList.Select(x => x.WaybillNo).Distinct().ToList();
                //不存在的单号
                List<string> notExistList = new List<string>();
                foreach (var item in errorList)
                {
                    if (!queryResult.Contains(item))
                    {
                        notExistList.Add(item);
                    }
                }
                // Entered numbers with no returned row are shown one per line in the notExist box.
                notExist.Text = string.Join("\r", notExistList);

                bdsWaybill.DataSource = frontList;
                gvWaybill.RefreshData();
            }
            catch (Exception ex)
            {
                bdsWaybill.DataSource = null;
                HideProgress();
                if (ex.Message.Contains("HproseException"))
                {
                    CommonUI.ShowNoticeMessageBox("查询超时，请开启结存后，缩小查询范围尝试");
                }
                else
                {
                    CommonUI.HandleUIException(ex);
                }
            }
            finally
            {
                // Group, the form and the button were disabled by btnQuery1_Click; re-enabling
                // them here runs on success, on validation returns and on errors.
                Group.Enabled = true;
                ParentForm.Enabled = true;
                stop = true;
                btnQuery1.Enabled = true;
                HideProgress();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnQuery1_Click(object sender, EventArgs e)
        {
            SecurityBll.SaveLog(MenuNameType.专递始发.ToString(), "按单号查询");
            // The query runs synchronously right after this, so these flags stay set until the
            // finally block in QueryWayBill resets them.
            Group.Enabled = false;
            stop = false;
            ParentForm.Enabled = false;
            btnQuery1.Enabled = false;
            notExist.Text = string.Empty;
            QueryWayBill();
        }

        /// <summary>
        /// 根据单号查询
        /// </summary>
        /// <param name="wanbills"></param>
        /// <param name="service"></param>
        /// <param name="frontList"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FindDataByWayBillNos(List<string> wanbills, QueryCritertion critertion, ISaveOperation service, List<ExpFrontOpInfo> frontList)
        {
            // A request goes out each time the batch reaches a multiple of 500: 1201 numbers send
            // 500, then 500, then the remaining 201 after the loop.
            foreach (string wb in wanbills)
            {
                critertion.waybillNo.Add(wb);
                //每次传输500个单号
                if (critertion.waybillNo.Count % 500 == 0)
                {
                    ResponseFront response = service.FindByWayBillNo(critertion);
                    // A failed full batch is dropped and the loop goes on with the next numbers;
                    // only a 403 with an error text stops the whole query.
                    if (response.code != 200 || response.frontList == null)
                    {
                        critertion.waybillNo.Clear();
                        if (response.code == 403 && !string.IsNullOrEmpty(response.error))
                        {
                            HideProgress();
                            throw new Exception(response.error);
                        }
                    }
                    else
                    {
                        critertion.waybillNo.Clear();
                        frontList.AddRange(response.frontList);
                    }
                }
            }
            // Whatever is left under 500 is sent as the last batch; a failure here returns before
            // the name pass below.
            if (critertion.waybillNo.Count > 0)
            {
                ResponseFront response = service.FindByWayBillNo(critertion);
                if (response.code != 200 || response.frontList == null)
                {
                    critertion.waybillNo.Clear();
                    if (response.code == 403 && !string.IsNullOrEmpty(response.error))
                    {
                        HideProgress();
                        throw new Exception(response.error);
                    }
                    return;
                }
                else
                {
                    critertion.waybillNo.Clear();
                    frontList.AddRange(response.frontList);
                }
            }
            // The pass covers the whole shared list, so rows from orgs queried earlier are filled
            // in again with the same values.
            for (int i = 0; i < frontList.Count; i++)
            {
                frontList[i].CreateUserName = !string.IsNullOrEmpty(frontList[i].CreateUser) ? GetName(frontList[i].CreateUser) : "";
                frontList[i].CreateOrgName = !string.IsNullOrEmpty(frontList[i].CreateOrg) ? GetName(frontList[i].CreateOrg) : "";
                frontList[i].EmpName = !string.IsNullOrEmpty(frontList[i].EmpCode) ? GetName(frontList[i].EmpCode) : "";
                frontList[i].NextOrgName = !string.IsNullOrEmpty(frontList[i].NextOrg) ? GetName(frontList[i].NextOrg) : "";
                // This mode reads OpCode rather than CurrentOpCode; rows with 0 take the queried
                // operation code before the name lookup.
                frontList[i].OpCode = frontList[i].OpCode == 0 ? critertion.opCode : frontList[i].OpCode;
                frontList[i].CurrentOpName = GetName(frontList[i].OpCode.ToString());
            }
            // The binding source is pointed at the shared list on the UI thread so the grid shows
            // the rows gathered so far.
            Invoke(new ThreadStart(delegate
            {
                bdsWaybill.DataSource = frontList;
                gvWaybill.RefreshData();
            }));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnExport1_Click(object sender, EventArgs e)
        {
            SecurityBll.SaveLog(MenuNameType.专递始发.ToString(), "按单号查询(导出)");
            if (gvWaybill.DataRowCount == 0)
            {
                CommonUI.ShowNoticeMessageBox("没有可以导出的数据");
                return;
            }
            string fileName = "专递始发-根据单号查询-" + DateTime.Now.ToString("yyyy-MM-dd") + ".xls";
            // The export takes the bound list together with the grid view, under a date-stamped
            // name of its own.
            if (DataGridHelper.Export<ExpFrontOpInfo>((bdsWaybill.DataSource as List<ExpFrontOpInfo>), gvWaybill, fileName, "", true))
            {
                CommonUI.ShowNoticeMessageBox("导出成功");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing the input raises TextChanged, which resets the count label to its initial
            // text.
            txtWayBillNo.Text = string.Empty;
            notExist.Text = string.Empty;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items and is disposed only on an explicit Dispose,
            // not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
