using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Rows;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.BillSettle
{
    public partial class FrmFeeBilingSub : FrmBase
    {
        #region InitializeComponent
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFeeBilingSub));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();

            // 
            // gridColumn162
            // 
            this.gridColumn162.OptionsColumn.AllowEdit = false;
            this.gridColumn162.Visible = true;
            this.gridColumn162.VisibleIndex = 26;
            this.gridColumn162.Width = 130;
            // 
            // gridColumn163
            // 
            this.gridColumn163.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn163.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn163.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn163.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn163.Caption = "备注";
            this.gridColumn163.FieldName = "remark";
            this.gridColumn163.Name = "gridColumn163";
            this.gridColumn163.OptionsColumn.ReadOnly = true;
            this.gridColumn163.Visible = true;
            this.gridColumn163.VisibleIndex = 27;
            this.gridColumn163.Width = 300;
            // 
            // gridColumn177
            // 
            this.gridColumn177.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn177.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn177.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn177.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn177.Caption = "物料业务员编号";
            this.gridColumn177.FieldName = "matEmp";
            this.gridColumn177.Name = "gridColumn177";
            this.gridColumn177.Visible = true;
            this.gridColumn177.VisibleIndex = 28;
            this.gridColumn177.Width = 100;
            // 
            // gridColumn178
            // 
            this.gridColumn178.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn178.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn178.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn178.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn178.Caption = "物料业务员名称";
            this.gridColumn178.FieldName = "matempname";
            this.gridColumn178.Name = "gridColumn178";
            this.gridColumn178.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn178.Visible = true;
            this.gridColumn178.VisibleIndex = 29;
            this.gridColumn178.Width = 100;
            // 
            // gridColumn179
            // 
            this.gridColumn179.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn179.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn179.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn179.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn179.Caption = "物料发放客户";
            this.gridColumn179.FieldName = "matCustomer";
            this.gridColumn179.Name = "gridColumn179";
            this.gridColumn179.Visible = true;
            this.gridColumn179.VisibleIndex = 30;
            this.gridColumn179.Width = 100;
            // 
            // gridColumn180
            // 
            this.gridColumn180.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn180.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn180.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn180.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn180.Caption = "物料客户名称";
            this.gridColumn180.FieldName = "matcusname";
            this.gridColumn180.Name = "gridColumn180";
            this.gridColumn180.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn180.Visible = true;
            this.gridColumn180.VisibleIndex = 31;
            this.gridColumn180.Width = 100;
            // 
            // gridColumn181
            // 
            this.gridColumn181.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn181.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn181.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn181.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn181.Caption = "扫描业务员代码";
            this.gridColumn181.FieldName = "empCode";
            this.gridColumn181.Name = "gridColumn181";
            this.gridColumn181.Visible = true;
            this.gridColumn181.VisibleIndex = 32;
            this.gridColumn181.Width = 100;
            // 
            // gridColumn182
            // 
            this.gridColumn182.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn182.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn182.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn182.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn182.Caption = "扫描业务员名称";
            this.gridColumn182.FieldName = "EmpName";
            this.gridColumn182.Name = "gridColumn182";
            this.gridColumn182.Visible = true;
            this.gridColumn182.VisibleIndex = 33;
            this.gridColumn182.Width = 130;
            // 
            // gridColumn183
            // 
            this.gridColumn183.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn183.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn183.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn183.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn183.Caption = "取件业务员";
            this.gridColumn183.FieldName = "takingEmp";
            this.gridColumn183.Name = "gridColumn183";
            this.gridColumn183.Visible = true;
            this.gridColumn183.VisibleIndex = 34;
            this.gridColumn183.Width = 100;
            // 
            // gridColumn184
            // 
            this.gridColumn184.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn184.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn184.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn184.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn184.Caption = "取件业务员名称";
            this.gridColumn184.FieldName = "takingEmpName";
            this.gridColumn184.Name = "gridColumn184";
            this.gridColumn184.Visible = true;
            this.gridColumn184.VisibleIndex = 35;
            this.gridColumn184.Width = 120;
            // 
            // gridColumn188
            // 
            this.gridColumn188.Caption = "物料类型";
            this.gridColumn188.FieldName = "MatTypeName";
            this.gridColumn188.Name = "gridColumn188";
            this.gridColumn188.Visible = true;
            this.gridColumn188.VisibleIndex = 36;
            this.gridColumn188.Width = 88;
            // 
            // gridColumn189
            // 
            this.gridColumn189.Caption = "物料结算编码";
            this.gridColumn189.FieldName = "matCode";
            this.gridColumn189.Name = "gridColumn189";
            this.gridColumn189.Visible = true;
            this.gridColumn189.VisibleIndex = 37;
            // 
            // gridColumn190
            // 
            this.gridColumn190.Caption = "物料结算名称";
            this.gridColumn190.FieldName = "MatName";
            this.gridColumn190.Name = "gridColumn190";
            this.gridColumn190.Visible = true;
            this.gridColumn190.VisibleIndex = 38;
            // 
            // repositoryItemButtonEdit6
            // 
            this.repositoryItemButtonEdit6.AutoHeight = false;
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.Fuchsia;
            serializableAppearanceObject2.Options.UseForeColor = true;
            serializableAppearanceObject3.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject3.Options.UseForeColor = true;
            this.repositoryItemButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "调", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemButtonEdit6.Name = "repositoryItemButtonEdit6";
            this.repositoryItemButtonEdit6.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
          
            // 
            // btnAjust
            // 
            this.btnAjust.Image = ((System.Drawing.Image)(resources.GetObject("btnAjust.Image")));
            this.btnAjust.Location = new System.Drawing.Point(1130, 16);
            this.btnAjust.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAjust.MaximumSize = new System.Drawing.Size(97, 28);
            this.btnAjust.Name = "btnAjust";
            this.btnAjust.Size = new System.Drawing.Size(92, 28);
            this.btnAjust.StyleController = this.layoutControl11;
            this.btnAjust.TabIndex = 54;
            this.btnAjust.Text = "调整差异";
            this.btnAjust.Click += new System.EventHandler(this.btnAjust_Click);
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup16.GroupBordersVisible = false;
            this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem52, this.layoutControlItem37, this.emptySpaceItem7, this.layoutControlItem101, this.layoutControlItem108, this.layoutControlItem109, this.layoutControlItem110, this.emptySpaceItem19, this.layoutControlItem78, this.emptySpaceItem23, this.layoutControlItem111, this.layoutControlItem18 });
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup16.Name = "Root";
            this.layoutControlGroup16.Size = new System.Drawing.Size(1518, 824);
            this.layoutControlGroup16.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.gcAdjustDetail;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(1492, 723);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.btnAjust;
            this.layoutControlItem37.Location = new System.Drawing.Point(1114, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(98, 34);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(1422, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(70, 34);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.Control = this.ccbSettcode;
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem101.MaxSize = new System.Drawing.Size(305, 30);
            this.layoutControlItem101.MinSize = new System.Drawing.Size(305, 30);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(305, 34);
            this.layoutControlItem101.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem101.Text = "计费结算对象来源";
            this.layoutControlItem101.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem101.TextSize = new System.Drawing.Size(120, 18);
            this.layoutControlItem101.TextToControlDistance = 5;
            // 
            // layoutControlItem108
            // 
            this.layoutControlItem108.Control = this.ccbWeight;
            this.layoutControlItem108.Location = new System.Drawing.Point(305, 0);
            this.layoutControlItem108.MaxSize = new System.Drawing.Size(257, 30);
            this.layoutControlItem108.MinSize = new System.Drawing.Size(257, 30);
            this.layoutControlItem108.Name = "layoutControlItem108";
            this.layoutControlItem108.Size = new System.Drawing.Size(257, 34);
            this.layoutControlItem108.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem108.Tag = "";
            this.layoutControlItem108.Text = "计费重量来源";
            this.layoutControlItem108.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem108.TextSize = new System.Drawing.Size(90, 18);
            this.layoutControlItem108.TextToControlDistance = 5;
            // 
            // layoutControlItem109
            // 
            this.layoutControlItem109.Control = this.ccbDesorg;
            this.layoutControlItem109.Location = new System.Drawing.Point(562, 0);
            this.layoutControlItem109.MaxSize = new System.Drawing.Size(284, 30);
            this.layoutControlItem109.MinSize = new System.Drawing.Size(284, 30);
            this.layoutControlItem109.Name = "layoutControlItem109";
            this.layoutControlItem109.Size = new System.Drawing.Size(284, 34);
            this.layoutControlItem109.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem109.Text = "计费目的地来源";
            this.layoutControlItem109.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem109.TextSize = new System.Drawing.Size(105, 18);
            this.layoutControlItem109.TextToControlDistance = 5;
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.btnEmptyFilter;
            this.layoutControlItem110.Location = new System.Drawing.Point(1222, 0);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(98, 34);
            this.layoutControlItem110.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem110.TextVisible = false;
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(1212, 0);
            this.emptySpaceItem19.MaxSize = new System.Drawing.Size(10, 34);
            this.emptySpaceItem19.MinSize = new System.Drawing.Size(10, 34);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(10, 34);
            this.emptySpaceItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.btnAuditClose;
            this.layoutControlItem78.Location = new System.Drawing.Point(1330, 0);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(92, 34);
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextVisible = false;
            // 
            // emptySpaceItem23
            // 
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.Location = new System.Drawing.Point(1320, 0);
            this.emptySpaceItem23.MaxSize = new System.Drawing.Size(10, 34);
            this.emptySpaceItem23.MinSize = new System.Drawing.Size(10, 34);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(10, 34);
            this.emptySpaceItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem111
            // 
            this.layoutControlItem111.Control = this.ccbEffectiveType;
            this.layoutControlItem111.Location = new System.Drawing.Point(846, 0);
            this.layoutControlItem111.MaxSize = new System.Drawing.Size(268, 30);
            this.layoutControlItem111.MinSize = new System.Drawing.Size(268, 30);
            this.layoutControlItem111.Name = "layoutControlItem111";
            this.layoutControlItem111.Size = new System.Drawing.Size(268, 34);
            this.layoutControlItem111.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem111.Text = "计费时效";
            this.layoutControlItem111.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem111.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem111.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.pagerControlAdjust;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 757);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 41);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(106, 41);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(1492, 41);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.panelControl4);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1522, 828);
            this.xtraTabPage5.Text = "调整失败数据";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.layoutControl4);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1522, 828);
            this.panelControl4.TabIndex = 1;
            // 
            // layoutControl4
            // 
            this.layoutControl4.AllowCustomization = false;
            this.layoutControl4.Controls.Add(this.txtErrorStartDate);
            this.layoutControl4.Controls.Add(this.gcErrorDetail);
            this.layoutControl4.Controls.Add(this.pagerControlAdjustError);
            this.layoutControl4.Controls.Add(this.txtErrorEndDate);
            this.layoutControl4.Controls.Add(this.btnAdjustError);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(2, 2);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup6;
            this.layoutControl4.Size = new System.Drawing.Size(1518, 824);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // txtErrorStartDate
            // 
            this.txtErrorStartDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.txtErrorStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtErrorStartDate.Location = new System.Drawing.Point(111, 18);
            this.txtErrorStartDate.Name = "txtErrorStartDate";
            this.txtErrorStartDate.Size = new System.Drawing.Size(187, 26);
            this.txtErrorStartDate.TabIndex = 65;
            // 
            // gcErrorDetail
            // 
            this.gcErrorDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcErrorDetail.Location = new System.Drawing.Point(16, 50);
            this.gcErrorDetail.MainView = this.gvErrorDetail;
            this.gcErrorDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcErrorDetail.Name = "gcErrorDetail";
            this.gcErrorDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit16});
            this.gcErrorDetail.Size = new System.Drawing.Size(1486, 717);
            this.gcErrorDetail.TabIndex = 64;
            this.gcErrorDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvErrorDetail});
            // 
            // gvErrorDetail
            // 
            this.gvErrorDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn460,
            this.gridColumn461,
            this.gridColumn462,
            this.gridColumn463,
            this.gridColumn464,
            this.gridColumn465});
            this.gvErrorDetail.GridControl = this.gcErrorDetail;
            this.gvErrorDetail.Name = "gvErrorDetail";
            this.gvErrorDetail.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvErrorDetail.OptionsSelection.MultiSelect = true;
            this.gvErrorDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvErrorDetail.OptionsView.ColumnAutoWidth = false;
            this.gvErrorDetail.OptionsView.ShowFooter = true;
            this.gvErrorDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn460
            // 
            this.gridColumn460.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn460.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn460.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn460.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn460.Caption = "运单号码";
            this.gridColumn460.FieldName = "waybillNo";
            this.gridColumn460.Name = "gridColumn460";
            this.gridColumn460.OptionsColumn.AllowEdit = false;
            this.gridColumn460.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn460.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "waybillNo", "共计：{0}条")});
            this.gridColumn460.Visible = true;
            this.gridColumn460.VisibleIndex = 0;
            this.gridColumn460.Width = 280;
            // 
            // gridColumn461
            // 
            this.gridColumn461.Caption = "调整结算对象编码";
            this.gridColumn461.FieldName = "billingCode";
            this.gridColumn461.Name = "gridColumn461";
            this.gridColumn461.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn461.Visible = true;
            this.gridColumn461.VisibleIndex = 1;
            this.gridColumn461.Width = 208;
            // 
            // gridColumn462
            // 
            this.gridColumn462.Caption = "调整计费重量（kg）";
            this.gridColumn462.FieldName = "weight";
            this.gridColumn462.Name = "gridColumn462";
            this.gridColumn462.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn462.Visible = true;
            this.gridColumn462.VisibleIndex = 2;
            this.gridColumn462.Width = 173;
            // 
            // gridColumn463
            // 
            this.gridColumn463.Caption = "调整计费目的地名称";
            this.gridColumn463.FieldName = "desOrgName";
            this.gridColumn463.Name = "gridColumn463";
            this.gridColumn463.Visible = true;
            this.gridColumn463.VisibleIndex = 3;
            this.gridColumn463.Width = 252;
            // 
            // gridColumn464
            // 
            this.gridColumn464.Caption = "调整计费时效";
            this.gridColumn464.FieldName = "effectiveTypeName";
            this.gridColumn464.Name = "gridColumn464";
            this.gridColumn464.Visible = true;
            this.gridColumn464.VisibleIndex = 4;
            this.gridColumn464.Width = 197;
            // 
            // gridColumn465
            // 
            this.gridColumn465.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn465.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn465.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn465.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn465.Caption = "备注";
            this.gridColumn465.FieldName = "remark";
            this.gridColumn465.Name = "gridColumn465";
            this.gridColumn465.OptionsColumn.ReadOnly = true;
            this.gridColumn465.Visible = true;
            this.gridColumn465.VisibleIndex = 5;
            this.gridColumn465.Width = 337;
            // 
            // repositoryItemButtonEdit16
            // 
            this.repositoryItemButtonEdit16.AutoHeight = false;
            serializableAppearanceObject5.ForeColor = System.Drawing.Color.Fuchsia;
            serializableAppearanceObject5.Options.UseForeColor = true;
            serializableAppearanceObject6.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject6.Options.UseForeColor = true;
            this.repositoryItemButtonEdit16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "调", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.repositoryItemButtonEdit16.Name = "repositoryItemButtonEdit16";
            this.repositoryItemButtonEdit16.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
          
            // 
            // pagerControlAdjustError
            // 
            this.pagerControlAdjustError.BindingSource = this.bdsErrorDetail;
            this.pagerControlAdjustError.IsNext = true;
            this.pagerControlAdjustError.Location = new System.Drawing.Point(16, 773);
            this.pagerControlAdjustError.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pagerControlAdjustError.Marked = false;
            this.pagerControlAdjustError.Name = "pagerControlAdjustError";
            this.pagerControlAdjustError.PageDisplayFormat = "页,共{0}页";
            this.pagerControlAdjustError.PageIndex = 1;
            this.pagerControlAdjustError.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControlAdjustError.RecordSimpleDisplayFormat = null;
            this.pagerControlAdjustError.Size = new System.Drawing.Size(1486, 35);
            this.pagerControlAdjustError.TabIndex = 63;
            this.pagerControlAdjustError.TotalRecords = 0;
            this.pagerControlAdjustError.LoadData += new NORRAREL.Framework.Client.CoreManager.NewPagerControl.LoadDataEventHandler(this.pagerControlAdjustError_LoadData);
            // 
            // bdsErrorDetail
            // 
            this.bdsErrorDetail.DataSource = typeof(Midero.Entity.LhbillingAdjustfailDetails);
            // 
            // txtErrorEndDate
            // 
            this.txtErrorEndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.txtErrorEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtErrorEndDate.Location = new System.Drawing.Point(397, 19);
            this.txtErrorEndDate.Name = "txtErrorEndDate";
            this.txtErrorEndDate.Size = new System.Drawing.Size(183, 26);
            this.txtErrorEndDate.TabIndex = 65;
            // 
            // btnAdjustError
            // 
            this.btnAdjustError.Location = new System.Drawing.Point(596, 16);
            this.btnAdjustError.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdjustError.MaximumSize = new System.Drawing.Size(86, 28);
            this.btnAdjustError.MinimumSize = new System.Drawing.Size(80, 28);
            this.btnAdjustError.Name = "btnAdjustError";
            this.btnAdjustError.Size = new System.Drawing.Size(80, 28);
            this.btnAdjustError.StyleController = this.layoutControl4;
            this.btnAdjustError.TabIndex = 46;
            this.btnAdjustError.Text = "查询";
            this.btnAdjustError.Click += new System.EventHandler(this.btnAdjustError_Click);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.emptySpaceItem10, this.layoutControlItem115, this.layoutControlItem19, this.layoutControlItem116, this.layoutControlItem6, this.emptySpaceItem15, this.layoutControlItem8 });
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1518, 824);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(570, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem23";
            this.emptySpaceItem10.Size = new System.Drawing.Size(10, 34);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem115
            // 
            this.layoutControlItem115.Control = this.pagerControlAdjustError;
            this.layoutControlItem115.Location = new System.Drawing.Point(0, 757);
            this.layoutControlItem115.MaxSize = new System.Drawing.Size(0, 41);
            this.layoutControlItem115.MinSize = new System.Drawing.Size(106, 41);
            this.layoutControlItem115.Name = "layoutControlItem18";
            this.layoutControlItem115.Size = new System.Drawing.Size(1492, 41);
            this.layoutControlItem115.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem115.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem115.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.gcErrorDetail;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(1492, 723);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem116
            // 
            this.layoutControlItem116.Control = this.txtErrorStartDate;
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem116.MaxSize = new System.Drawing.Size(288, 0);
            this.layoutControlItem116.MinSize = new System.Drawing.Size(288, 28);
            this.layoutControlItem116.Name = "layoutControlItem116";
            this.layoutControlItem116.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 5, 3);
            this.layoutControlItem116.Size = new System.Drawing.Size(288, 34);
            this.layoutControlItem116.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem116.Text = "计费开始时间";
            this.layoutControlItem116.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem116.TextSize = new System.Drawing.Size(90, 18);
            this.layoutControlItem116.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtErrorEndDate;
            this.layoutControlItem6.CustomizationFormText = "计费开始时间";
            this.layoutControlItem6.Location = new System.Drawing.Point(288, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(282, 34);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(282, 34);
            this.layoutControlItem6.Name = "layoutControlItem53";
            this.layoutControlItem6.Size = new System.Drawing.Size(282, 34);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 0);
            this.layoutControlItem6.Text = "计费结束时间";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(90, 18);
            this.layoutControlItem6.TextToControlDistance = 3;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(666, 0);
            this.emptySpaceItem15.Name = "emptySpaceItem3";
            this.emptySpaceItem15.Size = new System.Drawing.Size(826, 34);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnAdjustError;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem8.Location = new System.Drawing.Point(580, 0);
            this.layoutControlItem8.Name = "layoutControlItem81";
            this.layoutControlItem8.Size = new System.Drawing.Size(86, 34);
            this.layoutControlItem8.Text = "layoutControlItemQuery";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1 });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1550, 914);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1546, 910);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // bdsTaking
            // 
            this.bdsTaking.DataSource = typeof(Midero.Entity.LhBillingDetails);
            // 
            // bdsAmountDetails
            // 
            this.bdsAmountDetails.DataSource = typeof(Midero.Entity.LhBillingDetails);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(304, 96);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(133, 20);
            this.checkBox1.TabIndex = 47;
            this.checkBox1.Text = "按结算对象导出";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(227, 96);
            this.simpleButton2.MaximumSize = new System.Drawing.Size(73, 22);
            this.simpleButton2.MinimumSize = new System.Drawing.Size(73, 22);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(73, 22);
            this.simpleButton2.TabIndex = 44;
            this.simpleButton2.Text = "导出";
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.CustomizationFormText = "layoutControlItem73";
            this.layoutControlItem73.Location = new System.Drawing.Point(0, 181);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(1328, 346);
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextVisible = false;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(549, 71);
            this.label3.MaximumSize = new System.Drawing.Size(15, 20);
            this.label3.MinimumSize = new System.Drawing.Size(15, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 20);
            this.label3.TabIndex = 44;
            this.label3.Text = "--";
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "总部结算计费金额";
            this.gridColumn40.FieldName = "oneStopAmount";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Width = 88;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "总部结算计费时效";
            this.gridColumn20.FieldName = "UpEffectiveTypeName";
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "总部结算计费重量（kg）";
            this.gridColumn41.FieldName = "onestopWeight";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Width = 88;
            // 
            // gridColumn104
            // 
            this.gridColumn104.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn104.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn104.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn104.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn104.Caption = "账单结算对象名称";
            this.gridColumn104.FieldName = "SettName";
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.Width = 130;
            // 
            // gridColumn70
            // 
            this.gridColumn70.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn70.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn70.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn70.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn70.Caption = "账单结算对象编码";
            this.gridColumn70.FieldName = "settCode";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Width = 110;
            // 
            // repositoryItemHyperLinkEdit5
            // 
            this.repositoryItemHyperLinkEdit5.AutoHeight = false;
            this.repositoryItemHyperLinkEdit5.Name = "repositoryItemHyperLinkEdit5";
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(399, 71);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(883, 10);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmFeeBilingSub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1554, 918);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FrmFeeBilingSub";
            this.Text = "快递费计费明细管理";
            this.Load += new System.EventHandler(this.FrmFeeBilling_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPageMaster.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSettleObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSettleObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resSettleDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repJSCG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repYSCZD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHSuccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repHFail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resHeadSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScanTimeM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportTimeM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartGroupM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettleObjectM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.xtraTabPageSuccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSettleObjectS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSettleObjectS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBillSuccessDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBillSuccessDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBillSuccessDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resOperationButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resAverageWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScanTimeS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoResultS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportTimeS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlBillStatusS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartGroupS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettleObjectS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndWeightS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWayBillNoS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSuccess.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSettleUseCustomerS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartWeightS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
        }
        #endregion
    }
}
