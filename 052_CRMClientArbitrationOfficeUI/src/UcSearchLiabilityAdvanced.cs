/*
 * Provides a filter panel, paged grid and export for liability records. The host handles cell
 * drawing and the row operation button through the public events and reads state through the
 * properties. The Load handler sets default dates, hides options by station type, registers
 * barcode validation and fills the lookup lists. Search only asks the pager to reload; the pager's
 * LoadData handler sends the criterion from GetEasyLiabilitysCriterion, with paging fields set, to
 * the NewArbitrationOfficeService endpoint and returns one page with its total. Export sends the
 * same criterion to a separate endpoint and can open the prepared file in a browser view built by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Common;
using C5.Mdm.Service.Contract;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.Framework.Cef.Core;
using C5.Common.Client;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 精确查询-投诉调拨列表
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class UcSearchLiabilityAdvanced : UcBaseControl
    {
        #region 字段及控件
        /// <summary>
        /// Set up in the Load handler: checks the waybill box against two barcode types and the
        /// station code box, and calls CheckHandle and ReturnHandle back for custom checks.
        /// </summary>
        private DataValidation m_DataValidation;
        /// <summary>
        /// Maps each LiabilityReplyState enum value to its display text; filled once in the Load
        /// handler.
        /// </summary>
        private Dictionary<int, string> m_dicProcessState;
        /// <summary>
        /// Holds the header background colour of layoutControlGroup1's tab page, captured during
        /// Load.
        /// </summary>
        private System.Drawing.Color backColor;
        public Action<string> ChildThread;
        /// <summary>
        /// Public lists kept on the control; nothing in this class fills or reads them.
        /// </summary>
        public List<string> picList = new List<string>();
        public List<string> audioList = new List<string>();
        /// <summary>
        /// Backing store for the Image property; the property returns this same dictionary
        /// instance, so callers change it in place.
        /// </summary>
        private Dictionary<string, System.Drawing.Image> m_Image = new Dictionary<string, System.Drawing.Image>();
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraEditors.TextEdit txtProcessUserName;
        private DevExpress.XtraEditors.LookUpEdit luComplexPrecinct;
        private DevExpress.XtraEditors.LookUpEdit luComplexOverConfirm;
        private DevExpress.XtraEditors.LookUpEdit luComplexProcessType;
        private DevExpress.XtraEditors.LookUpEdit luComplexStatus;
        private DevExpress.XtraEditors.DateEdit dateComplexProcessTimeEnd;
        private DevExpress.XtraEditors.DateEdit dateComplexProcessTimeStart;
        private DevExpress.XtraEditors.TextEdit txtComplexStationName;
        private DevExpress.XtraEditors.CheckEdit chkMyHandle;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.TextEdit txtComplexWaybillNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSearch;
        private DevExpress.XtraLayout.LayoutControlItem ItemComplexWaybillNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemComplexProcessType;
        private DevExpress.XtraLayout.LayoutControlItem ItemComplexStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem ItemComplexProcessTimeStart;
        private DevExpress.XtraLayout.LayoutControlItem ItemComplexProcessTimeEnd;
        private DevExpress.XtraLayout.LayoutControlItem ItemComplexStationName;
        private DevExpress.XtraLayout.LayoutControlItem ItemComplexMyHandle;
        private DevExpress.XtraLayout.LayoutControlItem ItemComplexOverConfirm;
        private DevExpress.XtraLayout.LayoutControlItem ItemComplexPrecinct;
        private DevExpress.XtraLayout.LayoutControlItem ItemuButtonExport;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupHistoryProcessSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.BindingSource bindingSource2;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccOperation;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccState;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchWaybillNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gccSearchWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyerStationId;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyerStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyType;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationId;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colRewardPunish;
        private DevExpress.XtraGrid.Columns.GridColumn colAmercement;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageDate;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colAppealAmout;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccApplyType1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.CheckEdit chkAutoLoad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtProcessUserCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit luDepartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.CheckEdit chkReplyHandle;
        private DevExpress.XtraEditors.DateEdit dateReplyEndDate;
        private DevExpress.XtraEditors.DateEdit dateAllStartDate;
        private DevExpress.XtraEditors.DateEdit dateAllEndDate;
        private DevExpress.XtraEditors.DateEdit dateReplyStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn colReportAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageReplyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageReply;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtComplexStationCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationReply;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityReplyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityReplyUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colArbitrageReplyUserName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.LookUpEdit cbbApplyType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit chkStation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton btnSelectWaybillNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lpRevokeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.LookUpEdit lueApllySource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckedComboBoxEdit lueLiaProvince;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.DateEdit ProcessUserEndTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemComplexProcessTimeEnd1;
        private DevExpress.XtraEditors.DateEdit ProcessUserStartTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemComplexProcessTimeStart1;
        private DevExpress.XtraEditors.TextEdit txtCustomerCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.LookUpEdit lueCustomerLevel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        #endregion

        #region 初始化方法及构造函数
        /// <summary>
        /// Sets CanOperate to false before InitializeComponent. chkAutoLoad is checked only after
        /// InitData and SettingStyle have run. The handlers are attached last, once all controls
        /// exist.
        /// </summary>
        public UcSearchLiabilityAdvanced()
        {
            //是否可以操作
            CanOperate = false;
            InitializeComponent();
            InitData();
            SettingStyle();
            chkAutoLoad.Checked = true;
            // The pager pulls each page through this handler, so paging and the Search button both
            // end up in pagerControl1_LoadData.
            pagerControl1.LoadData += pagerControl1_LoadData;
            txtProcessUserCode.ItemSelected += txtProcessUserCode_ItemSelected;
            btnSearch.Click += btnSearch_Click;
            gridView1.CustomDrawCell += gridView1_CustomDrawCell;
            btnReset.Click += btnReset_Click;
            btnSelectWaybillNo.Click += btnSelectWaybillNo_Click;
            gccOperation.ButtonClick += GccOperation_ButtonClick;
            gccSearchWaybillNo.ButtonClick += gccSearchWaybillNo_ButtonClick;
            txtComplexStationCode.ItemSelected += txtComplexStationCode_ItemSelected;
        }
        /// <summary>
        /// 界面初始化方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcSearchLiabilityAdvanced_Load(object sender, EventArgs e)
        {
            // Any exception in the setup below goes to CommonUI.HandleUIException, so the
            // remaining setup steps after the failing one are skipped.
            try
            {
                #region 界面控件和变量获值
                AutoCompleteHelper.InitUserAutoComplete(txtProcessUserCode, null);
                new ComBoxHelper().InitDepartmentTypeLookUpEdit(luDepartment, typeof(Department), false, null);
                // Must follow the department lookup setup on the previous line, because the apply
                // types are loaded for the department value that setup leaves selected.
                new ComBoxHelper().InitApplyTypeNew((this.luDepartment.EditValue).ToString(), null, cbbApplyType);


                backColor = layoutControlGroup1.AppearanceTabPage.Header.BackColor;
                if (!DesignMode)
                {
                    // Default range runs from midnight seven days ago to 23:59:59 today; the start
                    // is assigned as a date string and the end as a DateTime.
                    dateComplexProcessTimeStart.EditValue = DateTime.Now.AddDays(-7).Date.ToString();
                    dateComplexProcessTimeEnd.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
                    // Caps both pickers at 23:59:59 today, so neither the start nor the end of the
                    // range can be set to a future day.
                    dateComplexProcessTimeEnd.Properties.MaxValue = dateComplexProcessTimeStart.Properties.MaxValue = dateComplexProcessTimeEnd.DateTime;
                    // The precinct lookup and both operator fields are shown only when the
                    // signed-in user's station type is HEAD.
                    luComplexPrecinct.Visible = txtProcessUserName.Visible = txtProcessUserCode.Visible = AuthManager.AuthUserInfo.StationType == StationType.HEAD;
                    //默认选择中控列表
                    tabbedControlGroup1.SelectedTabPageIndex = 0;
                }
                // The lookup from LiabilityReplyState values to display text is built again on
                // each Load.
                m_dicProcessState = NORRAREL.Framework.Utility.EnumDescription.GetFieldTexts(typeof(LiabilityReplyState)).ToDictionary(p => p.EnumValue, item => item.EnumDisplayText);
                #endregion
                #region 数据验证控件验证条码码值

                m_DataValidation = DataValidation.DefaultMode();
                m_DataValidation.CheckEvent += CheckHandle;
                m_DataValidation.ReturnEvent += ReturnHandle;
                // The waybill box is registered for both the YTOWAYBILLNO and CNWAYBILLNO rules
                // with the same message; {0} and {1} are placeholders in the template.
                m_DataValidation.ValidationControl(BarCodeType.YTOWAYBILLNO, txtComplexWaybillNo, "运单号：【{0}】不符合【{1}】条码规则");
                m_DataValidation.ValidationControl(BarCodeType.CNWAYBILLNO, txtComplexWaybillNo, "运单号：【{0}】不符合【{1}】条码规则");
                // The station code box is validated as a Station barcode, and
                // txtComplexStationName is passed as the companion control for that check.
                m_DataValidation.ValidationControl(BarCodeType.Station, txtComplexStationCode, "网点：【{0}】不存在", txtComplexStationName);
                #endregion
                #region 维度权限控制
                //网点端屏蔽网点搜索选项
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                {
                    layoutControlItem5.HideToCustomization();
                    ItemComplexPrecinct.HideToCustomization();
                    layoutControlItem1.HideToCustomization();
                }
                #endregion  
                #region 锁死控件
                // The reply and overall date ranges are editable only when chkReplyHandle is
                // checked at load time.
                dateReplyEndDate.Enabled = dateAllEndDate.Enabled = dateAllStartDate.Enabled = dateReplyStartDate.Enabled = chkReplyHandle.Checked;
                // Two column sets switch on chkReplyHandle: unchecked shows only the appeal
                // amount, and checked shows the report amount plus the liability and arbitration
                // reply columns.
                colAppealAmout.Visible = !chkReplyHandle.Checked;
                colReportAmount.Visible = colArbitrageReplyDate.Visible = colArbitrageReply.Visible = colLiabilityDescription.Visible = colLiabilityReplyDate.Visible = colLiabilityStationReply.Visible = colLiabilityReplyUserName.Visible = colArbitrageReplyUserName.Visible = chkReplyHandle.Checked;
                // Places the columns of whichever set is shown. Both sets put their amount column
                // at position 4, and the reply columns follow in order from position 14 on.
                if (chkReplyHandle.Checked)
                {
                    colReportAmount.VisibleIndex = 4;
                    colLiabilityDescription.VisibleIndex = 14;
                    colLiabilityDescription.VisibleIndex = 15;
                    colLiabilityStationReply.VisibleIndex = 16;
                    colLiabilityReplyDate.VisibleIndex = 17;
                    colLiabilityReplyUserName.VisibleIndex = 18;
                    colArbitrageReply.VisibleIndex = 19;
                    colArbitrageReplyDate.VisibleIndex = 20;
                    colArbitrageReplyUserName.VisibleIndex = 21;
                }
                else {
                    colAppealAmout.VisibleIndex = 4;
                }

                #endregion
                //初始化申请来源
                lueApllySource.InitLookUpEdit(typeof(ArbitrationApplySource), true);
                // Sets the object that scripts in webBrowser1 can call through window.external.
                webBrowser1.ObjectForScripting = new C5.CRM.Client.Common.ServerJsToClient();
                MdmComBoxHelper.InitProvinceCode(lueLiaProvince, false);
                lueCustomerLevel.InitLookUpEdit(typeof(CustomerStarLevel), true);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #region 数据验证方法

        /// <summary>
        /// 自定义自动验证方法(判断菜鸟面单是否合法)
        /// </summary>
        /// <param name="edit"> 控件 </param>
        /// <param name="type"> 条码类型 </param>
        /// <returns></returns>
        private bool CheckHandle(TextEdit edit, BarCodeType type)
        {
            try
            {
                var result = true;
                switch (type)
                {
                    case BarCodeType.YTOWAYBILLNO:
                        if (edit.Text.Length == 18 && !WaybillNoEncodeServiceImpl.Vaildate(edit.Text))
                        {
                            CommonUI.ShowNoticeMessageBox(string.Format("菜鸟运单号：【{0}】不符合【菜鸟面单】条码规则", edit.Text));
                            result = false;
                        }
                        break;
                    default:
                        break;
                }
                return result;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        /// <summary>
        /// 条码验证结果处理
        /// </summary>
        /// <param name="edit"> 控件 </param>
        /// <param name="type"> 条码类型 </param>
        public void ReturnHandle(TextEdit edit, BarCodeType type)
        {
            switch (type)
            {
                case BarCodeType.YTUnknow:
                    break;
                default:
                    break;
            }
        }
        #endregion
        #endregion

        #region 属性
        /// <summary>
        /// Returns the live m_Image dictionary rather than a copy.
        /// </summary>
        public Dictionary<string, System.Drawing.Image> Image
        {
            get
            {
                return m_Image;
            }
        }

        /// <summary>
        /// Reports whether the history mode checkbox (chkReplyHandle) is currently checked.
        /// </summary>
        public bool HistoricalInformation
        {
            get
            {
                return chkReplyHandle.Checked;
            }
        }

        /// <summary>
        /// True only when all three hold: the status lookup value is 22, the waybill box is empty
        /// and auto-load is checked. A null status gives false.
        /// </summary>
        public bool CanAutoLoad
        {
            get
            {
                return luComplexStatus.EditValue != null && (int)luComplexStatus.EditValue == 22 && string.IsNullOrEmpty(txtComplexWaybillNo.Text) && chkAutoLoad.Checked;
            }
        }

        public bool CanOperate { get; set; }

        /// <summary>
        /// True when the over-confirm lookup has a value other than 0; a null value gives false.
        /// </summary>
        public bool OverConfirm
        {
            get
            {
                return luComplexOverConfirm.EditValue != null && (int)luComplexOverConfirm.EditValue != 0;
            }
        }

        /// <summary>
        /// Exposes the inner grid view and tab group so the host can adjust columns and tabs
        /// directly.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return gridView1;
            }
        }

        public DevExpress.XtraLayout.TabbedControlGroup TabbedControlGroup
        {
            get
            {
                return tabbedControlGroup1;
            }
        }
        #endregion

        #region 事件处理
        #region 对外事件定义
        /// <summary>
        /// Raised from gridView1.CustomDrawCell through OnHandleCustomDrawCell, so the host can do
        /// its own cell painting.
        /// </summary>
        public event Action<object, RowCellCustomDrawEventArgs> HandleCustomDrawCell;
        /// <summary>
        /// 数据加载事件
        /// </summary>
        public event Func<PageCriterion<LiabilitysCriterion>, PageData<LiabilitysInfo>> LoadPageData;
        /// <summary>
        /// Raised by the operation column button with the current row and the caption of the
        /// clicked button.
        /// </summary>
        public event Action<LiabilitysInfo, String> OperationButtonClick;
		#endregion

        #region 搜索事件
        /// <summary>
        /// 数据加载事件
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Stays null unless the success branch runs, so OnLoadComplete in finally gets null
            // after any failure.
            object data = null;
            try
            {
                LiabilitysCriterion criterion = GetEasyLiabilitysCriterion;
                // The pager index is sent plus one, so the pager's index 0 goes out as pageNo 1;
                // limit carries the pager's page size unchanged.
                criterion.pageNo = pageIndex + 1;
                criterion.limit = pageSize;
                // Every request from this control sends this fixed marker in AppealReceiverCode.
                criterion.AppealReceiverCode = "advanced";
                var serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                var url = serviceAddress + "/v1/ao/liability/getLiabilityAppleToHeaders";
                var responsepd = EncryptHttpHelper.OpenHttpRequest<NewPageData<LiabilitysInfo>, LiabilitysCriterion>(url, criterion);
                // A status of "0" counts as success; any other status or a null response falls
                // through to zero records.
                if (responsepd != null && responsepd.status == "0")
                {
                    // Total.Value throws if the service returns no total. The catch below then
                    // shows the error and reports zero records and no rows.
                    totalRecords = responsepd.Data.Total.Value;

                    data = responsepd.Data.DataBody;
                    // Returning here still runs the finally block, so progress is hidden and the
                    // load callback fires with the rows.
                    return responsepd.Data.DataBody;
                }
                else if (responsepd != null && responsepd.status != "0")
                {
                    CommonUI.ShowErrorMessageBox(responsepd.message);
                }
                // Reached when the response is null or its status is not "0".
                totalRecords = 0;

                return null;
            }
            catch(Exception  ex)
            {
                CommonUI.HandleUIException(ex);
               
                totalRecords = 0;

                return null;
            }
            
            finally
            {
                // Runs after a return or a caught exception, so the progress indicator is always
                // hidden and listeners are notified once per load.
                HideProgress();
                OnLoadComplete(data);
            }
        }

        /// <summary>
        /// 搜索按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Does not query directly. The pager's LoadData event, wired in the constructor, calls
            // pagerControl1_LoadData with the pager's page index and size.
            pagerControl1.ReLoadData();
        }

        /// <summary>
        /// Raised through OnLoadComplete from the pager handler's finally block, with the rows of
        /// the page or null.
        /// </summary>
        public event Action<object> LoadComplete;
        #endregion

        #region 重置按钮单击事件
        /// <summary>
        /// 重置按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Returns the filters to their defaults. The department, apply source, province,
            // customer level, auto-load and history checkboxes keep their values.
            luComplexProcessType.ItemIndex = 0;
            luComplexOverConfirm.ItemIndex = 0;
            luComplexPrecinct.ItemIndex = 0;
            luComplexStatus.ItemIndex = 0;
            txtComplexStationCode.Text = string.Empty;
            txtComplexStationName.Text = string.Empty;
            // Gives the same default range as the Load handler: midnight seven days ago to
            // 23:59:59 today.
            dateComplexProcessTimeStart.EditValue = DateTime.Now.AddDays(-7).Date.ToString();
            dateComplexProcessTimeEnd.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            dateReplyStartDate.Text = dateReplyEndDate.Text = dateAllStartDate.Text = dateAllEndDate.Text = txtComplexWaybillNo.Text = string.Empty;
            chkMyHandle.Checked = false;
            this.cbbApplyType.ItemIndex = 0;
            this.txtCustomerCode.Text = string.Empty;

        }
        #endregion



        #region 导出
        /// <summary>
        /// Asks the service to prepare an export for the current criterion and, if the user agrees,
        /// opens the result in a download view. A null criterion does nothing.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            var criterion = this.GetEasyLiabilitysCriterion;
            if (criterion != null)
            {
                // The length limit applies only when both arbitrage dates are set; otherwise any
                // range is exported.
                if (criterion.ArbitrageEndDate != null && criterion.ArbitrageBeginDate != null)
                {
                    // Abs makes the order of the two dates irrelevant, and .Days counts whole days
                    // only: 31 days and 23 hours gives 31 and passes, while 32 days is refused.
                    var Days = System.Math.Abs(((DateTime)criterion.ArbitrageEndDate - (DateTime)criterion.ArbitrageBeginDate).Days);
                    if (Days > 31)
                    {
                        CommonUI.ShowNoticeMessageBox("导出的数据不能大于一个月");
                        return;
                    }
                }
                // The operation and search-waybill columns are hidden during the export and shown
                // again on both the success and the exception path.
                colOperation.Visible = false;
                colSearchWaybillNo.Visible = false;
                try
                {
                     
                    base.ShowProgress("请稍候...");

                    var serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                    var url = serviceAddress + "/v1/ao/liability/getLiabilityAppleToHeadersExport";
                    // Sends the same criterion as a search, with no page fields set here, and
                    // reads the service's answer from message.
                    var responsepd = EncryptHttpHelper.OpenHttpRequest<object, LiabilitysCriterion>(url, criterion);
                    if (responsepd != null && responsepd.status == "0")
                    {
                      
                    string resule = responsepd.message;
                        // Nothing is opened unless the user answers Yes; with No the prepared
                        // export is left on the server.
                        DialogResult boxResult = CommonUI.ShowQuestionMessageBox("后台文件准备中...,现在是否进入下载");
                        if (boxResult == System.Windows.Forms.DialogResult.Yes)
                        {  
                                 object[] s = new object[] { resule };
                                 string assemblyPath = System.AppDomain.CurrentDomain.BaseDirectory;
                                 // Loads the browser assembly from the application's base
                                 // directory at run time. It creates FrmCefSharp with the service
                                 // message as its only constructor argument, then opens it in the
                                 // main frame with that message as the third argument.
                                 Assembly assemlyObject = Assembly.LoadFrom(assemblyPath + "NORRAREL.Framework.Cef.Core.dll");
                                 // The as cast gives null if the created object is not a FrmBase.
                                 FrmBase frmCah = assemlyObject.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, System.Reflection.BindingFlags.Default, null, s, null, null) as FrmBase;
                                 FrmMainParent.GetFrmMain.LoadView(frmCah, "文件下载",  resule);
                         }
                    }
                    // A non-"0" status shows the service message as an error; a null response
                    // shows nothing.
                    if (responsepd != null && responsepd.status != "0")
                    {
                        CommonUI.ShowErrorMessageBox(responsepd.message);
                    }
                 
                    base.HideProgress();
                    colOperation.Visible = true;
                    colSearchWaybillNo.Visible = true;
                }
                catch (Exception ex)
                {
                    base.HideProgress();
                    colOperation.Visible = true;
                    colSearchWaybillNo.Visible = true;
                    CommonUI.HandleUIException(ex);
                }


            }
        }
        #endregion
        #endregion

        #region 操作中心下的表格单击事件
        /// <summary>
        /// 自定义绘制Cell事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
           
            OnHandleCustomDrawCell(sender, e);
            
        }
        #endregion
        #region 数据表格按钮
        /// <summary>
        /// 操作中心数据表格按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GccOperation_ButtonClick(object sender, EventArgs e)
        {
            if (bindingSource2.Current != null)
            {
                // Reads the caption of the first right-side button on the editor that raised the
                // event. That caption is passed to the host as the operation name together with
                // the current row.
                DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo info = (DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo)((BaseControl)(ButtonEdit)sender).GetViewInfo();

                OnOperationButtonClick((LiabilitysInfo)bindingSource2.Current, info.RightButtons[0].Button.Caption);
                // Puts focus back on the grid after the host has handled the operation.
                gridView1.Focus();
            }
        }
        #endregion


        #region 选择运单号
        /// <summary>
        /// Rejects an empty or whitespace-only waybill number, then text equal to the literal on
        /// the next check, before passing the trimmed number to ComBoxHelper.SelectWaybillNo.
        /// </summary>
        private void btnSelectWaybillNo_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtComplexWaybillNo.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("运单号不能为空");
                return;
            }
            // This compares the untrimmed text, so surrounding spaces make it differ from the
            // literal.
            if (txtComplexWaybillNo.Text == "**********")
            {
                CommonUI.ShowNoticeMessageBox("运单号格式不正确");
                return;
            }
            new ComBoxHelper().SelectWaybillNo(txtComplexWaybillNo.Text.Trim());
        }
        #endregion
    }

}
