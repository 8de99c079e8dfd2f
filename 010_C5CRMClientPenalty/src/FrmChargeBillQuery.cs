/*
 * Queries penalty charge bills, shows their money total, exports them, and lets head-office users
 * open the finance submit dialog. SetConditions builds the shared _chargeBillCriterion from the
 * filter controls and the user's station scope. FindSumPay, the pager's LoadData handler, export
 * and submit all read that field, so each action rebuilds it first, and the pager fills
 * chargeBillBindingSource page by page. The detail button in the bill grid swaps in a second grid
 * loaded by bill type, and the return button in that grid swaps back. The selected bill type
 * decides which date controls are visible and which time fields the criterion fills.
 */
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Controls;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 账单查询 
    /// </summary>
    [View("/Penalty/FrmChargeBillQuery")]
    public partial class FrmChargeBillQuery : FrmBase
    {
        /// <summary>
        /// Written only by SetConditions and read by paging, FindSumPay, export and submit. It
        /// starts empty, so a page load that runs before any search sends a blank criterion.
        /// </summary>
        private ChargeBillCriterion _chargeBillCriterion = new ChargeBillCriterion();

        public FrmChargeBillQuery()
        {
            InitializeComponent();
            // The pager fills the same binding source that gridControl1 is bound to, so each
            // loaded page appears in the main grid.
            pagerControl1.BindingSource = chargeBillBindingSource;
            // ReLoadData calls pagerControl1_LoadData with the page index and size, and the pager
            // shows the total that handler reports.
            pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(pagerControl1_LoadData);
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmChargeBillQuery_Load(object sender, EventArgs e)
        {
            // Skips the auth and service calls when the form is hosted in the designer.
            if (!DesignMode)
            {
                // Search, export and reset are shown only to HEAD, MANAGE_AREA, REGION_MANAGE and
                // BRANCH station types. Every other type sees none of the three.
                if(AuthManager.AuthUserInfo.StationType!= StationType.HEAD &&
                   AuthManager.AuthUserInfo.StationType!= StationType.MANAGE_AREA &&
                   AuthManager.AuthUserInfo.StationType!= StationType.REGION_MANAGE &&
                   AuthManager.AuthUserInfo.StationType!= StationType.BRANCH)
                {
                    btnSearch.Visible = false;
                    btnExport.Visible = false;
                    btnReset.Visible = false;
                }
                else
                {
                    btnSearch.Visible = true;
                    btnExport.Visible = true;
                    btnReset.Visible = true;
                }
                // Only HEAD users get the finance submit button.
                if(AuthManager.AuthUserInfo.StationType!= StationType.HEAD)
                {
                    btnSubmmit.Visible = false;
                }
                else
                {
                    btnSubmmit.Visible = true;
                }
                try
                {
                    GridViewHelper.Readonly(gridView5);
                    // The bill list starts visible and the detail grid hidden. Both grids sit in
                    // the same docked area, so only one is shown at a time.
                    gridControl1.Visible = true;
                    gcChargeDetailInfo.Visible = false;
                    GridViewHelper.Readonly(gvChargeDetailInfo);
                    EnumBindHelper.InitLookUpEdit(cmbPayType, typeof(ChargeBillState));
                    // The ChargeBillType enum fills the bill type list. SetConditions and
                    // cmbBillType_EditValueChanged later unbox this editor's value as an int.
                    EnumBindHelper.InitLookUpEdit(cmbBillType, typeof(ChargeBillType), false);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(gccbChargeState, typeof(ChargeBillState));
                    // Defaults the billing month to one month before today.
                    dtBillDate.DateTime = (DateTime.Now).AddMonths(-1);
                    // Builds the three-row branch status list and selects its first row, "all".
                    InitDutyBranchStatus();
                 }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="totalRecords">查询的记录数</param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Always pages with the stored criterion, so page changes keep the filters of the
                // last search, export or submit, not what the controls show now.
                PageCriterion<ChargeBillCriterion> criterion = new PageCriterion<ChargeBillCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = _chargeBillCriterion
                };

                //逻辑处理
                var result = ServiceInvoker.Invoke<IPenaltyService, PageData<ChargeBillInfo>>(service => service.FindChargeBillPage(criterion), ModuleName.CRM);
                // Converts status codes to display text before the rows reach the grid.
                InitDutyBranchStatus(result.DataBody);
                totalRecords = result.TotalRecords;
                return result.DataBody;
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // After a failure the error is shown and the pager gets zero records and no data, so
            // the grid ends up empty.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// Rewrites each item's DutyBranchStatus in place. The exact code "VALID" becomes "有效", and
        /// any other value, null included, becomes "无效". A list must pass through only once,
        /// because "有效" is no longer "VALID" and a second pass turns it into "无效".
        /// </summary>
        private void InitDutyBranchStatus(IList<ChargeBillInfo> list)
        {
            if(list!=null && list.Count>0)
            {
                foreach (var item in list)
                {
                    item.DutyBranchStatus = item.DutyBranchStatus =="VALID" ? "有效" : "无效" ;
                }
            }
        }

        /// <summary>
        /// 设置页面查询条件
        /// </summary>
        private void SetConditions()
        {
            //查询条件
            _chargeBillCriterion = new ChargeBillCriterion();
            // Unboxes the bill type and pay state as int, so both lookups must hold a value here
            // or the cast throws.
            _chargeBillCriterion.BillType = (int)cmbBillType.EditValue;
            _chargeBillCriterion.BillNo = txtZDNo.Text;
            DateTime billDate = dtBillDate.DateTime;
            // Builds a whole-month range from the chosen day. For a day picked in a 30-day month,
            // the start is day 1 at 00:00:00. The first of the next month, minus one day, is day
            // 30, set to 23:59:59. AddMonths handles year rollover and the shorter months.
            string billStartDate = billDate.ToString("yyyy-MM-01 00:00:00");
            DateTime endTime=Convert.ToDateTime(billDate.AddMonths(1).ToString("yyyy-MM-01 00:00:00"));
            _chargeBillCriterion.BillStartTime = Convert.ToDateTime(billStartDate);
            _chargeBillCriterion.BillEndTime = Convert.ToDateTime(endTime.AddDays(-1).ToString("yyyy-MM-dd 23:59:59"));
            _chargeBillCriterion.ChargeState = (int)cmbPayType.EditValue;
            // Sends the lookup's value code as text, so "all" arrives as "-1".
            _chargeBillCriterion.DutyBranchStatus = cmbDutyBranchStatus.EditValue.ToString();
            // The Tag carries the chosen station codes as a List<string>. Reset sets it back to
            // null.
            if (txtDutyStationList.Tag != null)
            {
                _chargeBillCriterion.Extend7 = (List<string>)txtDutyStationList.Tag;
            }
            // Bill type 3 filters on creation time from the date pair and drops the month range.
            if((int)cmbBillType.EditValue==3)
            {
                _chargeBillCriterion.BillCreateStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
                _chargeBillCriterion.BillCreateEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
                _chargeBillCriterion.BillEndTime = null;
                _chargeBillCriterion.BillStartTime = null;
            }
            // Types 4, 6, 8, 9 and 10 use the date pair as the bill period itself, replacing the
            // month range, and clear the creation range. All other types keep the month range set
            // above.
            if ((int)cmbBillType.EditValue == 4 || (int)cmbBillType.EditValue == 6 || (int)cmbBillType.EditValue == 8 || (int)cmbBillType.EditValue == 9 || (int)cmbBillType.EditValue==10)
            {
                _chargeBillCriterion.BillCreateStartTime = null;
                _chargeBillCriterion.BillCreateEndTime = null;
                _chargeBillCriterion.BillStartTime = ConvertToQuestionMark.ConvertDateEditValue(dtComplaintStartDate);
                _chargeBillCriterion.BillEndTime = ConvertToQuestionMark.ConvertDateEditValueToLastTimeOfDay(dtComplaintEndDate);
            }
            //数据权限
            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                //查询该部门下的下级网点
                DataTable dt = OrgDataService.FindDownOrg();

                List<string> listStation = new List<string>();
                foreach (DataRow row in dt.Rows)
                {
                    listStation.Add(row["Code"].ToString());
                }
                if (txtDutyStationList.Tag != null)
                {
                    _chargeBillCriterion.Extend7 = (List<string>)txtDutyStationList.Tag;
                }
                else
                {
                    _chargeBillCriterion.Extend7 = listStation;
                }
                if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA)
                {
                    _chargeBillCriterion.DutyManagementArea = AuthManager.AuthUserInfo.StationId;//查询管理区下属的网点
                }
                else if (AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                {
                    _chargeBillCriterion.DutyProvince = AuthManager.AuthUserInfo.StationId;//查询智能网点省区下属的网点
                }
                else if (AuthManager.AuthUserInfo.StationType == StationType.BRANCH)
                {
                    _chargeBillCriterion.DutyBranch = AuthManager.AuthUserInfo.StationId;//查询分公司下属的网点
                }
            }
        }

        /// <summary>
        /// 查询账单总金额
        /// </summary>
        private void FindSumPay()
        {
            // Uses the current criterion, so SetConditions must run first. The service's string is
            // shown as is.
            string sumPay = ServiceInvoker.Invoke<IPenaltyService, string>(service => service.FindSumPay(_chargeBillCriterion), ModuleName.CRM);
            labCountPay.Text = "账单金额合计：" + sumPay;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            //查询条件按前段条件进行
            SetConditions();
            // The total and the first page come from the same criterion, which is why
            // SetConditions runs first.
            FindSumPay();
            ShowProgress("查询中，请稍候...");
            // Triggers pagerControl1_LoadData.
            pagerControl1.ReLoadData(); //重新绑定数据
            HideProgress();
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Export works only from the bill list. While the detail grid is shown, nothing
                // happens.
                if (gridControl1.Visible)//只能在主表中导出
                {
                    ShowProgress("导出中，请稍候……");
                    // Rebuilds the criterion from the controls, so the export reflects the current
                    // filters, not the last search. It also replaces the criterion that later
                    // paging uses.
                    SetConditions();
                    // Fetches every matching bill without paging.
                    IList<ChargeBillInfo> resultList = ServiceInvoker.Invoke<IPenaltyService, IList<ChargeBillInfo>>(service => service.FindChargeBill(_chargeBillCriterion), ModuleName.CRM);
                    HideProgress();
                    if (resultList != null && resultList.Count > 0)
                    {
                        // Hides the button column while exporting and restores it afterwards.
                        gcOperation.Visible = false;
                        ExeclUtil.ExportBestWith(gridView5);
                        // Applies the same status text conversion as the paged path, once, to the
                        // freshly fetched list.
                        InitDutyBranchStatus(resultList);
                        ExeclUtil.Export("数据导出", gridControl1, () =>
                        {
                            return     resultList;
                        });
                        gcOperation.Visible = true;
                    }
                    else
                    {
                        CommonUI.ShowMessageBox("没有数据可以导出");
                        return ;
                    }
                }
            }
            catch (Exception ex)
            {
                // Hides the progress indicator here too, because an exception can skip the
                // HideProgress call in the try block.
                HideProgress();
                CommonUI.ShowNoticeMessageBox("导出失败:" + ex.Message);
            }
        }

        /// <summary>
        /// 扣款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmmit_Click(object sender, EventArgs e)
        {
              // Runs outside the try, so a failure while building the criterion is not handled by
              // this method's catch.
              SetConditions();
            try
            {
                // A current row only proves some bills are loaded. The dialog receives the whole
                // criterion, not the selected bill.
                if (chargeBillBindingSource.Current != null)
                {
                    FrmCommitC5ZD frmCommitC5 = new FrmCommitC5ZD(_chargeBillCriterion);
                    frmCommitC5.ShowDialog();
                    // Reloads after the dialog closes, so state changes from the submit show up.
                    pagerControl1.ReLoadData();//重新绑定数据
                }
                else
                {
                    CommonUI.ShowMessageBox("没有需要扣款的账单！");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }

        /// <summary>
        /// 缴费网点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectDutyStation_Click(object sender, EventArgs e)
        {
            UcDownStationList.ShowStation(txtDutyStationList);
        }
        /// <summary>
        /// 账单明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Submit stays disabled while details are shown. The return button and Reset turn
                // it back on. If the bill type matches no branch below, the main grid stays but
                // submit remains disabled until Reset.
                btnSubmmit.Enabled = false;
                if (chargeBillBindingSource.Current != null)
                {
                    var item = chargeBillBindingSource.Current as ChargeBillInfo;
                    // The detail query carries only the clicked bill's number and period.
                    ChargeBillCriterion Criterion = new ChargeBillCriterion();
                    Criterion.BillNo = item.BillNo;
                    Criterion.BillStartTime = item.BillStartTime;
                    Criterion.BillEndTime = item.BillEndTime;
                    // Types 9 and 10 load charge details and show the rate, full-line, day-count,
                    // final money and fee type columns, with complaint type hidden. The full-line
                    // column formats seconds as minutes and seconds, so 125 shows as 2分5秒.
                    if (item.BillType == 10 || item.BillType == 9)
                    {
                        var result = ServiceInvoker.Invoke<IPenaltyService, IList<ChargeBillInfo>>(service => service.FindChargeBillByBillNo(Criterion), ModuleName.CRM);
                        gcChargeDetailInfo.DataSource = result;
                        gcolConnectionRate.Visible = true;
                        gcolFullLineLength.Visible = true;
                        gcolCalldurtimes.Visible = true;
                        gcolFinalMoney.Visible = true;
                        gcolFeeType.Visible = true;
                        gcolComplaintType.Visible = false;
                        gcChargeDetailInfo.Visible = true;
                        gridControl1.Visible = false;
                    }
                    else if (item.BillType == 2)
                    {
                        var result = ServiceInvoker.Invoke<IPenaltyService, IList<ChargeBillInfo>>(service => service.FindComplaintBillByBillNo(Criterion), ModuleName.CRM);
                        gcChargeDetailInfo.DataSource =   result ;
                        gcolConnectionRate.Visible = false;
                        gcolFullLineLength.Visible = false;
                        gcolCalldurtimes.Visible = false;
                        gcolFinalMoney.Visible = false;
                        gcolFeeType.Visible = false;
                        gcolComplaintType.Visible = true;
                        gcChargeDetailInfo.Visible = true;
                        gridControl1.Visible = false;
                    }
                    else if (item.BillType == 3)
                    {
                        var result = ServiceInvoker.Invoke<IPenaltyService, IList<ChargeBillInfo>>(service => service.FindTaoBaoComplaintBillByBillNo(Criterion), ModuleName.CRM);
                        gcChargeDetailInfo.DataSource = result;
                        gcolConnectionRate.Visible = false;
                        gcolFullLineLength.Visible = false;
                        gcolCalldurtimes.Visible = false;
                        gcolFinalMoney.Visible = false;
                        gcolFeeType.Visible = false;
                        gcolComplaintType.Visible = true;
                        gcChargeDetailInfo.Visible = true;
                        gridControl1.Visible = false;
                    }
                    else if (item.BillType == 4)
                    {
                        var result = ServiceInvoker.Invoke<IPenaltyService, IList<ChargeBillInfo>>(service => service.FindTaoBaoFirstComplaintBillByBillNo(Criterion), ModuleName.CRM);
                        gcChargeDetailInfo.DataSource =  result ;
                        gcolConnectionRate.Visible = false;
                        gcolFullLineLength.Visible = false;
                        gcolCalldurtimes.Visible = false;
                        gcolFinalMoney.Visible = false;
                        gcolFeeType.Visible = false;
                        gcolComplaintType.Visible = true;
                        gcChargeDetailInfo.Visible = true;
                        gridControl1.Visible = false;
                    }
                    else if (item.BillType == 5)
                    {
                        var result = ServiceInvoker.Invoke<IPenaltyService, IList<ChargeBillInfo>>(service => service.FindUpgradeComplaintBillByBillNo(Criterion), ModuleName.CRM);
                        gcChargeDetailInfo.DataSource =   result ;
                        gcolConnectionRate.Visible = false;
                        gcolFullLineLength.Visible = false;
                        gcolCalldurtimes.Visible = false;
                        gcolFinalMoney.Visible = false;
                        gcolFeeType.Visible = false;
                        gcolComplaintType.Visible = true;
                        gcChargeDetailInfo.Visible = true;
                        gridControl1.Visible = false;
                    }
                    else if (item.BillType == 6)
                    {
                        var result = ServiceInvoker.Invoke<IPenaltyService, IList<ChargeBillInfo>>(service => service.FindFirstValidPenaltyByBillNo(Criterion), ModuleName.CRM);
                        gcChargeDetailInfo.DataSource =   result ; 
                        gcolConnectionRate.Visible = false; 
                        gcolFullLineLength.Visible = false;
                        gcolCalldurtimes.Visible = false;
                        gcolFinalMoney.Visible = false;
                        gcolFeeType.Visible = false;
                        gcolComplaintType.Visible = true;
                        gcChargeDetailInfo.Visible = true;
                        gridControl1.Visible = false;
                    }
                    else if (item.BillType == 8)
                    {
                        var result = ServiceInvoker.Invoke<IPenaltyService, IList<ChargeBillInfo>>(service => service.FindSecondPenaltyByBillNo(Criterion), ModuleName.CRM);
                        gcChargeDetailInfo.DataSource =   result ; 
                        gcolConnectionRate.Visible = false; 
                        gcolFullLineLength.Visible = false;
                        gcolCalldurtimes.Visible = false;
                        gcolFinalMoney.Visible = false;
                        gcolFeeType.Visible = false;
                        gcolComplaintType.Visible = true;
                        gcChargeDetailInfo.Visible = true;
                        gridControl1.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 返回账单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Brings back the bill list. The detail grid keeps its last data source until the next
            // detail click replaces it.
            gridControl1.Visible = true;
            gcChargeDetailInfo.Visible = false;
            btnSubmmit.Enabled = true;
        }

        /// <summary>
        /// 状态颜色展示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView5_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Colours only the state column. The name passed must match the designer's column
            // Name.
            this.SetRowCellStyle(e, "gcChargeState", gridView5);
        }

        /// <summary>
        /// GridView控件中的行样式
        /// 控制行样式
        /// </summary>
        /// <param name="e"></param>
        /// <param name="col1"></param>
        private void SetRowCellStyle(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, string col1, DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            // Colours the cell text by the charge state number. Init, ConfirmSuccess and PushError
            // are red; Deduction and C5DataBackfill are green; UnderFinanceAudit and ConfirmError
            // are blue; any other value is black. A null or DBNull cell keeps the default
            // appearance.
            if (!string.IsNullOrEmpty(col1))
            {
                if (!string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == col1)
                {
                    if (col1 == "gcChargeState") //扣款状态
                    {
                        // Checks null and DBNull before Convert.ToInt32, which would otherwise
                        // fail on DBNull.
                        if (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null)
                        {
                            if (gridView1.GetRowCellValue(e.RowHandle, e.Column) != System.DBNull.Value)
                            {
                                switch (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column)))
                                {
                                    case (int)ChargeBillState.Init: e.Appearance.ForeColor = System.Drawing.Color.Red; break;   //待C5财务下账
                                    case (int)ChargeBillState.Deduction: e.Appearance.ForeColor = System.Drawing.Color.Green; break;   //C5财务下账成功
                                    case (int)ChargeBillState.C5DataBackfill: e.Appearance.ForeColor = System.Drawing.Color.Green; break;   //C5流水已回填
                                    case (int)ChargeBillState.UnderFinanceAudit: e.Appearance.ForeColor = System.Drawing.Color.Blue; break;   //提交财务扣款
                                    case (int)ChargeBillState.ConfirmSuccess: e.Appearance.ForeColor = System.Drawing.Color.Red; break;   //C5财务提交失败
                                    case (int)ChargeBillState.PushError: e.Appearance.ForeColor = System.Drawing.Color.Red; break;   //C5财务下账失败
                                    case (int)ChargeBillState.ConfirmError: e.Appearance.ForeColor = System.Drawing.Color.Blue; break;   //C5流水获取失败
                                    default: e.Appearance.ForeColor = System.Drawing.Color.Black; break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clearing the Tag makes SetConditions fall back to the full downstream station list
            // for users below head office.
            txtDutyStationList.Text = string.Empty;
            txtDutyStationList.Tag = null;
            dtBillDate.DateTime = (DateTime.Now).AddMonths(-1);
            // Both lookups go back to their first item. The branch status lookup and the complaint
            // date pair are left as they were.
            cmbBillType.ItemIndex = 0;
            cmbPayType.ItemIndex = 0;
            txtZDNo.Text = string.Empty;
            labCountPay.Text = string.Empty;
            // Returns to the bill list and re-enables submit, the same as the return button does.
            gridControl1.Visible = true;
            gcChargeDetailInfo.Visible = false;
            btnSubmmit.Enabled = true;
            // Only when the first bill type is 3 is a DateEditTimeController attached to the
            // complaint date pair.
            if((int)cmbBillType.EditValue==3)
            {
                new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 3, 31);
            }
        }

        /// <summary>
        /// Fills the branch status lookup from an in-memory table. The value column holds "-1",
        /// "VALID" and "INVALID", and the display column holds the matching text. "VALID" is the
        /// same code the list overload checks for.
        /// </summary>
        private void InitDutyBranchStatus()
        {
            cmbDutyBranchStatus.Properties.Columns.Clear();
            cmbDutyBranchStatus.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DutyBranchStatus", "扣款分公司状态"));
            cmbDutyBranchStatus.Properties.DisplayMember = "DutyBranchStatus";
            cmbDutyBranchStatus.Properties.ValueMember = "DutyBranchStatusCode";
            DataTable myDt = new DataTable();
            myDt.Columns.Add(new System.Data.DataColumn("DutyBranchStatusCode", typeof(string)));
            myDt.Columns.Add(new System.Data.DataColumn("DutyBranchStatus", typeof(string)));
            DataRow myRow = myDt.NewRow();
            myRow["DutyBranchStatusCode"] = "-1";
            myRow["DutyBranchStatus"] = "全部";
            myDt.Rows.Add(myRow);
            DataRow myRow1 = myDt.NewRow();
            myRow1["DutyBranchStatusCode"] = "VALID";
            myRow1["DutyBranchStatus"] = "有效";
            myDt.Rows.Add(myRow1);
            DataRow myRow2 = myDt.NewRow();
            myRow2["DutyBranchStatusCode"] = "INVALID";
            myRow2["DutyBranchStatus"] = "无效";
            myDt.Rows.Add(myRow2);
            cmbDutyBranchStatus.Properties.DataSource = myDt;
            // Selects "全部", so a search sends "-1" until the user picks another status.
            cmbDutyBranchStatus.ItemIndex = 0;
        }

        /// <summary>
        /// Shows the date-range pair and hides the month picker. Each call attaches new
        /// DateEditTimeController instances to the pair.
        /// </summary>
        private void TaoBaoBind()
        {
            labelControl3.Visible = true;
            dtComplaintStartDate.Visible = true;
            labelControl14.Visible = true;
            dtComplaintEndDate.Visible = true;
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 2, 31);
            new DateEditTimeController(dtComplaintStartDate, dtComplaintEndDate, 2, 31);
            dtBillDate.Visible = false;
            labBillDate.Visible = false;
        }

        /// <summary>
        /// Mirrors the branches in SetConditions. Type 3 and types 4, 6, 8, 9 and 10 use the date
        /// pair, each with its own label text. Every other type goes back to the month picker,
        /// which is the only date SetConditions then uses.
        /// </summary>
        private void cmbBillType_EditValueChanged(object sender, EventArgs e)
        {
            if((int)cmbBillType.EditValue==3)
            {
                TaoBaoBind();
                labelControl3.Text = "账单日期";
            }
            else if ((int)cmbBillType.EditValue == 4)
            {
                TaoBaoBind();
                labelControl3.Text = "申请完结日期";
            }
            else if ((int)cmbBillType.EditValue == 6 || (int)cmbBillType.EditValue == 8 || (int)cmbBillType.EditValue == 9 || (int)cmbBillType.EditValue == 10)
            {
                TaoBaoBind();
                labelControl3.Text = "账单生成日期";
            }
            else
            {
                labelControl3.Visible = false;
                dtComplaintStartDate.Visible = false;
                labelControl14.Visible = false;
                dtComplaintEndDate.Visible = false;
                dtBillDate.Visible = true;
                labBillDate.Visible = true;
            }
        }
    }
}
