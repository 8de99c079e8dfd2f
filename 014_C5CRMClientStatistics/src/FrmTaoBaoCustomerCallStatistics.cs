/*
 * A query form for incoming-call records: a top group holds filters for waybill number, caller
 * number, answering staff and answering station, plus a start and end date, each with a time
 * editor beside it. Below the filters, a grid shows one row per record. The grid's columns are set
 * up in InitializeComponent, and three of them display their values through lookup editors
 * registered on the grid. The query, reset and export buttons and the form's Load event are wired
 * to handlers in this class, and reset clears only the three plain text filters.
 */
namespace C5.CRM.Client.Statistics
{
    using C5.CRM.Client.Common.Helper;
    using C5.CRM.Common;
    using C5.CRM.Service.Contract.Query.Outbound;
    using C5.Mdm.Client.Service;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Client.DataAccess;
    using NORRAREL.Framework.Core;

    [View("/Statistics/FrmTaoBaoCustomerCallStatistics")]
    public class FrmTaoBaoCustomerCallStatistics : FrmBase
    {
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// This is the grid's main and only view. Columns keep their set widths instead of
        /// stretching to fit, and the group-by panel is hidden.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvStatisticsIncomingCall;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomingCallTime;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveName;
        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistStationCode;
        private RepositoryItemLookUpEdit gccbRegistStationCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistStationName;
        /// <summary>
        /// Despite its name, this column binds the ProvinceCode field and renders it through
        /// gccbProvinceCode. colManageAreaName does the same with ManageAreaCode.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colProvinceName;
        private RepositoryItemLookUpEdit gccbProvinceCode;
        private DevExpress.XtraGrid.Columns.GridColumn colManageAreaName;
        private RepositoryItemLookUpEdit gccbManageAreaCode;
        private GroupControl groupControl1;
        protected AutoCompleteTextBox autoAcceptStationCode;
        private SimpleButton btnExport;
        private SimpleButton btnReset;
        private SimpleButton btnSelect;
        protected TextEdit txtWaybillNo;
        protected LabelControl lblWaybillNo;
        /// <summary>
        /// Each time editor sits to the right of a date editor: teIncomingStartTime beside
        /// dtIncomingStartDate, and teIncomingEndTime beside dtIncomingEndDate.
        /// </summary>
        private TimeEdit teIncomingEndTime;
        private TimeEdit teIncomingStartTime;
        protected LabelControl lblAcceptStationCode;
        protected LabelControl lblIncomingTime;
        protected TextEdit txtIncomingPhoneNo;
        protected LabelControl lblIncomingPhoneNo;
        protected DateEdit dtIncomingStartDate;
        protected LabelControl labelControl14;
        protected DateEdit dtIncomingEndDate;

        protected AutoCompleteTextBox txtAcceptUserName;
        protected LabelControl labelControl1;

        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This column is added to the view but is never given Visible or VisibleIndex, so it
        /// starts hidden.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colRegistUserName;

        #region 构造函数
        public FrmTaoBaoCustomerCallStatistics()
        {
            InitializeComponent();
        }
        #endregion






        private void FrmTaoBaoCustomerCallStatistics_Load(object sender, EventArgs e)
        {

        }
        #region 查询按钮
        private void btnSelect_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 重置按钮
        private void btnReset_Click(object sender, EventArgs e)
        {
            // The date, time, answering-staff-by-station and station filters keep their values
            // after a reset.
            this.txtWaybillNo.Text = string.Empty;
            this.txtIncomingPhoneNo.Text = string.Empty;
            this.txtAcceptUserName.Text = string.Empty;
        }
        #endregion

        #region 导出
        private void btnExport_Click(object sender, EventArgs e)
        {

        }
        #endregion
        #region 清理所有正在使用的资源。
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during an explicit Dispose call, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This call runs in both cases, so the base form can release its own resources.
            base.Dispose(disposing);
        }
        #endregion 

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvStatisticsIncomingCall = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomingCallTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbRegistStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRegistStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvinceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbProvinceCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colManageAreaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccbManageAreaCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtAcceptUserName = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.autoAcceptStationCode = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.lblWaybillNo = new DevExpress.XtraEditors.LabelControl();
            this.teIncomingEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.teIncomingStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.lblAcceptStationCode = new DevExpress.XtraEditors.LabelControl();
            this.lblIncomingTime = new DevExpress.XtraEditors.LabelControl();
            this.txtIncomingPhoneNo = new DevExpress.XtraEditors.TextEdit();
            this.lblIncomingPhoneNo = new DevExpress.XtraEditors.LabelControl();
            this.dtIncomingStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.dtIncomingEndDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatisticsIncomingCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegistStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvinceCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbManageAreaCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAcceptStationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIncomingEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIncomingStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncomingPhoneNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingEndDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 103);
            this.gridControl1.MainView = this.gvStatisticsIncomingCall;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccbRegistStationCode,
            this.gccbProvinceCode,
            this.gccbManageAreaCode});
            this.gridControl1.Size = new System.Drawing.Size(891, 432);
            this.gridControl1.TabIndex = 185;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStatisticsIncomingCall});
            // 
            // gvStatisticsIncomingCall
            // 
            this.gvStatisticsIncomingCall.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWaybillNo,
            this.colCustomerTelephone,
            this.colIncomingCallTime,
            this.colReceiveName,
            this.colProductName,
            this.colProductMoney,
            this.colRegistUserCode,
            this.colRegistUserName,
            this.colRegistStationCode,
            this.colRegistStationName,
            this.colProvinceName,
            this.colManageAreaName});
            this.gvStatisticsIncomingCall.GridControl = this.gridControl1;
            this.gvStatisticsIncomingCall.Name = "gvStatisticsIncomingCall";
            this.gvStatisticsIncomingCall.OptionsView.ColumnAutoWidth = false;
            this.gvStatisticsIncomingCall.OptionsView.ShowDetailButtons = false;
            this.gvStatisticsIncomingCall.OptionsView.ShowGroupPanel = false;
            // 
            // colWaybillNo
            // 
            this.colWaybillNo.Caption = "运单号码";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 3;
            this.colWaybillNo.Width = 110;
            // 
            // colCustomerTelephone
            // 
            this.colCustomerTelephone.Caption = "来电号码";
            this.colCustomerTelephone.FieldName = "CustomerTelephone";
            this.colCustomerTelephone.Name = "colCustomerTelephone";
            this.colCustomerTelephone.Visible = true;
            this.colCustomerTelephone.VisibleIndex = 0;
            // 
            // colIncomingCallTime
            // 
            this.colIncomingCallTime.Caption = "登记时间";
            this.colIncomingCallTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colIncomingCallTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIncomingCallTime.FieldName = "IncomingCallTime";
            this.colIncomingCallTime.Name = "colIncomingCallTime";
            this.colIncomingCallTime.Visible = true;
            this.colIncomingCallTime.VisibleIndex = 1;
            this.colIncomingCallTime.Width = 130;
            // 
            // colReceiveName
            // 
            this.colReceiveName.Caption = "收件人姓名";
            this.colReceiveName.Name = "colReceiveName";
            this.colReceiveName.Visible = true;
            this.colReceiveName.VisibleIndex = 2;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "商品名称";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 4;
            // 
            // colProductMoney
            // 
            this.colProductMoney.Caption = "商品金额";
            this.colProductMoney.Name = "colProductMoney";
            this.colProductMoney.Visible = true;
            this.colProductMoney.VisibleIndex = 5;
            this.colProductMoney.Width = 130;
            // 
            // colRegistUserCode
            // 
            this.colRegistUserCode.Caption = "接听坐席";
            this.colRegistUserCode.Name = "colRegistUserCode";
            this.colRegistUserCode.Visible = true;
            this.colRegistUserCode.VisibleIndex = 6;
            // 
            // colRegistUserName
            // 
            this.colRegistUserName.Caption = "接听人";
            this.colRegistUserName.Name = "colRegistUserName";
            // 
            // colRegistStationCode
            // 
            this.colRegistStationCode.Caption = "接听网点代码";
            this.colRegistStationCode.ColumnEdit = this.gccbRegistStationCode;
            this.colRegistStationCode.Name = "colRegistStationCode";
            this.colRegistStationCode.Visible = true;
            this.colRegistStationCode.VisibleIndex = 7;
            this.colRegistStationCode.Width = 85;
            // 
            // gccbRegistStationCode
            // 
            this.gccbRegistStationCode.AutoHeight = false;
            this.gccbRegistStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbRegistStationCode.Name = "gccbRegistStationCode";
            // 
            // colRegistStationName
            // 
            this.colRegistStationName.Caption = "接听网点名称";
            this.colRegistStationName.Name = "colRegistStationName";
            this.colRegistStationName.Visible = true;
            this.colRegistStationName.VisibleIndex = 8;
            this.colRegistStationName.Width = 90;
            // 
            // colProvinceName
            // 
            this.colProvinceName.Caption = "接听网点所属省区";
            this.colProvinceName.ColumnEdit = this.gccbProvinceCode;
            this.colProvinceName.FieldName = "ProvinceCode";
            this.colProvinceName.Name = "colProvinceName";
            this.colProvinceName.Visible = true;
            this.colProvinceName.VisibleIndex = 9;
            this.colProvinceName.Width = 104;
            // 
            // gccbProvinceCode
            // 
            this.gccbProvinceCode.AutoHeight = false;
            this.gccbProvinceCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbProvinceCode.Name = "gccbProvinceCode";
            // 
            // colManageAreaName
            // 
            this.colManageAreaName.Caption = "接听网点所属管区";
            this.colManageAreaName.ColumnEdit = this.gccbManageAreaCode;
            this.colManageAreaName.FieldName = "ManageAreaCode";
            this.colManageAreaName.Name = "colManageAreaName";
            this.colManageAreaName.Visible = true;
            this.colManageAreaName.VisibleIndex = 10;
            this.colManageAreaName.Width = 110;
            // 
            // gccbManageAreaCode
            // 
            this.gccbManageAreaCode.AutoHeight = false;
            this.gccbManageAreaCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccbManageAreaCode.Name = "gccbManageAreaCode";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtAcceptUserName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.autoAcceptStationCode);
            this.groupControl1.Controls.Add(this.btnExport);
            this.groupControl1.Controls.Add(this.btnReset);
            this.groupControl1.Controls.Add(this.btnSelect);
            this.groupControl1.Controls.Add(this.txtWaybillNo);
            this.groupControl1.Controls.Add(this.lblWaybillNo);
            this.groupControl1.Controls.Add(this.teIncomingEndTime);
            this.groupControl1.Controls.Add(this.teIncomingStartTime);
            this.groupControl1.Controls.Add(this.lblAcceptStationCode);
            this.groupControl1.Controls.Add(this.lblIncomingTime);
            this.groupControl1.Controls.Add(this.txtIncomingPhoneNo);
            this.groupControl1.Controls.Add(this.lblIncomingPhoneNo);
            this.groupControl1.Controls.Add(this.dtIncomingStartDate);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.dtIncomingEndDate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(891, 103);
            this.groupControl1.TabIndex = 184;
            this.groupControl1.Text = "查询条件";
            // 
            // txtAcceptUserName
            // 
            this.txtAcceptUserName.ItemCount = 0;
            this.txtAcceptUserName.Location = new System.Drawing.Point(501, 24);
            this.txtAcceptUserName.Name = "txtAcceptUserName";
            this.txtAcceptUserName.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtAcceptUserName.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtAcceptUserName.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtAcceptUserName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.txtAcceptUserName.SelectAll = false;
            this.txtAcceptUserName.SelectItem = null;
            this.txtAcceptUserName.SelectValue = null;
            this.txtAcceptUserName.Size = new System.Drawing.Size(117, 20);
            this.txtAcceptUserName.TabIndex = 411;
            this.txtAcceptUserName.TriggersEnabled = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(448, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 410;
            this.labelControl1.Text = "接听人员";
            // 
            // autoAcceptStationCode
            // 
            this.autoAcceptStationCode.ItemCount = 0;
            this.autoAcceptStationCode.Location = new System.Drawing.Point(719, 24);
            this.autoAcceptStationCode.Name = "autoAcceptStationCode";
            this.autoAcceptStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoAcceptStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoAcceptStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoAcceptStationCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.autoAcceptStationCode.SelectAll = false;
            this.autoAcceptStationCode.SelectItem = null;
            this.autoAcceptStationCode.SelectValue = null;
            this.autoAcceptStationCode.Size = new System.Drawing.Size(117, 20);
            this.autoAcceptStationCode.TabIndex = 409;
            this.autoAcceptStationCode.TriggersEnabled = true;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(255, 72);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 27);
            this.btnExport.TabIndex = 408;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(133, 72);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(87, 27);
            this.btnReset.TabIndex = 407;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(12, 72);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(87, 27);
            this.btnSelect.TabIndex = 406;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.EditValue = "";
            this.txtWaybillNo.Location = new System.Drawing.Point(65, 24);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(117, 20);
            this.txtWaybillNo.TabIndex = 400;
            // 
            // lblWaybillNo
            // 
            this.lblWaybillNo.Location = new System.Drawing.Point(12, 27);
            this.lblWaybillNo.Name = "lblWaybillNo";
            this.lblWaybillNo.Size = new System.Drawing.Size(48, 14);
            this.lblWaybillNo.TabIndex = 401;
            this.lblWaybillNo.Text = "运单号码";
            // 
            // teIncomingEndTime
            // 
            this.teIncomingEndTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teIncomingEndTime.Location = new System.Drawing.Point(399, 47);
            this.teIncomingEndTime.Name = "teIncomingEndTime";
            this.teIncomingEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teIncomingEndTime.Size = new System.Drawing.Size(70, 20);
            this.teIncomingEndTime.TabIndex = 20;
            // 
            // teIncomingStartTime
            // 
            this.teIncomingStartTime.EditValue = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.teIncomingStartTime.Location = new System.Drawing.Point(181, 47);
            this.teIncomingStartTime.Name = "teIncomingStartTime";
            this.teIncomingStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teIncomingStartTime.Size = new System.Drawing.Size(70, 20);
            this.teIncomingStartTime.TabIndex = 18;
            // 
            // lblAcceptStationCode
            // 
            this.lblAcceptStationCode.Location = new System.Drawing.Point(666, 27);
            this.lblAcceptStationCode.Name = "lblAcceptStationCode";
            this.lblAcceptStationCode.Size = new System.Drawing.Size(48, 14);
            this.lblAcceptStationCode.TabIndex = 242;
            this.lblAcceptStationCode.Text = "接听网点";
            // 
            // lblIncomingTime
            // 
            this.lblIncomingTime.Location = new System.Drawing.Point(12, 50);
            this.lblIncomingTime.Name = "lblIncomingTime";
            this.lblIncomingTime.Size = new System.Drawing.Size(48, 14);
            this.lblIncomingTime.TabIndex = 239;
            this.lblIncomingTime.Text = "登记时间";
            // 
            // txtIncomingPhoneNo
            // 
            this.txtIncomingPhoneNo.EditValue = "";
            this.txtIncomingPhoneNo.Location = new System.Drawing.Point(283, 24);
            this.txtIncomingPhoneNo.Name = "txtIncomingPhoneNo";
            this.txtIncomingPhoneNo.Size = new System.Drawing.Size(117, 20);
            this.txtIncomingPhoneNo.TabIndex = 1;
            // 
            // lblIncomingPhoneNo
            // 
            this.lblIncomingPhoneNo.Location = new System.Drawing.Point(230, 27);
            this.lblIncomingPhoneNo.Name = "lblIncomingPhoneNo";
            this.lblIncomingPhoneNo.Size = new System.Drawing.Size(48, 14);
            this.lblIncomingPhoneNo.TabIndex = 225;
            this.lblIncomingPhoneNo.Text = "来电号码";
            // 
            // dtIncomingStartDate
            // 
            this.dtIncomingStartDate.EditValue = null;
            this.dtIncomingStartDate.Location = new System.Drawing.Point(65, 47);
            this.dtIncomingStartDate.Name = "dtIncomingStartDate";
            this.dtIncomingStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIncomingStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtIncomingStartDate.Size = new System.Drawing.Size(117, 20);
            this.dtIncomingStartDate.TabIndex = 17;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(266, 50);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(12, 14);
            this.labelControl14.TabIndex = 194;
            this.labelControl14.Text = "至";
            // 
            // dtIncomingEndDate
            // 
            this.dtIncomingEndDate.EditValue = null;
            this.dtIncomingEndDate.Location = new System.Drawing.Point(283, 47);
            this.dtIncomingEndDate.Name = "dtIncomingEndDate";
            this.dtIncomingEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIncomingEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtIncomingEndDate.Size = new System.Drawing.Size(117, 20);
            this.dtIncomingEndDate.TabIndex = 19;
            // 
            // FrmTaoBaoCustomerCallStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(891, 535);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "FrmTaoBaoCustomerCallStatistics";
            this.Text = "FrmTaoBaoCustomerCallStatistics";
            this.Load += new System.EventHandler(this.FrmTaoBaoCustomerCallStatistics_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStatisticsIncomingCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbRegistStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbProvinceCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccbManageAreaCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcceptUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoAcceptStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIncomingEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIncomingStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncomingPhoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIncomingEndDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
