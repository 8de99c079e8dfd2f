/*
 * Backs a user-manager form with several tabs. It loads a station's users and assigns a manager or
 * legal person from a grid button. It queries, imports from a spreadsheet and deletes LhUnionOp
 * bindings, each linking an operating org code to one branch org code. It also lists, adds,
 * deletes and exports branch-to-branch org relations, and shows top-level regions with their child
 * region names. Each handler builds a request, calls a BLL method, reports the returned status or
 * error out-parameter, and after a successful role change, delete or import re-runs a query
 * handler so the grid shows server data. Form fields (lhUnionOp, resultMap, stationInfo,
 * _progressBar, reginList) carry state between handlers, and the autocomplete handlers store the
 * chosen code in a text box Tag, which the query handlers then read as their filter.
 */
using Midero.BLL;
using Midero.Cache;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;
using Midero.Client.Common.DataTransformExtension;
using Midero.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.Head
{
    public partial class FrmUserManager : FrmBase
    {
        /// <summary>
        /// 用户绑定
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        private List<LhScUser> BindUser(string stationCode, string userCode = "")
        {
            // The station type sent is the logged-in user's, not one looked up for stationCode.
            // The autocomplete is fed the full user list, and only the returned list is narrowed
            // by userCode. For example, with userCode "U1" the caller gets just the rows whose
            // userCode is "U1", while txtAccountName still suggests every user of the station.
            try
            {
                var request = new LhMenuRequest();
                request.stationId = stationCode;
                request.stationType = AuthManager.AuthUserInfo.StationType;
                request.userName = "不要菜单";
                var userResponse = MenuBll.GetScUsersByStation(request);
                // A null response or an empty users list returns a new empty list and leaves the
                // autocomplete as it was.
                if (userResponse != null && userResponse.users.Count > 0)
                {
                    var allUsers = userResponse.users;
                    // The conversion happens before the userCode filter, which is why the
                    // autocomplete source holds all users.
                    var menuData = DataTransform.ConvertTo(allUsers);
                    if (!string.IsNullOrEmpty(userCode))
                    {
                        allUsers = allUsers.Where(l => l.userCode == userCode).ToList();
                    }
                    AutoCompleteHelper.InitUser(txtAccountName, menuData);
                    return allUsers;
                }
                return new List<LhScUser>();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and turned into an empty list, so callers get a
                // list rather than an exception.
                CommonUI.HandleUIException(ex);
                return new List<LhScUser>();
            }
        }

        /// <summary>
        /// 赋值按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rhEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 0 makes the focused row's user the manager of its station, and index 1
            // makes that user the legal person. Without a focused row nothing happens.
            var row = gvUser.GetFocusedRow() as LhScUser;
            if (row == null) return;
            try
            {
                ShowProgress();
                var request = new LhMenuRequest();
                request.userCode = row.userCode;
                request.stationId = row.stationCode;
                ResultMap result = null;
                switch (e.Button.Index)
                {
                    case 0:
                        // When ManagerCode is set it travels in userName. Otherwise userName stays
                        // unset.
                        if (!string.IsNullOrEmpty(ManagerCode))
                        {
                            request.userName = ManagerCode;
                        }
                        // For a station that is not "BRANCH", the user must confirm. Any answer
                        // but Yes returns early, and the finally block still hides the progress
                        // indicator.
                        if ("BRANCH" != row.stationType)
                        {
                            var rs = CommonUI.ShowQuestionMessageBox("该网点非分公司（只有分公司经理才有用），确定还要分配经理吗？");
                            if (rs != DialogResult.Yes) return;
                        }
                        result = MenuBll.SetManage(request);
                        if (result != null)
                        {
                            // A non-200 status with an empty message shows nothing. Status 200
                            // refreshes the user grid through btnQuery_Click.
                            if (result.status != 200)
                            {
                                if (!string.IsNullOrEmpty(result.message))
                                {
                                    HideProgress();
                                    CommonUI.ShowNoticeMessageBox(result.message);
                                }
                            }
                            else
                            {
                                this.btnQuery_Click(null, null);
                            }
                        }
                        break;
                    case 1:
                        // Unlike the manager case, a non-branch station is refused outright with
                        // no confirmation prompt, and no ManagerCode is added to the request.
                        if ("BRANCH" != row.stationType)
                        {
                            CommonUI.ShowMessageBox("只能为分公司设置法人");
                            return;
                        }
                        result = MenuBll.SetLegal(request);
                        if (result != null)
                        {
                            if (result.status != 200)
                            {
                                if (!string.IsNullOrEmpty(result.message))
                                {
                                    HideProgress();
                                    CommonUI.ShowNoticeMessageBox(result.message);
                                }
                            }
                            else
                            {
                                this.btnQuery_Click(null, null);
                            }
                        }
                        break;
                }
                // result is still null either when the BLL call returned null or when the pressed
                // button index was neither 0 nor 1. Both cases show the same server-error notice.
                if (result == null)
                {
                    CommonUI.ShowNoticeMessageBox("服务端异常");
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 发文账号模糊文件选择切换
        /// </summary>
        /// <param name="obj"></param>
        void txtAccountName_ItemSelected(object obj)
        {
            // Tag keeps the bare userCode and Text shows "code-name". For example, userCode "U1"
            // with userName "Admin" gives Text "U1-Admin". The grid is then searched from the top
            // (start handle -1) for a row whose userCode column displays the Tag value, and that
            // row is focused and selected.
            var row = obj as DataRowView;
            if (row != null)
            {
                txtAccountName.Tag = row["userCode"] as string;
                txtAccountName.Text = (row["userCode"] as string) + '-' + row["userName"];
                if (txtAccountName.Tag != null)
                {
                    gvUser.Focus();
                    int rowIndex = gvUser.LocateByDisplayText(-1, gvUser.Columns["userCode"], txtAccountName.Tag.ToString());
                    gvUser.FocusedRowHandle = rowIndex;
                    gvUser.SelectRow(rowIndex);
                }
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery1_Click(object sender, EventArgs e)
        {
            // Fetches every binding created by the logged-in user's station, 500 records per page,
            // and then optionally filters by operating org on the client.
            try
            {
                ShowProgress("查询中...");
                // The list is recreated on each query so pages from an earlier query do not pile
                // up.
                lhUnionOp = new List<LhUnionOp>();
                #region 参数设置
                BillQueryCritertion criteria = new BillQueryCritertion();
                criteria.createOrgCode = AuthManager.AuthUserInfo.StationId;
                BasePageReq<BillQueryCritertion> pageRequest = new BasePageReq<BillQueryCritertion>()
                {
                    critertion = criteria,
                    pageSize = 500,
                    pageIndex = 0
                };
                pageRequest.menuName = MenuNameType.组织机构.ToString();
                pageRequest.actionName = "联合操作查询";
                pageRequest.moduleName = ModelType.管理员.ToString();
                #endregion
                //默认查询第一行

                int totalPageCount = 0;
                string errInfo = null;
                // pageIndex starts at 0 and is increased before each call, so the first request is
                // page 1. With totalPageCount 3, pages 1, 2 and 3 are fetched and the loop stops
                // because 3 < 3 is false. If page 1 reports 0 or 1 pages, the loop runs once.
                do
                {
                    pageRequest.pageIndex++;
                    pageRequest.currentPage = pageRequest.pageIndex;
                    // Requests after the first page carry versionNoLog 2. Page 1 leaves it at its
                    // default.
                    if (pageRequest.pageIndex != 1)
                        pageRequest.versionNoLog = 2;
                    resultMap = LhUnionOpBll.FindStationBindingInfo(pageRequest, out errInfo);
                    // A non-empty errInfo ends the query at once, and the grid keeps its previous
                    // data source.
                    if (!string.IsNullOrEmpty(errInfo))
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(resultMap.message);
                        return;
                    }
                    if (resultMap == null)
                    {
                        break;
                    }
                    BasePageResponse<LhUnionOp> pageResponse = resultMap.GetDefaultData<BasePageResponse<LhUnionOp>>();
                    // An empty page ends paging early, and the rows gathered so far are still
                    // bound below.
                    if (pageResponse.objLst == null || pageResponse.objLst.Count == 0)
                    {
                        HideProgress();
                        break;
                    }
                    // Only the first page's total is used, so a total that changes on later pages
                    // does not move the loop bound.
                    if (pageRequest.pageIndex == 1) totalPageCount = pageResponse.totalPageCount;

                    // Each page's rows pass through GetLhListMatchingName before they are
                    // collected, so the grid shows its output rather than the raw page.
                    var ThisItem = LhUnionOpBll.GetLhListMatchingName(pageResponse.objLst);
                    lhUnionOp.AddRange(ThisItem);
                } while (pageRequest.pageIndex < totalPageCount); //判断查询的页数是否小于查询数据的总页数


                // The org filter needs both a Tag and non-empty text, and compares opOrg with the
                // Tag. The Tag holds the typed text when the user typed, or the bare code when an
                // autocomplete item was picked.
                if (txtOrg.Tag != null && !string.IsNullOrEmpty(txtOrg.Text.Trim()))
                {
                    lhUnionOp = lhUnionOp.Where(l => l.opOrg == txtOrg.Tag.ToString()).ToList();
                }

                this.gcStationInfo.DataSource = lhUnionOp;
                this.gvStationInfo.RefreshData();
                HideProgress();
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        private void txtOrg_EditValueChanged(object sender, EventArgs e)
        {
            // Typing stores the trimmed text as the filter code, so a typed "A01" filters on opOrg
            // "A01" directly.
            txtOrg.Tag = txtOrg.Text.Trim();
        }

        void txtOrg_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row != null)
            {
                // Tag is set after Text, so the bare code is the value left in Tag even though the
                // box displays "code-name".
                txtOrg.Text = (row["code"] as string) + '-' + row["name"];
                txtOrg.Tag = row["code"] as string;
            }
        }

        private void btnEntry_Click(object sender, EventArgs e)
        {
            // HandleRefreshForm is handed to the dialog's constructor. When it is invoked it
            // re-runs the binding query.
            FrmStationBinding frm = new FrmStationBinding(HandleRefreshForm);
            frm.ShowDialog();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The checks run in this order: empty grid, nothing selected, then more than 50
            // selected rows. Any of them stops before a server call.
            if (gvStationInfo.RowCount == 0)
            {
                CommonUI.ShowNoticeMessageBox("数据为空,请先查询");
                return;
            }
            if (gvStationInfo.GetSelectedRows().Count() == 0)
            {
                CommonUI.ShowNoticeMessageBox("请勾选至少一条数据进行删除");
                return;
            }
            List<LhUnionOp> updList = new List<LhUnionOp>();
            foreach (var row in gvStationInfo.GetSelectedRows())
            {
                var data = gvStationInfo.GetRow(row) as LhUnionOp;

                updList.Add(data);
            }
            if (updList.Count == 0)
            {
                CommonUI.ShowErrorMessageBox("没有需要删除的数据");
                return;
            }
            if (updList.Count > 50)
            {
                CommonUI.ShowErrorMessageBox("最多只能删除50条数据");
                return;
            }
            ShowProgress("删除中...");
            string errInfo = string.Empty;
            // One call deletes the whole selection. A non-empty errInfo is shown and the refresh
            // is skipped. Otherwise the binding query is re-run.
            LhUnionOpBll.DeleteStationBinding(updList, out errInfo);
            if (!string.IsNullOrEmpty(errInfo))
            {
                HideProgress();
                CommonUI.ShowNoticeMessageBox(errInfo);
                return;
            }
            HideProgress();
            btnQuery1_Click(null, null);
        }
        /// <summary>
        /// 查询列表方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void HandleRefreshForm(object sender, EventArgs e)
        {
            // It has the EventHandler signature so it can be passed to another form as a callback.
            // It ignores its arguments and re-runs the binding query.
            btnQuery1_Click(null, null);
        }

        /// <summary>
        /// 批量导入按钮点击事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchEport_Click(object sender, EventArgs e)
        {
            // The import flow is: choose a file, read it into a DataTable, let DataTableToObject
            // check the rows and save the valid bindings, write any failed rows to a new file
            // beside the source, then show the summary and call btnQuery_Click.
            OpenFileDialog openFileDialog = DataGridHelper.GetOpenFileDialog();
            if (openFileDialog == null)
            {
                return;
            }
            // The UTC seconds since the Unix epoch make each failure-file name distinct. The name
            // is built as source folder + fixed prefix + whole seconds + lower-cased source
            // extension.
            var cha = (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0));
            // Only the file name goes into FileInfo. It is used solely for its extension.
            FileInfo fi = new FileInfo(Path.GetFileName(openFileDialog.FileName));
            // The button stays disabled while the import runs so it cannot be started twice. Both
            // the finally block and the line after the if re-enable it.
            btnBatchEport.Enabled = false;
            if (openFileDialog.SafeFileName != null)
            {
                string fileLoadingPath = Path.GetDirectoryName(openFileDialog.FileName) + "\\联合操作导入失败数据" + Convert.ToInt64(cha.TotalSeconds) + fi.Extension.ToLower();
                var tryIsDteOrTxt = AsposeUtil.ExcelFileToDataTable(openFileDialog.FileName, out DataTable table, out string message);
                if (tryIsDteOrTxt)
                {
                    // Row 0 is the header row, so a table with 0 or 1 rows holds no data.
                    if (table.Rows.Count == 0 || table.Rows.Count == 1)
                    {
                        CommonUI.ShowNoticeMessageBox("导入文件中没有数据");
                        btnBatchEport.Enabled = true;
                        return;
                    }
                    try
                    {
                        // A non-null result means some rows failed. Those rows, header line
                        // included, are written without a title to fileLoadingPath. A null result
                        // means either no failures or a template error, and in that case the
                        // progress form is closed if it exists.
                        DataTable dt = DataTableToObject(table, fileLoadingPath, out message);
                        if (dt != null)
                        {
                            string msg = null;
                            var errorResult = AsposeUtil.DataTableToExcelNoTitle(dt, fileLoadingPath, ref msg);
                            if (errorResult == false) { CommonUI.ShowNoticeMessageBox(msg); return; }
                        }
                        else
                        {
                            if (_progressBar != null)
                            {
                                _progressBar.Close();
                            }
                        }
                       
                    }
                    finally
                    {
                        btnBatchEport.Enabled = true;
                    }
                    // message holds either the success/failure summary or the validation error set
                    // by DataTableToObject.
                    CommonUI.ShowNoticeMessageBox(message);
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(message);
                }
            }
          
                btnBatchEport.Enabled = true;
            
            btnQuery_Click(null, null);
        }

        private DataTable DataTableToObject(DataTable data, string filePath, out string errorMessage)
        {
            // Row 0 must name the CODE, NAME and REWHOLE_ORGCODE columns, each exactly once. Every
            // later row with a CODE is checked against stationInfo, and its REWHOLE_ORGCODE value
            // is split on '|'. Each piece that matches a BRANCH station becomes one LhUnionOp with
            // opOrg = CODE and matOrg = that piece. Saved bindings count as successes. Failed rows
            // and failed saves go into FailData, which is returned when it holds more than its
            // header row.
            DataTable FailData = FailDataTable();
            int failure = 0;
            int success = 0;
            int codeIndex = 0;
            int nameIndex = 0;
            int regCodeIndex = 0;
            int orgIndex = 0;
            // The counters cross their names: nameSameCount counts CODE headers,
            // REWHOLE_ORGCODECount counts NAME headers, and orgIndex counts REWHOLE_ORGCODE
            // headers.
            int nameSameCount = 0;
            int REWHOLE_ORGCODECount = 0;
            // When stationInfo is empty it is filled from the organisation cache. If the cache is
            // also empty, GetAllStationInfo is called and the cache is read again.
            if (stationInfo == null || stationInfo.Count == 0)
            {
                stationInfo = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
                if (stationInfo.Count == 0)
                {
                    LhStationInfoBll lhStationInfoBll = new LhStationInfoBll();
                    lhStationInfoBll.GetAllStationInfo();
                    stationInfo = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
                }
            }
            List<LhUnionOp> inserList = new List<LhUnionOp>();
            // The bar's maximum is the row count plus 100, and each row reports its index against
            // rows + 99, so the bar stays short of full while rows are processed.
            _progressBar = new CusProgressBarControlForm(0, data.Rows.Count + 100, 1, 0, true, true);
            _progressBar.CusProgressBar.ProgressBar.Position = 0;
            _progressBar.CusProgressBar.SetProcessText("正在导入中，请稍等...");
            _progressBar.Activate();
            _progressBar.Show();
            try
            {
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    _progressBar.SetProgressBar(data.Rows.Count + 99, i);
                    // The header is handled inside the row loop as iteration 0, so the column
                    // indexes are known before row 1 is read.
                    if (i == 0)
                    {
                        try
                        {
                            for (int j = 0; j < data.Columns.Count; j++)
                            {
                                string name = data.Rows[0][j].ToString().Trim();
                                if (string.IsNullOrEmpty(name))
                                {
                                    continue;
                                }
                                if (("CODE".Equals(name)))
                                {
                                    nameSameCount += 1;
                                    codeIndex = j;
                                }
                                else if (("NAME".Equals(name)))
                                {
                                    REWHOLE_ORGCODECount += 1;
                                    nameIndex = j;
                                }
                                else if (("REWHOLE_ORGCODE".Equals(name)))
                                {
                                    orgIndex += 1;
                                    regCodeIndex = j;
                                }
                            }
                            if (nameSameCount != 1)
                            {
                                errorMessage = "请保证待导入表格中<CODE>的唯一性";
                                return null;
                            }
                            if (REWHOLE_ORGCODECount != 1)
                            {
                                errorMessage = "请保证待导入表格中<NAME>的唯一性";
                                return null;
                            }
                            if (orgIndex != 1)
                            {
                                errorMessage = "请保证待导入表格中<REWHOLE_ORGCODE>的唯一性";
                                return null;
                            }
                            // The row-count limit counts the header row too, so a table of more
                            // than 10000 rows is refused before any data row is processed.
                            if (data.Rows.Count > 10000)
                            {
                                errorMessage = "导入的数据量过多";
                                return null;
                            }
                            // The failure table opens with the same three header names, so the
                            // failure file matches the template plus an error column.
                            FailData = FailDataDetails(FailData, "CODE", "NAME", "REWHOLE_ORGCODE", "");
                        }
                        catch (Exception)
                        {
                            // Any exception while reading the header row is reported only as a
                            // template error.
                            errorMessage = "模板不正确";
                            return null;
                        }
                    }
                    else
                    {
                        var codeTemp = data.Rows[i][codeIndex].ToString().Trim();
                        var nameTemp = data.Rows[i][nameIndex].ToString().Trim();
                        var REWHOLE_ORGCODETemp = data.Rows[i][regCodeIndex].ToString().Trim();
                        // Rows with neither CODE nor REWHOLE_ORGCODE are skipped without being
                        // counted as success or failure.
                        if (string.IsNullOrEmpty(codeTemp) && string.IsNullOrEmpty(REWHOLE_ORGCODETemp))
                        {
                            continue;
                        }
                        else if (string.IsNullOrEmpty(codeTemp))
                        {
                            failure += 1;
                            FailData = FailDataDetails(FailData, codeTemp, nameTemp, REWHOLE_ORGCODETemp, "CODE不能为空");
                            continue;
                        }
                        else
                        {
                            // The CODE lookup only runs when stationInfo has entries. With an
                            // empty list, any non-empty CODE passes this step.
                            if (stationInfo.Count > 0)
                            {
                                var excelStations = stationInfo.Where(l => l.code == codeTemp).ToList();
                                if (excelStations == null || excelStations.Count == 0)
                                {
                                    failure += 1;
                                    FailData = FailDataDetails(FailData, codeTemp, nameTemp, REWHOLE_ORGCODETemp, "CODE不正确");
                                    continue;
                                }
                            }

                            if (string.IsNullOrEmpty(REWHOLE_ORGCODETemp))
                            {
                                failure += 1;
                                FailData = FailDataDetails(FailData, codeTemp, nameTemp, REWHOLE_ORGCODETemp, "REWHOLE_ORGCODE不能为空");
                                continue;
                            }
                            else
                            {
                                // For example, "B01|B02|" splits into "B01", "B02" and "", and the
                                // empty piece is skipped. If B01 is a branch and B02 is not found,
                                // a binding for B01 is still queued, and the row is also written
                                // to FailData with the not-found error.
                                var orgCodes = REWHOLE_ORGCODETemp.Split('|');
                               string otherError=string.Empty;
                                foreach (var orgCode in orgCodes)
                                {
                                    if (string.IsNullOrEmpty(orgCode))
                                    {
                                        continue;
                                    }
                                    var excelStation = stationInfo.Where(l => l.code == orgCode).ToList();
                                    // Only the first station matching the code has its orgType
                                    // checked. A code that exists but is not "BRANCH" gets the
                                    // same error as a missing code.
                                    if (excelStation != null && excelStation.Count > 0 && excelStation[0].orgType== "BRANCH")
                                    {
                                       
                                        LhUnionOp stationBind = new LhUnionOp();
                                        stationBind.opOrg = codeTemp;
                                        stationBind.matOrg = orgCode;
                                        stationBind.opOrgName = nameTemp;
                                        stationBind.createUser = AuthManager.AuthUserInfo.LoginName;
                                        stationBind.createTime = DateTime.Now;
                                        inserList.Add(stationBind);
                                    }
                                    else
                                    {
                                        otherError = "本地数据未找到";
                                    }
                                }
                                if (!string.IsNullOrEmpty(otherError))
                                {
                                    failure += 1;
                                    FailData = FailDataDetails(FailData, codeTemp, nameTemp, REWHOLE_ORGCODETemp, otherError);
                                    continue;
                                }

                            }
                        }
                    }
                }
                // Bindings are saved one at a time. success counts saved bindings, not spreadsheet
                // rows, so one row listing three branches can add 3. A failed save is logged with
                // opOrg, opOrgName, matOrg and the server error.
                if (inserList.Count > 0)
                {
                    foreach (var lhUn in inserList)
                    {
                        string error = string.Empty;
                        lhUnionOpBll.SaveStationBinding(lhUn, out error);
                        if (!string.IsNullOrEmpty(error))
                        {
                            failure += 1;
                            FailData = FailDataDetails(FailData, lhUn.opOrg, lhUn.opOrgName, lhUn.matOrg, error);
                            continue;
                        }
                        else
                            success += 1;
                    }
                }
                else
                {
                    // When nothing qualified, failure rows already collected are not returned, and
                    // only this message reaches the caller.
                    errorMessage = "导入文件中没有合法的数据";
                    return null;
                }
            }
            catch (Exception ex)
            {
                // After an exception the method still builds the summary from the counts reached
                // so far and returns any failure rows.
                _progressBar.Hide();
                CommonUI.HandleUIException(ex);
            }
            _progressBar.Hide();
            // For example, 4 saved bindings and 1 failure give "导入成功4条，失败1".
            errorMessage = string.Format("导入成功{0}条，失败{1}", success, failure);
            // Returns null when no row failed. The header row alone does not count as a
            // failure.
            return FailData.Rows.Count > 1 ? FailData : null;
        }

        /// <summary>
        /// The four string columns are positional: code, name, org codes, error. The export writes
        /// them without a title row.
        /// </summary>
        private DataTable FailDataTable()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.AddRange(new DataColumn[] { new DataColumn("Column1", typeof(string)),
                new DataColumn("Column2", typeof(string)),
                new DataColumn("Column3",typeof(string)),
                new DataColumn("Column4",typeof(string))
            });
            return dataTable;
        }

        /// <summary>
        /// The row is added to the table passed in, and that same instance is returned, so callers
        /// can reassign the result without creating a copy.
        /// </summary>
        private DataTable FailDataDetails(DataTable table, string code, string name, string orgCode, string error)
        {
            DataRow failRow = table.NewRow();
            failRow["Column1"] = code;
            failRow["Column2"] = name;
            failRow["Column3"] = orgCode;
            failRow["Column4"] = error;
            table.Rows.Add(failRow);
            return table;
        }


        #region 部门发部门
        private void txtBranchTo_EditValueChanged(object sender, EventArgs e)
        {
            // As with txtOrg, typed text becomes the filter code until an autocomplete pick
            // replaces it with the bare code.
            txtBranchTo.Tag = txtBranchTo.Text.Trim();
        }

        void txtBranchTo_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row != null)
            {
                txtBranchTo.Text = (row["code"] as string) + '-' + row["name"];
                txtBranchTo.Tag = row["code"] as string;
            }
        }
        public void btnBranchToQuery_Click(object sender, EventArgs e)
        {
            try
            {
                LhOrgRelationInfo reqEntity = new LhOrgRelationInfo();
                // With no Tag the start org is an empty string. type 1 is sent with every request
                // from this tab.
                reqEntity.startOrg = txtBranchTo.Tag == null ? "" : txtBranchTo.Tag.ToString();
                reqEntity.type = 1;
                // A non-empty msg is shown as an error and the grid keeps its old data. On success
                // the rows are sorted by endOrg before binding.
                var data = LhUnionOpBll.FindOrgRelationList(reqEntity, out string msg);
                if (string.IsNullOrEmpty(msg))
                {
                    data = data.OrderBy(l => l.endOrg).ToList();
                    bdsOrgRelation.DataSource = data;
                    gvOrgRelation.RefreshData();
                }
                else
                {
                    CommonUI.HandleUIException(new Exception(msg));
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets this form as Owner. This handler does not re-run the relation
                // query after the dialog closes.
                FrmAddOrgRelation frm = new FrmAddOrgRelation();
                frm.Owner = this;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvOrgRelation.GetSelectedRows().Count() == 0)
                {
                    CommonUI.ShowNoticeMessageBox("请选择删除的数据");
                    return;
                }
                List<LhOrgRelationInfo> lhOrgRelations = new List<LhOrgRelationInfo>();
                // If any selected row is not an LhOrgRelationInfo, the handler returns without
                // asking and without deleting anything. The confirmation text shows how many rows
                // were collected.
                foreach (int index in gvOrgRelation.GetSelectedRows())
                {
                    var dl = gvOrgRelation.GetRow(index) as LhOrgRelationInfo;
                    if (dl == null) return;
                    lhOrgRelations.Add(dl);
                }
                //询问是否删除
                var rs = CommonUI.ShowQuestionMessageBox(string.Format("确定删除“{0}”条数据吗？", lhOrgRelations.Count));
                if (rs == DialogResult.Yes)
                {
                    string msg = null;
                    // DelOrgRelation reports success as a bool. On true the relation list is
                    // queried again. On false msg is shown as an error.
                    var d = LhUnionOpBll.DelOrgRelation(lhOrgRelations, out msg);
                    if (d)
                    {
                        CommonUI.ShowNoticeMessageBox("删除成功！");
                        btnBranchToQuery_Click(null, null);
                    }
                    else
                    {
                        CommonUI.HandleUIException(new Exception(msg));
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void btnBranchToExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvOrgRelation.RowCount == 0)
                {
                    CommonUI.ShowNoticeMessageBox("分公司发分公司数据为空,请先查询");
                    return;
                }

                // The export uses the list bound to the grid. The file name ends in a timestamp
                // down to milliseconds so repeated exports get different names.
                List<LhOrgRelationInfo> reservationLogList = bdsOrgRelation.DataSource as List<LhOrgRelationInfo>;
                BaseHelper.ExportData(gvOrgRelation, reservationLogList, "分公司发分公司" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xlsx", true);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

        #region 分公司区域查询配置

        /// <summary>
        /// 查询区
        /// </summary>
        public void BindRgion()
        {
            try
            {
                // The full region list is kept in reginList because btnRegionAdd_Click passes it
                // to FrmRegion.
                reginList = LhUnionOpBll.GetRegionProvince(out string message);
                if (string.IsNullOrEmpty(message))
                {
                    if (reginList != null && reginList.Count > 0)
                    {
                        // Entries with RegionLevel "0" become the grid rows. Every other entry is
                        // shown only through its parent's ProvinceName text.
                        var provginces= reginList.Where(l => l.RegionLevel == "0").ToList();
                        if (provginces != null && provginces.Count > 0)
                        {
                            foreach (var region in provginces)
                            {
                                string cityName = "";
                                var citys = reginList.Where(l => l.ParentCode == region.RegionCode).ToList();
                                if (citys != null && citys.Count > 0)
                                {
                                    foreach (var cys in citys)
                                    {
                                        // Child names are joined with a trailing separator. For
                                        // example, children X and Y give "X | Y | ", and a region
                                        // with no children gets "".
                                        cityName += cys.RegionName + " | ";
                                    }
                                }
                                region.ProvinceName = cityName;
                            }
                        }
                        // The filtered list is bound even when it is empty, which clears the grid.
                        bdsRegion.DataSource = provginces;
                        gvRegion.RefreshData();
                    }
                }
                else
                {
                    CommonUI.HandleUIException(new Exception(message));
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        private void btnRegionAdd_Click(object sender, EventArgs e)
        {
            // The dialog receives null as its first argument together with the whole region list,
            // all levels included.
            FrmRegion frm = new FrmRegion(null, reginList);
            frm.Owner = this;
            frm.ShowDialog();
        }
        #endregion
    }
}
