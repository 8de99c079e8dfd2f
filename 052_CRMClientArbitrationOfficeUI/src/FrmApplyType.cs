/*
 * Maintains ApplyInfo records in a paged, editable grid that can be filtered by department and by
 * part of the type name. The search button, pressing Enter in the name box and the LoadData
 * override all reload through the pager. The pager's LoadData handler calls the base BindData and
 * then binds the first table of the form's dataSet. Fill runs a paged query ordered by SeqNo,
 * using the where text and parameters that SetParameter builds. InitNewRow fills creator, time,
 * code and department on new rows, while CheckRowData, CreateWhere and Update handle validation,
 * duplicate filters and saving for edited rows. FrmApplyType_Load sets the select text and table
 * name that Update later reuses.
 */
namespace CRM.Client.ArbitrationOffice.UI
{
    using C5.Common;
    using C5.Common.Client;
    using C5.CRM.Client.Common;
    using CRM.Client.ArbitrationOffice.Business;
    using CRM.Service.ArbitrationOffice.Contract;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Client.DataAccess;
    using NORRAREL.SecurityCenter.Core;

    [NORRAREL.Framework.Client.CoreManager.View("/BasicInformationManagement/FrmApplyType")]
    public class FrmApplyType : FrmSimpleDataBase
    {
        /// <summary>
        /// A single converter shared by every instance of the form; Update uses it to turn the
        /// insert statement's parameter list into an array.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        /// <summary>
        /// Filled in FrmApplyType_Load and passed to both department lookups, so it must be fetched
        /// before they are initialised.
        /// </summary>
        private IDictionary<string, bool> m_fuctionRights;
        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton btnReset;
        private SimpleButton btnSelect;
        private LookUpEdit DepartmentNameEdit;
        private TextEdit txtApplyTypeName;
        public PagerControl pgQualityQuery;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn1;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbbIsInsured;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmApplyType()
        {
            this.InitializeComponent();
            base.GridControl = this.gridControl1;
            base.GridView = this.gridView1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.txtApplyTypeName.Text = string.Empty;
            this.DepartmentNameEdit.ItemIndex = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.pgQualityQuery.ReLoadData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string CheckRowData(DataSet dsChange)
        {
            string str = "";
            string fieldName = "";
            DataRow row = dsChange.Tables[0].Rows[0];
            if (row.RowState == DataRowState.Deleted)
            {
                return str;
            }
            if (string.IsNullOrEmpty(row["ApplyTypeName"].ToString()))
            {
                fieldName = fieldName + (string.IsNullOrEmpty(fieldName) ? "ApplyTypeName" : "");
                str = str + "流程类型名称,不能为空" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(row["IsCostType"].ToString()))
            {
                fieldName = fieldName + (string.IsNullOrEmpty(fieldName) ? "IsCostType" : "");
                str = str + "收费标示,不能为空" + Environment.NewLine;
            }
            else if (string.IsNullOrEmpty(row["IsOvertime"].ToString()))
            {
                fieldName = fieldName + (string.IsNullOrEmpty(fieldName) ? "IsOvertime" : "");
                str = str + "是否有保价,不能为空" + Environment.NewLine;
            }
            if (string.IsNullOrEmpty(row["SeqNo"].ToString()))
            {
                fieldName = fieldName + (string.IsNullOrEmpty(fieldName) ? "SeqNo" : "");
                str = str + "流程类型标示,不能为空" + Environment.NewLine;
            }
            else if (Convert.ToInt32(row["SeqNo"]) < 0)
            {
                fieldName = fieldName + (string.IsNullOrEmpty(fieldName) ? "SeqNo" : "");
                str = str + "流程类型标示不能为负数";
            }
            this.gridView1.FocusedColumn = this.gridView1.Columns[fieldName];
            this.gridView1.ShowEditor();
            return str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override DataSet Fill(ref int totalRecord)
        {
            string sWhere = "";
            this.SetParameter(ref sWhere);
            PageData data = WcfDataAccessHelper.ExecutePageQuery(new PageCriterion { PageIndex = this.pgQualityQuery.PageIndex - 1, PageSize = this.pgQualityQuery.PageSize, TableName = "ApplyInfo", SelectFiels = "*", StringOrder = "SeqNo", StringWhere = sWhere }, DataBaseName.CRM, this.ParameterInfos);
            totalRecord = data.Total;
            return data.DataBody;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmApplyType_Load(object sender, EventArgs e)
        {
            base.SelectCommandString = "select a.*,deptinfo.DeptName from ApplyInfo a left join deptInfo with(nolock) on deptInfo.DeptCode=a.DeptCode ";
            base.DefalutAddColumn = "ApplyTypeName";
            base.DefalutEditColumn = "ApplyTypeName";
            base.TableName = "ApplyInfo";
            this.m_fuctionRights = AuthManager.HasFunctionRight("FI_BasicInformationManagement_FrmApplyType");
            new ComBoxHelper().InitDepartmentTypeLookUpEdit(this.DepartmentNameEdit, typeof(Department), false, this.m_fuctionRights);
            new ComBoxHelper().InitDepartmentTypeLookUpEdit(this.repositoryItemLookUpEdit1, typeof(Department), false, this.m_fuctionRights);
            this.gridControl1.DataSource = this.bindingSource1;
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.repositoryItemLookUpEdit2, typeof(ItemNumberType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.cbbIsInsured, typeof(ItemNumberType));
        }

        /// <summary>
        /// Designer layout that also wires the events: the pager's LoadData, Enter in the name box,
        /// both buttons and the form's Load. The grid and the pager share bindingSource1, whose
        /// DataMember is ApplyInfo. The UserName and CreateDate columns are read-only because
        /// InitNewRow fills them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pgQualityQuery = new PagerControl();
            this.txtApplyTypeName = new TextEdit();
            this.btnSelect = new SimpleButton();
            this.DepartmentNameEdit = new LookUpEdit();
            this.btnReset = new SimpleButton();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn3 = new GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn4 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn7 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.cbbIsInsured = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.txtApplyTypeName.Properties.BeginInit();
            this.DepartmentNameEdit.Properties.BeginInit();
            this.gridControl1.BeginInit();
            this.gridView1.BeginInit();
            this.repositoryItemLookUpEdit1.BeginInit();
            this.repositoryItemLookUpEdit2.BeginInit();
            this.cbbIsInsured.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlGroup4.BeginInit();
            this.layoutControlItem3.BeginInit();
            this.layoutControlItem6.BeginInit();
            this.layoutControlGroup2.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.layoutControlItem4.BeginInit();
            this.emptySpaceItem2.BeginInit();
            this.emptySpaceItem3.BeginInit();
            this.layoutControlItem5.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.emptySpaceItem6.BeginInit();
            base.SuspendLayout();
            this.bindingSource1.DataMember = "ApplyInfo";
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0x18);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x3f0, 0x2c2);
            this.panelControl1.TabIndex = 1;
            this.layoutControl1.Controls.Add(this.pgQualityQuery);
            this.layoutControl1.Controls.Add(this.txtApplyTypeName);
            this.layoutControl1.Controls.Add(this.btnSelect);
            this.layoutControl1.Controls.Add(this.DepartmentNameEdit);
            this.layoutControl1.Controls.Add(this.btnReset);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(0x232, 0x4d, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x3ec, 0x2be);
            this.layoutControl1.TabIndex = 0x117;
            this.layoutControl1.Text = "layoutControl1";
            this.pgQualityQuery.BindingSource = this.bindingSource1;
            this.pgQualityQuery.Location = new Point(5, 0x29b);
            this.pgQualityQuery.Marked = false;
            this.pgQualityQuery.Name = "pgQualityQuery";
            this.pgQualityQuery.PageDisplayFormat = "共 0 页 | 当前第 0 页";
            this.pgQualityQuery.PageIndex = 1;
            this.pgQualityQuery.PageSize = 15;
            this.pgQualityQuery.RecordDisplayFormat = "总共{2}条记录 当前第{0}条-第{1}条";
            this.pgQualityQuery.RecordSimpleDisplayFormat = null;
            this.pgQualityQuery.Size = new Size(0x3e2, 0x1e);
            this.pgQualityQuery.TabIndex = 0x115;
            this.pgQualityQuery.TotalRecords = 0;
            this.pgQualityQuery.LoadData += new PagerControl.LoadDataEventHandler(this.pgQualityQuery_LoadData);
            this.txtApplyTypeName.Location = new Point(0x5b, 0x19);
            this.txtApplyTypeName.Name = "txtApplyTypeName";
            this.txtApplyTypeName.Size = new Size(0x8a, 20);
            this.txtApplyTypeName.StyleController = this.layoutControl1;
            this.txtApplyTypeName.TabIndex = 2;
            this.txtApplyTypeName.KeyDown += new KeyEventHandler(this.txtApplyTypeName_KeyDown);
            this.btnSelect.Location = new Point(0x10, 0x31);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(0x4b, 0x16);
            this.btnSelect.StyleController = this.layoutControl1;
            this.btnSelect.TabIndex = 0x113;
            this.btnSelect.Text = "查询";
            this.btnSelect.Click += new EventHandler(this.btnSearch_Click);
            this.DepartmentNameEdit.Location = new Point(0x134, 0x19);
            this.DepartmentNameEdit.Name = "DepartmentNameEdit";
            this.DepartmentNameEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DepartmentNameEdit.Size = new Size(0x8a, 20);
            this.DepartmentNameEdit.StyleController = this.layoutControl1;
            this.DepartmentNameEdit.TabIndex = 3;
            this.btnReset.Location = new Point(0x9a, 0x31);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(0x4b, 0x16);
            this.btnReset.StyleController = this.layoutControl1;
            this.btnReset.TabIndex = 0x14b;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new Point(5, 0x65);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemLookUpEdit1, this.repositoryItemLookUpEdit2, this.cbbIsInsured });
            this.gridControl1.Size = new Size(0x3e2, 0x232);
            this.gridControl1.TabIndex = 0x116;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn3, this.gridColumn4, this.gridColumn2, this.gridColumn1, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumn3.Caption = "区域";
            this.gridColumn3.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn3.FieldName = "DeptCode";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 0x82;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.gridColumn4.Caption = "流程类型名称";
            this.gridColumn4.FieldName = "ApplyTypeName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 180;
            this.gridColumn2.Caption = "流程类型标示";
            this.gridColumn2.FieldName = "SeqNo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 110;
            this.gridColumn1.Caption = "创建人";
            this.gridColumn1.FieldName = "UserName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 100;
            this.gridColumn5.Caption = "创建时间";
            this.gridColumn5.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.FieldName = "CreateDate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 140;
            this.gridColumn6.Caption = "收费标示";
            this.gridColumn6.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.gridColumn6.FieldName = "IsCostType";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 120;
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.gridColumn7.Caption = "是否超期";
            this.gridColumn7.FieldName = "IsOvertime";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn8.Caption = "是否有保价";
            this.gridColumn8.ColumnEdit = this.cbbIsInsured;
            this.gridColumn8.FieldName = "IsInsured";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 0x58;
            this.cbbIsInsured.AutoHeight = false;
            this.cbbIsInsured.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cbbIsInsured.Name = "cbbIsInsured";
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup4, this.layoutControlGroup2 });
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(0x3ec, 0x2be);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem3, this.layoutControlItem6 });
            this.layoutControlGroup4.Location = new Point(0, 0x4c);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new Size(0x3ec, 0x272);
            this.layoutControlGroup4.Text = "layoutControlGroup2";
            this.layoutControlItem3.Control = this.gridControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0x3e6, 0x236);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem6.Control = this.pgQualityQuery;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem6.Location = new Point(0, 0x236);
            this.layoutControlItem6.MaxSize = new Size(0, 0x22);
            this.layoutControlItem6.MinSize = new Size(0xc0, 0x22);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(0x3e6, 0x22);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem5";
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem4, this.emptySpaceItem2, this.emptySpaceItem3, this.layoutControlItem5, this.emptySpaceItem1, this.emptySpaceItem6 });
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new Size(0x3ec, 0x4c);
            this.layoutControlGroup2.Text = "layoutControlGroup3";
            this.layoutControlItem1.Control = this.txtApplyTypeName;
            this.layoutControlItem1.CustomizationFormText = "流程类型名称";
            this.layoutControlItem1.Location = new Point(11, 0);
            this.layoutControlItem1.MaxSize = new Size(0xd9, 0x18);
            this.layoutControlItem1.MinSize = new Size(0xd9, 0x18);
            this.layoutControlItem1.Name = "layoutControlItem2";
            this.layoutControlItem1.Size = new Size(0xd9, 0x18);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "流程类型名称";
            this.layoutControlItem1.TextSize = new Size(0x48, 14);
            this.layoutControlItem2.Control = this.DepartmentNameEdit;
            this.layoutControlItem2.CustomizationFormText = "区域";
            this.layoutControlItem2.Location = new Point(0xe4, 0);
            this.layoutControlItem2.MaxSize = new Size(0xd9, 0x18);
            this.layoutControlItem2.MinSize = new Size(0xd9, 0x18);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new Size(0xd9, 0x18);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "区域";
            this.layoutControlItem2.TextSize = new Size(0x48, 14);
            this.layoutControlItem4.Control = this.btnSelect;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(11, 0x18);
            this.layoutControlItem4.MaxSize = new Size(0x4f, 0x1a);
            this.layoutControlItem4.MinSize = new Size(0x4f, 0x1a);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(0x4f, 0x1a);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new Point(0xe4, 0x18);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(0x302, 0x1a);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new Point(0x1bd, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(0x229, 0x18);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            this.layoutControlItem5.Control = this.btnReset;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new Point(0x95, 0x18);
            this.layoutControlItem5.MaxSize = new Size(0x4f, 0x1a);
            this.layoutControlItem5.MinSize = new Size(0x4f, 0x1a);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(0x4f, 0x1a);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(90, 0x18);
            this.emptySpaceItem1.MaxSize = new Size(0x3b, 0x1a);
            this.emptySpaceItem1.MinSize = new Size(0x3b, 0x1a);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(0x3b, 0x1a);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new Point(0, 0);
            this.emptySpaceItem6.MaxSize = new Size(11, 50);
            this.emptySpaceItem6.MinSize = new Size(11, 50);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new Size(11, 50);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new Size(0, 0);
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3f0, 730);
            base.Controls.Add(this.panelControl1);
            base.Name = "FrmApplyType";
            this.Text = "流程类型管理";
            base.Load += new EventHandler(this.FrmApplyType_Load);
            base.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.txtApplyTypeName.Properties.EndInit();
            this.DepartmentNameEdit.Properties.EndInit();
            this.gridControl1.EndInit();
            this.gridView1.EndInit();
            this.repositoryItemLookUpEdit1.EndInit();
            this.repositoryItemLookUpEdit2.EndInit();
            this.cbbIsInsured.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlGroup4.EndInit();
            this.layoutControlItem3.EndInit();
            this.layoutControlItem6.EndInit();
            this.layoutControlGroup2.EndInit();
            this.layoutControlItem1.EndInit();
            this.layoutControlItem2.EndInit();
            this.layoutControlItem4.EndInit();
            this.emptySpaceItem2.EndInit();
            this.emptySpaceItem3.EndInit();
            this.layoutControlItem5.EndInit();
            this.emptySpaceItem1.EndInit();
            this.emptySpaceItem6.EndInit();
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private object pgQualityQuery_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            object table;
            try
            {
                totalRecords = 0;
                base.BindData(ref totalRecords);
                table = this.dataSet.Tables[0];
            }
            finally
            {
                this.gridView1.FocusedRowHandle = 0;
            }
            return table;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void InitNewRow(DataRowView dataRow)
        {
            base.InitNewRow(dataRow);
            // Stamps the current login, station, user name and system time on each new row and
            // marks it as not deleted.
            dataRow["CreateUser"] = AuthManager.AuthUserInfo.LoginName;
            dataRow["StationID"] = AuthManager.AuthUserInfo.StationId;
            dataRow["UserName"] = AuthManager.AuthUserInfo.UserName;
            dataRow["CreateDate"] = CoreTime.SystemTime;
            dataRow["IsDelete"] = 'N';
            // A new GUID string gives each row its ApplyTypeCode, which the duplicate check for
            // modified rows uses to exclude the row itself.
            dataRow["ApplyTypeCode"] = Guid.NewGuid().ToString();
            dataRow["DeptCode"] = "0160009";
            // This is the number of milliseconds since 1 January 1970, taken from
            // CoreTime.SystemTime: 0x7b2 is 1970 and 0x2710 is 10,000 ticks per millisecond, so a
            // time one second after that date gives 10,000,000 / 10,000 = 1000.
            dataRow["ModityTimeStamp"] = (CoreTime.SystemTime.Ticks - new DateTime(0x7b2, 1, 1).Ticks) / 0x2710L;
            // The department comes from the key whose display text matches the search filter's
            // department box. The "as string" cast yields null when that key is not a string.
            dataRow["DeptCode"] = this.DepartmentNameEdit.Properties.GetKeyValueByDisplayText(this.DepartmentNameEdit.Text) as string;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void LoadData()
        {
            this.pgQualityQuery.ReLoadData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string CreateWhere(string checkColumn, DataRow dr, ref List<ParameterInfo> parameters)
        {
            string format = string.Format("from ApplyInfo ", new object[0]);
            if (dr.RowState == DataRowState.Modified)
            {
                format = format + @" where ApplyTypeCode <> @ApplyTypeCode ";
                parameters.Add(new ParameterInfo("ApplyTypeCode", dr["ApplyTypeCode"]));
                format = format + " and ApplyTypeName = @ApplyTypeName ";
                parameters.Add(new ParameterInfo("ApplyTypeName", dr["ApplyTypeName"]));
                format = format + string.Format(" and {0} =  @{0}", "DeptCode");
                // The DeptCode parameter is the row's DeptCode.
                parameters.Add(new ParameterInfo("DeptCode", dr["DeptCode"]));
                return format;
            }
            if (dr.RowState == DataRowState.Added)
            {
                format = format + " where ApplyTypeName = @ApplyTypeName ";
                parameters.Add(new ParameterInfo("ApplyTypeName", dr["ApplyTypeName"]));
                format = format + string.Format(" and {0} =  @{0}", "DeptCode");
                parameters.Add(new ParameterInfo("DeptCode", dr["DeptCode"]));
            }
            return format;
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SetParameter(ref string sWhere)
        {
            sWhere = sWhere + " where 1=1";
            this.ParameterInfos = new List<ParameterInfo>();
            if ((this.DepartmentNameEdit.EditValue != null) && (this.DepartmentNameEdit.EditValue.ToString() != ((int)ComboCommonValue.ComboAllKey).ToString()))
            {
                sWhere = sWhere + " and DeptCode=@DeptCode";
                this.ParameterInfos.Add(new ParameterInfo("DeptCode", this.DepartmentNameEdit.EditValue));
            }
            if (!string.IsNullOrEmpty(this.txtApplyTypeName.Text))
            {
                sWhere = sWhere + " and ApplyTypeName like @ApplyTypeName";
                this.ParameterInfos.Add(new ParameterInfo("ApplyTypeName", "%" + this.txtApplyTypeName.Text.Trim() + "%"));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override int Update(DataSet dataset, string tableName, string seq)
        {
            int updatedRows;
            try
            {
                DatabaseAccessHelper helper = new DatabaseAccessHelper();
                base.TableName = "ApplyInfo";
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                {
                    DataRow row = dataset.Tables[0].Rows[i];
                    if (row.RowState == DataRowState.Deleted)
                    {
                        // RejectChanges returns the deleted row to its original values. Setting
                        // IsDelete then makes the row Modified, so it is saved as a flagged row
                        // and not removed.
                        row.RejectChanges();
                        row["IsDelete"] = 'Y';
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        // Modified rows get the current user, station, time and the same
                        // millisecond timestamp that InitNewRow computes.
                        row["ModifyUser"] = AuthManager.AuthUserInfo.UserName;
                        row["ModifyUserCode"] = AuthManager.AuthUserInfo.LoginName;
                        row["ModifyDate"] = CoreTime.SystemTime;
                        row["StationID"] = AuthManager.AuthUserInfo.StationId;
                        row["ModityTimeStamp"] = (CoreTime.SystemTime.Ticks - new DateTime(0x7b2, 1, 1).Ticks) / 0x2710L;
                    }
                }
                BatchParamInfo insertNoValue = helper.GetInsertNoValue(dataset.Tables[0].Rows[0], base.TableName, seq, "ModityTimeStamp");
                DataAdapterInfo adapterInfo = new DataAdapterInfo
                {
                    Build = true,
                    SelectSql = this.SelectCommandString,
                    InsertSql = insertNoValue.SqlString,
                    InsertParameters = ParamHelper.ToParameterArray(insertNoValue.ParameterList)
                };
                dataset.Tables[0].TableName = "ApplyInfo";
                // Duplicate checks are requested with a single empty column name, and the adapter
                // sends all row changes in one call.
                adapterInfo.CheckInfos = this.GetCheck(dataset, new string[] { string.Empty });
                updatedRows = WcfDataAccessHelper.UpdateDataset(adapterInfo, dataset);
            }
            finally
            {
                base.TableName = "ApplyInfo";
            }
            return updatedRows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void txtApplyTypeName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(null, new EventArgs());
            }
        }

        /// <summary>
        /// Plain holder of one string key and one string value, with no logic beyond its two
        /// properties.
        /// </summary>
        public class DeptEnumComBoxInfo
        {
            private string key;
            private string value;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public DeptEnumComBoxInfo()
            {
            }

            public string Key
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get => 
                    this.key;
                [MethodImpl(MethodImplOptions.NoInlining)]
                set => 
                    this.key = value;
            }

            public string Value
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get => 
                    this.value;
                [MethodImpl(MethodImplOptions.NoInlining)]
                set => 
                    this.value = value;
            }
        }
    }
}
