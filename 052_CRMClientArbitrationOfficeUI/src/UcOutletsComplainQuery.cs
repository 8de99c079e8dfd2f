/*
 * A query screen for problem records. The user sets filters in the top panel. btnSelect_Click runs
 * CheckTime to validate the date ranges, then SetConditions to build a ProblemApplyCriterion, then
 * asks the pager to reload. The pager's LoadData handler posts that criterion over HTTP and
 * returns one page of ProblemApplyInfo rows for the grid. The criterion lives in the
 * problemApplyCriterion field and is read again on every page request, so it has to be built
 * before any paging. gridView1_CustomDrawCell colours cells and switches the row action buttons on
 * or off by state and user type, and those buttons open processing, claim and detail forms, with
 * HandleRefreshForm passed back as the refresh callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using CRM.Client.ArbitrationOffice.Business;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;
using CRM.Client.ArbitrationOffice.UI.ArbitrationOffice;
using C5.Mdm.Client.Service;
using Microsoft.Win32;
using CRM.Service.ArbitrationOffice.Contract;
using C5.Common.Client;
using NORRAREL.WDGJ.Client.CommonBusiness;
using C5.Common;
using C5.Mdm.Service.Contract;
using DevExpress.Utils;
using System.Collections;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Utility;
using CRM.Service.ArbitrationOffice.Contract.IService;
using C5.CRM.Common;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcOutletsComplainQuery : UcBaseControl
    {
        /// <summary>
        /// Created in the Load handler, outside design mode, with two barcode rules on
        /// txtWaybillNo. SetConditions calls ValidationAll on it, so a query needs Load to have run
        /// first.
        /// </summary>
        private DataValidation m_DataValidation;
        /// <summary>
        /// Result of CheckTime. Every call resets it to false, and it becomes true only after all
        /// date checks pass, so any early return or exception leaves it false.
        /// </summary>
        private bool m_TimeChecked;
        public UcOutletsComplainQuery()
        {
            InitializeComponent();
            // The pager gets the same BindingSource that gridControl1 uses as its DataSource, so
            // the pager and the grid work on one list of rows.
            this.pagerControl1.BindingSource = this.ApplyInfoSource;
            gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);//行变色

            SettingStyle();//公共样式控件   
     
        }
        /// <summary>
        /// 窗体初始化信息
        /// </summary>
        private void UcOutletsComplainQuery_Load(object sender, EventArgs e)
        {
            // Order matters in this setup. DepartmentNameEdit is bound before InitBigType reads
            // its EditValue, and BigComplainTypeEdit before InitApplyTypeNew reads its. A null
            // EditValue at either point throws, and the catch then skips every binding after it.
            try
            {
                // Keeps the service lookups and bindings below from running inside the forms
                // designer.
                if (!this.DesignMode)
                {

                    // 订单标识
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueIsAccurateArrival, typeof(AccurateArrivalVipType), true);

                    //初始化网点自动补全
                    MdmAutoCompleteHelper.InitStationAutoComplete(this.txtStationCode);
                    // Both station boxes get auto-complete. Their ItemSelected handlers store the
                    // chosen station code in Tag, and SetConditions reads Tag, not Text.
                    MdmAutoCompleteHelper.InitStationAutoComplete(this.txtDesStation);

                    // DefaultMode builds the validator that both rules below are added to.
                    m_DataValidation = DataValidation.DefaultMode();
                    // Two rules are registered on the same text box. The message has two
                    // placeholders, filled by the validator with the entered text and the rule.
                    m_DataValidation.ValidationControl(BarCodeType.WAYBILLNO, this.txtWaybillNo, "运单号：【{0}】不符合【{1}】条码规则");
                    m_DataValidation.ValidationControl(BarCodeType.ANYBILLTYPE, this.txtWaybillNo, "运单号：【{0}】不符合【{1}】条码规则");

                    //初始化责任省份控件
                    MdmComBoxHelper.InitProvinceCode(ProvinceStationEdit, true);

                    //状态
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(StatusEdit, typeof(ApplyState), true);

                    //状态
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(UpState, typeof(ApplyState));

                    // SetConditions treats item index 0 of this editor as "no bill-status filter".
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueBillStatues, typeof(BillStatues));

                    // SetConditions calls EditValue.ToString() on this editor and treats -1 as "no
                    // filter", so the editor needs a value before a query is run.
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueUrgeState, typeof(UrgeState), true);

                    // 账单提交状态
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit2, typeof(BillStatues));
                    // 手续费提交状态
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit3, typeof(BillStatues));
                    // 督办状态
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit4, typeof(UrgeState));

                    //仲裁来源
                    new ComBoxHelper().InitCheckedComboBoxEdit(LpArbitrationType, typeof(ArbitrationApplySource));

                    // 预计是否结算商家
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(lpIsSettlementMerchant, typeof(ItemNumberType), true);

                    //部门
                    new ComBoxHelper().InitDepartmentLookUpEdit(DepartmentNameEdit, typeof(Department), true, null);

                    //大类型
                    new ComBoxHelper().InitBigType(this.DepartmentNameEdit.EditValue.ToString(), this.BigComplainTypeEdit, true);

                    //小类型
                    new ComBoxHelper().InitApplyTypeNew(this.DepartmentNameEdit.EditValue.ToString(), this.BigComplainTypeEdit.EditValue.ToString(), this.ComplainTypeEdit, true);

                    //问题件类型
                    new ComBoxHelper().InitApplyTypeRepositoryItemLookUpEdit(UpType);

                    //撤销类型
                    new ComBoxHelper().InitRevokeTypeRepositoryItemLookUpEdit(gccRemovkType);


                    //默认创建时间
                    this.ReportStartDate.EditValue = (DateTime.Now.AddDays(-7)).Date.ToString();
                    // Default report range runs from midnight seven days ago to 23:59:59 today.
                    // For example, opened at 15:00, the range is day minus 7 at 00:00:00 to today
                    // at 23:59:59, which passes the three-month check in CheckTime.
                    this.ReportEndDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
                    // Both report-date pickers are capped at the default end value, the end of
                    // today as computed at load time.
                    ReportStartDate.Properties.MaxValue = ReportEndDate.Properties.MaxValue = ReportEndDate.DateTime;


                    //服务品类下拉框绑定
                    new ComBoxHelper().InitTypesGoodsRepositoryItemLookUpEdit(repositoryItemLookUpEdit1);
                    // 初始化是否收费
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueServiceCharge, typeof(ItemNumberType), true);
                    TxtHelper.CheckColor("123", "问题件处理");
                    // 初始化客户等级
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueCustomerLevel, typeof(CustomerStarLevel), true);

                }
            }
            catch (Exception ex)
            {
                // Any failure during setup is shown to the user instead of escaping the Load
                // event.
                CommonUI.HandleUIException(ex);
            }
        }

        #region 控件设置

        /// <summary>
        /// Grid behaviour set once from the constructor, after InitializeComponent has created the
        /// view.
        /// </summary>
        private void SettingStyle()
        {
            gridView1.OptionsBehavior.ReadOnly = true;
            // Copying selected cells leaves out the column headers.
            gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gridView1.OptionsSelection.MultiSelect = true;
            // With MultiSelect on, the user can select a block of cells rather than whole rows.
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            // gridColumn1.View is gridView1, so this applies to the whole view: editors open on
            // mouse-down, which lets the action column's buttons respond to the first click.
            gridColumn1.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
        }
        #endregion

        #region 查询事件

        /// <summary>
        /// Shared query state. SetConditions writes it, btnSelect_Click checks it for null, and
        /// pagerControl1_LoadData reads it and writes paging fields onto the same object. Null
        /// means the last build was cancelled or failed.
        /// </summary>
        private ProblemApplyCriterion problemApplyCriterion;
        /// <summary>
        /// 【查询】
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Steps run in order: validate dates, build the criterion, clear focus, reload. A
            // failure at any step stops the steps after it.
            try
            {
                //检查选择时间是否超过3个月
                CheckTime();
                // CheckTime has already shown its message, and the previous criterion stays as it
                // was.
                if (!m_TimeChecked)
                {
                    return;
                }
                //设置查询条件
                SetConditions();

                // A null criterion means the user answered No to the barcode warning in
                // SetConditions, or a filter failed there, so no query is sent.
                if (problemApplyCriterion == null)
                {
                    return;
                }
                // A row handle of -1 means no focused row, so the reload starts with nothing
                // focused.
                gridView1.FocusedRowHandle = -1;
                // In the designer the pager's LoadData event is wired to pagerControl1_LoadData,
                // which sends the criterion just built.
                pagerControl1.ReLoadData();

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 检查选择时间是否超过3个月
        /// </summary>
        private void CheckTime()
        {
            // Set false first so that every return or exception below counts as a failed check.
            m_TimeChecked = false;
            try
            {
                //投诉时间验证
                if (!string.IsNullOrEmpty(ReportStartDate.Text) || !string.IsNullOrEmpty(ReportEndDate.Text))
                {
                    // If either box of a pair has text, both are required.
                    if (string.IsNullOrEmpty(ReportStartDate.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("请选择投诉开始时间");
                        return;
                    }
                    if (string.IsNullOrEmpty(ReportEndDate.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("请选择投诉结束时间");
                        return;
                    }
                    // Start must not be earlier than end minus three months. An end of 12:00 on
                    // the 15th with a start of 11:59 on the 15th three months before fails by one
                    // minute. Text that cannot be parsed as a date throws and goes to the catch
                    // with the flag still false.
                    if (Convert.ToDateTime(ReportStartDate.Text) < Convert.ToDateTime(ReportEndDate.Text).AddMonths(-3))
                    {
                        CommonUI.ShowNoticeMessageBox("只能查询3个月内的数据，请重新选择");
                        return;
                    }
                    // Catches cases the first check misses, because AddMonths clamps at month end.
                    // With a start at 00:00 on the 31st, and a third month after it that has 30
                    // days, an end at 12:00 on that 30th passes the first check but fails here.
                    if (Convert.ToDateTime(ReportEndDate.Text) > Convert.ToDateTime(ReportStartDate.Text).AddMonths(3))
                    {
                        CommonUI.ShowNoticeMessageBox("只能查询3个月内的数据，请重新选择");
                        return;
                    }
                }

                //仲裁时间验证
                if (!string.IsNullOrEmpty(ArbitrationStartdate.Text) || !string.IsNullOrEmpty(ArbitrationEnddate.Text))
                {
                    // Arbitration dates follow the same rules as the report dates: both boxes or
                    // neither, and a span of at most three months in both directions.
                    if (string.IsNullOrEmpty(ArbitrationStartdate.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("请选择仲裁开始时间");
                        return;
                    }
                    if (string.IsNullOrEmpty(ArbitrationEnddate.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("请选择仲裁结束时间");
                        return;
                    }
                    if (Convert.ToDateTime(ArbitrationStartdate.Text) < Convert.ToDateTime(ArbitrationEnddate.Text).AddMonths(-3))
                    {
                        CommonUI.ShowNoticeMessageBox("只能查询3个月内的数据，请重新选择");
                        return;
                    }
                    if (Convert.ToDateTime(ArbitrationEnddate.Text) > Convert.ToDateTime(ArbitrationStartdate.Text).AddMonths(3))
                    {
                        CommonUI.ShowNoticeMessageBox("只能查询3个月内的数据，请重新选择");
                        return;
                    }
                }
                //必须选择一个条件进行查询
                if (string.IsNullOrEmpty(ReportStartDate.Text) && string.IsNullOrEmpty(ReportEndDate.Text) &&
                    string.IsNullOrEmpty(ArbitrationStartdate.Text) && string.IsNullOrEmpty(ArbitrationEnddate.Text))
                {
                    // Report dates are filled at load and on reset, so this fires only when the
                    // user has cleared them and left the arbitration range empty as well.
                    CommonUI.ShowNoticeMessageBox("必须选择一个日期组合查询，请重新选择");
                    return;
                }
                // Reached only when every check above has passed.
                m_TimeChecked = true;


            }
            catch (Exception ex)
            {
                // Date parse errors land here, and m_TimeChecked stays false so btnSelect_Click
                // stops.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 设置问题件查询条件
        /// </summary>
        private void SetConditions()
        {
            // Each call starts a new criterion, so filters from an earlier query never carry over.
            try
            {
                //清空之前查询条件
                problemApplyCriterion = new ProblemApplyCriterion();
                problemApplyCriterion.Type = "ApplyType";
                string errorMeg = null;
                // A barcode rule failure is only a warning. Yes keeps the query going with the
                // entered number, and No clears the criterion so btnSelect_Click sends nothing.
                if (!m_DataValidation.ValidationAll(ref errorMeg))
                {
                    if (DialogResult.No == CommonUI.ShowQuestionMessageBox(errorMeg))
                    {
                        problemApplyCriterion = null;
                        return;
                    }
                }

                #region 运单号 -- 查询重置

                // With a waybill number entered, every filter in the else branch is skipped. Only
                // the number, the process-user limit for users outside HEAD, and the
                // service-charge filter at the end are sent.
                if (!string.IsNullOrEmpty(this.txtWaybillNo.Text.Trim()))
                {
                    //问题件运单,如果运单不为空则，所有条件查询
                    problemApplyCriterion.WaybillNo = this.txtWaybillNo.Text;
                    // Users outside HEAD see only records whose process user is their own login.
                    if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)    //非总部，加处理人限制
                    {
                        problemApplyCriterion.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;//快递员编号
                    }
                }
                #endregion

                #region 仲裁时间 -- 查询重置
                else
                {
                    // 订单标识
                    if (lueIsAccurateArrival.ItemIndex > 0)
                    {
                        // The selected value is wrapped in commas: a value of 3 is sent as ",3,".
                        // Index 0 means no filter.
                        problemApplyCriterion.TagArray = "," + lueIsAccurateArrival.ConvertEditValueToString() + ",";
                    }

                    // No department filter when nothing is selected or the "全部" entry is shown.
                    // Otherwise the value is sent as a one-item list of strings.
                    if (this.DepartmentNameEdit.EditValue != null && this.DepartmentNameEdit.Text != "全部")
                    {
                        problemApplyCriterion.DealDepartmentId = new List<string>() { this.DepartmentNameEdit.EditValue + "" };
                    }
                    //查询投诉时间
                    if (!String.IsNullOrEmpty(ReportStartDate.Text) && !String.IsNullOrEmpty(ReportEndDate.Text))
                    {
                        // Sent only when both boxes have text. CheckTime has already required both
                        // or neither.
                        problemApplyCriterion.StartTime = ReportStartDate.DateTime;
                        problemApplyCriterion.EndTime = ReportEndDate.DateTime;
                    }

                    // 是否结算商家
                    if (lpIsSettlementMerchant.EditValue.ToString() != "-1")
                    {
                        // The branch is skipped when EditValue is -1. Otherwise the value is
                        // inverted: EditValue 0 sends 1, and any other value sends 0. EditValue
                        // must be a boxed int, or the cast throws and the catch clears the
                        // criterion.
                        if ((int)lpIsSettlementMerchant.EditValue == 0)
                            problemApplyCriterion.isSettlementMerchant = 1;
                        else
                            problemApplyCriterion.isSettlementMerchant = 0;
                    }


                    // 处理时间
                    if (!String.IsNullOrEmpty(ProcessUserStartTime.Text) && !String.IsNullOrEmpty(ProcessUserEndTime.Text))
                    {
                        // The start keeps the time the user picked.
                        problemApplyCriterion.ProcessUserStartTime = ProcessUserStartTime.DateTime;
                        // The end is moved to 23:59:59 of the chosen day, whatever time was
                        // picked. For example, 08:30 becomes 23:59:59 on the same day. CheckTime
                        // applies no three-month limit to this range.
                        problemApplyCriterion.ProcessUserEndTime = Convert.ToDateTime(ProcessUserEndTime.DateTime.ToString("yyyy-MM-dd 23:59:59"));
                    }

                    //查询仲裁时间
                    if (!String.IsNullOrEmpty(ArbitrationStartdate.Text) && !String.IsNullOrEmpty(ArbitrationEnddate.Text))
                    {
                        // Arbitration times are sent as picked, with no rounding.
                        problemApplyCriterion.ArbitrationStartTime = ArbitrationStartdate.DateTime;
                        problemApplyCriterion.ArbitrationEndTime = ArbitrationEnddate.DateTime;
                    }


                    //状态
                    if ((int)this.StatusEdit.EditValue != -1 && this.StatusEdit.Text != null)
                        problemApplyCriterion.State = (int)this.StatusEdit.EditValue;

                    // Customer code is sent trimmed.
                    if (!string.IsNullOrEmpty(txtCustmerCode.Text.Trim()))
                    {
                        problemApplyCriterion.CustomerCode = txtCustmerCode.Text.Trim();
                    }

                    // For this and the lookups below, index 0 is the no-filter entry, so only a
                    // later row adds a condition.
                    if (ComplainTypeEdit.ItemIndex > 0)
                    {
                        //小类
                        problemApplyCriterion.ApplyType = ComplainTypeEdit.ConvertEditValueToInt();
                    }
                    if (ProvinceStationEdit.ItemIndex > 0)
                    {
                        //责任省份
                        problemApplyCriterion.Provinceid = ProvinceStationEdit.ConvertEditValueToString();

                    }

                    if (lueBillStatues.ItemIndex > 0)
                    {
                        problemApplyCriterion.BillStatus = (int)lueBillStatues.EditValue;
                    }
                    // One of the two user filters is always set here. When checked, records are
                    // limited to those arbitrated by the current login. When unchecked, they are
                    // limited to those processed by it.
                    if (MyTreatmentEdit.Checked)
                    {
                        problemApplyCriterion.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
                    }
                    else
                    {
                        problemApplyCriterion.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                    }
                    if (lueCustomerLevel.ItemIndex > 0)
                        problemApplyCriterion.CustomerStarLevel = lueCustomerLevel.ConvertEditValueToInt();

                    // Filters on the code kept in Tag, not on the text shown. A typed name that
                    // was never picked from the list leaves Tag null or empty, so no station
                    // filter is sent. Reset empties Tag for the same effect.
                    if (!string.IsNullOrEmpty(this.txtStationCode.Text) && this.txtStationCode.Tag != null && !string.IsNullOrEmpty(this.txtStationCode.Tag.ToString()))
                    {
                        //问题件网点
                        problemApplyCriterion.ApplyerStationId = this.txtStationCode.Tag.ToString();
                    }
                    // Same rule for the liability station: the filter needs a code in Tag from a
                    // list pick.
                    if (!string.IsNullOrEmpty(this.txtDesStation.Text) && this.txtDesStation.Tag != null && !string.IsNullOrEmpty(this.txtDesStation.Tag.ToString()))
                    {
                        //责任网点
                        problemApplyCriterion.LiabilityStationCode = this.txtDesStation.Tag.ToString();
                    }




                    // -1 means no filter. Any other value is cast to int and sent.
                    if (this.lueUrgeState.EditValue.ToString() != "-1")
                    {
                        problemApplyCriterion.UrgeState = (int)this.lueUrgeState.EditValue;
                    }

                    // 是否禁用网点
                    if (chkStation.Checked)
                    {
                        // Only a checked box sends 1. Unchecked leaves the field at its default.
                        problemApplyCriterion.IsDisableStation = 1;
                    }

                    // 仲裁系统
                    if (!string.IsNullOrEmpty(LpArbitrationType.Text))
                    {
                        // The list holds the Value of each checked source, in item order. It is
                        // built only when the editor shows text.
                        problemApplyCriterion.ApplySourcelist = new List<string>();
                        foreach (CheckedListBoxItem item in LpArbitrationType.Properties.Items)
                        {
                            if (item.CheckState == CheckState.Checked)
                            {
                                problemApplyCriterion.ApplySourcelist.Add(item.Value.ToString());
                            }
                        }

                    }

                }
                #endregion

                // Applied in both branches, including waybill searches. -1 is skipped, EditValue 0
                // sends "Y", and any other value sends "N".
                if (this.lueServiceCharge.EditValue.ToString() != "-1")
                {
                    problemApplyCriterion.IsServiceCharge = (int)lueServiceCharge.EditValue == 0 ? "Y" : "N";

                }

            }

            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                // A null criterion tells btnSelect_Click not to reload after a failed build.
                problemApplyCriterion = null;
            }
        }

        /// <summary>
        /// 问题件查询
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Called by the pager for each page. Every failure path, including a null criterion or
            // a service error, returns null rows with zero total records.
            try
            {
                // Refers to the shared field, not a copy, so the page number and page size written
                // below stay on the criterion after the call.
                ProblemApplyCriterion problemApplyCriter = problemApplyCriterion;
                //设置翻页索引--服务中第0页代表第一页
                problemApplyCriter.pageNo = pageIndex + 1;
                problemApplyCriter.limit = pageSize;
                // The service base address is read from configuration under this key, and the page
                // endpoint path is added to it.
                var url = NORRAREL.SecurityCenter.Core.ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                var serviceInvokerUrl = url + "/v1/ao/arbitrage/getProblemByPage";
                // Posts the criterion to that URL and reads back a page wrapper of
                // ProblemApplyInfo rows.
                var result = EncryptHttpHelper.OpenHttpRequest<NewPageData<ProblemApplyInfo>, ProblemApplyCriterion>(serviceInvokerUrl, problemApplyCriter);
                // Status "0" means success. The total drives the pager, and DataBody holds the
                // rows for this page.
                if (null != result && result.status == "0")
                {
                    //总页数
                    totalRecords = result.Data.Total.Value; ;
                    return result.Data.DataBody;
                }
                else if (null != result && result.status != "0")
                {
                    // A non-zero status shows the server's message, then falls through to an empty
                    // result.
                    CommonUI.ShowErrorMessageBox(result.message);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            // Shared exit for errors and bad statuses.
            totalRecords = 0;
            return null;
        }

        #endregion

        #region 行单元格控件设置
        /// <summary>
        /// 高亮事件. 查询问题件 是否变色用。
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

            // New appearances are built on each draw call: red, blue, green and chocolate fore
            // colours, plus one colour for level-5 customers.
            AppearanceDefault appearance = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            AppearanceDefault appearanceB = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            AppearanceDefault appearanceC = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
            AppearanceDefault appearanceD = new AppearanceDefault(Color.Chocolate, Color.Empty, Color.Empty);

            AppearanceDefault customerStarLevel_5 = new AppearanceDefault(ColorTranslator.FromHtml("#47086C"), Color.Empty, Color.Empty);
            #region 状态变色
            // gridColumn1, the action column, is also bound to the State field, so this block
            // colours both that column and the State column.
            if (e.Column.FieldName == "State" && gridView1.GetRowCellValue(e.RowHandle, "State") != DBNull.Value)
            {
                // Red marks 待抢单 and 已撤销. Blue marks 处理中, 待自处理, 待退回, 已退回 and 问题件处理. Green marks
                // 已自处理 and 已提交上级. Any other state keeps the default colour.
                switch (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "State")))
                {
                    case (int)ApplyState.待抢单:
                        AppearanceHelper.Apply(e.Appearance, appearance);

                        break;
                    case (int)ApplyState.处理中:
                        AppearanceHelper.Apply(e.Appearance, appearanceB);
                        break;
                    case (int)ApplyState.待自处理:
                        AppearanceHelper.Apply(e.Appearance, appearanceB);
                        break;
                    case (int)ApplyState.已自处理:
                        AppearanceHelper.Apply(e.Appearance, appearanceC);
                        break;
                    case (int)ApplyState.已提交上级:
                        AppearanceHelper.Apply(e.Appearance, appearanceC);
                        break;
                    case (int)ApplyState.待退回:
                        AppearanceHelper.Apply(e.Appearance, appearanceB);
                        break;
                    case (int)ApplyState.已退回:
                        AppearanceHelper.Apply(e.Appearance, appearanceB);
                        break;
                    case (int)ApplyState.已撤销:
                        AppearanceHelper.Apply(e.Appearance, appearance);
                        break;
                    case (int)ApplyState.问题件处理:
                        AppearanceHelper.Apply(e.Appearance, appearanceB);
                        break;
                }
            }
            #endregion
            // Both rules below can apply to one cell. The later Apply wins, so the chocolate
            // colour from the second check overrides the star-level colour.
            if (e.Column.Name == "WaybillNo")
            {
                ProblemApplyInfo obj = (ProblemApplyInfo)this.gridView1.GetRow(e.RowHandle);
                if (obj != null && obj.CustomerStarLevel != null && obj.CustomerStarLevel == 5)
                {
                    AppearanceHelper.Apply(e.Appearance, customerStarLevel_5);
                }
                // Uses the same key that repositoryItemButtonEdit1_ButtonClick passes, with the
                // row Id, to TxtHelper.CheckWaybillNo after the process button.
                if (TxtHelper.CheckColor(gridView1.GetRowCellValue(e.RowHandle, "Id").ToString(), "问题件处理"))
                {
                    AppearanceHelper.Apply(e.Appearance, appearanceD);
                }

            }

            if (e.Column.Name == "gridColumn9")
            {
                // "是" is drawn red, "否" green, and any other text keeps the default colour.
                switch (Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "YesOrNoBranch")))
                {
                    case "是":
                        AppearanceHelper.Apply(e.Appearance, appearance);
                        break;
                    case "否":
                        AppearanceHelper.Apply(e.Appearance, appearanceC);
                        break;
                }
            }


            #region 按钮是否可用
            try
            {

                // The action column's cell value is the row's State. Its buttons are, by index,
                // 处理, 修改, 理赔查询 and 详情, as built in the designer.
                if (e.Column.Name == "gridColumn1")
                {
                    if (DBNull.Value != e.CellValue)
                    {
                        ProblemApplyInfo obj = (ProblemApplyInfo)this.gridView1.GetRow(e.RowHandle);
                        int state = Convert.ToInt32(e.CellValue);

                        // Without button view info for the cell, no button state is changed.
                        ButtonEditViewInfo info = ((e as RowCellCustomDrawEventArgs).Cell as GridCellInfo).ViewInfo as ButtonEditViewInfo;
                        if (info == null)
                        {
                            return;
                        }

                        //判断登录账号是否为总部用户
                        if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD) //总部角色
                        {
                            //普通员工和区域总监的处理按钮和回退按钮分开控制
                            //处理
                            if ((state == (int)ApplyState.待抢单 || state == (int)ApplyState.重新处理) && obj.ProcessUserCode == AuthManager.AuthUserInfo.LoginName)
                            {
                                // HEAD users: button 0 is enabled only for 待抢单 or 重新处理 rows whose
                                // process user is their own login.
                                info.RightButtons[0].Button.Enabled = true;
                                info.RightButtons[0].State = ObjectState.Normal;
                            }
                            else
                            {
                                info.RightButtons[0].Button.Enabled = false;
                                info.RightButtons[0].State = ObjectState.Disabled;
                            }

                            //回退
                            if ((state == (int)ApplyState.处理中 || state == (int)ApplyState.已退回) && obj.ProcessUserCode == AuthManager.AuthUserInfo.LoginName)
                            {
                                // HEAD users: button 1 is enabled only for 处理中 or 已退回 rows that
                                // they process themselves.
                                info.RightButtons[1].Button.Enabled = true;
                                info.RightButtons[1].State = ObjectState.Normal;
                            }
                            else
                            {
                                info.RightButtons[1].Button.Enabled = false;
                                info.RightButtons[1].State = ObjectState.Disabled;
                            }
                        }
                        else
                        {
                            // Other users: when CanHandle is false, both buttons are disabled for
                            // every row. Otherwise the same state rules apply without the owner
                            // check.
                            if (new AoCommonHelper().CanHandle() == false)
                            {
                                info.RightButtons[0].Button.Enabled = false;
                                info.RightButtons[0].State = ObjectState.Disabled;
                                info.RightButtons[1].Button.Enabled = false;
                                info.RightButtons[1].State = ObjectState.Disabled;
                            }
                            else
                            {
                                //处理
                                if ((state == (int)ApplyState.待抢单 || state == (int)ApplyState.重新处理))
                                {
                                    info.RightButtons[0].Button.Enabled = true;
                                    info.RightButtons[0].State = ObjectState.Normal;
                                }
                                else
                                {
                                    info.RightButtons[0].Button.Enabled = false;
                                    info.RightButtons[0].State = ObjectState.Disabled;
                                }

                                //回退
                                if ((state == (int)ApplyState.处理中 || state == (int)ApplyState.已退回))
                                {
                                    info.RightButtons[1].Button.Enabled = true;
                                    info.RightButtons[1].State = ObjectState.Normal;
                                }
                                else
                                {
                                    info.RightButtons[1].Button.Enabled = false;
                                    info.RightButtons[1].State = ObjectState.Disabled;
                                }
                            }
                        }
                        //查询
                        if ((decimal)e.CellValue == (int)ApplyState.已自处理)
                        {
                            // Button 2 is enabled only for rows in the 已自处理 state. Button 3 is
                            // never changed here.
                            info.RightButtons[2].Button.Enabled = true;
                            info.RightButtons[2].State = ObjectState.Normal;
                        }
                        else
                        {
                            info.RightButtons[2].Button.Enabled = false;
                            info.RightButtons[2].State = ObjectState.Disabled;
                        }
                    }

                }
            }
            catch (Exception)
            {
                // Errors while setting button states are swallowed, so painting goes on for the
                // other cells.
                GC.Collect();
            }
            #endregion
        }


        /// <summary>
        /// 列表操作按钮单击事件
        /// 【操作】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Works on the focused row. Button 2 shows claim records fetched by the row Id. Button
            // 3 opens the detail form. Buttons 0 and 1 open the processing form.
            try
            {
                ProblemApplyInfo applyInfo = gridView1.GetFocusedRow() as ProblemApplyInfo;

                if (null != applyInfo)
                {
                    if (e.Button.Index == 2)
                    {
                        //查询该问题件理赔详情
                        FrmClaimsForDetailscs frm = new FrmClaimsForDetailscs();
                        // Looks up claim records for the row Id through the CRM module's service.
                        IList<ProblemPayInfo> oiltracets = ServiceInvoker.Invoke<IArbitrationProblemService, IList<ProblemPayInfo>>(service =>
                          service.PayFind(applyInfo.Id), C5.Common.ModuleName.CRM);
                        frm.ShowEdit(oiltracets);
                        // With "lock current page" checked, the parent form is brought back to the
                        // front after the form opens.
                        if (ParentForm != null && this.chbActiveCurrentPage.Checked)
                        {
                            ParentForm.Activate();
                        }
                        return;
                    }
                    else
                    {
                        //处理
                        applyInfo.EXTEND10 = "普通员工处理界面";
                        // Stays false for buttons 1 and 3, so only button 0 records the row Id
                        // below.
                        bool isCheck = false;
                        if (e.Button.Index == 3)
                        {
                            FrmArbitrationHandleDetailsNew statisticsEvaluationSum = new FrmArbitrationHandleDetailsNew(); //表单设计器基类的窗体
                            statisticsEvaluationSum.ShowEditNew(applyInfo.Id, null, null);
                        }
                        else
                        {
                            isCheck = e.Button.Index == 0;
                            CRM.Client.ArbitrationOffice.UI.ArbitrationOffice.FrmProcessApplyByM processApply = new FrmProcessApplyByM(); //表单设计器基类的窗体
                            // HandleRefreshForm is handed to the form as its refresh callback.
                            // isCheck tells the form whether it was opened by the process button.
                            processApply.ShowEditNew(applyInfo, null, HandleRefreshForm, isCheck);


                        }


                        if (ParentForm != null && this.chbActiveCurrentPage.Checked)
                        {
                            ParentForm.Activate();
                        }
                        if (isCheck)
                        {
                            // Stores the row Id under the same key that gridView1_CustomDrawCell
                            // checks when colouring waybill cells.
                            TxtHelper.CheckWaybillNo(applyInfo.Id, "问题件处理");
                        }

                    }
                }


            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// Rebuilds the criterion from the filters now on screen, without running CheckTime, then
        /// refreshes the pager with no row focused.
        /// </summary>
        public void HandleRefreshForm(object sender, EventArgs e)
        {
            SetConditions();
            this.gridView1.FocusedRowHandle = -1;
            this.pagerControl1.RefreshData();
        }

        #endregion

        #region 其他
        //选择校验运单号
        private void btnSelectWaybillNo_Click(object sender, EventArgs e)
        {
            // Rejects an empty number and one fixed literal before opening the waybill lookup with
            // the trimmed text.
            try
            {
                if(string.IsNullOrEmpty(txtWaybillNo.Text))
                {
                    CommonUI.ShowNoticeMessageBox("运单号不能为空");
                    return;
                }

                if(this.txtWaybillNo.Text =="**********")
                {
                    CommonUI.ShowNoticeMessageBox("运单号格式不正确");
                    return;
                }
                new ComBoxHelper().SelectWaybillNo(this.txtWaybillNo.Text.Trim());

            }
            catch (Exception ex)
            {

                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 重置查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Puts the listed filters back to their defaults. Department, big type, processing
            // time, customer code, bill status and the station-disable box keep their values.
            this.txtWaybillNo.Text = string.Empty;//运单号
            this.ComplainTypeEdit.ItemIndex = 0; //类型
            this.StatusEdit.ItemIndex = 0;//状态

            // Same default report range as the Load handler: midnight seven days ago to 23:59:59
            // today.
            this.ReportStartDate.EditValue = (DateTime.Now.AddDays(-7)).Date.ToString();
            this.ReportEndDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            this.ArbitrationStartdate.Text = string.Empty;//仲裁开始时间
            this.ArbitrationEnddate.Text = string.Empty;//仲裁结束时间
            this.ProvinceStationEdit.ItemIndex = 0;//省份
            this.MyTreatmentEdit.Checked = false;//我的处理
            this.lueCustomerLevel.ItemIndex = 0;
            // Tag is emptied along with the text, so SetConditions skips the station filter.
            this.txtStationCode.Tag = String.Empty;//问题件网点
            this.txtStationCode.Text = string.Empty;//问题件网
            this.txtDesStation.Tag = String.Empty;//责任网点
            this.txtDesStation.Text = string.Empty;//责任网点
            this.lueUrgeState.ItemIndex = 0;   //督办状态
            this.lueServiceCharge.ItemIndex = 0;   //是否收费
            // Clears the checked sources so SetConditions sends no source list.
            this.LpArbitrationType.ResetText(); // 仲裁来源
            this.LpArbitrationType.RefreshEditValue(); // 仲裁来源
            this.lpIsSettlementMerchant.ItemIndex = 0;//是否结算商家


        }

        private void txtWaybillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) runs the same path as the query button, with a null sender and
            // null args.
            if (e.KeyChar == (Char)13)
            {
                btnSelect_Click(null, null);
            }
        }
        /// <summary>
        /// 运单号列单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            try
            {
                // Opens the waybill lookup for the focused row's waybill number.
                ProblemApplyInfo applyInfo = gridView1.GetFocusedRow() as ProblemApplyInfo;
                new ComBoxHelper().SelectWaybillNo(applyInfo.WaybillNo);


            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// Called with a DataRowView holding CODE and NAME. Triggers are off while the chosen name
        /// is written into Text and turned back on afterwards. Tag gets the code that SetConditions
        /// sends.
        /// </summary>
        private void txtStationCode_ItemSelected(object obj)
        {
            DataRowView dataRowView = obj as System.Data.DataRowView;

            if (dataRowView != null)
            {
                this.txtStationCode.TriggersEnabled = false;
                this.txtStationCode.Tag = dataRowView["CODE"].ToString();
                this.txtStationCode.Text = dataRowView["NAME"].ToString();
                this.txtStationCode.TriggersEnabled = true;
            }
        }

        private void txtDesStation_ItemSelected(object obj)
        {
            // Same handling for the liability-station box: code into Tag, name into Text.
            DataRowView dataRowView = obj as System.Data.DataRowView;

            if (dataRowView != null)
            {
                this.txtDesStation.TriggersEnabled = false;
                this.txtDesStation.Tag = dataRowView["CODE"].ToString();
                this.txtDesStation.Text = dataRowView["NAME"].ToString();
                this.txtDesStation.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 大类修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BigComplainTypeEdit_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the small-type list for the current department and big type. Both
            // EditValues must be non-null, or the error goes to HandleUIException.
            try
            {

                new ComBoxHelper().InitApplyTypeNew(this.DepartmentNameEdit.EditValue.ToString(), this.BigComplainTypeEdit.EditValue.ToString(), this.ComplainTypeEdit, true);

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void DepartmentNameEdit_TextChanged(object sender, EventArgs e)
        {
            // A department change rebuilds the big-type list first, then the small-type list from
            // the new big-type value.
            try
            {
                //大类型
                new ComBoxHelper().InitBigType(this.DepartmentNameEdit.EditValue.ToString(), this.BigComplainTypeEdit, true);

                //小类型
                new ComBoxHelper().InitApplyTypeNew(this.DepartmentNameEdit.EditValue.ToString(), this.BigComplainTypeEdit.EditValue.ToString(), this.ComplainTypeEdit, true);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void repositoryItemButtonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                ProblemApplyInfo applyInfo = gridView1.GetFocusedRow() as ProblemApplyInfo;
                if (applyInfo != null)
                {
                    // Opens the station online form only for rows that have an applying station
                    // id, passing the waybill number along.
                    if (applyInfo.ApplyerStationId != null)
                    {
                        ShowIMBiz.ShowStationOnlineForm(applyInfo.ApplyerStationId, applyInfo.WaybillNo);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

    }
}
