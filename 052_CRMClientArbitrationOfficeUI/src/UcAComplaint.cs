/*
 * Shows a paged, filterable list of the problem reports raised by the current user's station, and
 * lets the user act on single rows. SetConditions reads the filter controls into the shared
 * problemApplyCriterion field. The search button, QueryForCenter and HandleRefreshForm each
 * rebuild that field and then ask the pager to reload. The pager's LoadData handler posts the
 * criterion to the arbitration office service one page at a time, and btnExport_Click posts the
 * same criterion to an export endpoint. Cell drawing colours status cells and sets which row
 * action buttons look enabled, while repositoryItemButtonEdit1_ButtonClick fetches the row again
 * and opens the matching form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using NORRAREL.SecurityCenter.Core;
using CRM.Client.ArbitrationOffice.UI.ArbitrationBusiness;
using CRM.Client.ArbitrationOffice.UI.CustomerLevel;
using CRM.Client.ArbitrationOffice.UI.StationLiability;
using NORRAREL.Framework.Core;
using CRM.Client.ArbitrationOffice.UI.ProductDealForm;
using CRM.Client.ArbitrationOffice.UI.ArbitrationOfficeAppeal;
using C5.Common.Client;
using C5.CRM.Client.Common;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcAComplaint : UcBaseControl
    {
        #region 成员变量或属性

        /// <summary>
        /// Created in the Load handler in default mode and attached to the waybill box, so it stays
        /// null until the control has loaded outside the designer.
        /// </summary>
        DataValidation m_DataValidation;
        /// <summary>
        /// Criterion handed in from outside before the control loads; QueryForCenter copies its
        /// values into the filter controls. If it is left null, the control starts without an
        /// automatic search.
        /// </summary>
        public ProblemApplyCriterion cri = null;
        /// <summary>
        /// The criterion last built by SetConditions, shared by the pager, export and refresh
        /// paths. SetConditions sets it to null when the K-code limit or an exception stops it, and
        /// callers check for null before they reload.
        /// </summary>
        ProblemApplyCriterion problemApplyCriterion = new ProblemApplyCriterion();
        bool IsSearch = false;  //判断是否点击过查询按钮
        FrmRevoke frmRevoke = new FrmRevoke();
        #endregion

        /// <summary>
        /// SettingStyle runs after InitializeComponent because it changes the grid view and column
        /// that the designer code creates.
        /// </summary>
        public UcAComplaint()
        {
            InitializeComponent();
            SettingStyle();
        }
        public void OutQuery(ProblemApplyCriterion cri)
        {

        }
        #region 事件

        /// <summary>
        /// Sets up validation, default dates, every lookup list and the pager binding, then runs
        /// QueryForCenter last, so the lookups already hold their items when values from cri are
        /// assigned to them.
        /// </summary>
        private void UcAComplaint_Load(object sender, EventArgs e)
        {
            try
            {
                
                // Everything below calls services and helpers, so it is skipped when the control
                // is opened in the designer.
                if (this.DesignMode == false)
                {

                    GridViewHelper.InitGridViewNew(ProblemApplyView, false, true, false, true, true);
                    m_DataValidation = DataValidation.DefaultMode();
                    //运单号验证
                    m_DataValidation.ValidationControl(C5.Mdm.Service.Contract.BarCodeType.Code128, txtWaybillNo, "运单号：【{0}】不符合【{1}】条码规则");
                    // Two barcode rules are registered for the same waybill box; the message
                    // template takes the entered number and the rule name.
                    m_DataValidation.ValidationControl(C5.Mdm.Service.Contract.BarCodeType.Barcode2005, txtWaybillNo, "运单号：【{0}】不符合【{1}】条码规则");

                    // The pager is bound here rather than in the designer, where its BindingSource
                    // is left null; pages returned by LoadData go into ProblemApplySource, which
                    // the grid uses as its data source.
                    this.pagerControl1.BindingSource = ProblemApplySource;
                    ProblemApplyView.CustomDrawCell += ProblemApplyView_CustomDrawCell;

                    //上报时间
                    ReportStartDate.EditValue = DateTime.Now.AddDays(-7).Date.ToString();
                    // The default report range covers the last seven days: the start is midnight
                    // seven days back and the end is today at 23:59:59, so a run on the 10th gives
                    // the 3rd 00:00:00 to the 10th 23:59:59.
                    ReportEndDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");  //yyyy-MM-dd HH:mm:ss
                    // Both report pickers are capped at the end value just set, so no date after
                    // today can be picked.
                    ReportStartDate.Properties.MaxValue = ReportEndDate.Properties.MaxValue = ReportEndDate.DateTime;
                    //所有的下拉框赋值
                    EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(ApplyState));
                    // The status filter and the grid's State column share the ApplyState enum, and
                    // the urge filter and urge column share UrgeState, so each code shows the same
                    // name in both places.
                    EnumBindHelper.InitLookUpEdit(StatusEdit, typeof(ApplyState), true);
                    EnumBindHelper.InitLookUpEdit(lueUrgeState, typeof(CRM.Service.ArbitrationOffice.Contract.UrgeState), true);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit3, typeof(BillStatues));

                    EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit4, typeof(Service.ArbitrationOffice.Contract.UrgeState));


                    new ComBoxHelper().InitRevokeTypeRepositoryItemLookUpEdit(this.gccRevokeType);
                    //上报大类
                    new ComBoxHelper().InitBigType(null, LpBigApplyType, true);
                    // The small-type list depends on the selected big type, so it is filled only
                    // when InitBigType left a value selected; later changes go through
                    // LpBigApplyType_TextChanged.
                    if (LpBigApplyType.EditValue != null)
                    {
                        new ComBoxHelper().InitApplyTypeNew(null, LpBigApplyType.EditValue.ToString(), ComplaintType, true);
                    }
                    // The arbitration type box is a checked list filled from the
                    // ArbitrationApplySource enum; SetConditions sends the value of every checked
                    // item.
                    new ComBoxHelper().InitCheckedComboBoxEdit(LpArbitrationType, typeof(ArbitrationApplySource));
                    new ComBoxHelper().InitApplyTypeRepositoryItemLookUpEdit(this.gccbApplyType);
                    new ComBoxHelper().InitTypesGoodsRepositoryItemLookUpEdit(this.repositoryItemLookUpEdit2);
                    EnumBindHelper.InitLookUpEdit(lueIsAccurateArrival, typeof(AccurateArrivalVipType), true);
                    EnumBindHelper.InitLookUpEdit(lueCustomerLevel, typeof(CustomerStarLevel), true);
                    // Auto-complete is attached, then Tag and Text are cleared so no user filter
                    // is active at start; txtUser_ItemSelected later fills them with the chosen
                    // user's name and code.
                    C5.Mdm.Client.Service.MdmAutoCompleteHelper.InitUserAutoComplete(this.txtUser);
                    this.txtUser.Tag = string.Empty;
                    this.txtUser.Text = string.Empty;
                    QueryForCenter();//从中心部分过来的查询

                }
            }
            catch (Exception ex)
            {
                // Any failure during set-up goes to the common UI handler, and the control stays
                // open with whatever part of the set-up had finished.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Applies an incoming criterion by writing it into the filter controls and then running
        /// SetConditions, so the search follows the same rules and station scoping as a manual
        /// search. Does nothing when cri is null.
        /// </summary>
        public void QueryForCenter()
        {
            if (cri != null)
            {
                this.txtWaybillNo.Text = cri.WaybillNo;
                // The state is written as an int so that it matches the lookup's enum-backed
                // values.
                StatusEdit.EditValue = (int)cri.State.Value;
                if (!string.IsNullOrWhiteSpace(cri.CustomerCode))
                    this.txtCustomerCode.Text = cri.CustomerCode;

                //仲裁时间
                if (cri.ArbitrationStartTime != null)
                    ArbitrationStartDate.DateTime = (DateTime)cri.ArbitrationStartTime;
                if (cri.ArbitrationEndTime != null)
                    ArbitrationEndDate.DateTime = (DateTime)cri.ArbitrationEndTime;
                // TagArray must hold a plain integer here because Convert.ToInt32 parses it;
                // SetConditions later wraps the selected value in commas again.
                if (!string.IsNullOrEmpty(cri.TagArray))
                    lueIsAccurateArrival.EditValue = Convert.ToInt32(cri.TagArray);
                if (cri.CustomerStarLevel != null)
                    lueCustomerLevel.EditValue = cri.CustomerStarLevel;
                SetConditions();//设置查询条件

                if (problemApplyCriterion != null)
                {
                    // Focus is cleared before the reload so no row from the previous result stays
                    // focused; the pager then calls pagerControl1_LoadData.
                    ProblemApplyView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                    pagerControl1.ReLoadData();
                }
                
            }
        }
       
        /// <summary>
        /// 设置网格样式
        /// </summary>
        private void SettingStyle()
        {
            //设置所有列只读
            ProblemApplyView.OptionsBehavior.ReadOnly = true;
            //设置网格可多选单元格
            ProblemApplyView.OptionsSelection.MultiSelect = true;
            // Multi-select in cell mode lets users pick and copy single cells; the designer's
            // clipboard setting leaves column headers out of copies.
            ProblemApplyView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            //按钮列按下鼠标时显示编辑器
            gridColumn11.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The progress box is hidden on both the normal path and the exception path, so
                // every exit after this line must reach one of the HideProgress calls.
                base.ShowProgress("请稍候...");
                SetConditions();//设置查询条件

                // A null criterion means SetConditions stopped on bad input; the grid then keeps
                // its old rows.
                if (problemApplyCriterion != null)
                {
                    ProblemApplyView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                    pagerControl1.ReLoadData();
                }

                
                base.HideProgress();
            }
            catch (Exception ex)
            {
                base.HideProgress();
                CommonUI.HandleUIException(ex);
            }

        }

        /// <summary>
        /// Called by the pager with a zero-based page index. It returns that page's rows and
        /// reports the overall count through totalRecords, which the pager uses for its page count.
        /// On any failure it returns null with a count of zero.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                var m_criteria = problemApplyCriterion;//查询条件
                // A criterion with neither station field set is refused, because SetConditions
                // fills one of them from the logged-in user's station.
                if (m_criteria != null && string.IsNullOrEmpty(m_criteria.ApplyerStationId) && string.IsNullOrEmpty(m_criteria.OperationStationCode))
                {
                    CommonUI.ShowNoticeMessageBox("您当前的查询条件有误，请重新设置或关闭当前页面后重新打开");
                    totalRecords = 0;
                    return null;
                }

                // The service counts pages from one while the pager counts from zero: pager index
                // 0 with size 15 asks for pageNo 1 and limit 15, and index 2 asks for pageNo 3.
                m_criteria.pageNo = pageIndex + 1;
                m_criteria.limit = pageSize;

                // The base address comes from the service configuration entry; the page endpoint
                // is appended to it, and the criterion is posted through the encrypting HTTP
                // helper.
                string serverUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string url = serverUrl + "/v1/ao/station/queryMyReportProblemPage";
                var response = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<NewPageData<ProblemApplyInfo>, ProblemApplyCriterion>(url, m_criteria);
                if (response != null)
                {
                    // Status "0" marks success; any other status shows the server's message and
                    // falls through to the empty result below.
                    if (response.status == "0")
                    {
                        // Total is nullable, and .Value needs the server to send it whenever the
                        // status is "0".
                        totalRecords = response.Data.Total.Value;
                        return response.Data.DataBody;
                    }
                    else
                    {
                        if (response != null)
                        {
                            CommonUI.ShowErrorMessageBox(response.message);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // HideProgress is called here because this handler can run inside btnSelect_Click
                // while its progress box is still showing.
                base.HideProgress();
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }

        #region 方法
        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {
            // Starts from a fresh criterion each time so no filter from an earlier search carries
            // over; every exit below leaves either this object or null in the field.
            this.problemApplyCriterion = new ProblemApplyCriterion();
            try
            {
                if (!string.IsNullOrWhiteSpace(txtCustomerCode.Text))
                {
                    var array = txtCustomerCode.Text.Split(',');
                    // The text is split on plain commas only; 100 codes are accepted, while 101
                    // are refused and the criterion is set to null, so no search or export runs.
                    if (array.Length > 100)
                    {
                        CommonUI.ShowNoticeMessageBox("K码最多可支持查询100个");
                        problemApplyCriterion = null;
                        return;
                    }
                }

                // Scopes the search by the user's own station: sub-department users see rows where
                // their station is the operating station, and all other users see rows their
                // station reported. The pager and export both refuse a criterion that has neither.
                if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.SUB_DEPARTMENT)
                {
                    problemApplyCriterion.OperationStationCode = AuthManager.AuthUserInfo.StationId;
                }
                else
                {
                    problemApplyCriterion.ApplyerStationId = AuthManager.AuthUserInfo.StationId;
                }


                //不查询集中件
                problemApplyCriterion.isConcentrat = 0;

                if (!string.IsNullOrWhiteSpace(txtCustomerCode.Text))
                {
                    // The trimmed text is sent as one string with its commas; splitting is used
                    // only for the count check above.
                    problemApplyCriterion.CustomerCode = txtCustomerCode.Text.Trim();
                }




                // When waybills are entered, a valid list replaces every other filter except the
                // station scope, isConcentrat and customer code, which were set above.
                if (!string.IsNullOrEmpty(this.txtWaybillNo.Text.Trim()))
                {
                    //运单数组 此处运单已经通过返回出来的一位数组转换成运单数组
                    string[] waybillInfos = new string[] { };
                    // If the waybill text fails validation, a notice has already been shown. The
                    // criterion is then filled from the date and lookup filters instead, and the
                    // waybills are left out. This branch does not read the arbitration type or
                    // urge state boxes.
                    if (!this.ValidateWaybillText(ref waybillInfos))
                    {
                        if (!string.IsNullOrEmpty(ReportStartDate.Text) && !string.IsNullOrEmpty(ReportEndDate.Text))
                        {
                            problemApplyCriterion.StartTime = ReportStartDate.DateTime;
                            problemApplyCriterion.EndTime = ReportEndDate.DateTime;
                        }

                        if (!string.IsNullOrEmpty(ArbitrationStartDate.Text) && !string.IsNullOrEmpty(ArbitrationEndDate.Text))
                        {
                            problemApplyCriterion.ArbitrationStartTime = ArbitrationStartDate.DateTime;
                            problemApplyCriterion.ArbitrationEndTime = ArbitrationEndDate.DateTime;
                        }
                        // Index 0 of each lookup is treated as no filter, so only a later item
                        // sets the field.
                        if (ComplaintType.ItemIndex > 0)
                        {
                            problemApplyCriterion.ApplyType = ConvertToQuestionMark.ConvertEditValueToInt(ComplaintType);
                        }
                        if (LpBigApplyType.ItemIndex > 0)
                        {
                            problemApplyCriterion.BigApplyType = ConvertToQuestionMark.ConvertEditValueToInt(LpBigApplyType);
                        }

                        if (lueCustomerLevel.ItemIndex > 0)
                        {
                            problemApplyCriterion.CustomerStarLevel = ConvertToQuestionMark.ConvertEditValueToInt(lueCustomerLevel);
                        }
                        if (StatusEdit.ItemIndex > 0)
                        {
                            problemApplyCriterion.State = ConvertToQuestionMark.ConvertEditValueToInt(StatusEdit);
                        }
                        if (lueIsAccurateArrival.ItemIndex > 0)
                        {
                            // The tag value is wrapped in commas, so a selected value 2 becomes
                            // ",2,".
                            problemApplyCriterion.TagArray = "," + ConvertToQuestionMark.ConvertEditValueToString(lueIsAccurateArrival) + ",";
                        }


                        if (!string.IsNullOrEmpty(this.txtUser.Text))
                        {
                            problemApplyCriterion.ApplyerName = this.txtUser.Text;
                        }

                        return;
                    }
                    // Valid waybills go into the criterion on their own; the date ranges, lookups
                    // and user name are not applied in this case.
                    problemApplyCriterion.WaybillInfos = waybillInfos;

                    return;

                }
                // Each range is sent only when both ends have text; one filled end alone is
                // ignored. The arbitration date handlers clear the report range once both
                // arbitration dates are set.
                if (!string.IsNullOrEmpty(ReportStartDate.Text) && !string.IsNullOrEmpty(ReportEndDate.Text))
                {
                    problemApplyCriterion.StartTime = ReportStartDate.DateTime;
                    problemApplyCriterion.EndTime = ReportEndDate.DateTime;
                }

                if (!string.IsNullOrEmpty(ArbitrationStartDate.Text) && !string.IsNullOrEmpty(ArbitrationEndDate.Text))
                {
                    problemApplyCriterion.ArbitrationStartTime = ArbitrationStartDate.DateTime;
                    problemApplyCriterion.ArbitrationEndTime = ArbitrationEndDate.DateTime;
                }


                if (ComplaintType.ItemIndex > 0)
                {
                    problemApplyCriterion.ApplyType = ConvertToQuestionMark.ConvertEditValueToInt(ComplaintType);
                }
                if (LpBigApplyType.ItemIndex > 0)
                {
                    problemApplyCriterion.BigApplyType = ConvertToQuestionMark.ConvertEditValueToInt(LpBigApplyType);
                }

                if (StatusEdit.ItemIndex > 0)
                {
                    problemApplyCriterion.State = ConvertToQuestionMark.ConvertEditValueToInt(StatusEdit);
                }
                if (lueIsAccurateArrival.ItemIndex > 0)
                {
                    problemApplyCriterion.TagArray = "," + ConvertToQuestionMark.ConvertEditValueToString(lueIsAccurateArrival) + ",";
                }
                if (lueCustomerLevel.ItemIndex > 0)
                {
                    problemApplyCriterion.CustomerStarLevel = ConvertToQuestionMark.ConvertEditValueToInt(lueCustomerLevel);
                }

                // Collects the Value of every checked item as a string; ApplySourcelist stays null
                // when the box shows no text.
                if (!string.IsNullOrEmpty(this.LpArbitrationType.Text))
                {
                    problemApplyCriterion.ApplySourcelist = new List<string>();
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in LpArbitrationType.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            problemApplyCriterion.ApplySourcelist.Add(item.Value.ToString());
                        }
                    }
                }

                // The unboxing cast needs the edit value to be a boxed int. A value of -1 leaves
                // UrgeState unset and any other number is sent; a value of another type throws,
                // and the catch below nulls the criterion.
                if (((int)lueUrgeState.EditValue) != -1)
                {
                    problemApplyCriterion.UrgeState = (int)lueUrgeState.EditValue;
                }

                // The typed display name is sent, not the user code kept in txtUser.Tag.
                if (!string.IsNullOrEmpty(this.txtUser.Text))
                {
                    problemApplyCriterion.ApplyerName = this.txtUser.Text;
                }
            }
            catch (Exception ex)
            {
                // After an error the criterion is nulled, so callers skip the reload and export
                // refuses to run.
                CommonUI.HandleUIException(ex);
                problemApplyCriterion = null;
            }
        }

        /// <summary>
        /// 验证并返回运单数据
        /// </summary>
        /// <param name="waybillInfos">运单号</param>
        /// <returns>bool值||如果否令值为空</returns>
        private bool ValidateWaybillText(ref string[] waybillInfos)
        {
            // Returns true when the box is empty or every entry passes; on the first bad entry it
            // shows a notice and returns false. The ref array receives the split entries before
            // the checks run, so it can still hold them when the result is false.
            try
            {
                if (this.txtWaybillNo.Text.Trim().Equals(""))
                {
                    return true;
                }
                // Full-width commas and CRLF line breaks both become separators, and letters are
                // upper-cased, so "abc123456789" and "ABC123456789" count as the same number.
                // Empty pieces from doubled separators are dropped.
                string strTemp = this.txtWaybillNo.Text.Trim().ToUpper().Replace("，", ",");
                string strResults = strTemp.Replace("\r\n", ",");
                waybillInfos = strResults.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                //判断运单是否重复或者格式问题
                System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9]+$");
                foreach (var item in waybillInfos)
                {
                    // Each entry must contain only letters and digits and be 9 to 18 characters
                    // long: 8 characters fails, 18 passes and 19 fails.
                    if (!reg.IsMatch(item))
                    {
                        CommonUI.ShowNoticeMessageBox("运单号【" + item + "】格式错误！");
                        return false;
                    }
                    //验证配置的运单长度
                    if (item.Length > 18 || item.Length < 9)
                    {
                        CommonUI.ShowNoticeMessageBox("运单号【" + item + "】格式错误！");
                        return false;
                    }
                    // Counts equal entries across the whole list. The first match is the entry
                    // itself, so a second match means a duplicate: for "123456789,123456789" the
                    // first entry matches twice and the search is refused.
                    int matchCount = 0;
                    foreach (var detail in waybillInfos)//从上往下遍历 元素排在最上的是自己
                    {

                        if (item == detail)//运单与运单做对比 如果是相同的可能会重复
                        {
                            if (matchCount == 0)
                            {
                                matchCount++;
                            }
                            else
                            {
                                #region 提示
                                CommonUI.ShowNoticeMessageBox("运单号【" + item + "】重复，请删除重复的单号后进行查询！");
                                return false;
                                #endregion
                            }
                        }

                    }
                }
                // The count limit is checked after the per-entry loop, so 21 well-formed unique
                // numbers pass every entry check and are refused only here.
                if (waybillInfos.Length > 20)
                {
                    CommonUI.ShowNoticeMessageBox("最多输入20个运单号！");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }


        /// <summary>
        /// Runs for each cell as it is painted. It colours the State, YesOrNoBranch, WaybillNo and
        /// urge-state cells, and sets which action buttons in the operation column look enabled.
        /// The appearance objects are rebuilt on every call.
        /// </summary>
        private void ProblemApplyView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {

                #region 特殊颜色
                DevExpress.Utils.AppearanceDefault redAppearance = new DevExpress.Utils.AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
                DevExpress.Utils.AppearanceDefault blueAppearance = new DevExpress.Utils.AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
                DevExpress.Utils.AppearanceDefault greenAppearance = new DevExpress.Utils.AppearanceDefault(Color.Green, Color.Empty, Color.Empty);


                DevExpress.Utils.AppearanceDefault purpleAppearance = new DevExpress.Utils.AppearanceDefault(ColorTranslator.FromHtml("#47086C"), Color.Empty, Color.Empty);

                #endregion
                // The row object can be null for rows that carry no data; the WaybillNo branch
                // checks for this.
                ProblemApplyInfo model = (ProblemApplyInfo)ProblemApplyView.GetRow(e.RowHandle);
                // Columns are matched by Name, not by field, because the operation column
                // gridColumn11 and the State column both bind the State field.
                if (e.Column.Name == "State")
                {
                    if (ProblemApplyView.GetRowCellValue(e.RowHandle, "State") != DBNull.Value)
                    {
                        // Reject and AgreedReject are red; InReview, InReviewReject,
                        // TransferToFormal and RejectedAgain are blue; InReviewDelay,
                        // RejectForever and InReviewNoReject are green; any other state keeps the
                        // default colour.
                        switch (Convert.ToInt32(ProblemApplyView.GetRowCellValue(e.RowHandle, "State")))
                        {
                            //相应的状态加颜色
                            case (int)ApplyState.Reject:
                                //如果是上报驳回 那么变成红色
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, redAppearance);
                                break;
                            case (int)ApplyState.InReview:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blueAppearance);
                                break;
                            case (int)ApplyState.InReviewDelay:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, greenAppearance);
                                break;
                            case (int)ApplyState.RejectForever:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, greenAppearance);
                                break;
                            case (int)ApplyState.InReviewNoReject:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, greenAppearance);
                                break;
                            case (int)ApplyState.InReviewReject:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blueAppearance);
                                break;
                            case (int)ApplyState.TransferToFormal:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blueAppearance);
                                break;
                            case (int)ApplyState.AgreedReject:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, redAppearance);
                                break;
                            case (int)ApplyState.RejectedAgain:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blueAppearance);
                                break;
                        }
                    }
                }
                if (e.Column.Name == "YesOrNoBranch")
                {
                    // The text "是" paints the cell red and "否" paints it green; any other value is
                    // left alone.
                    switch (Convert.ToString(ProblemApplyView.GetRowCellValue(e.RowHandle, "YesOrNoBranch")))
                    {
                        case "是":
                            DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, redAppearance);
                            break;
                        case "否":
                            DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, greenAppearance);
                            break;
                    }
                }
                if (e.Column.Name == "WaybillNo")
                {

                    // Waybill numbers of five-star customers are drawn in purple so they stand
                    // out.
                    if (model != null && model.CustomerStarLevel != null && (int)model.CustomerStarLevel == (int)CustomerStarLevel.FiveStars)
                    {
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, purpleAppearance);
                    }
                }

                if (e.Column.Name == "gridColumn11")
                {
                    // Button states are set on the cell's button-edit view info, which affects
                    // only how this cell is drawn. The click handler runs its own checks for the
                    // edit and 完善/放弃 buttons.
                    DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo gridCellInfo = (e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo).ViewInfo as DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo;
                    if (gridCellInfo == null) return;


                    #region 操作进行如下的改变
                    //驳回类状态才允许修改
                    if (((decimal)e.CellValue) == (decimal)ApplyState.Reject || ((decimal)e.CellValue) == (decimal)ApplyState.InReviewReject || ((decimal)e.CellValue) == (decimal)ApplyState.AgreedReject || ((decimal)e.CellValue) == (decimal)ApplyState.RejectedAgain)
                    {
                        #region ------保价仲裁不能修改操作-------

                        // The edit button (index 0) is considered only for the four reject states,
                        // and an arbitration whose source type name is 保价仲裁 never gets it.
                        string strApplySourceTypeName = Convert.ToString(ProblemApplyView.GetRowCellValue(e.RowHandle, "ApplySourceTypeName"));
                        if (strApplySourceTypeName == "保价仲裁")
                        {
                            gridCellInfo.RightButtons[0].Button.Enabled = false;
                            gridCellInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                        }
                        else
                        {
                            // Sub-department users may edit an AgreedReject, InReviewReject or
                            // RejectedAgain row, but a plain Reject only when the row's operating
                            // station code equals their own station code. Other station types may
                            // edit in all four reject states.
                            if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.SUB_DEPARTMENT)
                            {
                                if (((decimal)e.CellValue) == (decimal)ApplyState.Reject || ((decimal)e.CellValue) == (decimal)ApplyState.AgreedReject || ((decimal)e.CellValue) == (decimal)ApplyState.InReviewReject || ((decimal)e.CellValue) == (decimal)ApplyState.RejectedAgain)
                                {
                                    #region 四个状态的 在申诉中驳回 同意驳回后 允许操作 但是要让自己责任网点的物流主管申诉
                                    if (((decimal)e.CellValue) == (decimal)ApplyState.Reject)
                                    {
                                        if (!string.IsNullOrEmpty(model.OperationStationCode))
                                        {
                                            if (AuthManager.AuthUserInfo.StationCode == model.OperationStationCode)
                                            {
                                                gridCellInfo.RightButtons[0].Button.Enabled = true;
                                                gridCellInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                                            }
                                            else
                                            {
                                                gridCellInfo.RightButtons[0].Button.Enabled = false;
                                                gridCellInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                                            }
                                        }
                                        else
                                        {
                                            gridCellInfo.RightButtons[0].Button.Enabled = false;
                                            gridCellInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                                        }
                                    }
                                    else
                                    {
                                        //允许操作申诉
                                        gridCellInfo.RightButtons[0].Button.Enabled = true;//修改;
                                        gridCellInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    gridCellInfo.RightButtons[0].Button.Enabled = false;//修改;
                                    gridCellInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                                }
                            }
                            else
                            {
                                //区部+分公司
                                gridCellInfo.RightButtons[0].Button.Enabled = true;//修改
                                gridCellInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        gridCellInfo.RightButtons[0].Button.Enabled = false;//修改
                        gridCellInfo.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    }
                    //进入督办后可以填写

                    if (model.UrgeState == (int)Service.ArbitrationOffice.Contract.UrgeState.HandleIng && model.UrgeTimes != null)
                    {
                        // The urge button (index 1) is enabled only while the urge is being
                        // handled and an urge count is present.
                        gridCellInfo.RightButtons[1].Button.Enabled = true;//督办处理
                        gridCellInfo.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    }
                    else
                    {
                        
                        gridCellInfo.RightButtons[1].Button.Enabled = false;//督办处理
                        gridCellInfo.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    }

                    // The review button (index 3) is never enabled for sub-department users; for
                    // other users it is enabled only in AgreedReject.
                    if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.SUB_DEPARTMENT)
                    {
                        gridCellInfo.RightButtons[3].Button.Enabled = false;
                        gridCellInfo.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    }
                    else
                    {
                        if (((decimal)e.CellValue)== (decimal)ApplyState.AgreedReject)
                        {
                            gridCellInfo.RightButtons[3].Button.Enabled = true;
                            gridCellInfo.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                        }
                        else
                        {
                            gridCellInfo.RightButtons[3].Button.Enabled = false;//审核
                            gridCellInfo.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                        }

                    }

                    //完善/放弃
                    if (((decimal)e.CellValue) == (decimal)ApplyState.ReviewDelayed)
                    {
                        // The 完善/放弃 button (index 4) is enabled only in ReviewDelayed. The detail
                        // button (index 2) is not touched here.
                        gridCellInfo.RightButtons[4].Button.Enabled = true;//完善/放弃
                        gridCellInfo.RightButtons[4].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    }
                    else
                    {
                        gridCellInfo.RightButtons[4].Button.Enabled = false;//完善/放弃
                        gridCellInfo.RightButtons[4].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    }

                    #endregion
                }
                if (e.Column.Name == "gridColumn22")
                {
                    // Only the HandleIng urge state is highlighted, in red.
                    if (ProblemApplyView.GetRowCellValue(e.RowHandle, "UrgeState") != DBNull.Value)
                    {
                        switch (Convert.ToInt32(ProblemApplyView.GetRowCellValue(e.RowHandle, "UrgeState")))
                        {
                            //相应的状态加颜色
                            case (int)CRM.Service.ArbitrationOffice.Contract.UrgeState.HandleIng:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, redAppearance);
                                break;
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
        /// 修改、督办处理、详情、审核、完善/放弃
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The ApplyState codes used by the checks below, read once into locals.
            int state13 = (int)ApplyState.InReviewReject;
            int state10 = (int)ApplyState.RejectedAgain;
            int state11 = (int)ApplyState.Reject;
            int state9 = (int)ApplyState.AgreedReject;
            int state28 = (int)ApplyState.ReviewDelayed;
            try
            {
                // Acts on the focused row, and overwrites that row object's EXTEND10 with a fixed
                // label on every click.
                ProblemApplyInfo model = this.ProblemApplyView.GetFocusedRow() as ProblemApplyInfo;
                model.EXTEND10 = "网点我发出的投诉";//做区分
                if (!string.IsNullOrEmpty(model.ApplySource))
                {
                    int applySource = Convert.ToInt32(model.ApplySource);
                    // Rows whose apply source needs a newer client flow stop here with a notice,
                    // before any button's action runs.
                    bool r = new CommonDataDealHelper().NeedUpdate(applySource);
                    if (r)
                    {
                        CommonUI.ShowNoticeMessageBox("您当前操作的数据可能存在新的处理流程，请退出更新到最新的版本处理，如系统版本未自动更新，可咨询管理员，谢谢您的配合！");
                        return;
                    }
                }
                // The detail button needs only the row Id and opens without fetching the latest
                // record.
                if (e.Button.Index == 2) //仲裁详情
                {
                    var frmArbitration = new FrmArbitrationHandleDetailsNew();
                    frmArbitration.IsShow = false;
                    frmArbitration.ShowEditNew(model.Id, null, null);
                    return;
                }

                //查询最后一个上报数据
                var pcProblemCri = new A_ProblemApplyCriterion();
                pcProblemCri.Id = model.Id;

                // Every other button works on the latest server copy of the report, fetched by Id;
                // if the fetch returns null, the click does nothing.
                var m_ProblemApplyResponseInfo = new AoCommonHelper().SearchPcProblemApplyInfo(pcProblemCri);

                if (m_ProblemApplyResponseInfo != null)
                {
                    if (e.Button.Index == 0)//修改
                    {
                        // The edit checks run in order. A permanent reject blocks editing;
                        // InReviewReject and RejectedAgain open the edit form at once; a source of
                        // "1" blocks; Reject and AgreedReject must then pass three more checks.
                        // Any other state opens nothing.
                        if (model.RejectForever == true)
                        {
                            CommonUI.ShowNoticeMessageBox("该件已永久驳回，不允许修改");
                            return;
                        }
                        #region [单号修改条件]
                        if (model.State == state13 || model.State == state10)
                        {
                            FrmUpdateArbitrationReportNew frmUpdateP = new FrmUpdateArbitrationReportNew();
                            frmUpdateP.ShowEditNew(m_ProblemApplyResponseInfo, model.WaybillNo);//1.3 不传送文件
                            frmUpdateP.HandleRefreshForm += new Action<object, EventArgs>(this.HandleRefreshForm);
                            return;
                        }
                        if (m_ProblemApplyResponseInfo.ProblemApplyInfo.ApplySource == "1")//协商转正式仲裁
                        {
                            CommonUI.ShowNoticeMessageBox("该件协商转正式仲裁，不允许修改");
                            return;
                        }
                        if (model.State == state11 || model.State == state9)//上报驳回 同意驳回
                        {
                            // A Reject row that already has an arbitrator code has been
                            // re-reported and cannot be edited again.
                            if (!string.IsNullOrEmpty(model.ArbitrageUserCode) && model.State == state11)
                            {
                                CommonUI.ShowNoticeMessageBox("该件已修改上报，不允许再修改");
                                return;
                            }
                            Logger.Write("aaaa:"+SystemData.GetStringValue("IsInsured", "1"));
                            // Insured rows are blocked while the IsInsured setting is "1", which
                            // is also the value used when the setting is absent.
                            if (model.IsInsurance != null && model.IsInsurance.Value && SystemData.GetStringValue("IsInsured", "1") == "1")
                            {
                                CommonUI.ShowNoticeMessageBox("保价问题件不允许修改数据");
                                return;
                            }
                            // Editing is allowed for one day after reporting: a row reported at
                            // 10:00 can be edited until 10:00 the next day.
                            if (Convert.ToDateTime(model.ApplyDate).AddDays(1) < Convert.ToDateTime(DateTime.Now))
                            {
                                CommonUI.ShowNoticeMessageBox("上报24小时后不允许修改");
                                return;
                            }
                            FrmUpdateArbitrationReportNew frmUpdate = new FrmUpdateArbitrationReportNew();
                            //1.3 不传送文件
                            frmUpdate.ShowEditNew(m_ProblemApplyResponseInfo, model.WaybillNo);
                            // HandleRefreshForm is hooked so the edit form can ask this list to
                            // rebuild its criterion and reload.
                            frmUpdate.HandleRefreshForm += new Action<object, EventArgs>(this.HandleRefreshForm);
                        }
                        #endregion


                    }
                    else if (e.Button.Index == 1)//督办处理
                    {
                        FrmUrgeHandle frm = new FrmUrgeHandle()
                        {
                            ApplyId = m_ProblemApplyResponseInfo.ProblemApplyInfo.Id,
                            LiabilityStationCode = m_ProblemApplyResponseInfo.ProblemApplyInfo.ApplyerStationId,
                        };
                        // The urge form is modal. Only an OK result reloads the list, and the
                        // reload uses the criterion from the last search without rebuilding it.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            if (problemApplyCriterion != null)
                            {
                                ProblemApplyView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                                pagerControl1.ReLoadData();
                            }
                            return;
                        }

                    }
                    else if (e.Button.Index == 3)//审核
                    {
                        FrmExamineNew frmExamine = new FrmExamineNew();
                        // The review form gets the report and its uploaded recordings; its refresh
                        // event rebuilds the criterion from the current filters.
                        frmExamine.ShowEdit(m_ProblemApplyResponseInfo.ProblemApplyInfo, true, m_ProblemApplyResponseInfo.RecordingsUploadInfo);
                        frmExamine.HandleRefreshForm += new Action<object, EventArgs>(this.HandleRefreshForm);
                    }
                    else if (e.Button.Index == 4)//完善/放弃
                    {
                        // The state is checked again against the row as loaded, because the
                        // button's disabled look alone does not stop the click.
                        if (model.State != state28)
                        {
                            CommonUI.ShowNoticeMessageBox("该件状态已发生变化，请查询");
                            return;
                        }
                        FrmArbitrationReportAdd reportEdit = new FrmArbitrationReportAdd();
                        reportEdit.ArbitrationOfficePerfectByFa(m_ProblemApplyResponseInfo.ProblemApplyInfo);
                    }
                }




            }

            catch (Exception ex)
            {
                base.HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion


        /// <summary>
        /// Restores the default filters: empty waybill and user, the first item in each lookup, the
        /// seven-day report range and empty arbitration dates. It does not clear the K-code box and
        /// does not run a search.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtWaybillNo.Text = string.Empty;
            StatusEdit.ItemIndex = 0;
            ComplaintType.ItemIndex = 0;
            ReportStartDate.EditValue = DateTime.Now.AddDays(-7).Date.ToString();
            ReportEndDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");  //yyyy-MM-dd HH:mm:ss
            lueIsAccurateArrival.ItemIndex = 0;
            lueCustomerLevel.ItemIndex = 0;
            // Clearing the arbitration dates does not trigger the clearing of the report dates,
            // because that handler needs both arbitration dates to have text.
            ArbitrationStartDate.Text = string.Empty;
            ArbitrationEndDate.Text = string.Empty;
            LpArbitrationType.ResetText();
            LpArbitrationType.RefreshEditValue();
            lueUrgeState.ItemIndex = 0;
            txtUser.Tag = string.Empty;
            this.txtUser.Text = string.Empty;
            // Setting the big type back to its first item raises TextChanged when the text
            // changes, and that refills the small-type list.
            this.LpBigApplyType.ItemIndex = 0;

            this.LpArbitrationType.ResetText();
            this.LpArbitrationType.RefreshEditValue();
        }

        /// <summary>
        /// 点击单号查询
        /// </summary>
        private void btnSelectWaybillNo_Click(object sender, EventArgs e)
        {
            // Opens the waybill lookup for the typed text; empty text and one fixed literal value
            // are refused before the helper is called.
            try
            {
                if (string.IsNullOrEmpty(this.txtWaybillNo.Text))
                {
                    CommonUI.ShowNoticeMessageBox("运单号不能为空");
                    return;
                }
                if (this.txtWaybillNo.Text == "**********")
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

        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The small 查 button in each row opens the same waybill lookup for that row's
                // number.
                ProblemApplyInfo model = this.ProblemApplyView.GetFocusedRow() as ProblemApplyInfo;
                new ComBoxHelper().SelectWaybillNo(model.WaybillNo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Called by the edit and review forms. It rebuilds the criterion from the filters as they
        /// are now, not as they were at the last search, and then reloads.
        /// </summary>
        private void HandleRefreshForm(object sender, EventArgs e)
        {
            try
            {
                SetConditions();//设置查询条件

                if (problemApplyCriterion != null)
                {
                    ProblemApplyView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                    pagerControl1.ReLoadData();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exports with the criterion from the last search rather than the current filters, so
            // filter changes made after searching are not exported until the search runs again.
            try
            {
                #region 查询条件 赋值

                var m_criteria = problemApplyCriterion;//查询条件

                // Refuses a null criterion or one with no station scope, as the pager does.
                if (m_criteria == null || string.IsNullOrEmpty(m_criteria.ApplyerStationId) && string.IsNullOrEmpty(m_criteria.OperationStationCode))
                {
                    CommonUI.ShowNoticeMessageBox("您当前的导出条件有误，请重新设置或关闭当前页面后重新打开");
                    return;
                }

                #endregion
                try
                {
                    base.ShowProgress("请稍候...");
                    string serverUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                    string url = serverUrl + "/v1/ao/station/exportMyReportProblem";
                    var response = NORRAREL.Framework.Client.Net.EncryptHttpHelper.OpenHttpRequest<object, ProblemApplyCriterion>(url, m_criteria);

                    if (response != null)
                    {

                        if (response.status == "0")
                        {
                            // On success the server puts the file path in message instead of an
                            // error text.
                            string path = response.message;
                            DialogResult r = CommonUI.ShowQuestionMessageBox("后台文件准备中...,现在是否进入下载");
                            if (r == DialogResult.Yes)
                            {
                                object[] parm2 = { path };
                                string serverUrl1 = AppDomain.CurrentDomain.BaseDirectory;
                                // The browser form is created by reflection from an assembly
                                // loaded from the application folder, with the path passed to its
                                // constructor, and is opened as a view in the main frame.
                                System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(serverUrl1 + "NORRAREL.Framework.Cef.Core.dll");
                                var location = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, System.Reflection.BindingFlags.Default, null, parm2, null, null) as FrmBase;
                                NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.LoadView(location, "文件下载", path);
                            }
                        }

                        // A non-zero status shows the server's message as an error.
                        if (response != null)
                        {
                            if (response.status != "0")
                            {
                                CommonUI.ShowErrorMessageBox(response.message);
                            }
                        }

                    }

                    base.HideProgress();
                }
                catch (Exception ex)
                {
                    base.HideProgress();
                    CommonUI.HandleUIException(ex);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Report and arbitration ranges exclude each other here: once both arbitration dates hold
        /// text, the report dates are cleared.
        /// </summary>
        private void ArbitrationStartDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ArbitrationStartDate.Text) && !string.IsNullOrEmpty(ArbitrationEndDate.Text))
            {
                ReportStartDate.Text = string.Empty;
                ReportEndDate.Text = string.Empty;
            }

        }

        /// <summary>
        /// Applies the same rule as the start-date handler, so the rule holds whichever end is
        /// filled last.
        /// </summary>
        private void ArbitrationEndDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ArbitrationStartDate.Text) && !string.IsNullOrEmpty(ArbitrationEndDate.Text))
            {
                ReportStartDate.Text = string.Empty;
                ReportEndDate.Text = string.Empty;
            }
        }

        #endregion

        private void txtUser_ItemSelected(object obj)
        {
            // The selected item is a DataRowView whose NAME column goes into the text and whose
            // CODE column goes into Tag; other item types are ignored.
            DataRowView model = obj as DataRowView;
            if (model != null)
            {
                // Triggers are turned off while Text and Tag are written and turned back on
                // afterwards.
                txtUser.TriggersEnabled = false;
                this.txtUser.Text = model["NAME"].ToString();
                this.txtUser.Tag = model["CODE"].ToString();
                txtUser.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 上报大类
        /// </summary>
        private void LpBigApplyType_TextChanged(object sender, EventArgs e)
        {

            try
            {

                // The small-type list is rebuilt for the new big type; a null EditValue throws
                // here and is reported by the catch.
                new ComBoxHelper().InitApplyTypeNew(null, LpBigApplyType.EditValue.ToString(), ComplaintType, true);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
