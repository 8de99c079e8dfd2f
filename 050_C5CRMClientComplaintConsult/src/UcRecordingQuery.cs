/*
 * Lets a user look up one call recording by its unique call ID, list it in a paged grid, play it
 * in an embedded Windows Media Player and save it to disk. Callers prefill the filters through
 * InitControls, and should set QualityCode and ComplaintProblemInfo first because both are read
 * there and again during the load. The query button goes through SearchData to the pager, whose
 * LoadData handler asks the CTI service for the record's metadata, builds the audio URL and keeps
 * the row in RecordInfos. The grid's button column plays that URL, and the download button streams
 * each stored URL into a file the user picks.
 */
namespace C5.CRM.Client.ComplaintConsult
{
    using AxWMPLib;
    using C5.Common;
    using C5.Common.Client;
    using C5.CRM.Client.Common;
    using C5.CRM.Client.Config;
    using C5.CRM.Client.InformationSearch;
    using C5.CRM.Client.Ord;
    using C5.CRM.Common;
    using C5.CRM.Service.Contract.Model;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Client.DataAccess;
    using NORRAREL.Framework.Client.Net;
    using NORRAREL.Framework.Core;

    public partial class UcRecordingQuery : UcBaseControl
    {
        private ComplaintProblemInfo complaintProblemInfo;
        private QualityCode qualityCode;
        private OrderInfo orderInfo;
        /// <summary>
        /// Rows from the most recent load. The list is created once and cleared at the start of
        /// every load rather than replaced, so outside code holding this reference sees each new
        /// result. After a rejected or failed query it is empty, and the download button then does
        /// nothing.
        /// </summary>
        public IList<RecordInfo> RecordInfos;
        private IContainer components;
        private PanelControl panelControl1;
        private TextEdit txtRecordID;
        private LabelControl labelControl2;
        private TextEdit txtCustomerTel;
        private LabelControl labelControl1;
        private SimpleButton btnClear;
        private SimpleButton btnQuery;
        protected LabelControl lbCompleteTime;
        protected DateEdit dtRecordStartDate;
        protected DateEdit dtRecordEndDate;
        protected LabelControl labelControl5;
        protected LookUpEdit cbbCallType;
        protected LabelControl lblBigProblem;
        private GridControl gridControl1;
        private GridView gridView1;
        private PagerControl pagerControl1;
        private BindingSource bindingSource1;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private GridColumn colSerialno;
        private GridColumn colCallingNo;
        private GridColumn colCallingArea;
        private GridColumn colEnterno;
        private GridColumn colCalledAgent;
        private GridColumn colCalledNo;
        private GridColumn colStarttime;
        private GridColumn colTotalDuration;
        private GridColumn colCallType;
        private GridColumn colAnswer;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn colOperation;
        private LabelControl labelControl3;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtEmp;
        protected LabelControl labelControl4;
        protected LookUpEdit cbbCallAnswerType;
        private SimpleButton btnGetUserCode;
        private SimpleButton btnDownLoad;
        private GridColumn colHangUpType;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UcRecordingQuery()
        {
            this.RecordInfos = new List<RecordInfo>();
            this.InitializeComponent();
            // These handlers are attached after InitializeComponent because the grid view, button
            // editor and pager fields are only created there.
            this.gridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gvComplaintProblem_CustomDrawCell);
            this.repositoryItemButtonEdit1.ButtonClick += new ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // InitializeComponent leaves the pager's BindingSource null, so the pager is tied to
            // the grid's binding source here.
            this.pagerControl1.BindingSource = this.bindingSource1;
            this.pagerControl1.LoadData += new PagerControl.LoadDataEventHandler(this.pagerControl1_LoadData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void atxtEmp_EditValueChanged(object sender, EventArgs e)
        {
            this.atxtEmp.Tag = null;
        }

        /// <summary>
        /// Takes the picked row's display text and code from the AtxtHelper columns, keeping the
        /// code in Tag. Text is assigned with triggers switched off, and they are switched back on
        /// afterwards. Anything that is not a DataRowView is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void atxtEmp_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                this.atxtEmp.TriggersEnabled = false;
                this.atxtEmp.Text = view[AtxtHelper.ColumnText] as string;
                this.atxtEmp.Tag = view[AtxtHelper.ColumnCode] as string;
                this.atxtEmp.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// Double-clicking the player stops playback and hides it, the same as CloseRadio.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void axWindowsMediaPlayer1_DoubleClickEvent(object sender, _WMPOCXEvents_DoubleClickEvent e)
        {
            this.axWindowsMediaPlayer1.Ctlcontrols.stop();
            this.axWindowsMediaPlayer1.Visible = false;
        }

        /// <summary>
        /// Restores the filter defaults that the Load handler sets: call type 1, answer type 4 and
        /// a new date controller over the two date editors with arguments 0 and 7. The ID, phone
        /// and staff boxes are emptied. The grid and RecordInfos keep the last result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.cbbCallType.EditValue = 1;
            this.cbbCallAnswerType.EditValue = 4;
            new DateEditTimeController(this.dtRecordStartDate, this.dtRecordEndDate, 0, 7);
            this.txtCustomerTel.Text = string.Empty;
            this.txtRecordID.Text = string.Empty;
            this.atxtEmp.Text = "";
        }

        /// <summary>
        /// Public counterpart of the player double-click, so a host can stop and hide playback.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseRadio()
        {
            this.axWindowsMediaPlayer1.Ctlcontrols.stop();
            this.axWindowsMediaPlayer1.Visible = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures the single right-hand button of each Operation cell as it is drawn. A row
        /// whose Rec value is null or empty gets a blank, disabled button, and any other row gets a
        /// captioned, enabled one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colOperation")
            {
                ButtonEditViewInfo viewInfo = (ButtonEditViewInfo) ((GridCellInfo) e.Cell).ViewInfo;
                if (string.IsNullOrEmpty(e.CellValue as string))
                {
                    viewInfo.RightButtons[0].Button.Caption = "";
                    viewInfo.RightButtons[0].Button.Enabled = false;
                }
                else
                {
                    viewInfo.RightButtons[0].Button.Caption = "上传";
                    viewInfo.RightButtons[0].Button.Enabled = true;
                }
                viewInfo.RightButtons[0].State = ObjectState.Normal;
            }
        }

        /// <summary>
        /// Fills the filters from an order. The ID and phone boxes change only when the order has
        /// non-empty values, so earlier text otherwise stays. Both dates get the order creation
        /// time, so the window starts and ends on the same value. The parameter shadows the field
        /// of the same name, so the OrderInfo property is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitControls(OrderInfo orderInfo)
        {
            if (orderInfo != null)
            {
                if (!string.IsNullOrEmpty(orderInfo.CallId))
                {
                    this.txtRecordID.Text = orderInfo.CallId;
                }
                if (!string.IsNullOrEmpty(orderInfo.SenderMobile))
                {
                    this.txtCustomerTel.Text = orderInfo.SenderMobile;
                }
                this.cbbCallType.EditValue = 1;
                this.dtRecordStartDate.DateTime = Convert.ToDateTime(orderInfo.OrderCreateTime);
                this.dtRecordEndDate.DateTime = Convert.ToDateTime(orderInfo.OrderCreateTime);
            }
        }

        /// <summary>
        /// Does the same prefill as the order overload, but from a complaint, and treats
        /// whitespace-only values as missing. QualityCode must be set beforehand. For
        /// NewSatisfaction_ReturndVisit the phone is copied even when empty, and both dates move to
        /// ProcessTime, or to the current time when ProcessTime is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitControls(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo != null)
            {
                if (!string.IsNullOrWhiteSpace(complaintProblemInfo.TelRecordId))
                {
                    this.txtRecordID.Text = complaintProblemInfo.TelRecordId;
                }
                if (!string.IsNullOrWhiteSpace(complaintProblemInfo.CustomerTel))
                {
                    this.txtCustomerTel.Text = complaintProblemInfo.CustomerTel;
                }
                this.cbbCallType.EditValue = 1;
                this.dtRecordStartDate.DateTime = Convert.ToDateTime(complaintProblemInfo.ComplaintTime);
                this.dtRecordEndDate.DateTime = Convert.ToDateTime(complaintProblemInfo.ComplaintTime);
                if (this.QualityCode == QualityCode.NewSatisfaction_ReturndVisit)
                {
                    this.txtCustomerTel.Text = complaintProblemInfo.CustomerTel;
                    DateTime? processTime = new DateTime?(DateTime.Now);
                    if (complaintProblemInfo.ProcessTime.HasValue)
                    {
                        processTime = complaintProblemInfo.ProcessTime;
                    }
                    this.dtRecordStartDate.DateTime = Convert.ToDateTime(processTime);
                    this.dtRecordEndDate.DateTime = Convert.ToDateTime(processTime);
                }
            }
        }

        /// <summary>
        /// Builds the layout: a top panel of filters and buttons, a grid filling the middle, the
        /// pager at the bottom with 15 rows per page, and the media player floating over the grid.
        /// The grid binds through bindingSource1, typed as RecordInfo. The Operation column is
        /// bound to Rec with a button editor that hides its text, and the custom-draw and
        /// button-click handlers act on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject o = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcRecordingQuery));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDownLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetUserCode = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbCallAnswerType = new DevExpress.XtraEditors.LookUpEdit();
            this.atxtEmp = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbbCallType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBigProblem = new DevExpress.XtraEditors.LabelControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtRecordID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbCompleteTime = new DevExpress.XtraEditors.LabelControl();
            this.dtRecordStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dtRecordEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSerialno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallingArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnterno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalledAgent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalledNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStarttime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCallType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnswer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colHangUpType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagerControl1 = new NORRAREL.Framework.Client.CoreManager.PagerControl();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCallAnswerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtEmp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCallType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordStartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.btnDownLoad);
            this.panelControl1.Controls.Add(this.btnGetUserCode);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cbbCallAnswerType);
            this.panelControl1.Controls.Add(this.atxtEmp);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cbbCallType);
            this.panelControl1.Controls.Add(this.lblBigProblem);
            this.panelControl1.Controls.Add(this.btnClear);
            this.panelControl1.Controls.Add(this.btnQuery);
            this.panelControl1.Controls.Add(this.txtRecordID);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtCustomerTel);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lbCompleteTime);
            this.panelControl1.Controls.Add(this.dtRecordStartDate);
            this.panelControl1.Controls.Add(this.dtRecordEndDate);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x289, 0x47);
            this.panelControl1.TabIndex = 0;
            this.btnDownLoad.Location = new Point(0x102, 0x2f);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new Size(0x40, 20);
            this.btnDownLoad.TabIndex = 0x101;
            this.btnDownLoad.Text = "下载录音";
            this.btnDownLoad.Click += new EventHandler(this.btnDownLoad_Click);
            this.btnGetUserCode.Location = new Point(0xab, 0x2e);
            this.btnGetUserCode.Name = "btnGetUserCode";
            this.btnGetUserCode.Size = new Size(0x40, 20);
            this.btnGetUserCode.TabIndex = 0x100;
            this.btnGetUserCode.Text = "人员查询";
            this.btnGetUserCode.Click += new EventHandler(this.btnGetUserCode_Click);
            this.labelControl4.Location = new Point(0x145, 0x1c);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x30, 14);
            this.labelControl4.TabIndex = 0xff;
            this.labelControl4.Text = "应答状态";
            this.cbbCallAnswerType.Location = new Point(0x17a, 0x19);
            this.cbbCallAnswerType.Name = "cbbCallAnswerType";
            this.cbbCallAnswerType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbCallAnswerType.Size = new Size(0x67, 20);
            this.cbbCallAnswerType.TabIndex = 7;
            this.atxtEmp.ItemCount = 0;
            this.atxtEmp.Location = new Point(0x43, 0x2e);
            this.atxtEmp.Name = "atxtEmp";
            this.atxtEmp.PopupOffset = new Point(12, 0);
            this.atxtEmp.PopupSelectionBackColor = SystemColors.Highlight;
            this.atxtEmp.PopupSelectionForeColor = SystemColors.HighlightText;
            this.atxtEmp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), o, "", null, null, true) });
            this.atxtEmp.SelectAll = false;
            this.atxtEmp.SelectItem = null;
            this.atxtEmp.SelectValue = null;
            this.atxtEmp.Size = new Size(0x67, 20);
            this.atxtEmp.TabIndex = 4;
            this.atxtEmp.TriggersEnabled = true;
            this.labelControl3.Location = new Point(0x12, 0x30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x30, 14);
            this.labelControl3.TabIndex = 0xfd;
            this.labelControl3.Text = "操作人员";
            this.cbbCallType.Location = new Point(0xdb, 3);
            this.cbbCallType.Name = "cbbCallType";
            this.cbbCallType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbCallType.Size = new Size(0x67, 20);
            this.cbbCallType.TabIndex = 2;
            this.lblBigProblem.Location = new Point(0xae, 5);
            this.lblBigProblem.Name = "lblBigProblem";
            this.lblBigProblem.Size = new Size(0x30, 14);
            this.lblBigProblem.TabIndex = 0xfb;
            this.lblBigProblem.Text = "呼叫方向";
            this.btnClear.Location = new Point(0x1a0, 0x2f);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(0x40, 20);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "重置";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.btnQuery.Location = new Point(0x14c, 0x2f);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(0x40, 20);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.txtRecordID.Location = new Point(0x43, 3);
            this.txtRecordID.Name = "txtRecordID";
            this.txtRecordID.Size = new Size(0x67, 20);
            this.txtRecordID.TabIndex = 1;
            this.labelControl2.Location = new Point(5, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.TabIndex = 0xf7;
            this.labelControl2.Text = "唯一通话ID";
            this.txtCustomerTel.Location = new Point(0x17a, 3);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.Size = new Size(0x67, 20);
            this.txtCustomerTel.TabIndex = 3;
            this.labelControl1.Location = new Point(0x145, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x30, 14);
            this.labelControl1.TabIndex = 0xf5;
            this.labelControl1.Text = "电话号码";
            this.lbCompleteTime.Location = new Point(0x10, 0x1b);
            this.lbCompleteTime.Name = "lbCompleteTime";
            this.lbCompleteTime.Size = new Size(0x30, 14);
            this.lbCompleteTime.TabIndex = 0xf4;
            this.lbCompleteTime.Text = "开始时间";
            this.dtRecordStartDate.EditValue = null;
            this.dtRecordStartDate.Location = new Point(0x43, 0x19);
            this.dtRecordStartDate.Name = "dtRecordStartDate";
            this.dtRecordStartDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtRecordStartDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dtRecordStartDate.Size = new Size(0x67, 20);
            this.dtRecordStartDate.TabIndex = 5;
            this.dtRecordEndDate.EditValue = null;
            this.dtRecordEndDate.Location = new Point(0xdb, 0x19);
            this.dtRecordEndDate.Name = "dtRecordEndDate";
            this.dtRecordEndDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtRecordEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dtRecordEndDate.Size = new Size(0x67, 20);
            this.dtRecordEndDate.TabIndex = 6;
            this.labelControl5.Location = new Point(0xcc, 0x1c);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(12, 14);
            this.labelControl5.TabIndex = 0xf3;
            this.labelControl5.Text = "至";
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 0x47);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemButtonEdit1 });
            this.gridControl1.Size = new Size(0x289, 0xdd);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.bindingSource1.DataSource = typeof(RecordInfo);
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colSerialno, this.colCallingNo, this.colCallingArea, this.colEnterno, this.colCalledAgent, this.colCalledNo, this.colStarttime, this.colTotalDuration, this.colCallType, this.colAnswer, this.colOperation, this.colHangUpType });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.colSerialno.Caption = "通话流水号";
            this.colSerialno.FieldName = "Serialno";
            this.colSerialno.MaxWidth = 150;
            this.colSerialno.MinWidth = 120;
            this.colSerialno.Name = "colSerialno";
            this.colSerialno.OptionsColumn.ReadOnly = true;
            this.colSerialno.Visible = true;
            this.colSerialno.VisibleIndex = 10;
            this.colSerialno.Width = 0x87;
            this.colCallingNo.Caption = "主叫号码";
            this.colCallingNo.FieldName = "CallingNo";
            this.colCallingNo.MaxWidth = 120;
            this.colCallingNo.MinWidth = 100;
            this.colCallingNo.Name = "colCallingNo";
            this.colCallingNo.OptionsColumn.ReadOnly = true;
            this.colCallingNo.Visible = true;
            this.colCallingNo.VisibleIndex = 1;
            this.colCallingNo.Width = 100;
            this.colCallingArea.Caption = "号码归属地";
            this.colCallingArea.FieldName = "CallingArea";
            this.colCallingArea.MaxWidth = 150;
            this.colCallingArea.MinWidth = 100;
            this.colCallingArea.Name = "colCallingArea";
            this.colCallingArea.OptionsColumn.AllowEdit = false;
            this.colCallingArea.OptionsColumn.ReadOnly = true;
            this.colCallingArea.Visible = true;
            this.colCallingArea.VisibleIndex = 6;
            this.colCallingArea.Width = 100;
            this.colEnterno.Caption = "技能组工号";
            this.colEnterno.FieldName = "Enterno";
            this.colEnterno.MaxWidth = 100;
            this.colEnterno.MinWidth = 80;
            this.colEnterno.Name = "colEnterno";
            this.colEnterno.OptionsColumn.AllowEdit = false;
            this.colEnterno.OptionsColumn.ReadOnly = true;
            this.colEnterno.Visible = true;
            this.colEnterno.VisibleIndex = 7;
            this.colEnterno.Width = 80;
            this.colCalledAgent.Caption = "被叫工号";
            this.colCalledAgent.FieldName = "CalledAgent";
            this.colCalledAgent.MaxWidth = 80;
            this.colCalledAgent.MinWidth = 60;
            this.colCalledAgent.Name = "colCalledAgent";
            this.colCalledAgent.OptionsColumn.AllowEdit = false;
            this.colCalledAgent.OptionsColumn.ReadOnly = true;
            this.colCalledAgent.Visible = true;
            this.colCalledAgent.VisibleIndex = 2;
            this.colCalledNo.Caption = "被叫号码";
            this.colCalledNo.FieldName = "CalledNo";
            this.colCalledNo.MaxWidth = 120;
            this.colCalledNo.MinWidth = 100;
            this.colCalledNo.Name = "colCalledNo";
            this.colCalledNo.OptionsColumn.AllowEdit = false;
            this.colCalledNo.OptionsColumn.ReadOnly = true;
            this.colCalledNo.Visible = true;
            this.colCalledNo.VisibleIndex = 4;
            this.colCalledNo.Width = 100;
            this.colStarttime.Caption = "通话开始时间";
            this.colStarttime.FieldName = "Starttime";
            this.colStarttime.MaxWidth = 180;
            this.colStarttime.MinWidth = 150;
            this.colStarttime.Name = "colStarttime";
            this.colStarttime.OptionsColumn.AllowEdit = false;
            this.colStarttime.OptionsColumn.ReadOnly = true;
            this.colStarttime.Visible = true;
            this.colStarttime.VisibleIndex = 5;
            this.colStarttime.Width = 150;
            this.colTotalDuration.Caption = "通话总时长";
            this.colTotalDuration.FieldName = "TotalDuration";
            this.colTotalDuration.MaxWidth = 80;
            this.colTotalDuration.MinWidth = 60;
            this.colTotalDuration.Name = "colTotalDuration";
            this.colTotalDuration.OptionsColumn.AllowEdit = false;
            this.colTotalDuration.OptionsColumn.ReadOnly = true;
            this.colTotalDuration.Visible = true;
            this.colTotalDuration.VisibleIndex = 3;
            this.colCallType.Caption = "呼叫方向";
            this.colCallType.FieldName = "CallType";
            this.colCallType.MaxWidth = 80;
            this.colCallType.MinWidth = 60;
            this.colCallType.Name = "colCallType";
            this.colCallType.OptionsColumn.AllowEdit = false;
            this.colCallType.OptionsColumn.ReadOnly = true;
            this.colCallType.Visible = true;
            this.colCallType.VisibleIndex = 8;
            this.colAnswer.Caption = "应答标记";
            this.colAnswer.FieldName = "Answer";
            this.colAnswer.MaxWidth = 80;
            this.colAnswer.MinWidth = 60;
            this.colAnswer.Name = "colAnswer";
            this.colAnswer.OptionsColumn.AllowEdit = false;
            this.colAnswer.OptionsColumn.ReadOnly = true;
            this.colAnswer.Visible = true;
            this.colAnswer.VisibleIndex = 9;
            this.colOperation.Caption = "操作";
            this.colOperation.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colOperation.FieldName = "Rec";
            this.colOperation.Name = "colOperation";
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 0;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph) });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.colHangUpType.Caption = "通话挂断方";
            this.colHangUpType.Name = "colHangUpType";
            this.colHangUpType.Visible = true;
            this.colHangUpType.VisibleIndex = 11;
            this.pagerControl1.BindingSource = null;
            this.pagerControl1.Dock = DockStyle.Bottom;
            this.pagerControl1.Location = new Point(0, 0x124);
            this.pagerControl1.Marked = false;
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "共<color=Red>[P]</color>页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.PageSize = 15;
            this.pagerControl1.RecordDisplayFormat = "共<color=Red>[R]</color>条记录";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new Size(0x289, 0x1c);
            this.pagerControl1.TabIndex = 0xb0;
            this.pagerControl1.TotalRecords = 0;
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new Point(0x6b, 0xaf);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = (AxHost.State) resources.GetObject("axWindowsMediaPlayer1.OcxState");
            this.axWindowsMediaPlayer1.Size = new Size(0xd7, 0x2e);
            this.axWindowsMediaPlayer1.TabIndex = 0xb1;
            this.axWindowsMediaPlayer1.DoubleClickEvent += new _WMPOCXEvents_DoubleClickEventHandler(this.axWindowsMediaPlayer1_DoubleClickEvent);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.axWindowsMediaPlayer1);
            base.Controls.Add(this.gridControl1);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.pagerControl1);
            base.Name = "UcRecordingQuery";
            base.Size = new Size(0x289, 320);
            base.Load += new EventHandler(this.UcRecordingQuery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCallAnswerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtEmp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCallType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRecordID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordStartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRecordEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Pager callback that runs one query. Only an ID containing at least one dot is accepted;
        /// anything else shows a message and returns null with zero records. Exceptions go to
        /// HandleUIException and end the same way. The progress indicator is hidden in finally on
        /// every path, including the early returns. pageIndex and pageSize are not read, so at most
        /// one row comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                base.ShowProgress("正在查询数据");
                this.RecordInfos.Clear();
                // Base address of the CTI service, used both for the metadata request and for the
                // audio URL.
                string cTIService = CRMSettings.Instance().GetString("CTIService");
                if (!(string.IsNullOrEmpty(this.txtRecordID.Text) || (this.txtRecordID.Text.Split(new char[] { '.' }).Length <= 1)))
                {
                    // The signature is the lowercase 32-character MD5 of the ID with a fixed
                    // suffix appended, sent beside the ID in the query string.
                    string url = cTIService + "/dls/47?id=" + this.txtRecordID.Text + "&sig=" + Md5Helper.GetMD5UTF8ToLower_32(this.txtRecordID.Text + "CTI_APP_SIGN_SECRET_PLACEHOLDER");
                    try
                    {
                        Logger.Write(url);
                        string json = WebRequserSender.SendGetRequest(url);
                        // The service answers with plain text "0" or "-1" for its two failure
                        // cases; any other reply is read as one JSON record.
                        if (json == "0")
                        {
                            CommonUI.ShowNoticeMessageBox("请求参数缺失");
                            totalRecords = 0;
                            return null;
                        }
                        if (json == "-1")
                        {
                            CommonUI.ShowNoticeMessageBox("录音没有找到");
                            totalRecords = 0;
                            return null;
                        }
                        RecordInfo info = JsonConvert.DeserializeObject<RecordInfo>(json);
                        // Copies the service's J_ fields onto the properties the grid columns are
                        // bound to.
                        info.Serialno = info.J_ID;
                        info.CallingNo = info.J_CALLER_NUMBER;
                        info.CalledNo = info.J_CALLEE_NUMBER;
                        info.CallingArea = info.J_ATTRIBUTION;
                        info.Answer = info.J_ANSWER_TYPE;
                        info.Duration = info.J_AGENT_SEC;
                        info.CallType = info.J_CALL_TYPE;
                        info.CalledAgent = info.J_AGENT_NUMBER;
                        // The first two dot-separated parts of the ID form a Unix timestamp in
                        // seconds, added to the epoch converted to local time. In a UTC+8 zone the
                        // epoch becomes 08:00 local, so an ID of 3600.5.7 gives 09:00:00.5 and the
                        // hour folder 09, with the date folder being the epoch day in yyyyMMdd.
                        DateTime unixEpoch = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(0x7b2, 1, 1));
                        double seconds = double.Parse(this.txtRecordID.Text.Split(new char[] { '.' })[0] + "." + this.txtRecordID.Text.Split(new char[] { '.' })[1]);
                        DateTime recordTime = unixEpoch.AddSeconds(seconds);
                        string dateFolder = string.Format("{0:yyyyMMdd}", recordTime);
                        string hourFolder = string.Format("{0:HH}", recordTime);
                        // The audio path is /d<yyyyMMdd>/<HH>/<ID> on the CTI host. The extension
                        // is .wav only when the complaint's TTSFlag is exactly "1"; otherwise,
                        // including when no complaint is set, it is .mp3.
                        if (((this.ComplaintProblemInfo != null) && !string.IsNullOrEmpty(this.ComplaintProblemInfo.TTSFlag)) && (this.ComplaintProblemInfo.TTSFlag == "1"))
                        {
                            info.Rec = cTIService + "/d" + dateFolder + "/" + hourFolder + "/" + this.txtRecordID.Text + ".wav";
                        }
                        else
                        {
                            info.Rec = cTIService + "/d" + dateFolder + "/" + hourFolder + "/" + this.txtRecordID.Text + ".mp3";
                        }
                        // The row goes both to the list returned to the pager and to RecordInfos,
                        // which the download button reads.
                        IList<RecordInfo> list = new List<RecordInfo>();
                        list.Add(info);
                        this.RecordInfos.Add(info);
                        totalRecords = list.Count;
                        return list;
                    }
                    catch (Exception exception)
                    {
                        CommonUI.HandleUIException(exception);
                    }
                }
                else
                {
                    CommonUI.ShowMessageBox("录音唯一标示符填写有误");
                }
            }
            catch (Exception exception2)
            {
                CommonUI.HandleUIException(exception2);
            }
            finally
            {
                base.HideProgress();
            }
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// Plays the current row's recording. The player is moved 75 pixels right of and 22 pixels
        /// below the clicked editor, plus the filter panel's height because the panel is docked
        /// above the grid. It is then shown and pointed at Rec. The row is taken from
        /// bindingSource1.Current, not from the clicked cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit edit = sender as ButtonEdit;
            this.axWindowsMediaPlayer1.Location = new Point(edit.Location.X + 0x4b, (edit.Location.Y + 0x16) + this.panelControl1.Height);
            this.axWindowsMediaPlayer1.Visible = true;
            RecordInfo info = this.bindingSource1.Current as RecordInfo;
            this.axWindowsMediaPlayer1.URL = info.Rec;
        }

        /// <summary>
        /// Delegates to the pager's ReLoadData; the rows themselves come from the LoadData handler
        /// wired in the constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SearchData()
        {
            this.pagerControl1.ReLoadData();
        }

        /// <summary>
        /// Skipped in the designer. Binds the two lookups to the CallType and CallAnswerType enums
        /// with defaults 1 and 4, hides the player until a row is played, and sets up the date
        /// pair. btnClear repeats these defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UcRecordingQuery_Load(object sender, EventArgs e)
        {
            if (!base.DesignMode)
            {
                GridViewHelper.Readonly(this.gridView1);
                this.axWindowsMediaPlayer1.Visible = false;
                EnumBindHelper.InitLookUpEdit(this.cbbCallType, typeof(CallType), false);
                this.cbbCallType.EditValue = 1;
                EnumBindHelper.InitLookUpEdit(this.cbbCallAnswerType, typeof(CallAnswerType), false);
                this.cbbCallAnswerType.EditValue = 4;
                new DateEditTimeController(this.dtRecordStartDate, this.dtRecordEndDate, 0, 7);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }

        /// <summary>
        /// Fills the staff box with the full name of an active user (USER_STATUS 0). The user code
        /// comes from the complaint: the process user for NewSatisfaction_ReturndVisit, otherwise
        /// the register user. Only Text is set, not Tag. A result table with no rows leaves the box
        /// unchanged without a message; the notice appears only when no table comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetUserCode_Click(object sender, EventArgs e)
        {
            if (this.ComplaintProblemInfo == null)
            {
                CommonUI.ShowNoticeMessageBox("没有获取到客户信息，请重新查询！");
            }
            else
            {
                string cmdText = "SELECT FULLNAME,USER_CODE FROM SECURITY_USER where SECURITY_USER.USER_STATUS = 0 AND SECURITY_USER.USER_CODE = @USERCODE ";
                List<ParameterInfo> parameters = new List<ParameterInfo>();
                if (this.QualityCode == QualityCode.NewSatisfaction_ReturndVisit)
                {
                    parameters.Add(new ParameterInfo("@USERCODE", this.ComplaintProblemInfo.ProcessUserCode));
                    parameters.Add(new ParameterInfo("@OPERATORTYPE", 0));
                }
                else
                {
                    parameters.Add(new ParameterInfo("@USERCODE", this.ComplaintProblemInfo.RegisterUserCode));
                    parameters.Add(new ParameterInfo("@OPERATORTYPE", 1));
                }
                DataSet set = WcfDataAccessHelper.ExecuteDataset(cmdText, DataBaseName.CRM, null, parameters);
                if (((set != null) && (set.Tables.Count > 0)) && (set.Tables[0] != null))
                {
                    if (set.Tables[0].Rows.Count > 0)
                    {
                        this.atxtEmp.Text = set.Tables[0].Rows[0]["FULLNAME"] as string;
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("查询不到当前工单跟踪人、投诉人信息（默认使用当前系统用户信息）");
                }
            }
        }

        /// <summary>
        /// Saves each stored recording with a non-empty Rec to a file the user picks, starting the
        /// dialog at the complaint's waybill number when a complaint is set. Cancelling any dialog
        /// ends the whole loop. A reported length of zero counts as an empty file. The body is
        /// copied in 1024-byte blocks. Any exception, from the network or the file, ends in a
        /// single failure message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.RecordInfos.Count > 0)
                {
                    foreach (RecordInfo info in this.RecordInfos)
                    {
                        if (!string.IsNullOrEmpty(info.Rec))
                        {
                            HttpWebResponse response = (HttpWebResponse) ((HttpWebRequest) WebRequest.Create(info.Rec)).GetResponse();
                            if (response.ContentLength != 0L)
                            {
                                SaveFileDialog dialog = new SaveFileDialog();
                                dialog.Filter = "MP3音频(*.mp3)|*.mp3|wav音频(*.wav)|*.wav|所有文件(*.*)|*.*";
                                dialog.FilterIndex = 0;
                                dialog.RestoreDirectory = true;
                                dialog.CreatePrompt = true;
                                if (this.ComplaintProblemInfo != null)
                                {
                                    dialog.FileName = this.ComplaintProblemInfo.WaybillNo;
                                }
                                dialog.Title = "文件下载";
                                if (dialog.ShowDialog() != DialogResult.OK)
                                {
                                    return;
                                }
                                string fileName = dialog.FileName;
                                Stream responseStream = response.GetResponseStream();
                                Stream fileStream = new FileStream(fileName, FileMode.Create);
                                long totalBytes = 0L;
                                byte[] buffer = new byte[0x400];
                                int bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                                while (bytesRead > 0)
                                {
                                    totalBytes += bytesRead;
                                    fileStream.Write(buffer, 0, bytesRead);
                                    bytesRead = responseStream.Read(buffer, 0, buffer.Length);
                                }
                                fileStream.Close();
                                responseStream.Close();
                                MessageBox.Show("下载完成！");
                            }
                            else
                            {
                                MessageBox.Show("下载失败,录音文件为空");
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("录音下载失败");
            }
        }

        /// <summary>
        /// The complaint being worked on, read by the load for its TTS flag, by InitControls, by
        /// the user lookup and for the download file name.
        /// </summary>
        public ComplaintProblemInfo ComplaintProblemInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.complaintProblemInfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.complaintProblemInfo = value;
            }
        }

        /// <summary>
        /// Selects the NewSatisfaction_ReturndVisit behaviour in InitControls and in the user
        /// lookup.
        /// </summary>
        public QualityCode QualityCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.qualityCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.qualityCode = value;
            }
        }

        /// <summary>
        /// Held for callers; the order overload of InitControls does not assign it.
        /// </summary>
        public OrderInfo OrderInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.orderInfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.orderInfo = value;
            }
        }
    }
}
