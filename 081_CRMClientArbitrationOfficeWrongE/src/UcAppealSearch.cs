/*
 * Provides a search panel for liability appeal records. Filter inputs build a criterion, a pager
 * fetches one page at a time from the network management service, and the page is bound into a
 * grid whose row buttons hand the chosen record to the host through public delegates. Paging and
 * export both call getCriterion, which rebuilds liabilitysCriterion from the current inputs on
 * every call. The Load handler must run before any query: it creates dataValidation, fills the
 * lookups and attaches the binding source to the pager. A waybill number, when entered, replaces
 * every other filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract.IService;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using C5.CRM.Client.Common;
using C5.Mdm.Client.Service;
using C5.Common.Client;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using C5.CRM.Service.Contract;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;

namespace CRM.Client.ArbitrationOffice.WrongExpress
{
    /// <summary>
    /// The host reacts to this control through btnSelectwaybill, DoAppealProcessEvent, DoClickEvent
    /// and LoadComplete, and reads isLead, IsAutoLoadNext and CanHandle.
    /// </summary>
    public class UcAppealSearch : UcBaseControl
    {
        /// <summary>
        /// 跳转详情事件
        /// </summary>
        public Action<string> btnSelectwaybill;

        /// <summary>
        /// 数据验证模块
        /// </summary>
        private DataValidation dataValidation;

        /// <summary>
        /// 查询条件
        /// </summary>
        private NMLiabilitysCriterion liabilitysCriterion;

        /// <summary>
        /// 领导判断
        /// </summary>
        private bool _isLead;
        /// <summary>
        /// Must be set before a query to take effect. While it is false, getCriterion limits
        /// results to records whose process user is the logged-in user.
        /// </summary>
        public bool isLead
        {
            get { return _isLead; }
            set { _isLead = value; }
        }
        /// <summary>
        /// 自动加载下一条
        /// </summary>
        public bool IsAutoLoadNext
        {
            // Reads the checkbox live on each access. Nothing in this class acts on it; it is only
            // exposed to the host.
            get { return chkAutoLoad.Checked; }
        }

        /// <summary>
        /// Raised by the first button in the operator column, after TxtHelper.CheckWaybillNo has
        /// run for the row.
        /// </summary>
        public Action<NMLiabilitysInfo> DoAppealProcessEvent;

        private void OnDoAppealProcessEvent(NMLiabilitysInfo obj)
        {
            // With no subscriber, nothing happens.
            if (DoAppealProcessEvent != null)
                this.DoAppealProcessEvent(obj);
        }

        /// <summary>
        /// 初始化完成事件
        /// </summary>
        public event Action<object> LoadComplete;

        /// <summary>
        /// 是否可以处理
        /// </summary>
        public bool CanHandle
        {
            get
            {
                // True only while the state filter holds 22. The same value enables the row's
                // first operator button and paints the state cell red.
                if (cbbAppealState.EditValue != null)
                    return (int)cbbAppealState.EditValue == 22;

                return false;
            }
        }
        public UcAppealSearch()
        {
            InitializeComponent();
            // txtWaybillNo also gets txtWaybillNo_EditValueChanged in InitializeComponent, so each
            // edit runs two handlers. Both set the same item index.
            this.txtWaybillNo.EditValueChanged += new EventHandler(txtWaybill_EditValueChanged);
            this.btnEduce.Click += new EventHandler(btnEduce_Click);
            this.btnSelect.Click += new EventHandler(btnSelect_Click);
            this.btnSelectWaybillNo.Click += new EventHandler(btnSelectWaybillNo_Click);
            this.txtStationCode.TextChanged += new EventHandler(txtStationCode_TextChanged);
            // Runs after InitializeComponent because it overrides designer settings on gridView1
            // and goes through colOperator.View, which exists only once the columns are added.
            SettingStyle();
        }

        private void txtStationCode_TextChanged(object sender, EventArgs e)
        {
            // The Tag is cleared only while triggers are on. txtStationCode_ItemSelected turns
            // them off while it writes the chosen name, so that write does not wipe the code it
            // has just stored.
            if (this.txtStationCode.TriggersEnabled)
                this.txtStationCode.Tag = null;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // On failed validation the waybill box is emptied and no query runs.
            if (!dataValidation.ValidationAll())
            {
                txtWaybillNo.Text = string.Empty;
                return;
            }
            // Drops the focused row before reloading, so no row from the old result stays focused.
            gridView1.FocusedRowHandle = -1;
            // InitializeComponent binds the pager to pagerControl1_LoadData, where the criterion
            // is built and the page is fetched.
            pagerControl1.ReLoadData();
        }

        void btnSelectWaybillNo_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtWaybillNo.Text))
            {
                CommonUI.ShowNoticeMessageBox("运单编号不能为空！");
                return;
            }
            // Input equal to this literal text gets a notice and goes no further.
            if(txtWaybillNo.Text=="通知编号")
            {
                CommonUI.ShowNoticeMessageBox("点击列表中的通知编号进行查看！");
                return;
            }
            //单号验证
            if (!BarcodeHelper.Vaildate(txtWaybillNo.Text, BarCodeType.WaybillNo)
                && !BarcodeHelper.Vaildate(txtWaybillNo.Text, BarCodeType.PickOrderNo))
            {
                CommonUI.ShowNoticeMessageBox("运单编号错误！");
                return;
            }

            // Reached when the text validates as either a waybill number or a pick order number.
            // The raw text is passed to the host.
            if (btnSelectwaybill != null)
                btnSelectwaybill(this.txtWaybillNo.Text);

        }

        /// <summary>
        /// Registered as dataValidation.CheckEvent in the Load handler. Only WaybillNo checks of
        /// exactly 18 characters get the extra encode check. For example, a 12-character entry
        /// returns true without any service call.
        /// </summary>
        private bool CheckHandle(TextEdit edit, BarCodeType type)
        {
            bool result = true;
            if (type == BarCodeType.WaybillNo &&
                edit.Text.Length == 18)
            {
                if (!CRM.Client.ArbitrationOffice.Business.WaybillNoEncodeServiceImpl.Vaildate(edit.Text))
                {
                    CommonUI.ShowNoticeMessageBox(String.Format("您输入的运单号【{0}】可能是由条码枪读入数据，请使用条码枪再次读入运单号或手工输入运单号", edit.Text));
                    result = false;
                }
            }
            return result;
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        private void getCriterion()
        {
            // A fresh criterion on every call, so a filter cleared in the UI does not carry over
            // from the previous query.
            liabilitysCriterion = new NMLiabilitysCriterion();
            if (!string.IsNullOrEmpty(txtWaybillNo.Text))
            {
                this.liabilitysCriterion.WaybillNo = this.txtWaybillNo.Text;
                // A waybill number alone decides the query. The user restriction, dates, type,
                // station and state are all skipped.
                return;
            }
            if (!isLead)
            {
                // Non-lead users see only the records they process.
                liabilitysCriterion.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
            }

            // Both dates are needed. With only one filled in, no date filter is applied. The text
            // is parsed from the editors' yyyy-MM-dd display.
            if (!string.IsNullOrEmpty(this.txtStartDate.Text)
                && !string.IsNullOrEmpty(this.txtEndDate.Text))
            {
                liabilitysCriterion.StartProcessDate = Convert.ToDateTime(this.txtStartDate.Text);
                liabilitysCriterion.EndProcessDate = Convert.ToDateTime(this.txtEndDate.Text);
            }
            // The "全部" item and an empty selection both mean no type filter.
            if (this.cbbReportType.Text != "全部" && this.cbbReportType.EditValue != null)
            {
                liabilitysCriterion.TypeCode = cbbReportType.EditValue.ToString();
            }

            // The station filter sends the code held in Tag, not the displayed name. Tag is filled
            // only when an item is picked from the autocomplete list in
            // txtStationCode_ItemSelected and is cleared when the text is edited afterwards, so a
            // name typed without a pick adds no station filter.
            if (!string.IsNullOrEmpty(txtStationCode.Text) && txtStationCode.Tag != null)
            {
                liabilitysCriterion.LiabilityStationCode = txtStationCode.Tag.ToString();
            }

           
            // A converted value of -1 is treated as no state selected, so State is left unset.
            if (this.cbbAppealState.Text != "全部" && ConvertToQuestionMark.ConvertEditValueToInt(this.cbbAppealState) != -1)
            {
                liabilitysCriterion.State = ConvertToQuestionMark.ConvertEditValueToInt(this.cbbAppealState);
            }
        }
      
        /// <summary>
        /// Runs for every painted cell. It colours the state and waybill cells and enables or
        /// disables the process button per row.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            AppearanceDefault APState = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);

            AppearanceDefault APErrState = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            AppearanceDefault AreadyState = new AppearanceDefault(Color.Chocolate, Color.Empty, Color.Empty);


            // Null state cells keep their default look. State 22 is drawn red and any other state
            // green.
            if (e.Column.Name == "State" && e.CellValue != DBNull.Value)
            {
                int state = Convert.ToInt32(e.CellValue);
                if (state == 22)
                {
                    AppearanceHelper.Apply(e.Appearance, APErrState);
                }
                else
                {
                    AppearanceHelper.Apply(e.Appearance, APState);
                }
            }
            // Waybill cells for which TxtHelper.CheckColor matches TypeCode against "03" are drawn
            // in chocolate. The return skips the button step, which does not apply to this column.
            if (e.Column.Name == "colWaybillNo" && TxtHelper.CheckColor(gridView1.GetRowCellValue(e.RowHandle, "TypeCode").ToString(), "03"))
            {
                AppearanceHelper.Apply(e.Appearance, AreadyState);
                return;
            }

            //在指定列上绘制按钮
            if (e.Column.Name == "colOperator")
            {
                // colOperator is bound to field State, so CellValue here is the row's state. If
                // the cell is not drawn as a button edit, it is left unchanged.
                ButtonEditViewInfo edit1ViewInfo1 = ((GridCellInfo)e.Cell).ViewInfo as ButtonEditViewInfo;
                if (edit1ViewInfo1 == null) return;

                // Only the first (process) button is toggled. The detail button stays as
                // configured for every state.
                if ((int)e.CellValue == 22)
                {
                    edit1ViewInfo1.RightButtons[0].Button.Enabled = true;
                    edit1ViewInfo1.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    edit1ViewInfo1.RightButtons[0].Button.Enabled = false;
                    edit1ViewInfo1.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }

            }
        }


        /// <summary>
        /// Handles the pager's LoadData request. It shows progress, rebuilds the criterion and asks
        /// the service for one page. With the designer PageSize of 15, page 2 is sent as PageIndex
        /// 2 and PageSize 15.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            ShowProgress("正在请求数据,请稍后....");
            this.getCriterion();
            object result = null;
            try
            {
                PageCriterion<NMLiabilitysCriterion> criterion = new PageCriterion<NMLiabilitysCriterion>()
                                                               {
                                                                   PageSize = pageSize,
                                                                   PageIndex = pageIndex,
                                                                   Criterion = liabilitysCriterion
                                                               };

                PageData<NMLiabilitysInfo> dataSearch = ServiceInvoker.Invoke<INetWorkManageService, PageData<NMLiabilitysInfo>>(
                     ds => ds.FindPunishPage(criterion), C5.Common.ModuleName.CRM);

                // result is set before returning so that the finally block passes the data to
                // LoadComplete.
                totalRecords = dataSearch.TotalRecords;
                result = dataSearch.DataBody;
                return result;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                totalRecords = 0;
                return null;
            }
            finally
            {
                this.HideProgress();

                // Fires after progress is hidden, on both success and failure.
                if (LoadComplete != null)
                    this.LoadComplete(result);
            }
        }

        /// <summary>
        /// The button layout comes from repositoryItemButtonEdit1. Index 0 is "处理" and starts
        /// processing; any other index is "详情", which opens the detail form.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            NMLiabilitysInfo info = gridView1.GetFocusedRow() as NMLiabilitysInfo;
            if (e.Button.Index == 0)
            {
                TxtHelper.CheckWaybillNo(info.Id, "03");
                this.OnDoAppealProcessEvent(info);
                return;

            }

            FrmWrongDetail frm = new FrmWrongDetail();
            // The detail form takes a ProblemReportInfo, so the grid record is converted first.
            // Appeal replies and pictures are then fetched by the record Id and loaded read-only.
            ProblemReportInfo appInfo = EntityConvert.Convert<ProblemReportInfo, NMLiabilitysInfo>(info, false);
            var ListAppealInfo = ServiceInvoker.Invoke<INetWorkManageService, NMRequestInfo>(dt => dt.SelectAppealInfo(info.Id, null), C5.Common.ModuleName.CRM);
            frm.GetProblemReportInfo(appInfo);
            frm.ucAppealDataWeb1.InitLiabilitysReplyInfo(ListAppealInfo.NMLiabilityReplyInfo, ListAppealInfo.ListReplyPicInfo, info.WaybillNo, false);
            frm.ShowEdit(info.WaybillNo);
        }

        private void SettingStyle()
        {
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            // Cell selection lets users copy a block of cells. Column headers are left out, per
            // the option above.
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            // Opens the editor on mouse down, so a single click on a button cell reaches
            // ButtonClick.
            this.colOperator.View.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            
        }

        void txtWaybill_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the waybill box resets the problem type to its first item.
            // getCriterion ignores the type once a waybill is entered.
            this.cbbReportType.ItemIndex = 0;
        }

        void txtWaybillNo_EditValueChanged(object sender, EventArgs e)
        {
            this.cbbReportType.ItemIndex = 0;
        }

        private void UcSearchLiability_Load(object sender, EventArgs e)
        {
            // Lookups are filled here, before any query, so grid cells and filters can show names
            // for their codes.
            EnumBindHelper.InitRepositoryItemLookUpEdit(GccPorcessState, typeof(ProcessState));
            EnumBindHelper.InitLookUpEdit(cbbAppealState, typeof(ProcessLiabilitysState));
            EnumBindHelper.InitRepositoryItemLookUpEdit(cbAppealState, typeof(ProcessLiabilitysState));

            new ComBoxHelper().InitProcessTypeRepositoryItemLookUpEdit(gccProcessType);
            new ComBoxHelper().InitProcessTypeRepositoryItemLookUpEdit(repositoryItemLookUpEdit1);
            new ComBoxHelper().InitProcessType(this.cbbReportType, true);
            // Assigned here rather than in the designer, where the pager's BindingSource is null.
            this.pagerControl1.BindingSource = this.bindingSource1;
            MdmAutoCompleteHelper.InitStationAutoComplete(txtStationCode);
            var checkTimerController1 = new DateEditTimeController(this.txtStartDate, this.txtEndDate, 7, 31);
            // dataValidation exists only from this point, so btnSelect_Click depends on Load
            // having run.
            dataValidation = DataValidation.DefaultMode();
            dataValidation.CheckEvent += CheckHandle;
            // The same textbox is registered for both the waybill and the pick order barcode
            // types.
            dataValidation.ValidationControl(BarCodeType.WaybillNo, txtWaybillNo, "运单号输入错误 ！");
            dataValidation.ValidationControl(BarCodeType.PickOrderNo, txtWaybillNo, "运单号输入错误 ！");
            TxtHelper.CheckColor("TypeCode", "03");
        }

        /// <summary>
        /// 多选导出
        /// </summary>
        void btnEduce_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the button column during export. Both the empty-result path and the
                // success path show it again at position 0, so it returns as the first column.
                this.colOperator.Visible = false;
                this.getCriterion();

                // The export uses a separate service call with the full criterion, so it is not
                // limited to the page on screen.
                IList<NMLiabilitysInfo> searchResult = ServiceInvoker.Invoke<INetWorkManageService, IList<NMLiabilitysInfo>>(dt => dt.ExportPunishLiabilitys(liabilitysCriterion), C5.Common.ModuleName.CRM);
                // A null or empty result only shows a notice. No file is written.
                if (searchResult == null || searchResult.Count <= 0)
                {
                    this.HideProgress();
                    this.colOperator.Visible = true;
                    this.colOperator.VisibleIndex = 0;
                    CommonUI.ShowNoticeMessageBox("没有需要导出的数据 !");
                    return;
                }
                Util.ExportBestWith(gridView1);
                Util.Export("异常件处理.xls", gridControl1, searchResult);
                this.colOperator.Visible = true;
                this.colOperator.VisibleIndex = 0;
            }
            catch (Exception ex)
            {
                CommonUI.ShowMessageBox(ex.Message);
                this.HideProgress();
            }
        }

        private void txtStationCode_ItemSelected(object obj)
        {
            // Expects a DataRowView with station_code and station_name columns. Any other item is
            // ignored.
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // Triggers are off while Text is set, so txtStationCode_TextChanged keeps the code
                // just stored in Tag.
                this.txtStationCode.TriggersEnabled = false;
                this.txtStationCode.Tag = drv["station_code"].ToString();
                this.txtStationCode.Text = drv["station_name"].ToString();
                this.txtStationCode.TriggersEnabled = true;
            }

        }

        public void RefreshData()
        {
            // Lets the host reload the current results, for example after a record has been
            // processed.
            this.pagerControl1.RefreshData();
        }
        
        private void gcbSearchWaybillNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // With no focused record, nothing is raised. Otherwise the row's waybill number goes
            // to DoClickEvent.
            NMLiabilitysInfo record = gridView1.GetFocusedRow() as NMLiabilitysInfo;
            if (record != null)
            {
                OnDoClickEvent(record.WaybillNo);
            }
        }

        public Action<string> DoClickEvent;

        private void OnDoClickEvent(string obj)
        {
            if (DoClickEvent != null)
            {
                this.DoClickEvent(obj);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard component cleanup. components stays null unless the designer adds container
            // components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wires the pager's LoadData, the grid's CustomDrawCell, both row button handlers and the
        /// Load handler. colOperator and State are both bound to field State. gridView1 sorts by
        /// report date, ascending.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.txtStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbbAppealState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoLoad = new DevExpress.XtraEditors.CheckEdit();
            this.btnSelectWaybillNo = new DevExpress.XtraEditors.SimpleButton();
            this.cbbReportType = new DevExpress.XtraEditors.LookUpEdit();
            this.lbReportType = new DevExpress.XtraEditors.LabelControl();
            this.btnEduce = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.txtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.txtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colProcessState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GccPorcessState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.State = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbAppealState = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbSearchWaybillNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colReportUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurposeStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurposeStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLiabilityStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmercement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gccProcessType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAppealState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLoad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GccPorcessState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAppealState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbSearchWaybillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccProcessType)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.txtStationCode);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Controls.Add(this.cbbAppealState);
            this.panelControl4.Controls.Add(this.labelControl2);
            this.panelControl4.Controls.Add(this.chkAutoLoad);
            this.panelControl4.Controls.Add(this.btnSelectWaybillNo);
            this.panelControl4.Controls.Add(this.cbbReportType);
            this.panelControl4.Controls.Add(this.lbReportType);
            this.panelControl4.Controls.Add(this.btnEduce);
            this.panelControl4.Controls.Add(this.btnSelect);
            this.panelControl4.Controls.Add(this.txtEndDate);
            this.panelControl4.Controls.Add(this.txtStartDate);
            this.panelControl4.Controls.Add(this.txtWaybillNo);
            this.panelControl4.Controls.Add(this.labelControl17);
            this.panelControl4.Controls.Add(this.labelControl18);
            this.panelControl4.Controls.Add(this.labelControl19);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1156, 60);
            this.panelControl4.TabIndex = 2;
            // 
            // txtStationCode
            // 
            this.txtStationCode.ItemCount = 0;
            this.txtStationCode.Location = new System.Drawing.Point(464, 34);
            this.txtStationCode.Name = "txtStationCode";
            this.txtStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.txtStationCode.SelectAll = false;
            this.txtStationCode.SelectItem = null;
            this.txtStationCode.SelectValue = null;
            this.txtStationCode.Size = new System.Drawing.Size(137, 20);
            this.txtStationCode.TabIndex = 307;
            this.txtStationCode.TriggersEnabled = true;
            this.txtStationCode.ItemSelected += new System.Action<object>(this.txtStationCode_ItemSelected);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(413, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 306;
            this.labelControl1.Text = "责任机构";
            // 
            // cbbAppealState
            // 
            this.cbbAppealState.Location = new System.Drawing.Point(461, 9);
            this.cbbAppealState.Name = "cbbAppealState";
            this.cbbAppealState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbAppealState.Size = new System.Drawing.Size(140, 20);
            this.cbbAppealState.TabIndex = 305;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(413, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 304;
            this.labelControl2.Text = "申诉状态";
            // 
            // chkAutoLoad
            // 
            this.chkAutoLoad.Location = new System.Drawing.Point(620, 9);
            this.chkAutoLoad.Name = "chkAutoLoad";
            this.chkAutoLoad.Properties.Caption = "自动加载下一条";
            this.chkAutoLoad.Size = new System.Drawing.Size(95, 19);
            this.chkAutoLoad.TabIndex = 303;
            // 
            // btnSelectWaybillNo
            // 
            this.btnSelectWaybillNo.Location = new System.Drawing.Point(186, 8);
            this.btnSelectWaybillNo.Name = "btnSelectWaybillNo";
            this.btnSelectWaybillNo.Size = new System.Drawing.Size(30, 20);
            this.btnSelectWaybillNo.TabIndex = 299;
            this.btnSelectWaybillNo.Text = "查看";
            // 
            // cbbReportType
            // 
            this.cbbReportType.Location = new System.Drawing.Point(267, 9);
            this.cbbReportType.Name = "cbbReportType";
            this.cbbReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbReportType.Size = new System.Drawing.Size(140, 20);
            this.cbbReportType.TabIndex = 298;
            // 
            // lbReportType
            // 
            this.lbReportType.Location = new System.Drawing.Point(219, 11);
            this.lbReportType.Name = "lbReportType";
            this.lbReportType.Size = new System.Drawing.Size(48, 14);
            this.lbReportType.TabIndex = 297;
            this.lbReportType.Text = "问题类型";
            // 
            // btnEduce
            // 
            this.btnEduce.Location = new System.Drawing.Point(692, 32);
            this.btnEduce.Name = "btnEduce";
            this.btnEduce.Size = new System.Drawing.Size(54, 20);
            this.btnEduce.TabIndex = 296;
            this.btnEduce.Text = "导出";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(622, 32);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(54, 20);
            this.btnSelect.TabIndex = 295;
            this.btnSelect.Text = "查询";
            // 
            // txtEndDate
            // 
            this.txtEndDate.EditValue = null;
            this.txtEndDate.Location = new System.Drawing.Point(267, 34);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtEndDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtEndDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtEndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtEndDate.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.txtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEndDate.Size = new System.Drawing.Size(140, 20);
            this.txtEndDate.TabIndex = 294;
            // 
            // txtStartDate
            // 
            this.txtStartDate.EditValue = null;
            this.txtStartDate.Location = new System.Drawing.Point(56, 34);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStartDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtStartDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.txtStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtStartDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtStartDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtStartDate.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.txtStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtStartDate.Size = new System.Drawing.Size(160, 20);
            this.txtStartDate.TabIndex = 293;
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(56, 9);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(130, 20);
            this.txtWaybillNo.TabIndex = 292;
            this.txtWaybillNo.EditValueChanged += new System.EventHandler(this.txtWaybillNo_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(254, 37);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(12, 14);
            this.labelControl17.TabIndex = 291;
            this.labelControl17.Text = "至";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(7, 37);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(48, 14);
            this.labelControl18.TabIndex = 290;
            this.labelControl18.Text = "处理时间";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(19, 12);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(36, 14);
            this.labelControl19.TabIndex = 289;
            this.labelControl19.Text = "运单号";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.Location = new System.Drawing.Point(0, 308);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "第{0}页/共{1}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共{0}条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size(1156, 31);
            this.pagerControl1.TabIndex = 278;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 60);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit3,
            this.GccPorcessState,
            this.repositoryItemButtonEdit1,
            this.gccProcessType,
            this.repositoryItemLookUpEdit1,
            this.cbAppealState,
            this.gcbSearchWaybillNo});
            this.gridControl1.Size = new System.Drawing.Size(1156, 248);
            this.gridControl1.TabIndex = 279;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(CRM.Service.ArbitrationOffice.Contract.NMLiabilitysInfo);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOperator,
            this.colProcessState,
            this.State,
            this.colWaybillNo,
            this.gridColumn1,
            this.colTypeCode,
            this.colReportUserName,
            this.colProcessUserName,
            this.colReportStationCode,
            this.colReportStationName,
            this.colSendStationCode,
            this.colSendStationName,
            this.colPurposeStationCode,
            this.colPurposeStationName,
            this.colLiabilityStationCode,
            this.colLiabilityStationName,
            this.colAmercement,
            this.colReportDate,
            this.colProcessDate});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReportDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colOperator
            // 
            this.colOperator.Caption = "操作";
            this.colOperator.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperator.FieldName = "State";
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 0;
            this.colOperator.Width = 72;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "处理", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // colProcessState
            // 
            this.colProcessState.Caption = "处理状态";
            this.colProcessState.ColumnEdit = this.GccPorcessState;
            this.colProcessState.FieldName = "ProcessState";
            this.colProcessState.Name = "colProcessState";
            this.colProcessState.OptionsColumn.AllowEdit = false;
            this.colProcessState.Visible = true;
            this.colProcessState.VisibleIndex = 2;
            this.colProcessState.Width = 72;
            // 
            // GccPorcessState
            // 
            this.GccPorcessState.AutoHeight = false;
            this.GccPorcessState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GccPorcessState.Name = "GccPorcessState";
            // 
            // State
            // 
            this.State.Caption = "申诉状态";
            this.State.ColumnEdit = this.cbAppealState;
            this.State.FieldName = "State";
            this.State.Name = "State";
            this.State.OptionsColumn.AllowEdit = false;
            this.State.OptionsColumn.ReadOnly = true;
            this.State.Visible = true;
            this.State.VisibleIndex = 1;
            this.State.Width = 82;
            // 
            // cbAppealState
            // 
            this.cbAppealState.AutoHeight = false;
            this.cbAppealState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAppealState.Name = "cbAppealState";
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 3;
            this.colWaybillNo.Width = 140;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.gcbSearchWaybillNo;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 45;
            // 
            // gcbSearchWaybillNo
            // 
            this.gcbSearchWaybillNo.AutoHeight = false;
            this.gcbSearchWaybillNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查看", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.gcbSearchWaybillNo.Name = "gcbSearchWaybillNo";
            this.gcbSearchWaybillNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbSearchWaybillNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gcbSearchWaybillNo_ButtonClick);
            // 
            // colTypeCode
            // 
            this.colTypeCode.Caption = "问题类型";
            this.colTypeCode.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colTypeCode.FieldName = "TypeCode";
            this.colTypeCode.Name = "colTypeCode";
            this.colTypeCode.Visible = true;
            this.colTypeCode.VisibleIndex = 5;
            this.colTypeCode.Width = 160;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // colReportUserName
            // 
            this.colReportUserName.Caption = "上报人";
            this.colReportUserName.FieldName = "ReportUserName";
            this.colReportUserName.Name = "colReportUserName";
            this.colReportUserName.Visible = true;
            this.colReportUserName.VisibleIndex = 9;
            this.colReportUserName.Width = 65;
            // 
            // colProcessUserName
            // 
            this.colProcessUserName.Caption = "处理人";
            this.colProcessUserName.FieldName = "ProcessUserName";
            this.colProcessUserName.Name = "colProcessUserName";
            this.colProcessUserName.Visible = true;
            this.colProcessUserName.VisibleIndex = 10;
            this.colProcessUserName.Width = 65;
            // 
            // colReportStationCode
            // 
            this.colReportStationCode.Caption = "上报机构代码";
            this.colReportStationCode.FieldName = "ReportStationCode";
            this.colReportStationCode.Name = "colReportStationCode";
            this.colReportStationCode.Visible = true;
            this.colReportStationCode.VisibleIndex = 11;
            this.colReportStationCode.Width = 80;
            // 
            // colReportStationName
            // 
            this.colReportStationName.Caption = "上报机构名称";
            this.colReportStationName.FieldName = "ReportStationName";
            this.colReportStationName.Name = "colReportStationName";
            this.colReportStationName.Visible = true;
            this.colReportStationName.VisibleIndex = 12;
            this.colReportStationName.Width = 170;
            // 
            // colSendStationCode
            // 
            this.colSendStationCode.Caption = "发件机构代码";
            this.colSendStationCode.FieldName = "SendStationCode";
            this.colSendStationCode.Name = "colSendStationCode";
            this.colSendStationCode.Visible = true;
            this.colSendStationCode.VisibleIndex = 13;
            this.colSendStationCode.Width = 80;
            // 
            // colSendStationName
            // 
            this.colSendStationName.Caption = "发件机构名称";
            this.colSendStationName.FieldName = "SendStationName";
            this.colSendStationName.Name = "colSendStationName";
            this.colSendStationName.Visible = true;
            this.colSendStationName.VisibleIndex = 14;
            this.colSendStationName.Width = 170;
            // 
            // colPurposeStationCode
            // 
            this.colPurposeStationCode.Caption = "目的机构代码";
            this.colPurposeStationCode.FieldName = "PurposeStationCode";
            this.colPurposeStationCode.Name = "colPurposeStationCode";
            this.colPurposeStationCode.Visible = true;
            this.colPurposeStationCode.VisibleIndex = 15;
            this.colPurposeStationCode.Width = 80;
            // 
            // colPurposeStationName
            // 
            this.colPurposeStationName.Caption = "目的机构名称";
            this.colPurposeStationName.FieldName = "PurposeStationName";
            this.colPurposeStationName.Name = "colPurposeStationName";
            this.colPurposeStationName.Visible = true;
            this.colPurposeStationName.VisibleIndex = 16;
            this.colPurposeStationName.Width = 170;
            // 
            // colLiabilityStationCode
            // 
            this.colLiabilityStationCode.Caption = "责任机构代码";
            this.colLiabilityStationCode.FieldName = "LiabilityStationCode";
            this.colLiabilityStationCode.Name = "colLiabilityStationCode";
            this.colLiabilityStationCode.Visible = true;
            this.colLiabilityStationCode.VisibleIndex = 6;
            this.colLiabilityStationCode.Width = 80;
            // 
            // colLiabilityStationName
            // 
            this.colLiabilityStationName.Caption = "责任机构名称";
            this.colLiabilityStationName.FieldName = "LiabilityStationName";
            this.colLiabilityStationName.Name = "colLiabilityStationName";
            this.colLiabilityStationName.Visible = true;
            this.colLiabilityStationName.VisibleIndex = 7;
            this.colLiabilityStationName.Width = 170;
            // 
            // colAmercement
            // 
            this.colAmercement.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colAmercement.AppearanceCell.Options.UseBackColor = true;
            this.colAmercement.Caption = "罚款金额";
            this.colAmercement.FieldName = "Amercement";
            this.colAmercement.Name = "colAmercement";
            this.colAmercement.Visible = true;
            this.colAmercement.VisibleIndex = 8;
            this.colAmercement.Width = 110;
            // 
            // colReportDate
            // 
            this.colReportDate.Caption = "上报时间";
            this.colReportDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colReportDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReportDate.FieldName = "ReportDate";
            this.colReportDate.Name = "colReportDate";
            this.colReportDate.OptionsColumn.AllowEdit = false;
            this.colReportDate.OptionsColumn.ReadOnly = true;
            this.colReportDate.Visible = true;
            this.colReportDate.VisibleIndex = 17;
            this.colReportDate.Width = 130;
            // 
            // colProcessDate
            // 
            this.colProcessDate.Caption = "处理时间";
            this.colProcessDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colProcessDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colProcessDate.FieldName = "ProcessDate";
            this.colProcessDate.Name = "colProcessDate";
            this.colProcessDate.OptionsColumn.AllowEdit = false;
            this.colProcessDate.OptionsColumn.ReadOnly = true;
            this.colProcessDate.Visible = true;
            this.colProcessDate.VisibleIndex = 18;
            this.colProcessDate.Width = 130;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "申诉", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gccProcessType
            // 
            this.gccProcessType.AutoHeight = false;
            this.gccProcessType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccProcessType.Name = "gccProcessType";
            // 
            // UcAppealSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pagerControl1);
            this.Controls.Add(this.panelControl4);
            this.Name = "UcAppealSearch";
            this.Size = new System.Drawing.Size(1156, 339);
            this.Load += new System.EventHandler(this.UcSearchLiability_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbAppealState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoLoad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GccPorcessState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAppealState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbSearchWaybillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccProcessType)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colReportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReportUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colReportStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReportStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSendStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colPurposeStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPurposeStationName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmercement;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessState;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessUserName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit GccPorcessState;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccProcessType;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSelectWaybillNo;
        private DevExpress.XtraEditors.LookUpEdit cbbReportType;
        private DevExpress.XtraEditors.LabelControl lbReportType;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.DateEdit txtEndDate;
        protected DevExpress.XtraEditors.DateEdit txtStartDate;
        private DevExpress.XtraEditors.TextEdit txtWaybillNo;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colLiabilityStationName;
        private DevExpress.XtraEditors.CheckEdit chkAutoLoad;
        private DevExpress.XtraGrid.Columns.GridColumn State;
        private DevExpress.XtraEditors.LookUpEdit cbbAppealState;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbAppealState;
        /// <summary>
        /// gridView1, txtStationCode, pagerControl1 and btnEduce are public, so code outside this
        /// class can reach them. txtStartDate is protected.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtStationCode;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public NORRAREL.Framework.Client.CoreManager.PagerControl pagerControl1;
        public DevExpress.XtraEditors.SimpleButton btnEduce;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbSearchWaybillNo;
    }
}
