/*
 * Provides a search panel for problem reports: filter editors at the top, a paged grid with check
 * marks below, and buttons for search, reset, export and batch reject. A search validates the
 * filters and asks the pager to reload. The pager calls pagerControl1_LoadData, which turns the
 * filters into a ProblemReportCriterion through GetProblemReportCriterion and gets the page from
 * whoever subscribed to LoadPageData. Export runs on a worker thread that polls the service,
 * gathers gzip chunks and writes the decompressed bytes to the file picked in saveFileDialog. The
 * constructor's order matters: controls must exist before handlers are wired, and m_selection must
 * exist before the first page load clears it.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Data.Model;
using C5.Common.Client;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using System.Drawing;
using System.IO;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using System.Linq.Expressions;
using System.IO.Compression;
using NORRAREL.Framework.Client.CoreManager;
using Newtonsoft.Json;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.DataAccess;
using C5.Common.Client;
using System.Collections.Generic;
using CRM.Client.ArbitrationOffice.Business.Service;
using CommonDataService = CRM.Client.ArbitrationOffice.Business.Service.CommonDataService;
namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    /// <summary>
    /// User control that holds no report data of its own; the host supplies rows through
    /// LoadPageData and reacts to clicks through the events and delegates below.
    /// </summary>
    public class UcSearchNetWorkManageAdvanced : UcBaseControl
    {
        /// <summary>
        /// The steps run in dependency order: designer controls are created first, then handlers
        /// are attached, grid options set, lookups and validation bound, and finally the check-mark
        /// selection is attached to the finished grid.
        /// </summary>
        public UcSearchNetWorkManageAdvanced()
        {
            saveFileDialog = new SaveFileDialog();
            InitializeComponent();

            RegistEven();
            SettingStyle();
            InitData();
            BindGridCheck(true);
        }

        /// <summary>
        /// With false nothing is created and m_selection stays null, but pagerControl1_LoadData and
        /// btnBatchReject_Click both use it, so the constructor passes true.
        /// </summary>
        private void BindGridCheck( bool isMultiple )
        {
            if( isMultiple )
            {
                // Each instance of this control keeps its own selection for its own grid. The
                // check-mark column is forced to be the first column.
                m_selection = new GridCheckMarksSelection( gvWrongReport );
                m_selection.CheckMarkColumn.VisibleIndex = 0;
                // Widens the row indicator to 30 pixels.
                gvWrongReport.IndicatorWidth = 30;
            }
        }

        #region Property and Event
        /// <summary>
        /// 选择图标
        /// </summary>
        protected GridCheckMarksSelection m_selection;

        /// <summary>
        /// Raised for every grid cell the view draws, through gridView1_CustomDrawCell and
        /// OnHandleCustomDrawCell, so the host can recolour cells.
        /// </summary>
        public event Action<object, RowCellCustomDrawEventArgs> HandleCustomDrawCell;

        /// <summary>
        /// Run on the UI thread by InvokeMethod after ThreadStart; it must be assigned before
        /// ThreadStart is called, because BeginInvoke is handed this delegate as is.
        /// </summary>
        public Action<object> ChildThread;

        /// <summary>
        /// Raised after each page load with the loaded list, or with null when no data came back or
        /// loading threw.
        /// </summary>
        public event Action<object> LoadComplete;

        /// <summary>
        /// The host's data source for the grid. With no subscriber the grid gets null and zero
        /// records; with several subscribers only the last one's return value is used, as with any
        /// multicast delegate.
        /// </summary>
        public event Func<PageCriterion<ProblemReportCriterion>, PageData<ProblemReportInfo>> LoadPageData;

        /// <summary>
        /// Receives the row under the operation column and the caption of the button that was
        /// pressed in it.
        /// </summary>
        public event Action<ProblemReportInfo, string> OperationButtonClick;

        /// <summary>
        /// Receives a waybill number, either typed into txtWaybillNo or taken from the focused grid
        /// row.
        /// </summary>
        public Action<string> DoClickEvent;
        /// <summary>
        /// 是否能处理
        /// </summary>
        public bool CanHandle
        {
            // True only when the status lookup holds the integer 11; a null value gives false.
            get
            {
                if (HandleStatusEdit.EditValue != null)
                {
                    if( (int)HandleStatusEdit.EditValue == 11 )
                    {
                        return true;                
                    }
                }
                return false;
            }
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return this.gvWrongReport; }
        }

        public bool IsAutoLoadExpress
        {
            get
            {
                // Reads the check box directly, so the value is the one at the moment of the call.
                return isAutoLoadExpress.Checked;
            }
        }

        public bool IsAutoLoadNext
        {
            get
            {
                return isAutoLoadNext.Checked;
            }
        }
        #endregion

        #region Button事件
        /// <summary>
        /// Public so the host can start a search itself. Both checks must pass before the pager
        /// reloads; ReLoadData raises the pager's LoadData event, which leads to
        /// pagerControl1_LoadData.
        /// </summary>
        public void btnSearch_Click(object sender, EventArgs e)
        {
            if (!ValidateDateTime() || !dataValidation.ValidationAll())
            {
                return;
            }


            gvWrongReport.FocusedRowHandle = -1;//解决关闭重新打开错单管理，默认选中第一行
            // Triggers pagerControl1_LoadData, which builds the criterion from the current filter
            // values.
            pagerControl1.ReLoadData();

        }

        #region 清空数据
        /// <summary>
        /// Writes the given text into the waybill and both station code and name boxes, so passing
        /// string.Empty clears them. The completion date editors are left as they are.
        /// </summary>
        public void ClearData( string clear )
        {
            this.txtWaybillNo.Text = clear;
            this.txtReportStationCode.Text = clear;
            this.txtReportStationName.Text = clear;
            this.txtResponsibilityStationCode.Text = clear;
            this.txtResponsibilityStationName.Text = clear;

            // Gives the report date pair a fresh default range through DateEditTimeController, the
            // same call InitData makes.
            new DateEditTimeController( this.ReportStartDate, this.ReportEndDate, 7, 31 );

            this.ReportStartDate.Properties.AllowNullInput = DefaultBoolean.Default;
            this.ReportEndDate.Properties.AllowNullInput = DefaultBoolean.Default;

            // -1 is the value GetProblemReportCriterion treats as no state filter.
            this.HandleStatusEdit.EditValue = new System.Int32?( -1 );

            // Index 0 adds no filter, because GetProblemReportCriterion only filters when the
            // index is above 0; the same holds for luWaybillType below.
            this.luReportType.ItemIndex = 0;

            this.myHandle.CheckState = System.Windows.Forms.CheckState.Unchecked;

            this.HandleEnddate.Text = string.Empty;
            this.HandleStartdate.Text = string.Empty;

            luWaybillType.ItemIndex = 0;
        }
        #endregion

        #region 重新读取数据
        public void RefreshData()
        {
            pagerControl1.RefreshData();
        }
        #endregion

        /// <summary>
        /// Starts a thread whose only job is to post ChildThread back to the UI thread with
        /// BeginInvoke, so ChildThread runs later on the UI thread and this call returns at once.
        /// </summary>
        public void ThreadStart( string waybillNo )
        {
            Thread childthread;
            childthread = new Thread( new ParameterizedThreadStart( InvokeMethod ) );
            childthread.Start( waybillNo );
        }

        #region 检查时间
        /// <summary>
        /// Shows a message box when the start is later than the end. It has no return value and
        /// does not change the dates, so GetProblemReportCriterion sets the range whether or not
        /// the message appeared.
        /// </summary>
        private static void GetDate( DateTime startDate, DateTime endDate )
        {
            if (startDate > endDate)
            {
                CommonUI.ShowMessageBox( "开始时间不能大于结束时间！" );
                return;
            }
        }
        #endregion

        #region 清空按钮
        /// <summary>
        /// Resets every filter that ClearData handles by passing an empty string.
        /// </summary>
        private void btnReset_Click( object sender, EventArgs e )
        {
            ClearData( string.Empty );
        }
        #endregion
        #region 回货按单
        private void btnSelectWaybillNo_Click( object sender, EventArgs e )
        {
            // The typed text goes to the host as is; the 18-character check in CheckHandle runs
            // only through dataValidation.
            OnDoClickEvent( txtWaybillNo.Text );
        }
        #endregion

        #region 校验条码（单号）是否合法
        /// <summary>
        /// 校验条码（单号）是否合法
        /// </summary>
        /// <param name="edit">TextEdit</param>
        /// <param name="type">条码类型（单号还是运单号）</param>
        /// <returns>是否校验成功</returns>
        private bool CheckHandle( TextEdit edit, BarCodeType type )
        {
            // Attached to dataValidation.CheckEvent. Only an OriginWaybill value of exactly 18
            // characters is checked; any other length or barcode type passes. For example, a
            // 17-character number returns true without calling Vaildate.
            bool result = true;
            // 当单号是18位时，使用单号校验解密方法
            if( type == BarCodeType.OriginWaybill )
            {
                if( edit.Text.Length == 18 )
                {
                    if( !WaybillNoEncodeServiceImpl.Vaildate( edit.Text ) )
                    {
                        CommonUI.ShowNoticeMessageBox( string.Format( "单号：{0}，不合法！", edit.Text ) );
                        result = false;
                    }
                }
            }
            return result;
        }
        #endregion

        #region 回单搜索
        private void gcbSearchWaybillNo_ButtonClick( object sender, ButtonPressedEventArgs e )
        {
            // Takes the waybill number from the focused row; if no row is focused the cast gives
            // null and nothing is raised.
            var problem =
         this.gvWrongReport.GetFocusedRow() as ProblemReportInfo;

            if( problem != null )
            {
                OnDoClickEvent( problem.WaybillNo );
            }
        }
        #endregion

        /// <summary>
        /// 改变exceltool文本的状态
        /// </summary>
        #region 跨线程访问 lablestate.text
        public void SetLabelValue( string str )
        {
            // OnExport calls this from its worker thread. Invoke blocks that thread until the
            // label is updated on the UI thread; on the UI thread the update runs directly.
            if( this.InvokeRequired )
            {
                this.Invoke( new OnChangeTextDelegate( OnSetLabelValue ), new Object[] { str } );
            }
            else
            {
                OnSetLabelValue( str );
            }
        }

        private void OnSetLabelValue( string str )
        {
            // An empty or null string clears the label with no prefix; any other text gets the
            // "状态:" prefix, so callers pass only the message.
            if( !string.IsNullOrEmpty( str ) )
            {
                str = "状态:" + str;
            }
            this.lblStatus.Text = str;
        }

        private delegate void OnChangeTextDelegate( string text );


        /// <summary>
        /// 设置导出按钮是否可用 线程安全
        /// </summary>
        /// <param name="control"></param>
        /// <param name="status"></param>
        public void SetControlStaus( Control control, bool status )
        {
            // Same marshalling as SetLabelValue; OnExport uses it to disable btnExport while it
            // runs and to enable it again on every exit path.
            if (this.InvokeRequired)
            {
                this.Invoke( new OnSetControlDelegate( OnSetControlStatus ), new Object[] { control, status } );
            }
            else
            {
                OnSetControlStatus( control, status );
            }
        }

        private void OnSetControlStatus( Control control, bool status )
        {
            control.Enabled = status;
        }

        private delegate void OnSetControlDelegate( Control control, bool status );
        #endregion
        #endregion

        #region private method
        /// <summary>
        /// 获取错单实体
        /// </summary>
        /// <returns>ProblemReportCriterion</returns>
        private ProblemReportCriterion GetProblemReportCriterion()
        {
            // A non-empty waybill number overrides every other filter. For example, a waybill
            // number together with report dates and a status gives a criterion with only WaybillNo
            // set.
            var result = new ProblemReportCriterion();

            // 当查询单号时,不查询其他
            if (!string.IsNullOrEmpty(this.txtWaybillNo.Text))
            {
                result.WaybillNo = this.txtWaybillNo.Text;
            }
            else
            {
                if (!string.IsNullOrEmpty(this.ReportStartDate.Text) && !string.IsNullOrEmpty(this.ReportEndDate.Text))
                {
                    // The date-only text is extended to the first and last second of the day, so
                    // both end days are covered whole: the start becomes 00:00:00 and the end
                    // 23:59:59.
                    result.StartReportDate = (Convert.ToDateTime(this.ReportStartDate.Text + " 00:00:00"));
                    result.EndReportDate = (Convert.ToDateTime(this.ReportEndDate.Text + " 23:59:59"));
                }

                // Both handle dates must be filled for this filter; a single date is ignored here.
                // btnSearch_Click rejects a single date through ValidateDateTime, but the export
                // path calls this method without that check.
                if (!string.IsNullOrEmpty(this.HandleStartdate.Text) && !string.IsNullOrEmpty(this.HandleEnddate.Text))
                {
                    GetDate(Convert.ToDateTime(this.HandleStartdate.Text), Convert.ToDateTime(this.HandleEnddate.Text));
                    result.StartProcessDate = Convert.ToDateTime(HandleStartdate.Text + " 00:00:00");
                    result.EndProcessDate = Convert.ToDateTime(this.HandleEnddate.Text + " 23:59:59");
                }

                // The completion range follows the same rule, with both dates needed, and
                // ValidateDateTime does not check these editors.
                if (!string.IsNullOrEmpty(this.CompleteStartDate.Text) && !string.IsNullOrEmpty(this.CompleteEndDate.Text))
                {
                    GetDate(Convert.ToDateTime(this.CompleteStartDate.Text), Convert.ToDateTime(this.CompleteEndDate.Text));
                    result.StartCompleteDate = Convert.ToDateTime(CompleteStartDate.Text + " 00:00:00");
                    result.EndCompleteDate = Convert.ToDateTime(this.CompleteEndDate.Text + " 23:59:59");
                }

                //只查询自己处理的错误单
                if (myHandle.Checked)
                {
                    // Limits the results to reports processed by the logged-in user's login name.
                    result.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                }

                if (!string.IsNullOrEmpty(this.txtReportStationCode.Text))
                {
                    result.ReportStationCode = (string)this.txtReportStationCode.Text;
                }

                if (!string.IsNullOrEmpty(this.txtResponsibilityStationCode.Text))
                {
                    result.LiabilityStationCode = (string)this.txtResponsibilityStationCode.Text;
                }

                // -1 means no state filter, the value ClearData sets; any other value is sent as a
                // decimal.
                if ((int)this.HandleStatusEdit.EditValue != -1)
                {
                    result.State = Convert.ToDecimal(this.HandleStatusEdit.EditValue);
                }

                if (this.luReportType.ItemIndex > 0)
                {
                    // Sends the lookup's key value, not the text shown.
                    result.TypeCode = this.luReportType.EditValue as string;
                }

                if (this.luWaybillType.ItemIndex > 0)
                {
                    // Sends the displayed text of the waybill type, not its EditValue.
                    result.WaybillType = luWaybillType.Text;
                }
            }

            return result;
        }
        #endregion

        /// <summary>
        /// 单元格自定义
        /// </summary>
        #region 处理验证校验的单元格
        private void gridView1_CustomDrawCell( object sender, RowCellCustomDrawEventArgs e )
        {
            // Forwards to the host through OnHandleCustomDrawCell, which skips the call when
            // nobody subscribed.
            this.OnHandleCustomDrawCell( sender, e );
        }
        #endregion

        #region 界面加载
        /// <summary>
        /// Binding the pager to bindingSource1 comes first so that page results reach the grid.
        /// After the lookups are filled, the validation rules are registered with CheckHandle and
        /// PreValidationCheck as callbacks.
        /// </summary>
        private void InitData()
        {
            pagerControl1.BindingSource = this.bindingSource1;
            #region 处理类型 WrongDealType


            // The ProcessState enum fills both the grid's state column editor and the status
            // filter lookup, so grid values and filter values come from one list.
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccProcessState, typeof(ProcessState));
            #endregion
            AutoCompleteHelper.InitStationAutoComplete(this.txtReportStationCode, null);

            AutoCompleteHelper.InitStationAutoComplete(this.txtResponsibilityStationCode, null);

            #region 增加处理状态
            EnumBindHelper.InitLookUpEdit(HandleStatusEdit, typeof(ProcessState));
            #endregion

            #region 错单类型
            // The error type list fills both the grid column editor and the filter lookup; the
            // filter gets an extra argument of true.
            new ComBoxHelper().InitProcessTypeRepositoryItemLookUpEdit(this.repositoryItemLookUpEdit1);
            new ComBoxHelper().InitProcessType(luReportType, true);
            #endregion
            #region 数量类型
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit3, typeof(ItemNumberType));
            #endregion
            #region 面单类型
            EnumBindHelper.InitLookUpEdit(luWaybillType, typeof(WaybillType), true);
            #endregion
            //日期设置为包括结束日期的7天
            new DateEditTimeController(this.ReportStartDate, this.ReportEndDate, 7, 31);

            this.ReportStartDate.Properties.AllowNullInput = DefaultBoolean.Default;
            this.ReportEndDate.Properties.AllowNullInput = DefaultBoolean.Default;

            // CheckHandle is attached before any control is registered, so every waybill rule goes
            // through it.
            dataValidation = DataValidation.DefaultMode();
            dataValidation.CheckEvent += new CheckEventHandle(CheckHandle);
            // txtWaybillNo is registered under two barcode types with the same message;
            // CheckHandle acts only on the OriginWaybill entry.
            dataValidation.ValidationControl(BarCodeType.OriginWaybill, this.txtWaybillNo, "单号（18位）不正确！");
            dataValidation.ValidationControl(BarCodeType.Waybill, this.txtWaybillNo, "单号（18位）不正确！");

            // The last arguments tie each station code box to its name box, which the default
            // associated handler fills once a code is found.
            this.dataValidation.ValidationControl(BarCodeType.Station, this.txtResponsibilityStationCode, "部门编码不存在！", this.txtResponsibilityStationName, dataValidation.DefaultAssociatedHandle, true);
            this.dataValidation.ValidationControl(BarCodeType.Station, this.txtReportStationCode, "部门编码不存在！", this.txtReportStationName, dataValidation.DefaultAssociatedHandle, true);
            this.dataValidation.PreValidationCheck += PreValidationCheck;
        }

        /// <summary>
        /// Returns the organization name only for a Station check with a non-empty code that
        /// OrgDataService reports as a branch; in every other case it returns null.
        /// </summary>
        private object PreValidationCheck(string stationCode, BarCodeType type)
        {
            string stationName = null;
            if (type == BarCodeType.Station && !string.IsNullOrEmpty(stationCode) && OrgDataService.OrgIsBranch(stationCode))
            {
                stationName = OrgDataService.FindOrgName(stationCode);
            }
            return stationName;
        }
        #endregion

        #region 新线程启动
        private void InvokeMethod( object waybillno )
        {
            // Runs on the thread made by ThreadStart; BeginInvoke queues ChildThread on the UI
            // thread and returns, so the worker thread ends right away.
            this.BeginInvoke( ChildThread, waybillno as string);       
        }
#endregion

        #region OnDoClickEvent
        /// <summary>
        /// Does nothing when the host has not assigned DoClickEvent.
        /// </summary>
        private void OnDoClickEvent(string obj)
        {
            if (DoClickEvent != null)
            {
                DoClickEvent(obj);
            }
        }
        #endregion

        #region OnHandleCustomDrawCell
        private void OnHandleCustomDrawCell( object sender, RowCellCustomDrawEventArgs e )
        {
            if( this.HandleCustomDrawCell != null )
            {
                this.HandleCustomDrawCell( sender, e );
            }
        }
        #endregion

        #region OnLoadPageData
        private IList<ProblemReportInfo> OnLoadPageData(PageCriterion<ProblemReportCriterion> pageCriterion, out int totalRecords)
        {
            // Both a missing handler and a null result give a null list and zero total records,
            // which the pager shows as an empty grid.
            if (this.LoadPageData != null)
            {
                var pageData = this.LoadPageData(pageCriterion);
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;


                    return pageData.DataBody;
                }
            }

            totalRecords = 0;

            return null;
        }
        #endregion

        #region OnOperationButtonClick
        private void OnOperationButtonClick(ProblemReportInfo item, string caption)
        {
            // Does nothing when the host has not subscribed.
            if (this.OperationButtonClick != null)
            {
                this.OperationButtonClick(item, caption);
            }
        }
        #endregion

        #region pagerControl1_LoadData
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Clears the check marks before each page so checked rows from the last page are not
            // kept. Any exception while loading is shown and reported as zero records with a null
            // result, and the finally block raises LoadComplete on success and on failure alike.
            m_selection.ClearSelection();
            
            object result = null;

            var criteria = GetProblemReportCriterion();

            try
            {
                var pageCriterion = new PageCriterion<ProblemReportCriterion>()
                {
                    PageSize = pageSize,
                    PageIndex = pageIndex,
                    Criterion = criteria
                };

                // The result is the IList from OnLoadPageData, returned as object for the pager to
                // put into bindingSource1.
                result = this.OnLoadPageData(pageCriterion, out totalRecords);

                return result;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                totalRecords = 0;
                return result;
            }
            finally
            {
                if (this.LoadComplete != null)
                {
                    this.LoadComplete.Invoke(result);
                }
            }
        }
        #endregion

        #region RegistEven
        //注册事件
        private void RegistEven()
        {
            // btnSelectWaybillNo and btnBatchReject are not attached here; InitializeComponent
            // attaches them.
            this.btnSearch.Click += this.btnSearch_Click;

            this.btnExport.Click += this.btnExport_Click;

            this.btnReset.Click += this.btnReset_Click;


            this.gvWrongReport.CustomDrawCell += this.gridView1_CustomDrawCell;
            this.txtResponsibilityStationCode.ItemSelected += this.txtResponsibilityStationCode_ItemSelected;
            this.txtReportStationCode.ItemSelected += this.txtReportStationCode_ItemSelected;
            this.gcbSearchWaybillNo.ButtonClick += this.gcbSearchWaybillNo_ButtonClick;//回单搜索
            this.repositoryItemButtonEdit1.ButtonClick += this.repositoryItemButtonEdit1_ButtonClick;
        }
        #endregion

        #region repositoryItemButtonEdit1_ButtonClick
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // bindingSource1.Current follows the focused grid row, so it is the row whose
            // operation cell was clicked.
            if (this.bindingSource1.Current != null)
            {
                // The clicked button is found by its index among the view info's right-hand
                // buttons; the operation editor has four glyph buttons, and their captions tell
                // the host which action was chosen.
                var viewInfo = (ButtonEditViewInfo)((ButtonEdit)sender).GetViewInfo();
                this.OnOperationButtonClick(this.bindingSource1.Current as ProblemReportInfo, viewInfo.RightButtons[e.Button.Index].Button.Caption);
            }
        }
        #endregion

        #region SettingStyle
        private void SettingStyle()
        {
            // The grid is read-only for editing, but the button editors below still open on mouse
            // down so their buttons can be pressed.
            this.gvWrongReport.OptionsCustomization.AllowGroup = false;
            this.gvWrongReport.OptionsBehavior.ReadOnly = true;
            this.gvWrongReport.OptionsView.EnableAppearanceEvenRow = false;
            this.gvWrongReport.OptionsView.EnableAppearanceOddRow = false;

            this.gvWrongReport.OptionsView.ShowGroupPanel = false;

            this.gvWrongReport.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;

            // Cell-level multi-select lets the user select and copy cells; row picking for batch
            // reject goes through m_selection, not this selection.
            this.gvWrongReport.OptionsSelection.MultiSelect = true;
            this.gvWrongReport.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;//多选

            // 必须要设置下面2个属性，否则下面3行中各个列的OptionsBehavior.EditorShowMode属性会失效
            this.colOperation.View.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            this.colSearchWaybillNo.View.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;

        }
        #endregion

        #region SetTriggersState
        /// <summary>
        /// Turned off while a station code box is written from code, so the write does not start
        /// the autocomplete lookup again.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            this.txtReportStationCode.TriggersEnabled = state;
            this.txtResponsibilityStationCode.TriggersEnabled = state;
        }
        #endregion
        #region 单位外连

        private void txtReportStationCode_ItemSelected(object obj)
        {
            // Only a DataRowView from the autocomplete list is handled; code and name are copied
            // together so the pair stays in step.
            var row = obj as System.Data.DataRowView;
            if (row != null)
            {
                this.SetTriggersState(false);
                this.txtReportStationCode.Text = row["StationCode"] as string;
                this.txtReportStationName.Text = row["StationName"] as string;
                this.SetTriggersState(true);
            }
        }
        #endregion

        #region 责任单位
        private void txtResponsibilityStationCode_ItemSelected( object obj )
        {
            // Same steps as txtReportStationCode_ItemSelected, for the responsible station pair.
            var row = obj as System.Data.DataRowView;
            if( row != null )
            {
                this.SetTriggersState( false );
                this.txtResponsibilityStationCode.Text = row["StationCode"] as string;
                this.txtResponsibilityStationName.Text = row["StationName"] as string;
                this.SetTriggersState( true );
            }
        }
        #endregion

        #region 导出Excel
        private void OnExport()
        {
            try
            {
                // Runs on the thread started by btnExport_Click; the button stays disabled until
                // one of the exit paths below enables it again.
                SetControlStaus( btnExport, false );
                SetLabelValue( "启动导出线程中......" );

                DateTime dt = DateTime.Now;

                // 启动下载
                var criterion = (ProblemReportCriterion)this.Invoke( new Func<ProblemReportCriterion>( GetProblemReportCriterion ) );
                // The criterion was read on the UI thread through Invoke because it reads control
                // values. This first call returns the server-side name that every later read
                // refers to.
                var result = ServiceInvoker.Invoke<INetWorkManageService, ResponseMessage<ExportReporInfo>>(service => service.FindExportProblemReportDataAddress(criterion), ModuleName.CRM);

                if (result == null)
                {
                    SetControlStaus( btnExport, true );
                    CommonUI.ShowNoticeMessageBox( "导出线程启动失败！" );
                    return;
                }

                if (result.RetVal != 1)
                {
                    SetControlStaus( btnExport, true );
                    CommonUI.ShowNoticeMessageBox( result.FailMessage );
                    return;
                }

                // Used only in the progress text.
                var fileAddress = new BaseCommon().SplitFileAddress(result.Source.Name);

                long collectingNumber = 0;
                long recordNumber = 0;
                var sourceData = new List<byte>();
                bool isFinished = false;
                // The first read asks at offset 0 in CollectingNumber mode, which starts the
                // polling sequence below.
                ResponseMessage<ExportReporInfo> rm = ServiceInvoker.Invoke<INetWorkManageService, ResponseMessage<ExportReporInfo>>( service => service.ReadFileBtyes( result.Source.Name, 0, DownType.CollectingNumber ), ModuleName.CRM );
                // Each reply picks the next step: RetVal -1 with CollectingNumber waits and polls
                // again; -1 with IsDown ends as finished; any other -1 stops. RetVal 1 with bytes
                // appends them and asks for the next offset; 1 with no bytes but CollectingNumber
                // asks again at the same offset; any other 1 ends as finished. Any other RetVal,
                // or a null reply, stops without finishing.
                while (rm != null)
                {
                    if (rm.RetVal == -1)
                    {
                        if (rm.Source == null) break;

                        if (rm.Source.TypeMode == DownType.CollectingNumber)
                        {
                            SetLabelValue( string.Format( "正在查询线程进度，请稍后【{0}次:当前状态：{1}】...", ++collectingNumber, rm.FailMessage ) );
                            // Heartbeat is in seconds; for example a Heartbeat of 5 makes this
                            // worker thread sleep 5000 ms before polling again.
                            Thread.Sleep( rm.Source.Heartbeat * 1000 );
                            rm = ServiceInvoker.Invoke<INetWorkManageService, ResponseMessage<ExportReporInfo>>( service => service.ReadFileBtyes( result.Source.Name, 0, DownType.CollectingNumber ), ModuleName.CRM );
                            continue;
                        }

                        if (rm.Source.TypeMode == DownType.IsDown)
                        {
                            isFinished = true;
                            break;
                        }

                        break;
                    }
                    else
                    {
                        if (rm.RetVal == 1)
                        {
                            if (rm.Source != null && rm.Source.Length > 0)
                            {
                                // The running byte total is also the next read offset. For
                                // example, chunks of 65536 and then 30000 bytes make the next
                                // request start at 95536.
                                recordNumber += rm.Source.Length;
                                sourceData.AddRange( rm.Source.Data );

                                // The lambda captures this loop-local copy, so the request uses
                                // the total as it stands at this point.
                                var offset = recordNumber;
                                // Sizes use integer division into KB, so 95536 bytes shows as 93.
                                SetLabelValue( string.Format( "导出{0}中...{3}已导出{1}KB本次可导出{2}KB", fileAddress, recordNumber / 1024, rm.Source.TotalLength / 1024, Environment.NewLine ) );

                                rm = ServiceInvoker.Invoke<INetWorkManageService, ResponseMessage<ExportReporInfo>>( service => service.ReadFileBtyes( result.Source.Name, offset, DownType.IsDown ), ModuleName.CRM );
                                continue;
                            }

                            if (rm.Source != null && rm.Source.TypeMode == DownType.CollectingNumber)
                            {
                                var offset = recordNumber;
                                SetLabelValue( string.Format( "导出{0}中...{3}已导出{1}KB本次可导出{2}KB", fileAddress, recordNumber / 1024, rm.Source.TotalLength / 1024, Environment.NewLine ) );

                                rm = ServiceInvoker.Invoke<INetWorkManageService, ResponseMessage<ExportReporInfo>>( service => service.ReadFileBtyes( result.Source.Name, offset, DownType.IsDown ), ModuleName.CRM );
                                continue;
                            }

                            isFinished = true;
                        }

                        break;
                    }
                }

                //下载未完成时提示并结束
                if( !isFinished )
                {
                    SetControlStaus( btnExport, true );
                    CommonUI.ShowNoticeMessageBox( rm == null ? "导出线程启动失败！" : rm.FailMessage );
                    return;
                }

                // 生成文件
                using (MemoryStream ms = new MemoryStream( sourceData.ToArray() ))
                {
                    // File.Create overwrites a file that already exists at that path.
                    using (FileStream fs = File.Create( saveFileDialog.FileName ))
                    {
                        using (GZipStream gs = new GZipStream( ms, CompressionMode.Decompress ))
                        {
                            gs.CopyTo( fs );
                            gs.Flush();
                            gs.Close();
                        }

                        fs.Close();
                    }

                    ms.Close();
                }

                SetLabelValue( string.Empty );
                SetControlStaus( btnExport, true );
                CommonUI.ShowNoticeMessageBox( "导出Excel文件成功" );

                // 显示文件
                Util.OpenFile( saveFileDialog );

                // Logs how long the export took, from the start of this method.
                Logger.Write( "导出的时间总计=" + ( System.DateTime.Now - dt ).ToString() );

            }
            catch (Exception ex)
            {
                // On any exception the label is cleared and the button enabled again; HideProgress
                // is marshalled to the UI thread with Invoke because this runs on the worker
                // thread.
                this.SetLabelValue( string.Empty );
                this.SetControlStaus( btnExport, true );
                CommonUI.ShowNoticeMessageBox( "导出Excel文件出现异常" + ex.Message );
                this.Invoke( new Action( this.HideProgress ) );
            }
        }

        private void btnExport_Click( object sender, EventArgs e )
        {
            // The dialog is shown on the UI thread before any work starts; the default name adds
            // the current date as yyyyMMdd.
            this.saveFileDialog.Filter = "Excel工作簿|*.xlsx";
            this.saveFileDialog.FileName = string.Format( "错单查询{0}", DateTime.Now.ToString( "yyyyMMdd" ) );
            this.saveFileDialog.RestoreDirectory = true;
            this.saveFileDialog.CreatePrompt = true;
            this.saveFileDialog.Title = "导出Excel文件";

            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The export runs on its own thread so the UI stays responsive while it polls; a
                // new Thread is a foreground thread by default.
                Thread threadEx = new Thread( OnExport );
                threadEx.Start();
            }
        }
        #endregion


        /// <summary>
        /// Checks that the handle dates and the report dates each come as a pair, then limits the
        /// handle range. TimeSpan.Days drops partial days, so a span of 60 days and 23 hours passes
        /// while 61 whole days is rejected.
        /// </summary>
        private bool ValidateDateTime()
        {
            //日期必须成对出现
            if (!string.IsNullOrEmpty(this.HandleStartdate.Text) && string.IsNullOrEmpty(this.HandleEnddate.Text) ||
                string.IsNullOrEmpty(this.HandleStartdate.Text) && !string.IsNullOrEmpty(this.HandleEnddate.Text))
            {
                CommonUI.ShowNoticeMessageBox("日期必须成对出现！");
                return false;
            }

            if (!string.IsNullOrEmpty(this.ReportStartDate.Text) && string.IsNullOrEmpty(this.ReportEndDate.Text) ||
                string.IsNullOrEmpty(this.ReportStartDate.Text) && !string.IsNullOrEmpty(this.ReportEndDate.Text))
            {
                CommonUI.ShowNoticeMessageBox("日期必须成对出现！");
                return false;
            }


            //处理时间范围验证
            if ((this.HandleEnddate.DateTime - this.HandleStartdate.DateTime).Days > 60)
            {
                CommonUI.ShowNoticeMessageBox("处理时间范围不能超过60天");
                return false;
            }

            return true;
        }

        private void btnBatchReject_Click(object sender, EventArgs e)
        {
            // The state value that lets a row be considered for batch reject.
            int number = 14;

            var sb = new StringBuilder();
            // The first pass collects a refusal for every checked row that fails. A row whose
            // state is not 14 is refused; a row in state 14 is refused unless FindBatchReject for
            // its type code returns "否". One refusal stops the whole batch.
            if (m_selection != null && m_selection.SelectedCount > 0)
            {
                for (int i = 0; i < m_selection.SelectedCount; i++)
                {
                    var row = m_selection.GetSelectedRow(i);

                    if (row is ProblemReportInfo)
                    {
                        var problemReportInfo = row as ProblemReportInfo;

                        if (problemReportInfo.State == number)
                        {
                            if (CommonDataService.FindBatchReject(problemReportInfo.TypeCode) != "否")
                            {
                                sb.Append(string.Format("【{0}】不允许批量退货", problemReportInfo.WaybillNo));
                            }
                        }
                        else
                        {
                            sb.Append(string.Format("【{0}】不允许批量退货", problemReportInfo.WaybillNo));
                        }
                    }
                }

                if (sb.Length > 0)
                {
                    sb.Append("部分单不能批量退回");
                    CommonUI.ShowNoticeMessageBox(sb.ToString());
                    return;
                }

                // The second pass gathers every checked ProblemReportInfo and sends them in one
                // BatchReject call; then the check marks are cleared and the current filters
                // reloaded.
                ShowProgress("正在退回..请耐心等待!");
                var reportList = new List<ProblemReportInfo>();
                for (int i = 0; i < m_selection.SelectedCount; i++)
                {
                    var row = m_selection.GetSelectedRow(i);

                    if (row is ProblemReportInfo)
                    {
                        reportList.Add(row as ProblemReportInfo);
                    }
                }
                ServiceInvoker.Invoke<INetWorkManageService>(service =>
                {
                    service.BatchReject(reportList);

                }, ModuleName.CRM);

                m_selection.ClearSelection();

                HideProgress();
                CommonUI.ShowNoticeMessageBox("处理成功!");
                pagerControl1.ReLoadData();

            }
            else
            {
                // Reached when nothing is checked or the selection was never created.
                CommonUI.ShowNoticeMessageBox("请选择要退货的错单!");
            }
        }





        #region 字段
        /// <summary>
        /// 处理错误数据，创建校验
        /// </summary>
        private DataValidation dataValidation;
        #endregion



        protected override void Dispose( bool disposing )
        {
            // Only designer components are disposed here. The selection and the dialog are
            // not released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 控件
        /// <summary>
        /// Created in the constructor and shared across threads: btnExport_Click sets it up on the
        /// UI thread, and OnExport reads FileName from its worker thread.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.ComponentModel.IContainer components;
        private NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        protected DevExpress.XtraEditors.DateEdit ReportStartDate;
        protected DevExpress.XtraEditors.DateEdit ReportEndDate;
        private DevExpress.XtraEditors.LookUpEdit HandleStatusEdit;
        protected DevExpress.XtraEditors.DateEdit HandleStartdate;
        protected DevExpress.XtraEditors.DateEdit HandleEnddate;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit txtResponsibilityStationName;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtResponsibilityStationCode;
        private DevExpress.XtraEditors.TextEdit txtReportStationName;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtReportStationCode;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnSelectWaybillNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LookUpEdit luReportType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWrongReport;
        private DevExpress.XtraGrid.Columns.GridColumn colOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSearchWaybillNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbSearchWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colReportStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReoprtStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colReportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReportUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationName1;
        private DevExpress.XtraGrid.Columns.GridColumn colPurposeStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPurposeStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessState;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccProcessState;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillType;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCopy;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmercement;
        private DevExpress.XtraGrid.Columns.GridColumn colAwardAmount;
        private DevExpress.XtraEditors.CheckEdit isAutoLoadNext;
        private DevExpress.XtraEditors.CheckEdit myHandle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private System.Windows.Forms.Label lblStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.LookUpEdit luWaybillType;
        private DevExpress.XtraLayout.LayoutControlItem 面单类型;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btnBatchReject;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.DateEdit CompleteEndDate;
        private DevExpress.XtraEditors.DateEdit CompleteStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        public DevExpress.XtraEditors.CheckEdit isAutoLoadExpress;

        /// <summary>
        /// The pager starts at page 1 with 15 rows, and its LoadData is wired here. bindingSource1
        /// starts with the ProblemReportInfo type so the grid has its columns before any data
        /// arrives. The grid sorts by process user name descending, then report date ascending;
        /// colOperation shows the ProcessState field through the four-button editor, and colID is
        /// not visible.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.CompleteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.CompleteStartDate = new DevExpress.XtraEditors.DateEdit();
            this.btnBatchReject = new DevExpress.XtraEditors.SimpleButton();
            this.luWaybillType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblStatus = new System.Windows.Forms.Label();
            this.isAutoLoadExpress = new DevExpress.XtraEditors.CheckEdit();
            this.isAutoLoadNext = new DevExpress.XtraEditors.CheckEdit();
            this.myHandle = new DevExpress.XtraEditors.CheckEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.luReportType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSelectWaybillNo = new DevExpress.XtraEditors.SimpleButton();
            this.txtResponsibilityStationName = new DevExpress.XtraEditors.TextEdit();
            this.txtResponsibilityStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtReportStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.txtReportStationName = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvWrongReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colProcessState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccProcessState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearchWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbSearchWaybillNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colWaybillType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colIsCopy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colReportUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReoprtStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAwardAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmercement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurposeStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurposeStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.HandleStatusEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.HandleEnddate = new DevExpress.XtraEditors.DateEdit();
            this.ReportStartDate = new DevExpress.XtraEditors.DateEdit();
            this.ReportEndDate = new DevExpress.XtraEditors.DateEdit();
            this.HandleStartdate = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.面单类型 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CompleteEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompleteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompleteStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompleteStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luWaybillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isAutoLoadExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isAutoLoadNext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsibilityStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsibilityStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWrongReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccProcessState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbSearchWaybillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleStatusEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleEnddate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleEnddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleStartdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleStartdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.面单类型)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 474);
            this.pagerControl1.Margin = new System.Windows.Forms.Padding(0);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1140, 31);
            this.pagerControl1.TabIndex = 278;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.ProblemReportInfo);
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(51, 19);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(122, 20);
            this.txtWaybillNo.StyleController = this.layoutControl2;
            this.txtWaybillNo.TabIndex = 2;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.CompleteEndDate);
            this.layoutControl2.Controls.Add(this.CompleteStartDate);
            this.layoutControl2.Controls.Add(this.btnBatchReject);
            this.layoutControl2.Controls.Add(this.luWaybillType);
            this.layoutControl2.Controls.Add(this.lblStatus);
            this.layoutControl2.Controls.Add(this.isAutoLoadExpress);
            this.layoutControl2.Controls.Add(this.isAutoLoadNext);
            this.layoutControl2.Controls.Add(this.myHandle);
            this.layoutControl2.Controls.Add(this.btnReset);
            this.layoutControl2.Controls.Add(this.btnExport);
            this.layoutControl2.Controls.Add(this.btnSearch);
            this.layoutControl2.Controls.Add(this.luReportType);
            this.layoutControl2.Controls.Add(this.btnSelectWaybillNo);
            this.layoutControl2.Controls.Add(this.txtResponsibilityStationName);
            this.layoutControl2.Controls.Add(this.txtWaybillNo);
            this.layoutControl2.Controls.Add(this.txtResponsibilityStationCode);
            this.layoutControl2.Controls.Add(this.txtReportStationCode);
            this.layoutControl2.Controls.Add(this.txtReportStationName);
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Controls.Add(this.HandleStatusEdit);
            this.layoutControl2.Controls.Add(this.HandleEnddate);
            this.layoutControl2.Controls.Add(this.ReportStartDate);
            this.layoutControl2.Controls.Add(this.ReportEndDate);
            this.layoutControl2.Controls.Add(this.HandleStartdate);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(601, 397, 341, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1140, 474);
            this.layoutControl2.TabIndex = 281;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // CompleteEndDate
            // 
            this.CompleteEndDate.EditValue = null;
            this.CompleteEndDate.Location = new System.Drawing.Point(242, 96);
            this.CompleteEndDate.Name = "CompleteEndDate";
            this.CompleteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CompleteEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CompleteEndDate.Size = new System.Drawing.Size(183, 20);
            this.CompleteEndDate.StyleController = this.layoutControl2;
            this.CompleteEndDate.TabIndex = 321;
            // 
            // CompleteStartDate
            // 
            this.CompleteStartDate.EditValue = null;
            this.CompleteStartDate.Location = new System.Drawing.Point(51, 96);
            this.CompleteStartDate.Name = "CompleteStartDate";
            this.CompleteStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CompleteStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CompleteStartDate.Size = new System.Drawing.Size(162, 20);
            this.CompleteStartDate.StyleController = this.layoutControl2;
            this.CompleteStartDate.TabIndex = 320;
            // 
            // btnBatchReject
            // 
            this.btnBatchReject.Location = new System.Drawing.Point(810, 43);
            this.btnBatchReject.Name = "btnBatchReject";
            this.btnBatchReject.Size = new System.Drawing.Size(97, 22);
            this.btnBatchReject.StyleController = this.layoutControl2;
            this.btnBatchReject.TabIndex = 319;
            this.btnBatchReject.Click += new System.EventHandler(this.btnBatchReject_Click);
            // 
            // luWaybillType
            // 
            this.luWaybillType.Location = new System.Drawing.Point(657, 19);
            this.luWaybillType.Name = "luWaybillType";
            this.luWaybillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luWaybillType.Size = new System.Drawing.Size(93, 20);
            this.luWaybillType.StyleController = this.layoutControl2;
            this.luWaybillType.TabIndex = 318;
            // 
            // lblStatus
            // 
            this.lblStatus.ForeColor = System.Drawing.Color.Blue;
            this.lblStatus.Location = new System.Drawing.Point(1015, 19);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(125, 46);
            this.lblStatus.TabIndex = 317;
            // 
            // isAutoLoadExpress
            // 
            this.isAutoLoadExpress.Location = new System.Drawing.Point(928, 19);
            this.isAutoLoadExpress.MaximumSize = new System.Drawing.Size(83, 19);
            this.isAutoLoadExpress.MinimumSize = new System.Drawing.Size(83, 19);
            this.isAutoLoadExpress.Name = "isAutoLoadExpress";
            this.isAutoLoadExpress.Size = new System.Drawing.Size(83, 19);
            this.isAutoLoadExpress.StyleController = this.layoutControl2;
            this.isAutoLoadExpress.TabIndex = 316;
            // 
            // isAutoLoadNext
            // 
            this.isAutoLoadNext.Location = new System.Drawing.Point(841, 19);
            this.isAutoLoadNext.MaximumSize = new System.Drawing.Size(83, 19);
            this.isAutoLoadNext.MinimumSize = new System.Drawing.Size(83, 19);
            this.isAutoLoadNext.Name = "isAutoLoadNext";
            this.isAutoLoadNext.Size = new System.Drawing.Size(83, 19);
            this.isAutoLoadNext.StyleController = this.layoutControl2;
            this.isAutoLoadNext.TabIndex = 315;
            // 
            // myHandle
            // 
            this.myHandle.Location = new System.Drawing.Point(754, 19);
            this.myHandle.MaximumSize = new System.Drawing.Size(83, 19);
            this.myHandle.MinimumSize = new System.Drawing.Size(83, 19);
            this.myHandle.Name = "myHandle";
            this.myHandle.Size = new System.Drawing.Size(83, 19);
            this.myHandle.StyleController = this.layoutControl2;
            this.myHandle.TabIndex = 314;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(958, 69);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(54, 23);
            this.btnReset.StyleController = this.layoutControl2;
            this.btnReset.TabIndex = 313;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(884, 69);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(54, 23);
            this.btnExport.StyleController = this.layoutControl2;
            this.btnExport.TabIndex = 312;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(810, 69);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(54, 23);
            this.btnSearch.StyleController = this.layoutControl2;
            this.btnSearch.TabIndex = 311;
            // 
            // luReportType
            // 
            this.luReportType.Location = new System.Drawing.Point(480, 19);
            this.luReportType.Name = "luReportType";
            this.luReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luReportType.Size = new System.Drawing.Size(122, 20);
            this.luReportType.StyleController = this.layoutControl2;
            this.luReportType.TabIndex = 310;
            // 
            // btnSelectWaybillNo
            // 
            this.btnSelectWaybillNo.Location = new System.Drawing.Point(177, 19);
            this.btnSelectWaybillNo.Name = "btnSelectWaybillNo";
            this.btnSelectWaybillNo.Size = new System.Drawing.Size(36, 22);
            this.btnSelectWaybillNo.StyleController = this.layoutControl2;
            this.btnSelectWaybillNo.TabIndex = 309;
            this.btnSelectWaybillNo.Click += new System.EventHandler(this.btnSelectWaybillNo_Click);
            // 
            // txtResponsibilityStationName
            // 
            this.txtResponsibilityStationName.Enabled = false;
            this.txtResponsibilityStationName.Location = new System.Drawing.Point(606, 43);
            this.txtResponsibilityStationName.Name = "txtResponsibilityStationName";
            this.txtResponsibilityStationName.Size = new System.Drawing.Size(144, 20);
            this.txtResponsibilityStationName.StyleController = this.layoutControl2;
            this.txtResponsibilityStationName.TabIndex = 307;
            // 
            // txtResponsibilityStationCode
            // 
            this.txtResponsibilityStationCode.ItemCount = 0;
            this.txtResponsibilityStationCode.Location = new System.Drawing.Point(480, 43);
            this.txtResponsibilityStationCode.Name = "txtResponsibilityStationCode";
            this.txtResponsibilityStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtResponsibilityStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtResponsibilityStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtResponsibilityStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtResponsibilityStationCode.SelectAll = false;
            this.txtResponsibilityStationCode.SelectItem = null;
            this.txtResponsibilityStationCode.SelectValue = null;
            this.txtResponsibilityStationCode.Size = new System.Drawing.Size(122, 20);
            this.txtResponsibilityStationCode.StyleController = this.layoutControl2;
            this.txtResponsibilityStationCode.TabIndex = 306;
            this.txtResponsibilityStationCode.TriggersEnabled = true;
            this.txtResponsibilityStationCode.ItemSelected += new System.Action<object>(this.txtResponsibilityStationCode_ItemSelected);
            // 
            // txtReportStationCode
            // 
            this.txtReportStationCode.ItemCount = 0;
            this.txtReportStationCode.Location = new System.Drawing.Point(480, 69);
            this.txtReportStationCode.Name = "txtReportStationCode";
            this.txtReportStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtReportStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtReportStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtReportStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.txtReportStationCode.SelectAll = false;
            this.txtReportStationCode.SelectItem = null;
            this.txtReportStationCode.SelectValue = null;
            this.txtReportStationCode.Size = new System.Drawing.Size(122, 20);
            this.txtReportStationCode.StyleController = this.layoutControl2;
            this.txtReportStationCode.TabIndex = 304;
            this.txtReportStationCode.TriggersEnabled = true;
            this.txtReportStationCode.ItemSelected += new System.Action<object>(this.txtReportStationCode_ItemSelected);
            // 
            // txtReportStationName
            // 
            this.txtReportStationName.Enabled = false;
            this.txtReportStationName.Location = new System.Drawing.Point(606, 69);
            this.txtReportStationName.Name = "txtReportStationName";
            this.txtReportStationName.Size = new System.Drawing.Size(184, 20);
            this.txtReportStationName.StyleController = this.layoutControl2;
            this.txtReportStationName.TabIndex = 305;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(-2, 118);
            this.gridControl1.MainView = this.gvWrongReport;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.gccProcessState,
            this.gcbSearchWaybillNo,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3});
            this.gridControl1.Size = new System.Drawing.Size(1144, 358);
            this.gridControl1.TabIndex = 286;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWrongReport});
            // 
            // gvWrongReport
            // 
            this.gvWrongReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperation,
            this.colProcessState,
            this.colWaybillNo,
            this.colSearchWaybillNo,
            this.colWaybillType,
            this.colTypeCode,
            this.colIsCopy,
            this.colReportUserName,
            this.colProcessUserName,
            this.colReportStationCode,
            this.colReoprtStationName,
            this.colAwardAmount,
            this.colLiabilityStationCode,
            this.colLiabilityStationName,
            this.colAmercement,
            this.colSendStationCode,
            this.colSendStationName1,
            this.colPurposeStationCode,
            this.colPurposeStationName,
            this.colReportDate,
            this.colProcessDate,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.colID,
            this.gridColumn4});
            this.gvWrongReport.GridControl = this.gridControl1;
            this.gvWrongReport.Name = "gvWrongReport";
            this.gvWrongReport.OptionsCustomization.AllowColumnMoving = false;
            this.gvWrongReport.OptionsCustomization.AllowFilter = false;
            this.gvWrongReport.OptionsCustomization.AllowSort = false;
            this.gvWrongReport.OptionsView.ColumnAutoWidth = false;
            this.gvWrongReport.OptionsView.ShowGroupPanel = false;
            this.gvWrongReport.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colProcessUserName, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReportDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colOperation
            // 
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "ProcessState";
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.colOperation.Width = 160;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colProcessState
            // 
            this.colProcessState.ColumnEdit = this.gccProcessState;
            this.colProcessState.FieldName = "ProcessState";
            this.colProcessState.Name = "colProcessState";
            this.colProcessState.OptionsColumn.AllowEdit = false;
            this.colProcessState.OptionsColumn.ReadOnly = true;
            this.colProcessState.Visible = true;
            this.colProcessState.VisibleIndex = 12;
            this.colProcessState.Width = 65;
            // 
            // gccProcessState
            // 
            this.gccProcessState.AutoHeight = false;
            this.gccProcessState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccProcessState.Name = "gccProcessState";
            this.gccProcessState.NullText = "";
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.AllowEdit = false;
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 1;
            this.colWaybillNo.Width = 140;
            // 
            // colSearchWaybillNo
            // 
            this.colSearchWaybillNo.ColumnEdit = this.gcbSearchWaybillNo;
            this.colSearchWaybillNo.Name = "colSearchWaybillNo";
            this.colSearchWaybillNo.Visible = true;
            this.colSearchWaybillNo.VisibleIndex = 2;
            this.colSearchWaybillNo.Width = 40;
            // 
            // gcbSearchWaybillNo
            // 
            this.gcbSearchWaybillNo.AutoHeight = false;
            this.gcbSearchWaybillNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.gcbSearchWaybillNo.Name = "gcbSearchWaybillNo";
            this.gcbSearchWaybillNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colWaybillType
            // 
            this.colWaybillType.Caption = "面单类型";
            this.colWaybillType.FieldName = "WaybillType";
            this.colWaybillType.Name = "colWaybillType";
            this.colWaybillType.OptionsColumn.AllowEdit = false;
            this.colWaybillType.OptionsColumn.ReadOnly = true;
            this.colWaybillType.Visible = true;
            this.colWaybillType.VisibleIndex = 20;
            // 
            // colTypeCode
            // 
            this.colTypeCode.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.OptionsColumn.AllowEdit = false;
            this.colTypeCode.OptionsColumn.ReadOnly = true;
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 3;
            this.colTypeCode.Width = 160;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // colIsCopy
            // 
            this.colIsCopy.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.colIsCopy.FieldName = "IsCopy";
            this.colIsCopy.Name = "colIsCopy";
            this.colIsCopy.OptionsColumn.AllowEdit = false;
            this.colIsCopy.OptionsColumn.ReadOnly = true;
            this.colIsCopy.Visible = true;
            this.colIsCopy.VisibleIndex = 19;
            this.colIsCopy.Width = 110;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // colReportUserName
            // 
            this.colReportUserName.FieldName = "ReportUserName";
            this.colReportUserName.Name = "colReportUserName";
            this.colReportUserName.OptionsColumn.AllowEdit = false;
            this.colReportUserName.OptionsColumn.ReadOnly = true;
            this.colReportUserName.Visible = true;
            this.colReportUserName.VisibleIndex = 6;
            this.colReportUserName.Width = 60;
            // 
            // colProcessUserName
            // 
            this.colProcessUserName.FieldName = "ProcessUserName";
            this.colProcessUserName.Name = "colProcessUserName";
            this.colProcessUserName.OptionsColumn.AllowEdit = false;
            this.colProcessUserName.OptionsColumn.ReadOnly = true;
            this.colProcessUserName.Visible = true;
            this.colProcessUserName.VisibleIndex = 18;
            // 
            // colReportStationCode
            // 
            this.colReportStationCode.FieldName = "ReportStationCode";
            this.colReportStationCode.Name = "colReportStationCode";
            this.colReportStationCode.OptionsColumn.AllowEdit = false;
            this.colReportStationCode.OptionsColumn.ReadOnly = true;
            this.colReportStationCode.Visible = true;
            this.colReportStationCode.VisibleIndex = 4;
            this.colReportStationCode.Width = 80;
            // 
            // colReoprtStationName
            // 
            this.colReoprtStationName.FieldName = "ReoprtStationName";
            this.colReoprtStationName.Name = "colReoprtStationName";
            this.colReoprtStationName.OptionsColumn.AllowEdit = false;
            this.colReoprtStationName.OptionsColumn.ReadOnly = true;
            this.colReoprtStationName.Visible = true;
            this.colReoprtStationName.VisibleIndex = 5;
            this.colReoprtStationName.Width = 170;
            // 
            // colAwardAmount
            // 
            this.colAwardAmount.FieldName = "AwardAmount";
            this.colAwardAmount.Name = "colAwardAmount";
            this.colAwardAmount.OptionsColumn.AllowEdit = false;
            this.colAwardAmount.OptionsColumn.ReadOnly = true;
            this.colAwardAmount.Visible = true;
            this.colAwardAmount.VisibleIndex = 13;
            // 
            // colLiabilityStationCode
            // 
            this.colLiabilityStationCode.FieldName = "LiabilityStationCode";
            this.colLiabilityStationCode.Name = "colLiabilityStationCode";
            this.colLiabilityStationCode.OptionsColumn.AllowEdit = false;
            this.colLiabilityStationCode.OptionsColumn.ReadOnly = true;
            this.colLiabilityStationCode.Visible = true;
            this.colLiabilityStationCode.VisibleIndex = 14;
            this.colLiabilityStationCode.Width = 80;
            // 
            // colLiabilityStationName
            // 
            this.colLiabilityStationName.FieldName = "LiabilityStationName";
            this.colLiabilityStationName.Name = "colLiabilityStationName";
            this.colLiabilityStationName.OptionsColumn.AllowEdit = false;
            this.colLiabilityStationName.OptionsColumn.ReadOnly = true;
            this.colLiabilityStationName.Visible = true;
            this.colLiabilityStationName.VisibleIndex = 15;
            this.colLiabilityStationName.Width = 170;
            // 
            // colAmercement
            // 
            this.colAmercement.FieldName = "Amercement";
            this.colAmercement.Name = "colAmercement";
            this.colAmercement.OptionsColumn.AllowEdit = false;
            this.colAmercement.OptionsColumn.ReadOnly = true;
            this.colAmercement.Visible = true;
            this.colAmercement.VisibleIndex = 16;
            // 
            // colSendStationCode
            // 
            this.colSendStationCode.FieldName = "SendStationCode";
            this.colSendStationCode.Name = "colSendStationCode";
            this.colSendStationCode.OptionsColumn.AllowEdit = false;
            this.colSendStationCode.OptionsColumn.ReadOnly = true;
            this.colSendStationCode.Visible = true;
            this.colSendStationCode.VisibleIndex = 7;
            this.colSendStationCode.Width = 80;
            // 
            // colSendStationName1
            // 
            this.colSendStationName1.FieldName = "SendStationName";
            this.colSendStationName1.Name = "colSendStationName1";
            this.colSendStationName1.OptionsColumn.AllowEdit = false;
            this.colSendStationName1.OptionsColumn.ReadOnly = true;
            this.colSendStationName1.Visible = true;
            this.colSendStationName1.VisibleIndex = 8;
            this.colSendStationName1.Width = 170;
            // 
            // colPurposeStationCode
            // 
            this.colPurposeStationCode.FieldName = "PurposeStationCode";
            this.colPurposeStationCode.Name = "colPurposeStationCode";
            this.colPurposeStationCode.OptionsColumn.AllowEdit = false;
            this.colPurposeStationCode.OptionsColumn.ReadOnly = true;
            this.colPurposeStationCode.Visible = true;
            this.colPurposeStationCode.VisibleIndex = 10;
            this.colPurposeStationCode.Width = 98;
            // 
            // colPurposeStationName
            // 
            this.colPurposeStationName.FieldName = "PurposeStationName";
            this.colPurposeStationName.Name = "colPurposeStationName";
            this.colPurposeStationName.OptionsColumn.AllowEdit = false;
            this.colPurposeStationName.OptionsColumn.ReadOnly = true;
            this.colPurposeStationName.Visible = true;
            this.colPurposeStationName.VisibleIndex = 11;
            this.colPurposeStationName.Width = 170;
            // 
            // colReportDate
            // 
            this.colReportDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReportDate.FieldName = "ReportDate";
            this.colReportDate.Name = "colReportDate";
            this.colReportDate.OptionsColumn.AllowEdit = false;
            this.colReportDate.OptionsColumn.ReadOnly = true;
            this.colReportDate.Visible = true;
            this.colReportDate.VisibleIndex = 9;
            this.colReportDate.Width = 130;
            // 
            // colProcessDate
            // 
            this.colProcessDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessDate.FieldName = "ProcessDate";
            this.colProcessDate.Name = "colProcessDate";
            this.colProcessDate.OptionsColumn.AllowEdit = false;
            this.colProcessDate.OptionsColumn.ReadOnly = true;
            this.colProcessDate.Visible = true;
            this.colProcessDate.VisibleIndex = 17;
            this.colProcessDate.Width = 130;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 21;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 22;
            this.gridColumn2.Width = 88;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 23;
            this.gridColumn3.Width = 100;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // gridColumn4
            // 
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 24;
            this.gridColumn4.Width = 130;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            // 
            // HandleStatusEdit
            // 
            this.HandleStatusEdit.Location = new System.Drawing.Point(268, 19);
            this.HandleStatusEdit.Name = "HandleStatusEdit";
            this.HandleStatusEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HandleStatusEdit.Size = new System.Drawing.Size(157, 20);
            this.HandleStatusEdit.StyleController = this.layoutControl2;
            this.HandleStatusEdit.TabIndex = 260;
            // 
            // HandleEnddate
            // 
            this.HandleEnddate.EditValue = null;
            this.HandleEnddate.EnterMoveNextControl = true;
            this.HandleEnddate.Location = new System.Drawing.Point(242, 43);
            this.HandleEnddate.Name = "HandleEnddate";
            this.HandleEnddate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.HandleEnddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HandleEnddate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.HandleEnddate.Size = new System.Drawing.Size(183, 20);
            this.HandleEnddate.StyleController = this.layoutControl2;
            this.HandleEnddate.TabIndex = 264;
            // 
            // ReportStartDate
            // 
            this.ReportStartDate.EditValue = null;
            this.ReportStartDate.EnterMoveNextControl = true;
            this.ReportStartDate.Location = new System.Drawing.Point(51, 69);
            this.ReportStartDate.Name = "ReportStartDate";
            this.ReportStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReportStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ReportStartDate.Size = new System.Drawing.Size(162, 20);
            this.ReportStartDate.StyleController = this.layoutControl2;
            this.ReportStartDate.TabIndex = 256;
            // 
            // ReportEndDate
            // 
            this.ReportEndDate.EditValue = null;
            this.ReportEndDate.EnterMoveNextControl = true;
            this.ReportEndDate.Location = new System.Drawing.Point(242, 69);
            this.ReportEndDate.Name = "ReportEndDate";
            this.ReportEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ReportEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ReportEndDate.Size = new System.Drawing.Size(183, 20);
            this.ReportEndDate.StyleController = this.layoutControl2;
            this.ReportEndDate.TabIndex = 257;
            // 
            // HandleStartdate
            // 
            this.HandleStartdate.EditValue = null;
            this.HandleStartdate.EnterMoveNextControl = true;
            this.HandleStartdate.Location = new System.Drawing.Point(51, 45);
            this.HandleStartdate.Name = "HandleStartdate";
            this.HandleStartdate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.HandleStartdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HandleStartdate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.HandleStartdate.Size = new System.Drawing.Size(162, 20);
            this.HandleStartdate.StyleController = this.layoutControl2;
            this.HandleStartdate.TabIndex = 262;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(-3, -3, -3, -3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1140, 474);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem3,
            this.layoutControlItem11,
            this.layoutControlItem4,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem15,
            this.layoutControlItem12,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.emptySpaceItem7,
            this.面单类型,
            this.emptySpaceItem5,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.emptySpaceItem6});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1146, 480);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtWaybillNo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(177, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(177, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(177, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtResponsibilityStationCode;
            this.layoutControlItem5.Location = new System.Drawing.Point(429, 24);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(177, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtResponsibilityStationName;
            this.layoutControlItem6.Location = new System.Drawing.Point(606, 24);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(188, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(148, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(148, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.HandleStatusEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(217, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(212, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(212, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ReportStartDate;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(217, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(217, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(217, 27);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ReportEndDate;
            this.layoutControlItem9.Location = new System.Drawing.Point(217, 50);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(212, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(212, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(212, 27);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(20, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.HandleStartdate;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(217, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(217, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(217, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtReportStationCode;
            this.layoutControlItem3.Location = new System.Drawing.Point(429, 50);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(177, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(177, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(177, 27);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.HandleEnddate;
            this.layoutControlItem11.Location = new System.Drawing.Point(217, 24);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(212, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(212, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(212, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(20, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtReportStationName;
            this.layoutControlItem4.Location = new System.Drawing.Point(606, 50);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(188, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(148, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(188, 27);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnSelectWaybillNo;
            this.layoutControlItem16.Location = new System.Drawing.Point(177, 0);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(40, 26);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.luReportType;
            this.layoutControlItem17.Location = new System.Drawing.Point(429, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(1144, 358);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1016, 50);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(128, 27);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnSearch;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(810, 50);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(58, 27);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(58, 27);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(58, 27);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnExport;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(884, 50);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(58, 27);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(58, 27);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(58, 27);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(794, 50);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(16, 27);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(16, 27);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem2.Size = new System.Drawing.Size(16, 27);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(868, 50);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(16, 27);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(16, 27);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem3.Size = new System.Drawing.Size(16, 27);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(942, 50);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(16, 27);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(16, 27);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem4.Size = new System.Drawing.Size(16, 27);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnReset;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(958, 50);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(58, 27);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(58, 27);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(58, 27);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.myHandle;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(754, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(87, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.isAutoLoadNext;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(841, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(87, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.isAutoLoadExpress;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(928, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(87, 24);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.lblStatus;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(1015, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(129, 50);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(911, 24);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(104, 26);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // 面单类型
            // 
            this.面单类型.Control = this.luWaybillType;
            this.面单类型.CustomizationFormText = "面单类型";
            this.面单类型.Location = new System.Drawing.Point(606, 0);
            this.面单类型.MaxSize = new System.Drawing.Size(148, 24);
            this.面单类型.MinSize = new System.Drawing.Size(148, 24);
            this.面单类型.Name = "面单类型";
            this.面单类型.Size = new System.Drawing.Size(148, 24);
            this.面单类型.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.面单类型.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(754, 24);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(56, 26);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(56, 26);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(56, 26);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.btnBatchReject;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(810, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(101, 26);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.CompleteStartDate;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(217, 24);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.CompleteEndDate;
            this.layoutControlItem23.Location = new System.Drawing.Point(217, 77);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem23.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(20, 14);
            this.layoutControlItem23.TextToControlDistance = 5;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(429, 77);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(715, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UcSearchNetWorkManageAdvanced
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.pagerControl1);
            this.Name = "UcSearchNetWorkManageAdvanced";
            this.Size = new System.Drawing.Size(1140, 505);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CompleteEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompleteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompleteStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompleteStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luWaybillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isAutoLoadExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isAutoLoadNext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsibilityStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsibilityStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWrongReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccProcessState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbSearchWaybillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleStatusEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleEnddate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleEnddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleStartdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleStartdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.面单类型)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
