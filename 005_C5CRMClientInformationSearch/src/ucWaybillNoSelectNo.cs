/*
 * A WinForms user control that looks up a barcode's trace records through the CRM
 * information-search service, adds operator and incident notes to them, and shows them in a
 * read-only DevExpress grid. SelectWaybillNo, called by the host, validates the barcode,
 * deserializes the JSON reply, filters and annotates the rows through FilterAddInfo and
 * ConvertOpcodeData, then binds the grid. Row button clicks and the top select button do no work
 * themselves. They pass the focused row, or a field of it, to public Action delegates the host
 * assigns. A delegate left null turns that click into a no-op. DoHideBtnEvent is raised from Load,
 * so it must be assigned before the control loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json;
using C5.CRM.Common;
using C5.CRM.Client.InternationalComplaintConsult;


namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 外单：单号选择
    /// </summary>
    public partial class ucWaybillNoSelectNo : UcBaseControl
    {
        #region -- 事件 --
        /// <summary>
        /// 点击事件
        /// </summary>
        public Action<StationDataCriterion> DoClickEvent;

        /// <summary>
        /// 选择一个运单事件
        /// </summary>
        public Action<String> DoSelectWayBillClickEvent;

        /// <summary>
        /// 投诉
        /// </summary>
        public Action<JgServiceTraceResponceInfo> DoComplaintClickEvent;

        /// <summary>
        /// 发起工单
        /// </summary>
        public Action<JgServiceTraceResponceInfo> DoSendClickEvent;

        /// <summary>
        /// 选择交接包号
        /// </summary>
        public Action<String> DoSelectContainerEvent;

        /// <summary>
        /// 查看物品清单
        /// </summary>
        public Action<String> DoSelectMaterialEvent;

        /// <summary>
        /// 设置独立开单界面是否隐藏按钮
        /// </summary>
        public Action<GridColumnCollection> DoHideBtnEvent;
        #endregion

        #region -- 公用函数 --
        /// <summary>
        /// 公用函数
        /// </summary>
        public ucWaybillNoSelectNo()
        {
            // Builds the grid, columns and buttons, and hooks Load and the button clicks.
            // Everything else happens in Load and SelectWaybillNo.
            InitializeComponent();
        }

        private void ucWaybillNoSelect_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    #region -- 设置表格为只读 --
                    GridViewHelper.Readonly(gridView1);
                    #endregion
                    // Double-click is attached here at load time, not in InitializeComponent, so
                    // the copy handler is added once per Load event.
                    gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);

                    // Hands the live column collection to the host so it can hide or change
                    // columns such as the button columns before rows are shown.
                    OnDoHideBtnEvent(gridView1.Columns);
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 页面是否是在设计模式中
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                // This property hides the inherited DesignMode and returns false, so the check in
                // Load lets the body run whenever Load fires.
                return false;
            }
        }
        #endregion

        #region -- 用于显示信息 --
        /// <summary>
        /// 取得运单
        /// </summary>
        /// <param name="waybillNo"></param>
        public JgWaybillAllInfo SelectWaybillNo(String waybillNo)
        {
            #region 1、校验输入条码前缀是否符合要求
            // Only WayBill, ContainerNO, PackageBarCode, OrderNo and BagNo are accepted. Any other
            // type shows a notice and returns null, and the grid keeps its previous rows.
            BarCodeType stationDataRes = BarcodeHelper.GetBarCodeType(waybillNo);
            switch (stationDataRes)
            {
                case BarCodeType.WayBill://运单,
                case BarCodeType.ContainerNO://航空或铁运包号条码
                    break;

                default:
                    {
                        if ((stationDataRes == BarCodeType.PackageBarCode) || (stationDataRes == BarCodeType.OrderNo)
                            || (stationDataRes == BarCodeType.BagNo))
                        {
                            //正确的条码前缀
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("请按正确的业务输入正确的单号！");
                            return null;
                        }
                    }
                    break;
            };
            #endregion

            // The service returns the whole waybill as JSON, which is turned into
            // JgWaybillAllInfo. Its trace list is then taken as the rows to show.
            var json5 = ServiceInvoker.Invoke<IInformationSearchService, string>(s => s.FindWaybillNo(waybillNo, 5), ModuleName.CRM);
            JgWaybillAllInfo waybillAllInfo = JsonConvert.DeserializeObject<JgWaybillAllInfo>(json5);
            IList<JgServiceTraceResponceInfo> data = waybillAllInfo.WaybillTraceQueryInfos;
            // data is now a new list that FilterAddInfo never returns as null. Its rows are the
            // same objects as in waybillAllInfo, so the edits below also show through the returned
            // object.
            data = FilterAddInfo(data, waybillAllInfo);
            #region 增加事故卡
            // Each incident pass rewrites OtherInfo on every row not yet matched to an incident.
            // So a matched row keeps the text of the last incident that matches it, and it
            // replaces the note FilterAddInfo set.
            if (waybillAllInfo.ExpIssueInfos != null && waybillAllInfo.ExpIssueInfos.Count > 0)
            {
                // Holds the rows that some incident has matched. The else branch checks it so a
                // later non-matching incident cannot overwrite that row's incident text.
                var matchedRows = new HashSet<JgServiceTraceResponceInfo>();
                foreach (var o in waybillAllInfo.ExpIssueInfos)
                {
                    foreach (var item in data)
                    {
                        // A row without CreateTime is compared as DateTime.MinValue, so it matches
                        // only an incident whose formatted time equals that value.
                        var oDate = DateTime.MinValue;
                        if (item.CreateTime.HasValue)
                        {
                            oDate = Convert.ToDateTime(item.CreateTime);
                        }
                        // The match compares the two times as formatted text, not as DateTime
                        // values, so it holds whenever FormatTime renders both the same.
                        if (UtilityHelper.FormatTime(o.CreateTime) == UtilityHelper.FormatTime(oDate))
                        {
                            item.OtherInfo = o.IssueDesc;
                            matchedRows.Add(item);
                        }
                        else if (!matchedRows.Contains(item))
                        {
                            // An OpCode that is not numeric gives 0. Codes outside 310, 311, 710
                            // and 745 keep whatever OtherInfo they already had.
                            int opCodeValue;
                            int.TryParse(item.OpCode, out opCodeValue);
                            switch (opCodeValue)
                            {
                                case 311:
                                    item.OtherInfo = "整理员：" + item.EmpName;
                                    break;
                                case 310:
                                    item.OtherInfo = "整理员：" + item.EmpName;
                                    break;
                                case 710:
                                    item.OtherInfo = "派件员：" + item.EmpName;
                                    break;
                                case 745:
                                    item.OtherInfo = "收件员：" + item.RevName;
                                    break;

                            }
                        }
                    }

                }
            }
            #endregion
            // The grid shows the filtered, annotated rows, while the caller gets the full
            // deserialized object, including ExpIssueInfos.
            this.gridControl1.DataSource = data;
            return waybillAllInfo;
        }
        /// <summary>
        /// 过滤不连续的data，拼接其他信息
        /// </summary>
        /// <param name="traces"></param>
        /// <param name="waybillAllInfo"></param>
        /// <returns></returns>
        public IList<JgServiceTraceResponceInfo> FilterAddInfo(IList<JgServiceTraceResponceInfo> traces, JgWaybillAllInfo waybillAllInfo)
        {
            // Always returns a new list. It is empty when traces is null or empty, and rows whose
            // DirectOperation is "5" are left out.
            List<JgServiceTraceResponceInfo> infos = new List<JgServiceTraceResponceInfo>();
            if ((traces != null) && (traces.Count > 0))
            {             
                int count = traces.Count;
                for (int i = 0; i < count; i++)
                {
                    if (traces[i].DirectOperation != "5")
                    {
                        // Overwrites OtherInfo on each kept row with the operator note from
                        // ConvertOpcodeData, or "" for codes it does not map.
                        traces[i].OtherInfo = ConvertOpcodeData(traces[i].OpCode.ToString(), traces[i]);
                        infos.Add(traces[i]);

                    }
                }
                // When IsUserJgDigestService is anything but "1", each kept row's IoType code is
                // replaced in place by the name CommonDataService returns.
                if (waybillAllInfo.IsUserJgDigestService != "1")
                {
                    #region -- 增加运单类型为国际的转换  --
                    foreach (JgServiceTraceResponceInfo infoTemp in infos)
                    {
                        infoTemp.IoType = CommonDataService.FindIOTypeName(infoTemp.IoType);
                    }
                    #endregion
                }
            }
            return infos;
        }

        /// <summary>
        /// Maps 710 to a dispatcher note, 711 and 810 to a sorter note (EmpName), and 740 and 745
        /// to a receiver note (RevName). Any other code, or null, gives "". Example: OpCode "711"
        /// gives "整理员：" plus EmpName here. If incidents exist, the later pass has no case for 711,
        /// so the note stays. A row with "310" gets "" here and then a sorter note in that pass.
        /// </summary>
        public String  ConvertOpcodeData(String opCode, JgServiceTraceResponceInfo info)
        {
            //取得派件人
            if (opCode != null)
            {
                switch (opCode)
                {
                    case "710":
                        return string.Format("派件员：" + info.EmpName);
                    case "711":
                        return String.Format("整理员：" + info.EmpName);
                    case "810":
                        return String.Format("整理员：" + info.EmpName);
                    case "740":
                        return String.Format("收件员：" + info.RevName);
                    case "745":
                        return String.Format("收件员：" + info.RevName);
                }
                return "";
            }
            else
                return "";
        }
        #endregion

        #region -- 事件处理 --
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Copies only when at least one row is selected. WaybillNoDao.CopyWaybillInfo builds
            // the clipboard text from the view.
            if (gridView1.SelectedRowsCount > 0)
            {
                WaybillNoDao dao = new WaybillNoDao();
                Clipboard.SetText(dao.CopyWaybillInfo(gridView1));
            }
        }

        private void gcbbOperStation_Click(object sender, EventArgs e)
        {
            var arg = Convert.ToString(gridView1.GetFocusedValue());
        }

        private void gcbbtnOper_Click(object sender, EventArgs e)
        {
            var data = (JgServiceTraceResponceInfo)gridView1.GetFocusedRow();
            if (data != null)
            {
                // Only StationCode is filled, taken from the focused row's OpOrgCode. The host
                // gets the operating station and nothing else.
                StationDataCriterion arg = new StationDataCriterion();
                arg.StationCode = data.OpOrgCode;
                this.OnDoClickEvent(arg);
            }
        }

        /// <summary>
        /// new hides an inherited member of the same name. Button clicks in this control reach this
        /// private version.
        /// </summary>
        private new void OnDoClickEvent(StationDataCriterion obj)
        {
            if (DoClickEvent != null)
            {
                DoClickEvent(obj);
            }
        }

        private void  OnDoSelectWayBillClickEvent(String waybillNo)
        {
            if (DoSelectWayBillClickEvent != null)
            {
                DoSelectWayBillClickEvent(waybillNo);
            }
        }

        /// <summary>
        /// 触发投诉事件
        /// </summary>
        /// <param name="value"></param>
        private void OnDoComplaintClickEvent(JgServiceTraceResponceInfo value)
        {
            if (DoComplaintClickEvent != null)
            {
                DoComplaintClickEvent(value);
            }
        }

        private void gcbbtnComplaint_Click(object sender, EventArgs e)
        {
            var data = (JgServiceTraceResponceInfo)gridView1.GetFocusedRow();
            if (data != null)
            {
                this.OnDoComplaintClickEvent(data);
            }
        }


        /// <summary>
        /// 发起工单
        /// </summary>
        /// <param name="info"></param>
        private void OnDoSendClickEvent(JgServiceTraceResponceInfo info)
        {
            if (DoSendClickEvent != null)
            {
                DoSendClickEvent(info);
            }
        }

        /// <summary>
        /// 选择交接包号到界面
        /// </summary>
        /// <param name="containerNo"></param>
        private void OnDoSelectContainerEvent(String containerNo)
        {
            if (DoSelectContainerEvent != null)
            {
                DoSelectContainerEvent(containerNo);
            }
        }

        private void gcbbtnStart_Click(object sender, EventArgs e)
        {
            var value = (JgServiceTraceResponceInfo)gridView1.GetFocusedRow();
            if (value != null)
            {
                this.OnDoSendClickEvent(value);
            }
        }
        /// <summary>
        /// 执行隐藏独立开单界面按钮，这是因为别的地方也运用到了
        /// </summary>
        /// <param name="columns"></param>
        private void OnDoHideBtnEvent(GridColumnCollection columns)
        {
            if (DoHideBtnEvent != null)
            {
                DoHideBtnEvent(columns);
            }
        }

        private void gcbbtnContainer_Click(object sender, EventArgs e)
        {
            var data = (JgServiceTraceResponceInfo)gridView1.GetFocusedRow();
            // Rows without a ContainerNo raise nothing, so the host never gets a null container
            // number.
            if ((data != null) && (data.ContainerNo!=null))
            {   
                this.OnDoSelectContainerEvent(data.ContainerNo);
            }
        }

        /// <summary>
        /// 查看物品清单
        /// </summary>
        /// <param name="waybillNo"></param>
        private void OnDoSelectMaterialEvent(String waybillNo)
        {
            if (DoSelectMaterialEvent != null)
            {
                DoSelectMaterialEvent(waybillNo);
            }
        }

        private void gcbbtnMaterial_Click(object sender, EventArgs e)
        {
            var data = (JgServiceTraceResponceInfo)gridView1.GetFocusedRow();
            if ((data != null) && (data.WaybillNo != null))
            {
                // Keeps the text before the first '无' and trims it. The result is written back to
                // the row, so the grid then shows the shortened number. Example: "AB12 无X" becomes
                // "AB12".
                data.WaybillNo = data.WaybillNo.Split('无')[0].Trim();
                this.OnDoSelectMaterialEvent(data.WaybillNo);
            }
        }

        private void btnSelectBillNo_Click(object sender, EventArgs e)
        {
            // Passes the raw text box value to the host. SelectWaybillNo is not called here, so
            // the host decides whether to query.
            this.OnDoSelectWayBillClickEvent(txtWaybillNo.Text);
        }
        /// <summary>
        /// 隐藏整个上面的查询框
        /// </summary>
        public void HideSelect()
        {
            // The grid is docked Fill, so it takes the space the hidden panel leaves.
            panelControl1.Visible = false;
        }
        #endregion

        #region -- 窗口控件 --

        /// <summary>
        /// components is never assigned in InitializeComponent, so the check skips it and only the
        /// base dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button columns use RepositoryItemButtonEdit editors whose Click handlers read the
        /// focused row. VisibleIndex, not the AddRange order, sets display order, so IoType (14)
        /// shows after the container button (13).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucWaybillNoSelectNo));
            DevExpress.Utils.SerializableAppearanceObject _object2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject _object3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject _object4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject _object5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject _object6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnOper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbtnOper = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbtnStart = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnComplaint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbtnComplaint = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOpCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreviousOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextOrgCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWaybillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbtnMaterial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIoType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colContainerNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnContainer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbbtnContainer = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colUploadTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEffectiveTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrequencyNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeighWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectBillNo = new DevExpress.XtraEditors.SimpleButton();
            this.txtWaybillNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnOper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnComplaint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            this.SuspendLayout();
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 32);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.gcbbtnOper,
            this.gcbbtnComplaint,
            this.gcbbtnStart,
            this.gcbbtnContainer,
            this.gcbbtnMaterial});
            this.gridControl1.Size = new System.Drawing.Size(1190, 203);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreateTime,
            this.colOrgCode,
            this.colBtnOper,
            this.colBtnStart,
            this.colBtnComplaint,
            this.colOpCode,
            this.colPreviousOrgCode,
            this.colNextOrgCode,
            this.colWaybillNo,
            this.colBtnMaterial,
            this.colCreateUserName,
            this.colIoType,
            this.colOtherInfo,
            this.colContainerNo,
            this.colBtnContainer,
            this.colUploadTime,
            this.colEffectiveTypeCode,
            this.colFrequencyNo,
            this.colWeighWeight,
            this.gridColumn1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.colCreateTime.Caption = "操作时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 0;
            this.colCreateTime.Width = 133;
            this.colOrgCode.Caption = "操作网点";
            this.colOrgCode.FieldName = "OpOrgCode";
            this.colOrgCode.Name = "colOrgCode";
            this.colOrgCode.Visible = true;
            this.colOrgCode.VisibleIndex = 1;
            this.colOrgCode.Width = 147;
            this.colBtnOper.ColumnEdit = this.gcbbtnOper;
            this.colBtnOper.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colBtnOper.Name = "colBtnOper";
            this.colBtnOper.OptionsColumn.AllowMove = false;
            this.colBtnOper.OptionsColumn.ShowCaption = false;
            this.colBtnOper.Visible = true;
            this.colBtnOper.VisibleIndex = 2;
            this.colBtnOper.Width = 27;
            this.gcbbtnOper.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("gcbbtnOper.AppearanceDisabled.Image")));
            this.gcbbtnOper.AppearanceDisabled.Options.UseImage = true;
            this.gcbbtnOper.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("gcbbtnOper.AppearanceFocused.Image")));
            this.gcbbtnOper.AppearanceFocused.Options.UseImage = true;
            this.gcbbtnOper.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("gcbbtnOper.AppearanceReadOnly.Image")));
            this.gcbbtnOper.AppearanceReadOnly.Options.UseImage = true;
            this.gcbbtnOper.AutoHeight = false;
            this.gcbbtnOper.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), _object2, "", null, null, true)});
            this.gcbbtnOper.Name = "gcbbtnOper";
            this.gcbbtnOper.ReadOnly = true;
            this.gcbbtnOper.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbbtnOper.Click += new System.EventHandler(this.gcbbtnOper_Click);
            this.colBtnStart.ColumnEdit = this.gcbbtnStart;
            this.colBtnStart.Name = "colBtnStart";
            this.colBtnStart.Visible = true;
            this.colBtnStart.VisibleIndex = 3;
            this.colBtnStart.Width = 26;
            this.gcbbtnStart.AutoHeight = false;
            this.gcbbtnStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), _object3, "", null, null, true)});
            this.gcbbtnStart.Name = "gcbbtnStart";
            this.gcbbtnStart.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbbtnStart.Click += new System.EventHandler(this.gcbbtnStart_Click);
            this.colBtnComplaint.ColumnEdit = this.gcbbtnComplaint;
            this.colBtnComplaint.Name = "colBtnComplaint";
            this.colBtnComplaint.Visible = true;
            this.colBtnComplaint.VisibleIndex = 4;
            this.colBtnComplaint.Width = 26;
            this.gcbbtnComplaint.AutoHeight = false;
            this.gcbbtnComplaint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), _object4, "", null, null, true)});
            this.gcbbtnComplaint.Name = "gcbbtnComplaint";
            this.gcbbtnComplaint.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbbtnComplaint.Click += new System.EventHandler(this.gcbbtnComplaint_Click);
            this.colOpCode.Caption = "操作类型";
            this.colOpCode.FieldName = "OpCode";
            this.colOpCode.Name = "colOpCode";
            this.colOpCode.Visible = true;
            this.colOpCode.VisibleIndex = 5;
            this.colOpCode.Width = 109;
            this.colPreviousOrgCode.Caption = "上一站";
            this.colPreviousOrgCode.FieldName = "PreviousOrgCode";
            this.colPreviousOrgCode.Name = "colPreviousOrgCode";
            this.colPreviousOrgCode.OptionsColumn.AllowEdit = false;
            this.colPreviousOrgCode.OptionsColumn.ReadOnly = true;
            this.colPreviousOrgCode.Visible = true;
            this.colPreviousOrgCode.VisibleIndex = 6;
            this.colPreviousOrgCode.Width = 157;
            this.colNextOrgCode.Caption = "下一站";
            this.colNextOrgCode.FieldName = "NextOrgCode";
            this.colNextOrgCode.Name = "colNextOrgCode";
            this.colNextOrgCode.Visible = true;
            this.colNextOrgCode.VisibleIndex = 7;
            this.colNextOrgCode.Width = 150;
            this.colWaybillNo.Caption = "运单号";
            this.colWaybillNo.FieldName = "WaybillNo";
            this.colWaybillNo.Name = "colWaybillNo";
            this.colWaybillNo.OptionsColumn.ReadOnly = true;
            this.colWaybillNo.Visible = true;
            this.colWaybillNo.VisibleIndex = 8;
            this.colWaybillNo.Width = 90;
            this.colBtnMaterial.ColumnEdit = this.gcbbtnMaterial;
            this.colBtnMaterial.Name = "colBtnMaterial";
            this.colBtnMaterial.Visible = true;
            this.colBtnMaterial.VisibleIndex = 9;
            this.colBtnMaterial.Width = 27;
            this.gcbbtnMaterial.AutoHeight = false;
            this.gcbbtnMaterial.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), _object5, "", null, null, true)});
            this.gcbbtnMaterial.Name = "gcbbtnMaterial";
            this.gcbbtnMaterial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbbtnMaterial.Click += new System.EventHandler(this.gcbbtnMaterial_Click);
            this.colCreateUserName.Caption = "操作员";
            this.colCreateUserName.FieldName = "CreateUserName";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.OptionsColumn.AllowEdit = false;
            this.colCreateUserName.OptionsColumn.ReadOnly = true;
            this.colCreateUserName.Visible = true;
            this.colCreateUserName.VisibleIndex = 10;
            this.colCreateUserName.Width = 64;
            this.colIoType.Caption = "运单类型";
            this.colIoType.FieldName = "IoType";
            this.colIoType.Name = "colIoType";
            this.colIoType.OptionsColumn.AllowEdit = false;
            this.colIoType.OptionsColumn.ReadOnly = true;
            this.colIoType.Visible = true;
            this.colIoType.VisibleIndex = 14;
            this.colIoType.Width = 80;
            this.colOtherInfo.Caption = "其它信息";
            this.colOtherInfo.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colOtherInfo.FieldName = "OtherInfo";
            this.colOtherInfo.Name = "colOtherInfo";
            this.colOtherInfo.OptionsColumn.AllowEdit = false;
            this.colOtherInfo.OptionsColumn.ReadOnly = true;
            this.colOtherInfo.Visible = true;
            this.colOtherInfo.VisibleIndex = 11;
            this.colOtherInfo.Width = 120;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.colContainerNo.Caption = "交接包号";
            this.colContainerNo.FieldName = "ContainerNo";
            this.colContainerNo.Name = "colContainerNo";
            this.colContainerNo.OptionsColumn.AllowEdit = false;
            this.colContainerNo.OptionsColumn.ReadOnly = true;
            this.colContainerNo.Visible = true;
            this.colContainerNo.VisibleIndex = 12;
            this.colContainerNo.Width = 90;
            this.colBtnContainer.ColumnEdit = this.gcbbtnContainer;
            this.colBtnContainer.Name = "colBtnContainer";
            this.colBtnContainer.Visible = true;
            this.colBtnContainer.VisibleIndex = 13;
            this.colBtnContainer.Width = 20;
            this.gcbbtnContainer.AutoHeight = false;
            this.gcbbtnContainer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), _object6, "", null, null, true)});
            this.gcbbtnContainer.Name = "gcbbtnContainer";
            this.gcbbtnContainer.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gcbbtnContainer.Click += new System.EventHandler(this.gcbbtnContainer_Click);
            this.colUploadTime.Caption = "上传时间";
            this.colUploadTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colUploadTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colUploadTime.FieldName = "UploadTime";
            this.colUploadTime.Name = "colUploadTime";
            this.colUploadTime.OptionsColumn.AllowEdit = false;
            this.colUploadTime.OptionsColumn.ReadOnly = true;
            this.colUploadTime.Visible = true;
            this.colUploadTime.VisibleIndex = 15;
            this.colUploadTime.Width = 117;
            this.colEffectiveTypeCode.Caption = "时效产品名称";
            this.colEffectiveTypeCode.FieldName = "EffectiveTypeCode";
            this.colEffectiveTypeCode.Name = "colEffectiveTypeCode";
            this.colEffectiveTypeCode.OptionsColumn.AllowEdit = false;
            this.colEffectiveTypeCode.OptionsColumn.ReadOnly = true;
            this.colEffectiveTypeCode.Visible = true;
            this.colEffectiveTypeCode.VisibleIndex = 16;
            this.colEffectiveTypeCode.Width = 95;
            this.colFrequencyNo.Caption = "转运次数";
            this.colFrequencyNo.FieldName = "FrequencyNo";
            this.colFrequencyNo.Name = "colFrequencyNo";
            this.colFrequencyNo.OptionsColumn.AllowEdit = false;
            this.colFrequencyNo.OptionsColumn.ReadOnly = true;
            this.colFrequencyNo.Visible = true;
            this.colFrequencyNo.VisibleIndex = 17;
            this.colFrequencyNo.Width = 80;
            this.colWeighWeight.Caption = "重量";
            this.colWeighWeight.FieldName = "WeighWeight";
            this.colWeighWeight.Name = "colWeighWeight";
            this.colWeighWeight.OptionsColumn.AllowEdit = false;
            this.colWeighWeight.OptionsColumn.ReadOnly = true;
            this.colWeighWeight.Visible = true;
            this.colWeighWeight.VisibleIndex = 18;
            this.colWeighWeight.Width = 53;
            this.panelControl1.Controls.Add(this.btnSelectBillNo);
            this.panelControl1.Controls.Add(this.txtWaybillNo);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1190, 32);
            this.panelControl1.TabIndex = 1;
            this.btnSelectBillNo.Location = new System.Drawing.Point(191, 5);
            this.btnSelectBillNo.Name = "btnSelectBillNo";
            this.btnSelectBillNo.Size = new System.Drawing.Size(75, 23);
            this.btnSelectBillNo.TabIndex = 2;
            this.btnSelectBillNo.Text = "选择";
            this.btnSelectBillNo.Click += new System.EventHandler(this.btnSelectBillNo_Click);
            this.txtWaybillNo.Location = new System.Drawing.Point(60, 7);
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Size = new System.Drawing.Size(125, 20);
            this.txtWaybillNo.TabIndex = 1;
            this.labelControl1.Location = new System.Drawing.Point(18, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "运单号";
            this.gridColumn1.Caption = "质检扫描";
            this.gridColumn1.FieldName = "QualitytestscanOperatorName";
            this.gridColumn1.Name = "gridColumn1";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.gridControl1);
            base.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("宋体", 9F);
            base.Name = "ucWaybillNoSelect";
            base.Size = new System.Drawing.Size(1190, 235);
            base.Load += new System.EventHandler(this.ucWaybillNoSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnComplaint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcbbtnContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region -- 窗口变量 --
        /// <summary>
        /// Stays null, because no designer component is added to it.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;

        /// <summary>
        /// The single view of gridControl1. Every handler reads the focused or selected row from
        /// it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;

        private DevExpress.XtraGrid.Columns.GridColumn colOrgCode;

        private DevExpress.XtraGrid.Columns.GridColumn colOpCode;

        private DevExpress.XtraGrid.Columns.GridColumn colPreviousOrgCode;

        private DevExpress.XtraGrid.Columns.GridColumn colNextOrgCode;

        private DevExpress.XtraGrid.Columns.GridColumn colWaybillNo;

        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;

        private DevExpress.XtraGrid.Columns.GridColumn colIoType;

        private DevExpress.XtraGrid.Columns.GridColumn colOtherInfo;

        private DevExpress.XtraGrid.Columns.GridColumn colContainerNo;

        private DevExpress.XtraGrid.Columns.GridColumn colUploadTime;

        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveTypeCode;

        private DevExpress.XtraGrid.Columns.GridColumn colFrequencyNo;

        private DevExpress.XtraGrid.Columns.GridColumn colWeighWeight;

        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

        private GridColumn colBtnOper;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbbtnOper;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbbtnComplaint;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbbtnStart;

        private GridColumn colBtnStart;

        private GridColumn colBtnComplaint;

        private GridColumn colBtnContainer;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbbtnContainer;

        private GridColumn colBtnMaterial;

        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit gcbbtnMaterial;

        private DevExpress.XtraEditors.PanelControl panelControl1;

        private DevExpress.XtraEditors.SimpleButton btnSelectBillNo;

        private DevExpress.XtraEditors.TextEdit txtWaybillNo;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        #endregion

        /// <summary>
        /// Bound to QualitytestscanOperatorName and added to the view without Visible set, so it
        /// starts hidden.
        /// </summary>
        private GridColumn gridColumn1;

    }
}
