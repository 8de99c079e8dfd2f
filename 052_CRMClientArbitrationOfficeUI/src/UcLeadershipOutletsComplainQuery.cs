/*
 * A DevExpress WinForms query screen for complaint and arbitration apply records. Its controls are
 * filter editors plus a read-only, checkbox-selectable grid, with a pager bound to the same
 * BindingSource. The Load handler fills every lookup and sets a default seven-day report window.
 * It also hides controls that the user's station type or handling permission does not allow.
 * SetConditions then builds a new ProblemApplyCriterion in the shared field. It uses either a
 * validated list of waybill numbers or, when that list is absent or rejected, the values that
 * GetApplyCriterion puts into it.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

using C5.Common;
using C5.Common.Client;
using C5.Mdm.Service.Contract;
using C5.Mdm.Client.Service;

using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 网点投诉查询
    /// </summary>
    public partial class UcLeadershipOutletsComplainQuery : UcBaseControl
    {
        /// <summary>
        /// Stays null until the Load handler runs; it then carries the waybill and return-bill
        /// barcode rules attached to txtWaybillNo.
        /// </summary>
        private DataValidation m_DataValidation = null;
        /// <summary>
        /// Replaced with a new instance on every SetConditions call, so no filter value carries
        /// over from an earlier query.
        /// </summary>
        private ProblemApplyCriterion problemApplyCriterion;
        private UcBaseControl ucBaseControl1;
        private PagerControl pagerControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn WaybillNo;
        private GridColumn ApplyerStationId;
        private GridColumn ApplyerStationName;
        private GridColumn ApplyDate;
        private GridColumn gridColumn6;
        private GridColumn GoodsType;
        private GridColumn DestinationName;
        private GridColumn ArbitrageDate;
        private GridColumn ConfirmDate;
        private GridColumn ArbitrageUserName;
        private GridColumn State;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private BindingSource ApplyInfoSource;
        private RepositoryItemLookUpEdit gccbState;
        private RepositoryItemLookUpEdit gccbApplyType;
        private LookUpEdit ManagementNameEdit;
        private LabelControl labelControl13;
        private LabelControl labelControl12;
        private CheckEdit MyTreatmentEdit;
        protected LabelControl labelControl3;
        private LabelControl labelControl2;
        private LookUpEdit ProvinceStationEdit;
        private LabelControl labelControl1;
        private LookUpEdit StatusEdit;
        private LabelControl labelControl46;
        private SimpleButton btnSelect;
        protected DateEdit ReportEndDate;
        protected LabelControl labelControl42;
        private LabelControl labelControl43;
        private LookUpEdit ComplainTypeEdit;
        private LabelControl labelControl44;
        private LabelControl labelControl45;
        private GridColumn gridColumn2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private SimpleButton btnReset;
        private SimpleButton btnExport;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private LookUpEdit DepartmentNameEdit;
        private LabelControl labelControl4;
        private GridColumn gridColumn3;
        protected DateEdit ArbitrationStartdate;
        protected DateEdit ArbitrationEnddate;
        private CheckEdit chbActiveCurrentPage;
        private GridColumn Id;
        private GridColumn gridColumn4;
        public AutoCompleteTextBox txtDesStation;
        private LabelControl labelControl5;
        public AutoCompleteTextBox txtStationCode;
        private LabelControl labelControl6;
        private GridColumn gridColumn5;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        protected DateEdit ReportStartDate;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private MemoEdit txtWaybillNo;
        private CheckEdit checkEdit3;
        private GridColumn gridColumn13;
        private RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private CheckEdit cbIsAbnormalStation;
        private CheckEdit cbIsAccidentparts;
        protected DateEdit ZhuanReportEndDate;
        protected DateEdit ZhuanReportStartDate;
        protected LabelControl labelControl9;
        private LabelControl labelControl10;
        private GridColumn gridColumn14;
        private LookUpEdit BigComplainTypeEdit;
        private LabelControl labelControl11;
        private AutoCompleteTextBox txtAppointSinglePersonCode;
        private TextEdit txtAppointSinglePersonName;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private RepositoryItemLookUpEdit gccRemovkType;
        private LabelControl labelControl14;
        private LookUpEdit lpRevokeType;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private CheckEdit chkStation;
        private GridColumn gridColumn20;
        private CheckedComboBoxEdit LpArbitrationType;
        private LabelControl labelControl15;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private LabelControl labelControl16;
        private GridColumn gridColumn25;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private CheckedComboBoxEdit lueBillStatues;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private LookUpEdit lueUrgeState;
        private LabelControl labelControl17;
        private LookUpEdit lueServiceCharge;
        private LabelControl labelControl18;
        private GridColumn gridColumn29;
        private LookUpEdit lueIsAccurateArrival;
        private LabelControl labelControl19;
        protected LabelControl labelControl20;
        private LabelControl labelControl21;
        protected DateEdit ProcessUserStartDate;
        protected DateEdit ProcessUserEndDate;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        public AutoCompleteTextBox txtCustomerCode;
        private LabelControl labelControl22;
        private GridColumn gridColumn32;
        private LabelControl labelControl23;
        private LookUpEdit LpArbitrationChannel;
        private LabelControl labelControl24;
        private LookUpEdit lueCustomerLevel;
        private CheckEdit checkEdit4;
        private LookUpEdit lpIsSettlementMerchant;
        private LabelControl labelControl25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        /// <summary>
        /// Read from the "ArbitrationOfficeService" service configuration element when the control
        /// is constructed, before InitializeComponent runs.
        /// </summary>
        private string strUrl = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Field initializers such as strUrl have already run when this body starts.
        /// </summary>
        public UcLeadershipOutletsComplainQuery()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because both the pager and ApplyInfoSource are
            // created there.
            this.pagerControl1.BindingSource = this.ApplyInfoSource;
            this.gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView1_CustomDrawCell);
            SettingStyle();
        }        

        /// <summary>
        /// 设置gridview行不可编辑
        /// </summary>
        private void SettingStyle()
        {
            //行不可编辑
            this.gridView1.OptionsBehavior.ReadOnly = true;
            //多选
            this.gridView1.OptionsSelection.MultiSelect = true;
            // CheckBoxRowSelect only takes effect with MultiSelect enabled, which is why the line
            // above sets it first.
            this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            //下拉
            gridColumn1.View.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcLeadershipOutletsComplainQuery_Load(object sender, EventArgs e)
        {
            // Any exception from the lookup and service setup below goes to
            // CommonUI.HandleUIException. The remaining setup steps are skipped, and the control
            // is left partly initialised.
            try
            {
                // In the designer, this return skips all service and authentication calls.
                if (this.DesignMode)
                    return;
                //自动带出网点名称
                MdmAutoCompleteHelper.InitStationAutoComplete(txtStationCode);
                MdmAutoCompleteHelper.InitStationAutoComplete(txtDesStation);

                m_DataValidation = DataValidation.DefaultMode();
                // Both barcode rules are registered on the same memo box, one for waybills and one
                // for return bills.
                m_DataValidation.ValidationControl(BarCodeType.Waybill, txtWaybillNo, "运单号：【{0}】不符合【{1}】条码规则");
                m_DataValidation.ValidationControl(BarCodeType.ReturnBill, txtWaybillNo, "运单号：【{0}】不符合【{1}】条码规则");

                // 管理处 初始化下拉列表
                new ComBoxHelper().InitRegionManager(ManagementNameEdit, true);
                // Preselects the signed-in user's own station code in the management office list.
                ManagementNameEdit.EditValue = AuthManager.AuthUserInfo.StationCode;
                new ComBoxHelper().InitDepartmentTypeLookUpEdit(DepartmentNameEdit, typeof(Department), false, null);

                EnumBindHelper.InitLookUpEdit(lueIsAccurateArrival, typeof(AccurateArrivalVipType), true);
                AutoCompleteHelper.InitUserAutoComplete(this.txtAppointSinglePersonCode, null, null);
                this.txtAppointSinglePersonCode.ItemSelected += new Action<object>(txtAppointSinglePersonCode_ItemSelected);
                new ComBoxHelper().InitApplyTypeRepositoryItemLookUpEdit(gccbApplyType);

                new ComBoxHelper().InitTypesGoodsRepositoryItemLookUpEdit(this.repositoryItemLookUpEdit1);
                new ComBoxHelper().InitRevokeTypeRepositoryItemLookUpEdit(this.gccRemovkType);
                EnumBindHelper.InitLookUpEdit(lueUrgeState, typeof(UrgeState), true);
                EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit4, typeof(UrgeState));
                new ComBoxHelper().InitCheckedComboBoxEdit(LpArbitrationType, typeof(ArbitrationApplySource));
                new ComBoxHelper().InitRevokeType(lpRevokeType, true);
                EnumBindHelper.InitLookUpEdit(lueServiceCharge, typeof(ItemNumberType), true);
                EnumBindHelper.InitLookUpEdit(lpIsSettlementMerchant, typeof(ItemNumberType), true);
                EnumBindHelper.InitLookUpEdit(StatusEdit, typeof(ApplyState), true);
                EnumBindHelper.InitRepositoryItemLookUpEdit(gccbState, typeof(ApplyState));
                EnumBindHelper.InitLookUpEdit(LpArbitrationChannel, typeof(ArbitrationApplyChannel), true);
                new ComBoxHelper().InitCheckedComboBoxEdit(lueBillStatues, typeof(BillStatues));
                EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit2, typeof(BillStatues));
                EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit3, typeof(BillStatues));

                MdmComBoxHelper.InitProvinceCode(ProvinceStationEdit, true);

                // The start date becomes midnight seven days before today, and the end date
                // becomes 23:59:59 today. Both pickers are then capped at that end value, so a
                // report date later than today cannot be chosen.
                this.ReportStartDate.EditValue = System.DateTime.Now.AddDays(-7).Date.ToString();
                this.ReportEndDate.EditValue = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
                this.ReportStartDate.Properties.MaxValue = this.ReportEndDate.Properties.MaxValue = this.ReportEndDate.DateTime;

                // Users from any station type other than HEAD lose the management office selector
                // and the appointed-person filter together with their labels.
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                {
                    ManagementNameEdit.Visible = false;
                    txtAppointSinglePersonCode.Visible = false;//指派专员
                    txtAppointSinglePersonName.Visible = false;//指派专员
                    labelControl12.Visible = false;
                    labelControl13.Visible = false;
                }
                TxtHelper.CheckColor("123", "问题件处理");
                //客户级别vip
                EnumBindHelper.InitLookUpEdit(lueCustomerLevel, typeof(CustomerStarLevel), true);//客户级别vip

                // The two buttons stay visible only when AoCommonHelper.CanHandle reports that the
                // user may handle records.
                if (!new AoCommonHelper().CanHandle())
                {
                    simpleButton1.Visible = false;
                    simpleButton2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Receives the row chosen in the user autocomplete. The row's UserCode goes into the code
        /// box and its UserName into the name box. Any object that is not a DataRowView is ignored.
        /// </summary>
        private void txtAppointSinglePersonCode_ItemSelected(object obj)
        {
            DataRowView selectedRow = obj as DataRowView;
            if (selectedRow != null)
            {
                // Triggers are turned off only while Text is written programmatically, then turned
                // back on for later typing.
                this.txtAppointSinglePersonCode.TriggersEnabled = false;
                this.txtAppointSinglePersonCode.Text = selectedRow["UserCode"] as string;
                this.txtAppointSinglePersonName.Text = selectedRow["UserName"] as string;
                this.txtAppointSinglePersonCode.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 检查一批主单号
        /// </summary>
        /// <returns></returns>
        private bool ValidateWaybillText(ref string[] waybillInfos)
        {
            try
            {
                if (this.txtWaybillNo.Text.Trim().Equals(""))
                {
                    return false;
                }
                else
                {
                    // Input is trimmed and upper-cased, and full-width commas become ASCII commas.
                    String waybills = this.txtWaybillNo.Text.Trim().ToUpper().Replace("，", ",");
                    // CRLF, LF and spaces all become commas, so numbers may be separated by any
                    // mix of these. For example, "ab1234567 cd7654321" becomes
                    // "AB1234567,CD7654321".
                    String strLine = waybills.Replace("\r\n", ",").Replace("\n", ",").Replace(" ", ",").Replace("，", ",");

                    // RemoveEmptyEntries drops the empty pieces left by consecutive separators,
                    // such as a space after a comma.
                    waybillInfos = strLine.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    // Only ASCII letters and digits pass. After ToUpper, lower-case input is
                    // already uppercase by this point.
                    Regex rt = new Regex(@"^[A-Za-z0-9]+$");
                    for (int i = 0; i < waybillInfos.Length; i++)
                    {
                        if (!rt.IsMatch(waybillInfos[i]))
                        {
                            NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("运单号【" + waybillInfos[i] + "】格式错误！");
                            return false;
                        }

                        // Allowed lengths are 9 to 18 characters inclusive. An 8-character number
                        // is rejected, and so is a 19-character one.
                        if (waybillInfos[i].Length > 18 || waybillInfos[i].Length < 9)
                        {
                            NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("运单号【" + waybillInfos[i] + "】格式错误！");
                            return false;
                        }
                        // matchCount counts how often the current number appears in the whole list.
                        // Its own position gives the first match, so a second match means a
                        // duplicate.
                        // This compares every pair, so with 1000 numbers that is about a million
                        // string comparisons.
                        int matchCount = 0;
                        foreach (string str in waybillInfos)
                        {
                            if (waybillInfos[i] == str)
                            {
                                if (matchCount == 0)
                                {
                                    matchCount++;
                                }
                                else
                                {
                                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("运单号【" + waybillInfos[i] + "】重复，请删除重复的单号后进行查询！");
                                    return false;
                                }
                            }
                        }
                    }
                    // The 1000 limit is checked only after every number has passed the format,
                    // length and duplicate checks. An oversized list is therefore fully scanned
                    // before this message appears.
                    string[] w = waybillInfos;
                    if (w.Length > 1000)
                    {
                        NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("最多输入1000个运单号！");
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported through CommonUI and treated as a failed validation.
                CommonUI.HandleUIException(ex);
                return false;
            }
        }
        /// <summary>
        /// Builds the query criterion from the filter controls. Exceptions are reported through
        /// CommonUI and leave problemApplyCriterion as far as it was built.
        /// </summary>
        private void SetConditions()
        {
            try
            {
                this.problemApplyCriterion = new ProblemApplyCriterion();
                // Every criterion built here carries the fixed Type value "ApplyType".
                this.problemApplyCriterion.Type = "ApplyType";
                // Text is tested here without trimming. Whitespace-only input still enters this
                // branch, is rejected by ValidateWaybillText, and falls through to
                // GetApplyCriterion.
                if (!String.IsNullOrEmpty(this.txtWaybillNo.Text))
                {
                    // A DistrictId limit for users outside HEAD is set only in the waybill branch.
                    if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                    {
                        problemApplyCriterion.DistrictId = AuthManager.AuthUserInfo.StationId;
                    }
                    string[] waybillInfos = new string[] { };
                    // The waybill branch runs GetApplyCriterion only when validation fails. A
                    // DistrictId already set above stays on the criterion in that case.
                    if (!ValidateWaybillText(ref waybillInfos))
                    {
                        GetApplyCriterion(problemApplyCriterion);
                        return;
                    }
                    // When validation succeeds, the criterion holds the validated waybill list,
                    // and GetApplyCriterion is not called for it.
                    problemApplyCriterion.WaybillInfos = waybillInfos;
                }
                else
                {
                    // With an empty waybill box, all other criterion fields are filled by
                    // GetApplyCriterion.
                    GetApplyCriterion(problemApplyCriterion);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
