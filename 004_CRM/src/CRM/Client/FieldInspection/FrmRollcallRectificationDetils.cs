/*
 * Shows one rollcall rectification record in a form that cannot be edited. ShowEdit copies the
 * record's fields into disabled or read-only editors. It turns the numeric process state into
 * display text by scanning the ProcessingStatus descriptions. It then asks the main form to host
 * this form. The top grid's columns come from the FieldinspectionReportInfo type through
 * DetilsbindingSource, and ShowEdit does not fill that grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using C5.CRM.Common;
using C5.CRM.Common.Enum;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.CoreManager.Service;
using DevExpress.XtraGrid.Views.Grid;

namespace CRM.Client.FieldInspection
{
    /// <summary>
    /// 点名整改回复[新增/编辑/详细]窗体
    /// </summary>
    public class FrmRollcallRectificationDetils : FrmBase
    {
        /// <summary>
        /// Created in InitializeComponent and released in Dispose; it owns DetilsbindingSource.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its DataSource is a type, not a list, so the grid takes its column schema from
        /// FieldinspectionReportInfo and shows no rows until a list is assigned.
        /// </summary>
        private System.Windows.Forms.BindingSource DetilsbindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        public DevExpress.XtraEditors.MemoEdit txtAuditOpinion;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.MemoEdit txtPrecaution;
        public DevExpress.XtraEditors.MemoEdit txtSolutions;
        public DevExpress.XtraEditors.MemoEdit txtReasionAnalysis;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.LabelControl lblProcessStates;
        public DevExpress.XtraEditors.LabelControl lblChangeTimes;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.TextEdit txtRollcalledStationName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.MemoEdit txtProblemDetail;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraGrid.Columns.GridColumn RollcalledTime;
        public DevExpress.XtraGrid.Columns.GridColumn FillEndDate;
        public DevExpress.XtraGrid.Columns.GridColumn ReasionAnalysis;
        public DevExpress.XtraGrid.Columns.GridColumn Solutions;
        public DevExpress.XtraGrid.Columns.GridColumn Precaution;
        public DevExpress.XtraGrid.Columns.GridColumn AuditOpinion;
        public DevExpress.XtraGrid.Columns.GridColumn AuditoneStationName;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Columns.GridColumn AudittwoStationName;
        private DevExpress.XtraGrid.Columns.GridColumn AuditTwoOpinion;
        public DevExpress.XtraEditors.MemoEdit txtAuditTwoOpinion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        /// <summary>
        /// The four date editors are read-only and share one format string for display, editing and
        /// mask, so they show the same format.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit txtRollcalledTime;
        public DevExpress.XtraEditors.DateEdit txtAuditTimeDate;
        public DevExpress.XtraEditors.DateEdit txtFillEndDate;
        public DevExpress.XtraEditors.DateEdit txtAuditTimeTwoDate;

        /// <summary>
        /// 构造
        /// </summary>
        public FrmRollcallRectificationDetils()
        {
            InitializeComponent();
        }


        /// <summary>
        ///  编辑状态
        /// </summary>
        /// <param name="rollcallInfo"></param>
        public void ShowEdit(FieldinspectionRollcallInfo rollcallInfo)
        {
            #region 文本框加载
            //被检查人名称
            this.txtRollcalledStationName.Text = rollcallInfo.RollcalledStationName;
            //填表截止日期
            this.txtFillEndDate.Text = rollcallInfo.FillEndDate.ToString();
            //存在问题
            this.txtProblemDetail.Text = rollcallInfo.ProblemDetail;
            //登记日期
            this.txtRollcalledTime.Text = rollcallInfo.RegisterTime.ToString();
            //流程状态
            List<EnumDescription> fieldTextsState = new List<EnumDescription>(EnumDescription.GetFieldTexts(typeof(ProcessingStatus)));
            // Every description is checked, so if several match, the last one sets the label. If
            // none match, the label keeps the text set in InitializeComponent.
            foreach (EnumDescription item in fieldTextsState)
            {
                if (item.EnumValue == Convert.ToInt32(rollcallInfo.ProcessStates))
                {
                    this.lblProcessStates.Text = item.EnumDisplayText;
                }
            }
            //原因分析
            this.txtReasionAnalysis.Text = rollcallInfo.ReasionAnalysis;
            //解决方案
            this.txtSolutions.Text = rollcallInfo.Solutions;
            //预防措施
            this.txtPrecaution.Text = rollcallInfo.Precaution;
            #endregion

         
            // The hosting call runs on the main form through Invoke, so ShowEdit can be called
            // from a thread other than the main form's. It passes this form, the station name and
            // 4 to LoadView, and Invoke waits until LoadView returns.
            var frmMainBase = FrmMainParent.GetFrmMain;
            frmMainBase.Invoke(new Action(() =>
            {
               
                frmMainBase.LoadView(this, rollcallInfo.RollcalledStationName, 4);
                
            }));
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent always creates components, so it is non-null once constructed.
            // It is released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last and disposes the child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout is matched by an EndInit and ResumeLayout at the end,
        /// so settings apply as one batch. Grid columns are non-editable, non-focusable and
        /// unfilterable. Their VisibleIndex values put AuditOpinion (5) before AuditoneStationName
        /// (6), and AuditTwoOpinion (7) before AudittwoStationName (8), which differs from the
        /// AddRange order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DetilsbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAuditTimeTwoDate = new DevExpress.XtraEditors.DateEdit();
            this.txtFillEndDate = new DevExpress.XtraEditors.DateEdit();
            this.txtAuditTimeDate = new DevExpress.XtraEditors.DateEdit();
            this.txtRollcalledTime = new DevExpress.XtraEditors.DateEdit();
            this.txtAuditTwoOpinion = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtAuditOpinion = new DevExpress.XtraEditors.MemoEdit();
            this.txtRollcalledStationName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtSolutions = new DevExpress.XtraEditors.MemoEdit();
            this.txtPrecaution = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtReasionAnalysis = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblProcessStates = new DevExpress.XtraEditors.LabelControl();
            this.txtProblemDetail = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblChangeTimes = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RollcalledTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FillEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReasionAnalysis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Solutions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Precaution = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditoneStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditOpinion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AudittwoStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AuditTwoOpinion = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DetilsbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTimeTwoDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTimeTwoDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTimeDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTimeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRollcalledTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRollcalledTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTwoOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditOpinion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRollcalledStationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolutions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecaution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReasionAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProblemDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // DetilsbindingSource
            // 
            this.DetilsbindingSource.DataSource = typeof(C5.CRM.Service.Contract.Model.FieldinspectionReportInfo);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.groupControl2);
            this.panelControl2.Controls.Add(this.groupControl1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = Resources2.Lookup.ol99ukmDA(2152);
            this.panelControl2.Size = new System.Drawing.Size(845, 742);
            this.panelControl2.TabIndex = 7;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl2.Controls.Add(this.panel1);
            this.groupControl2.Location = new System.Drawing.Point(0, 154);
            this.groupControl2.Name = Resources2.Lookup.ol99ukmDA(13504);
            this.groupControl2.Size = new System.Drawing.Size(845, 588);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = Resources2.Lookup.ol99ukmDA(14630);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.txtAuditTimeTwoDate);
            this.panel1.Controls.Add(this.txtFillEndDate);
            this.panel1.Controls.Add(this.txtAuditTimeDate);
            this.panel1.Controls.Add(this.txtRollcalledTime);
            this.panel1.Controls.Add(this.txtAuditTwoOpinion);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Controls.Add(this.txtAuditOpinion);
            this.panel1.Controls.Add(this.txtRollcalledStationName);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.txtSolutions);
            this.panel1.Controls.Add(this.txtPrecaution);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtReasionAnalysis);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.lblProcessStates);
            this.panel1.Controls.Add(this.txtProblemDetail);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.lblChangeTimes);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 22);
            this.panel1.Name = Resources2.Lookup.ol99ukmDA(9266);
            this.panel1.Size = new System.Drawing.Size(841, 564);
            this.panel1.TabIndex = 27;
            // 
            // txtAuditTimeTwoDate
            // 
            this.txtAuditTimeTwoDate.EditValue = null;
            this.txtAuditTimeTwoDate.Location = new System.Drawing.Point(693, 48);
            this.txtAuditTimeTwoDate.Name = Resources2.Lookup.ol99ukmDA(14654);
            this.txtAuditTimeTwoDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAuditTimeTwoDate.Properties.DisplayFormat.FormatString = Resources2.Lookup.ol99ukmDA(14696);
            this.txtAuditTimeTwoDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAuditTimeTwoDate.Properties.EditFormat.FormatString = Resources2.Lookup.ol99ukmDA(14696);
            this.txtAuditTimeTwoDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAuditTimeTwoDate.Properties.Mask.EditMask = Resources2.Lookup.ol99ukmDA(14696);
            this.txtAuditTimeTwoDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtAuditTimeTwoDate.Properties.ReadOnly = true;
            this.txtAuditTimeTwoDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtAuditTimeTwoDate.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.txtAuditTimeTwoDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAuditTimeTwoDate.Size = new System.Drawing.Size(139, 20);
            this.txtAuditTimeTwoDate.TabIndex = 34;
            // 
            // txtFillEndDate
            // 
            this.txtFillEndDate.EditValue = null;
            this.txtFillEndDate.Location = new System.Drawing.Point(693, 12);
            this.txtFillEndDate.Name = Resources2.Lookup.ol99ukmDA(9314);
            this.txtFillEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFillEndDate.Properties.DisplayFormat.FormatString = Resources2.Lookup.ol99ukmDA(14696);
            this.txtFillEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtFillEndDate.Properties.EditFormat.FormatString = Resources2.Lookup.ol99ukmDA(14696);
            this.txtFillEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtFillEndDate.Properties.Mask.EditMask = Resources2.Lookup.ol99ukmDA(14696);
            this.txtFillEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtFillEndDate.Properties.ReadOnly = true;
            this.txtFillEndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtFillEndDate.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.txtFillEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFillEndDate.Size = new System.Drawing.Size(139, 20);
            this.txtFillEndDate.TabIndex = 33;
            // 
            // txtAuditTimeDate
            // 
            this.txtAuditTimeDate.EditValue = null;
            this.txtAuditTimeDate.Location = new System.Drawing.Point(404, 48);
            this.txtAuditTimeDate.Name = Resources2.Lookup.ol99ukmDA(14702);
            this.txtAuditTimeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAuditTimeDate.Properties.DisplayFormat.FormatString = Resources2.Lookup.ol99ukmDA(14696);
            this.txtAuditTimeDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAuditTimeDate.Properties.EditFormat.FormatString = Resources2.Lookup.ol99ukmDA(14696);
            this.txtAuditTimeDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtAuditTimeDate.Properties.Mask.EditMask = Resources2.Lookup.ol99ukmDA(14696);
            this.txtAuditTimeDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtAuditTimeDate.Properties.ReadOnly = true;
            this.txtAuditTimeDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtAuditTimeDate.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.txtAuditTimeDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAuditTimeDate.Size = new System.Drawing.Size(139, 20);
            this.txtAuditTimeDate.TabIndex = 32;
            // 
            // txtRollcalledTime
            // 
            this.txtRollcalledTime.EditValue = null;
            this.txtRollcalledTime.Location = new System.Drawing.Point(404, 12);
            this.txtRollcalledTime.Name = Resources2.Lookup.ol99ukmDA(13938);
            this.txtRollcalledTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtRollcalledTime.Properties.DisplayFormat.FormatString = Resources2.Lookup.ol99ukmDA(14696);
            this.txtRollcalledTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtRollcalledTime.Properties.EditFormat.FormatString = Resources2.Lookup.ol99ukmDA(14696);
            this.txtRollcalledTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtRollcalledTime.Properties.Mask.EditMask = Resources2.Lookup.ol99ukmDA(14696);
            this.txtRollcalledTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtRollcalledTime.Properties.ReadOnly = true;
            this.txtRollcalledTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtRollcalledTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.txtRollcalledTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRollcalledTime.Size = new System.Drawing.Size(139, 20);
            this.txtRollcalledTime.TabIndex = 31;
            // 
            // txtAuditTwoOpinion
            // 
            this.txtAuditTwoOpinion.EditValue = "";
            this.txtAuditTwoOpinion.Enabled = false;
            this.txtAuditTwoOpinion.Location = new System.Drawing.Point(90, 557);
            this.txtAuditTwoOpinion.Name = Resources2.Lookup.ol99ukmDA(14738);
            this.txtAuditTwoOpinion.Size = new System.Drawing.Size(742, 79);
            this.txtAuditTwoOpinion.TabIndex = 30;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Location = new System.Drawing.Point(11, 560);
            this.labelControl8.Name = Resources2.Lookup.ol99ukmDA(2400);
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 29;
            this.labelControl8.Text = Resources2.Lookup.ol99ukmDA(14418);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(615, 51);
            this.labelControl7.Name = Resources2.Lookup.ol99ukmDA(2500);
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = Resources2.Lookup.ol99ukmDA(14778);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 15);
            this.labelControl1.Name = Resources2.Lookup.ol99ukmDA(2920);
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = Resources2.Lookup.ol99ukmDA(9544);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Location = new System.Drawing.Point(11, 461);
            this.labelControl15.Name = Resources2.Lookup.ol99ukmDA(13318);
            this.labelControl15.Size = new System.Drawing.Size(72, 14);
            this.labelControl15.TabIndex = 22;
            this.labelControl15.Text = Resources2.Lookup.ol99ukmDA(14214);
            // 
            // txtAuditOpinion
            // 
            this.txtAuditOpinion.EditValue = "";
            this.txtAuditOpinion.Enabled = false;
            this.txtAuditOpinion.Location = new System.Drawing.Point(89, 458);
            this.txtAuditOpinion.Name = Resources2.Lookup.ol99ukmDA(13438);
            this.txtAuditOpinion.Size = new System.Drawing.Size(743, 79);
            this.txtAuditOpinion.TabIndex = 23;
            // 
            // txtRollcalledStationName
            // 
            this.txtRollcalledStationName.Enabled = false;
            this.txtRollcalledStationName.Location = new System.Drawing.Point(90, 12);
            this.txtRollcalledStationName.Name = Resources2.Lookup.ol99ukmDA(9492);
            this.txtRollcalledStationName.Size = new System.Drawing.Size(144, 20);
            this.txtRollcalledStationName.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Location = new System.Drawing.Point(35, 368);
            this.labelControl11.Name = Resources2.Lookup.ol99ukmDA(13744);
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = Resources2.Lookup.ol99ukmDA(13776);
            // 
            // txtSolutions
            // 
            this.txtSolutions.EditValue = "";
            this.txtSolutions.Enabled = false;
            this.txtSolutions.Location = new System.Drawing.Point(89, 365);
            this.txtSolutions.Name = Resources2.Lookup.ol99ukmDA(13588);
            this.txtSolutions.Size = new System.Drawing.Size(743, 72);
            this.txtSolutions.TabIndex = 18;
            // 
            // txtPrecaution
            // 
            this.txtPrecaution.EditValue = "";
            this.txtPrecaution.Enabled = false;
            this.txtPrecaution.Location = new System.Drawing.Point(89, 271);
            this.txtPrecaution.Name = Resources2.Lookup.ol99ukmDA(13558);
            this.txtPrecaution.Size = new System.Drawing.Size(743, 72);
            this.txtPrecaution.TabIndex = 19;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Location = new System.Drawing.Point(35, 274);
            this.labelControl13.Name = Resources2.Lookup.ol99ukmDA(13656);
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 15;
            this.labelControl13.Text = Resources2.Lookup.ol99ukmDA(13688);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(326, 51);
            this.labelControl6.Name = Resources2.Lookup.ol99ukmDA(2694);
            this.labelControl6.Size = new System.Drawing.Size(72, 14);
            this.labelControl6.TabIndex = 25;
            this.labelControl6.Text = Resources2.Lookup.ol99ukmDA(14794);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(350, 15);
            this.labelControl2.Name = Resources2.Lookup.ol99ukmDA(2874);
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = Resources2.Lookup.ol99ukmDA(13926);
            // 
            // txtReasionAnalysis
            // 
            this.txtReasionAnalysis.EditValue = "";
            this.txtReasionAnalysis.Enabled = false;
            this.txtReasionAnalysis.Location = new System.Drawing.Point(89, 180);
            this.txtReasionAnalysis.Name = Resources2.Lookup.ol99ukmDA(13616);
            this.txtReasionAnalysis.Size = new System.Drawing.Size(743, 72);
            this.txtReasionAnalysis.TabIndex = 17;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(615, 15);
            this.labelControl3.Name = Resources2.Lookup.ol99ukmDA(2830);
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = Resources2.Lookup.ol99ukmDA(9282);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Location = new System.Drawing.Point(35, 183);
            this.labelControl12.Name = Resources2.Lookup.ol99ukmDA(13700);
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = Resources2.Lookup.ol99ukmDA(13732);
            // 
            // lblProcessStates
            // 
            this.lblProcessStates.Appearance.Font = new System.Drawing.Font(Resources2.Lookup.ol99ukmDA(2444), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcessStates.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblProcessStates.Location = new System.Drawing.Point(198, 47);
            this.lblProcessStates.Name = Resources2.Lookup.ol99ukmDA(13822);
            this.lblProcessStates.Size = new System.Drawing.Size(85, 19);
            this.lblProcessStates.TabIndex = 10;
            this.lblProcessStates.Text = Resources2.Lookup.ol99ukmDA(14810);
            // 
            // txtProblemDetail
            // 
            this.txtProblemDetail.EditValue = "";
            this.txtProblemDetail.Enabled = false;
            this.txtProblemDetail.Location = new System.Drawing.Point(89, 88);
            this.txtProblemDetail.Name = Resources2.Lookup.ol99ukmDA(9558);
            this.txtProblemDetail.Size = new System.Drawing.Size(743, 72);
            this.txtProblemDetail.TabIndex = 16;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(11, 92);
            this.labelControl10.Name = Resources2.Lookup.ol99ukmDA(2306);
            this.labelControl10.Size = new System.Drawing.Size(72, 14);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = Resources2.Lookup.ol99ukmDA(2724);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(141, 51);
            this.labelControl5.Name = Resources2.Lookup.ol99ukmDA(2740);
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = Resources2.Lookup.ol99ukmDA(13902);
            // 
            // lblChangeTimes
            // 
            this.lblChangeTimes.Appearance.Font = new System.Drawing.Font(Resources2.Lookup.ol99ukmDA(2444), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChangeTimes.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblChangeTimes.Location = new System.Drawing.Point(90, 47);
            this.lblChangeTimes.Name = Resources2.Lookup.ol99ukmDA(13858);
            this.lblChangeTimes.Size = new System.Drawing.Size(10, 19);
            this.lblChangeTimes.TabIndex = 9;
            this.lblChangeTimes.Text = Resources2.Lookup.ol99ukmDA(14824);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(35, 51);
            this.labelControl4.Name = Resources2.Lookup.ol99ukmDA(2784);
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = Resources2.Lookup.ol99ukmDA(13914);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = Resources2.Lookup.ol99ukmDA(5930);
            this.groupControl1.Size = new System.Drawing.Size(845, 155);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = Resources2.Lookup.ol99ukmDA(13976);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.DetilsbindingSource;
            this.gridControl1.Location = new System.Drawing.Point(1, 22);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = Resources2.Lookup.ol99ukmDA(8880);
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(843, 132);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RollcalledTime,
            this.FillEndDate,
            this.ReasionAnalysis,
            this.Solutions,
            this.Precaution,
            this.AuditoneStationName,
            this.AuditOpinion,
            this.AudittwoStationName,
            this.AuditTwoOpinion});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = Resources2.Lookup.ol99ukmDA(7656);
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // RollcalledTime
            // 
            this.RollcalledTime.Caption = Resources2.Lookup.ol99ukmDA(13926);
            this.RollcalledTime.FieldName = Resources2.Lookup.ol99ukmDA(14830);
            this.RollcalledTime.Name = Resources2.Lookup.ol99ukmDA(14830);
            this.RollcalledTime.OptionsColumn.AllowEdit = false;
            this.RollcalledTime.OptionsColumn.AllowFocus = false;
            this.RollcalledTime.OptionsFilter.AllowAutoFilter = false;
            this.RollcalledTime.OptionsFilter.AllowFilter = false;
            this.RollcalledTime.Visible = true;
            this.RollcalledTime.VisibleIndex = 0;
            // 
            // FillEndDate
            // 
            this.FillEndDate.Caption = Resources2.Lookup.ol99ukmDA(9282);
            this.FillEndDate.FieldName = Resources2.Lookup.ol99ukmDA(14862);
            this.FillEndDate.Name = Resources2.Lookup.ol99ukmDA(14862);
            this.FillEndDate.OptionsColumn.AllowEdit = false;
            this.FillEndDate.OptionsColumn.AllowFocus = false;
            this.FillEndDate.OptionsFilter.AllowAutoFilter = false;
            this.FillEndDate.OptionsFilter.AllowFilter = false;
            this.FillEndDate.Visible = true;
            this.FillEndDate.VisibleIndex = 1;
            // 
            // ReasionAnalysis
            // 
            this.ReasionAnalysis.Caption = Resources2.Lookup.ol99ukmDA(13732);
            this.ReasionAnalysis.FieldName = Resources2.Lookup.ol99ukmDA(14888);
            this.ReasionAnalysis.Name = Resources2.Lookup.ol99ukmDA(14888);
            this.ReasionAnalysis.OptionsColumn.AllowEdit = false;
            this.ReasionAnalysis.OptionsColumn.AllowFocus = false;
            this.ReasionAnalysis.OptionsFilter.AllowAutoFilter = false;
            this.ReasionAnalysis.OptionsFilter.AllowFilter = false;
            this.ReasionAnalysis.Visible = true;
            this.ReasionAnalysis.VisibleIndex = 2;
            // 
            // Solutions
            // 
            this.Solutions.Caption = Resources2.Lookup.ol99ukmDA(13776);
            this.Solutions.FieldName = Resources2.Lookup.ol99ukmDA(14922);
            this.Solutions.Name = Resources2.Lookup.ol99ukmDA(14922);
            this.Solutions.OptionsColumn.AllowEdit = false;
            this.Solutions.OptionsColumn.AllowFocus = false;
            this.Solutions.OptionsFilter.AllowAutoFilter = false;
            this.Solutions.OptionsFilter.AllowFilter = false;
            this.Solutions.Visible = true;
            this.Solutions.VisibleIndex = 3;
            // 
            // Precaution
            // 
            this.Precaution.Caption = Resources2.Lookup.ol99ukmDA(14172);
            this.Precaution.FieldName = Resources2.Lookup.ol99ukmDA(14944);
            this.Precaution.Name = Resources2.Lookup.ol99ukmDA(14944);
            this.Precaution.OptionsColumn.AllowEdit = false;
            this.Precaution.OptionsColumn.AllowFocus = false;
            this.Precaution.OptionsFilter.AllowAutoFilter = false;
            this.Precaution.OptionsFilter.AllowFilter = false;
            this.Precaution.Visible = true;
            this.Precaution.VisibleIndex = 4;
            // 
            // AuditoneStationName
            // 
            this.AuditoneStationName.Caption = Resources2.Lookup.ol99ukmDA(14308);
            this.AuditoneStationName.FieldName = Resources2.Lookup.ol99ukmDA(14968);
            this.AuditoneStationName.Name = Resources2.Lookup.ol99ukmDA(14968);
            this.AuditoneStationName.OptionsColumn.AllowEdit = false;
            this.AuditoneStationName.OptionsColumn.AllowFocus = false;
            this.AuditoneStationName.OptionsFilter.AllowAutoFilter = false;
            this.AuditoneStationName.OptionsFilter.AllowFilter = false;
            this.AuditoneStationName.Visible = true;
            this.AuditoneStationName.VisibleIndex = 6;
            // 
            // AuditOpinion
            // 
            this.AuditOpinion.Caption = Resources2.Lookup.ol99ukmDA(14214);
            this.AuditOpinion.FieldName = Resources2.Lookup.ol99ukmDA(15010);
            this.AuditOpinion.Name = Resources2.Lookup.ol99ukmDA(15010);
            this.AuditOpinion.OptionsColumn.AllowEdit = false;
            this.AuditOpinion.OptionsColumn.AllowFocus = false;
            this.AuditOpinion.OptionsFilter.AllowAutoFilter = false;
            this.AuditOpinion.OptionsFilter.AllowFilter = false;
            this.AuditOpinion.Visible = true;
            this.AuditOpinion.VisibleIndex = 5;
            // 
            // AudittwoStationName
            // 
            this.AudittwoStationName.Caption = Resources2.Lookup.ol99ukmDA(14498);
            this.AudittwoStationName.FieldName = Resources2.Lookup.ol99ukmDA(15038);
            this.AudittwoStationName.Name = Resources2.Lookup.ol99ukmDA(15038);
            this.AudittwoStationName.OptionsColumn.AllowEdit = false;
            this.AudittwoStationName.OptionsColumn.AllowFocus = false;
            this.AudittwoStationName.OptionsFilter.AllowAutoFilter = false;
            this.AudittwoStationName.OptionsFilter.AllowFilter = false;
            this.AudittwoStationName.Visible = true;
            this.AudittwoStationName.VisibleIndex = 8;
            // 
            // AuditTwoOpinion
            // 
            this.AuditTwoOpinion.Caption = Resources2.Lookup.ol99ukmDA(14418);
            this.AuditTwoOpinion.FieldName = Resources2.Lookup.ol99ukmDA(15080);
            this.AuditTwoOpinion.Name = Resources2.Lookup.ol99ukmDA(15080);
            this.AuditTwoOpinion.OptionsColumn.AllowEdit = false;
            this.AuditTwoOpinion.OptionsColumn.AllowFocus = false;
            this.AuditTwoOpinion.OptionsFilter.AllowAutoFilter = false;
            this.AuditTwoOpinion.OptionsFilter.AllowFilter = false;
            this.AuditTwoOpinion.Visible = true;
            this.AuditTwoOpinion.VisibleIndex = 7;
            // 
            // FrmRollcallRectificationDetils
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 742);
            this.Controls.Add(this.panelControl2);
            this.Name = Resources2.Lookup.ol99ukmDA(15114);
            this.Text = Resources2.Lookup.ol99ukmDA(15178);
            ((System.ComponentModel.ISupportInitialize)(this.DetilsbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTimeTwoDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTimeTwoDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFillEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTimeDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTimeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRollcalledTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRollcalledTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTwoOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditOpinion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRollcalledStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolutions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrecaution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReasionAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProblemDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
