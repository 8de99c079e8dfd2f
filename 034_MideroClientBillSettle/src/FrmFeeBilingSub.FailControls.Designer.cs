namespace Midero.Client.BillSettle
{
    partial class FrmFeeBilingSub
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFeeBilingSub));
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "计费重量（kg）";
            this.gridColumn8.FieldName = "weight";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Width = 95;
            // 
            // gridColumn407
            // 
            this.gridColumn407.Caption = "重量取值来源";
            this.gridColumn407.FieldName = "ioTypeName";
            this.gridColumn407.Name = "gridColumn407";
            this.gridColumn407.Visible = true;
            this.gridColumn407.VisibleIndex = 9;
            this.gridColumn407.Width = 90;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "计费省份";
            this.gridColumn9.FieldName = "ProvinceName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 10;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "计费目的地编码";
            this.gridColumn46.FieldName = "desOrgCode";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.ReadOnly = true;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 11;
            this.gridColumn46.Width = 92;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "计费目的地名称";
            this.gridColumn10.FieldName = "DesOrgName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 12;
            this.gridColumn10.Width = 150;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.Caption = "计费时效";
            this.gridColumn11.FieldName = "EffectiveTypeName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.AllowFocus = false;
            this.gridColumn11.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn11.OptionsFilter.AllowFilter = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 13;
            // 
            // gridColumn435
            // 
            this.gridColumn435.Caption = "应收金额";
            this.gridColumn435.FieldName = "receivableAmt";
            this.gridColumn435.Name = "gridColumn435";
            this.gridColumn435.Visible = true;
            this.gridColumn435.VisibleIndex = 14;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.Caption = "总金额";
            this.gridColumn12.FieldName = "billAmount";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 15;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "超均重费(收)";
            this.gridColumn36.FieldName = "averageWeightFee";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "averageWeightFee", "{0:0.##}")});
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 16;
            this.gridColumn36.Width = 110;
            // 
            // gridCLp1
            // 
            this.gridCLp1.Caption = "理赔款";
            this.gridCLp1.ColumnEdit = this.repositoryItemButtonEdit15;
            this.gridCLp1.FieldName = "compensateAmt";
            this.gridCLp1.Name = "gridCLp1";
            this.gridCLp1.Visible = true;
            this.gridCLp1.VisibleIndex = 17;
            this.gridCLp1.Width = 88;
            // 
            // repositoryItemButtonEdit15
            // 
            this.repositoryItemButtonEdit15.AutoHeight = false;
            this.repositoryItemButtonEdit15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, "", 20, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.repositoryItemButtonEdit15.Name = "repositoryItemButtonEdit15";
            this.repositoryItemButtonEdit15.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit15.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit15_ButtonClick);
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn17.Caption = "计费方式";
            this.gridColumn17.FieldName = "ChargeTypeName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 18;
            this.gridColumn17.Width = 120;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn18.Caption = "计费时间";
            this.gridColumn18.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn18.FieldName = "billingTime";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 19;
            this.gridColumn18.Width = 130;
            // 
            // gridColumn442
            // 
            this.gridColumn442.Caption = "分公司审核时间";
            this.gridColumn442.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn442.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn442.FieldName = "oneStopTime";
            this.gridColumn442.Name = "gridColumn442";
            this.gridColumn442.Visible = true;
            this.gridColumn442.VisibleIndex = 20;
            this.gridColumn442.Width = 130;
            // 
            // gridColumn421
            // 
            this.gridColumn421.Caption = "计费模式";
            this.gridColumn421.FieldName = "priceMode";
            this.gridColumn421.Name = "gridColumn421";
            this.gridColumn421.Visible = true;
            this.gridColumn421.VisibleIndex = 21;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "操作网点名称";
            this.gridColumn26.FieldName = "opOrgName";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 22;
            this.gridColumn26.Width = 200;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn21.Caption = "物料发放网点名称";
            this.gridColumn21.FieldName = "matorgname";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 23;
            this.gridColumn21.Width = 200;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn22.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn22.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn22.Caption = "物料业务员编号";
            this.gridColumn22.FieldName = "matEmp";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 24;
            this.gridColumn22.Width = 100;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.Caption = "物料业务员名称";
            this.gridColumn25.FieldName = "matempname";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 25;
            this.gridColumn25.Width = 100;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn23.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn23.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn23.Caption = "物料发放客户";
            this.gridColumn23.FieldName = "matCustomer";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 26;
            this.gridColumn23.Width = 100;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn24.Caption = "物料客户名称";
            this.gridColumn24.FieldName = "matcusname";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 27;
            this.gridColumn24.Width = 100;
            // 
            // gridColumn32
            // 
            this.gridColumn32.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn32.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn32.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn32.Caption = "扫描业务员代码";
            this.gridColumn32.FieldName = "empCode";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 28;
            this.gridColumn32.Width = 100;
            // 
            // gridColumn33
            // 
            this.gridColumn33.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn33.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn33.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn33.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn33.Caption = "扫描业务员名称";
            this.gridColumn33.FieldName = "EmpName";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 29;
            this.gridColumn33.Width = 130;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "物料类型";
            this.gridColumn44.FieldName = "MatTypeName";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 30;
            this.gridColumn44.Width = 88;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "物料结算编码";
            this.gridColumn34.FieldName = "matCode";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 31;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "物料结算名称";
            this.gridColumn42.FieldName = "MatName";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 32;
            // 
            // pagerControl2
            // 
            this.pagerControl2.BindingSource = this.bdsBillFaidDetail;
            this.pagerControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl2.IsNext = true;
            this.pagerControl2.Location = new System.Drawing.Point(2, 564);
            this.pagerControl2.Margin = new System.Windows.Forms.Padding(5);
            this.pagerControl2.Marked = false;
            this.pagerControl2.MaximumSize = new System.Drawing.Size(0, 39);
            this.pagerControl2.Name = "pagerControl2";
            this.pagerControl2.PageDisplayFormat = "页,共{0}页";
            this.pagerControl2.PageIndex = 1;
            this.pagerControl2.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl2.RecordSimpleDisplayFormat = null;
            this.pagerControl2.Size = new System.Drawing.Size(1513, 39);
            this.pagerControl2.TabIndex = 41;
            this.pagerControl2.TotalRecords = 0;
            this.pagerControl2.LoadData += new NORRAREL.Framework.Client.CoreManager.NewPagerControl.LoadDataEventHandler(this.pagerControl2_LoadData);
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.progressBarControl1);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(2, 603);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1513, 28);
            this.panelControl5.TabIndex = 38;
            this.panelControl5.Visible = false;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarControl1.Location = new System.Drawing.Point(2, 2);
            this.progressBarControl1.Margin = new System.Windows.Forms.Padding(0);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Size = new System.Drawing.Size(1509, 24);
            this.progressBarControl1.TabIndex = 1;
            // 
            // chkScanTimeF
            // 
            this.chkScanTimeF.EditValue = true;
            this.chkScanTimeF.Location = new System.Drawing.Point(21, 46);
            this.chkScanTimeF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkScanTimeF.Name = "chkScanTimeF";
            this.chkScanTimeF.Properties.Caption = "扫描时间";
            this.chkScanTimeF.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)((((DevExpress.XtraEditors.Controls.CheckStyles.Radio1 | DevExpress.XtraEditors.Controls.CheckStyles.Radio2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio4)));
            this.chkScanTimeF.Properties.RadioGroupIndex = 1;
            this.chkScanTimeF.Size = new System.Drawing.Size(85, 22);
            this.chkScanTimeF.StyleController = this.layoutControl8;
            this.chkScanTimeF.TabIndex = 43;
            // 
            // dtpStartTimeF
            // 
            this.dtpStartTimeF.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStartTimeF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTimeF.Location = new System.Drawing.Point(86, 80);
            this.dtpStartTimeF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStartTimeF.MaxDate = new System.DateTime(2100, 1, 1, 0, 0, 0, 0);
            this.dtpStartTimeF.MaximumSize = new System.Drawing.Size(177, 20);
            this.dtpStartTimeF.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
            this.dtpStartTimeF.MinimumSize = new System.Drawing.Size(177, 20);
            this.dtpStartTimeF.Name = "dtpStartTimeF";
            this.dtpStartTimeF.Size = new System.Drawing.Size(177, 20);
            this.dtpStartTimeF.TabIndex = 37;
            // 
            // dtpEndTimeF
            // 
            this.dtpEndTimeF.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndTimeF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTimeF.Location = new System.Drawing.Point(86, 110);
            this.dtpEndTimeF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEndTimeF.MaximumSize = new System.Drawing.Size(177, 20);
            this.dtpEndTimeF.MinimumSize = new System.Drawing.Size(177, 20);
            this.dtpEndTimeF.Name = "dtpEndTimeF";
            this.dtpEndTimeF.Size = new System.Drawing.Size(177, 20);
            this.dtpEndTimeF.TabIndex = 36;
            // 
            // txtNoResultF
            // 
            this.txtNoResultF.Location = new System.Drawing.Point(889, 69);
            this.txtNoResultF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNoResultF.Name = "txtNoResultF";
            this.txtNoResultF.Size = new System.Drawing.Size(178, 94);
            this.txtNoResultF.StyleController = this.layoutControl8;
            this.txtNoResultF.TabIndex = 50;
            // 
            // chkImportTimeF
            // 
            this.chkImportTimeF.Location = new System.Drawing.Point(112, 46);
            this.chkImportTimeF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkImportTimeF.MaximumSize = new System.Drawing.Size(91, 0);
            this.chkImportTimeF.MinimumSize = new System.Drawing.Size(149, 0);
            this.chkImportTimeF.Name = "chkImportTimeF";
            this.chkImportTimeF.Properties.Caption = "分公司审核时间";
            this.chkImportTimeF.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)((((DevExpress.XtraEditors.Controls.CheckStyles.Radio1 | DevExpress.XtraEditors.Controls.CheckStyles.Radio2) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio3) 
            | DevExpress.XtraEditors.Controls.CheckStyles.Radio4)));
            this.chkImportTimeF.Properties.RadioGroupIndex = 1;
            this.chkImportTimeF.Size = new System.Drawing.Size(149, 22);
            this.chkImportTimeF.StyleController = this.layoutControl8;
            this.chkImportTimeF.TabIndex = 55;
            this.chkImportTimeF.TabStop = false;
            // 
            // btnAdjustContrastDemoF
            // 
            this.btnAdjustContrastDemoF.Location = new System.Drawing.Point(492, 176);
            this.btnAdjustContrastDemoF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdjustContrastDemoF.MaximumSize = new System.Drawing.Size(121, 28);
            this.btnAdjustContrastDemoF.MinimumSize = new System.Drawing.Size(121, 28);
            this.btnAdjustContrastDemoF.Name = "btnAdjustContrastDemoF";
            this.btnAdjustContrastDemoF.Size = new System.Drawing.Size(121, 28);
            this.btnAdjustContrastDemoF.StyleController = this.layoutControl8;
            this.btnAdjustContrastDemoF.TabIndex = 44;
            this.btnAdjustContrastDemoF.Text = "调整差异模板下载";
            this.btnAdjustContrastDemoF.Click += new System.EventHandler(this.btnAdjustContrastDemo_Click);
            // 
            // btnAdjustContrastF
            // 
            this.btnAdjustContrastF.Location = new System.Drawing.Point(383, 176);
            this.btnAdjustContrastF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdjustContrastF.MaximumSize = new System.Drawing.Size(97, 28);
            this.btnAdjustContrastF.Name = "btnAdjustContrastF";
            this.btnAdjustContrastF.Size = new System.Drawing.Size(97, 28);
            this.btnAdjustContrastF.StyleController = this.layoutControl8;
            this.btnAdjustContrastF.TabIndex = 53;
            this.btnAdjustContrastF.Text = "调整差异导入";
            this.btnAdjustContrastF.Click += new System.EventHandler(this.btnAdjustContrastF_Click);
            // 
            // btnListOfCustomF
            // 
            this.btnListOfCustomF.Location = new System.Drawing.Point(631, 176);
            this.btnListOfCustomF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnListOfCustomF.MaximumSize = new System.Drawing.Size(83, 28);
            this.btnListOfCustomF.MinimumSize = new System.Drawing.Size(83, 28);
            this.btnListOfCustomF.Name = "btnListOfCustomF";
            this.btnListOfCustomF.Size = new System.Drawing.Size(83, 28);
            this.btnListOfCustomF.StyleController = this.layoutControl8;
            this.btnListOfCustomF.TabIndex = 58;
            this.btnListOfCustomF.Text = "列自定义";
            this.btnListOfCustomF.Click += new System.EventHandler(this.btnListOfCustom_Click);
            // 
            // txtStartGroupF
            // 
            this.txtStartGroupF.ItemCount = 0;
            this.txtStartGroupF.Location = new System.Drawing.Point(332, 80);
            this.txtStartGroupF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStartGroupF.MaximumSize = new System.Drawing.Size(177, 20);
            this.txtStartGroupF.MinimumSize = new System.Drawing.Size(114, 20);
            this.txtStartGroupF.Name = "txtStartGroupF";
            this.txtStartGroupF.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtStartGroupF.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtStartGroupF.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtStartGroupF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.txtStartGroupF.Properties.MaxLength = 20;
            this.txtStartGroupF.SelectAll = false;
            this.txtStartGroupF.SelectItem = null;
            this.txtStartGroupF.SelectValue = null;
            this.txtStartGroupF.Size = new System.Drawing.Size(132, 24);
            this.txtStartGroupF.StyleController = this.layoutControl8;
            this.txtStartGroupF.TabIndex = 42;
            this.txtStartGroupF.TriggersEnabled = true;
            this.txtStartGroupF.ItemSelected += new System.Action<object>(this.txtStartGroupF_ItemSelected);
            this.txtStartGroupF.EditValueChanged += new System.EventHandler(this.txtStartGroupF_EditValueChanged);
            // 
            // txtCustomerF
            // 
            this.txtCustomerF.ItemCount = 0;
            this.txtCustomerF.Location = new System.Drawing.Point(332, 110);
            this.txtCustomerF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustomerF.MaximumSize = new System.Drawing.Size(177, 20);
            this.txtCustomerF.MinimumSize = new System.Drawing.Size(114, 20);
            this.txtCustomerF.Name = "txtCustomerF";
            this.txtCustomerF.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtCustomerF.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtCustomerF.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtCustomerF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.txtCustomerF.Properties.MaxLength = 20;
            this.txtCustomerF.SelectAll = false;
            this.txtCustomerF.SelectItem = null;
            this.txtCustomerF.SelectValue = null;
            this.txtCustomerF.Size = new System.Drawing.Size(132, 24);
            this.txtCustomerF.StyleController = this.layoutControl8;
            this.txtCustomerF.TabIndex = 42;
            this.txtCustomerF.TriggersEnabled = true;
            this.txtCustomerF.ItemSelected += new System.Action<object>(this.txtCustomerF_ItemSelected);
            this.txtCustomerF.EditValueChanged += new System.EventHandler(this.txtCustomerF_EditValueChanged);
            // 
            // txtSettleObjectF
            // 
            this.txtSettleObjectF.ItemCount = 0;
            this.txtSettleObjectF.Location = new System.Drawing.Point(86, 136);
            this.txtSettleObjectF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSettleObjectF.Name = "txtSettleObjectF";
            this.txtSettleObjectF.PopupOffset = new System.Drawing.Point(12, 0);
            this.txtSettleObjectF.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtSettleObjectF.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtSettleObjectF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.txtSettleObjectF.Properties.MaxLength = 20;
            this.txtSettleObjectF.SelectAll = false;
            this.txtSettleObjectF.SelectItem = null;
            this.txtSettleObjectF.SelectValue = null;
            this.txtSettleObjectF.Size = new System.Drawing.Size(177, 24);
            this.txtSettleObjectF.StyleController = this.layoutControl8;
            this.txtSettleObjectF.TabIndex = 42;
            this.txtSettleObjectF.TriggersEnabled = true;
            this.txtSettleObjectF.ItemSelected += new System.Action<object>(this.txtSettleObjectF_ItemSelected);
            // 
            // txtEndWeightF
            // 
            this.txtEndWeightF.EditValue = "9999";
            this.txtEndWeightF.Location = new System.Drawing.Point(414, 136);
            this.txtEndWeightF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEndWeightF.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtEndWeightF.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtEndWeightF.Name = "txtEndWeightF";
            this.txtEndWeightF.Properties.MaxLength = 8;
            this.txtEndWeightF.Size = new System.Drawing.Size(50, 20);
            this.txtEndWeightF.StyleController = this.layoutControl8;
            this.txtEndWeightF.TabIndex = 27;
            // 
            // btnQueryF
            // 
            this.btnQueryF.Location = new System.Drawing.Point(21, 176);
            this.btnQueryF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQueryF.MaximumSize = new System.Drawing.Size(86, 28);
            this.btnQueryF.MinimumSize = new System.Drawing.Size(80, 28);
            this.btnQueryF.Name = "btnQueryF";
            this.btnQueryF.Size = new System.Drawing.Size(86, 28);
            this.btnQueryF.StyleController = this.layoutControl8;
            this.btnQueryF.TabIndex = 46;
            this.btnQueryF.Text = "查询";
            this.btnQueryF.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnExportF
            // 
            this.btnExportF.Location = new System.Drawing.Point(205, 176);
            this.btnExportF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExportF.MaximumSize = new System.Drawing.Size(83, 28);
            this.btnExportF.MinimumSize = new System.Drawing.Size(83, 28);
            this.btnExportF.Name = "btnExportF";
            this.btnExportF.Size = new System.Drawing.Size(83, 28);
            this.btnExportF.StyleController = this.layoutControl8;
            this.btnExportF.TabIndex = 44;
            this.btnExportF.Text = "导出";
            this.btnExportF.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // txtWayBillNoF
            // 
            this.txtWayBillNoF.Location = new System.Drawing.Point(705, 69);
            this.txtWayBillNoF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWayBillNoF.Name = "txtWayBillNoF";
            this.txtWayBillNoF.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtWayBillNoF.Properties.Appearance.Options.UseForeColor = true;
            this.txtWayBillNoF.Size = new System.Drawing.Size(178, 94);
            this.txtWayBillNoF.StyleController = this.layoutControl8;
            this.txtWayBillNoF.TabIndex = 48;
            // 
            // picFail
            // 
            this.picFail.EditValue = ((object)(resources.GetObject("picFail.EditValue")));
            this.picFail.Location = new System.Drawing.Point(378, 46);
            this.picFail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picFail.MaximumSize = new System.Drawing.Size(86, 28);
            this.picFail.MinimumSize = new System.Drawing.Size(86, 28);
            this.picFail.Name = "picFail";
            this.picFail.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picFail.Properties.Appearance.Options.UseBackColor = true;
            this.picFail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picFail.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picFail.Size = new System.Drawing.Size(86, 28);
            this.picFail.StyleController = this.layoutControl8;
            this.picFail.TabIndex = 59;
            // 
            // btnAddChargeF
            // 
            this.btnAddChargeF.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddChargeF.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnAddChargeF.Appearance.Options.UseFont = true;
            this.btnAddChargeF.Appearance.Options.UseForeColor = true;
            this.btnAddChargeF.Location = new System.Drawing.Point(113, 176);
            this.btnAddChargeF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddChargeF.MaximumSize = new System.Drawing.Size(86, 28);
            this.btnAddChargeF.Name = "btnAddChargeF";
            this.btnAddChargeF.Size = new System.Drawing.Size(86, 28);
            this.btnAddChargeF.StyleController = this.layoutControl8;
            this.btnAddChargeF.TabIndex = 56;
            this.btnAddChargeF.Text = "补计费";
            this.btnAddChargeF.ToolTip = "只能对计费失败数据进行补计费";
            this.btnAddChargeF.Click += new System.EventHandler(this.btnAddCharge_Click);
            // 
            // chkSettleUseCustomerF
            // 
            this.chkSettleUseCustomerF.Location = new System.Drawing.Point(720, 176);
            this.chkSettleUseCustomerF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSettleUseCustomerF.MaximumSize = new System.Drawing.Size(137, 0);
            this.chkSettleUseCustomerF.Name = "chkSettleUseCustomerF";
            this.chkSettleUseCustomerF.Properties.Caption = "按结算对象导出";
            this.chkSettleUseCustomerF.Size = new System.Drawing.Size(137, 22);
            this.chkSettleUseCustomerF.StyleController = this.layoutControl8;
            this.chkSettleUseCustomerF.TabIndex = 60;
            // 
            // txtStartWeightF
            // 
            this.txtStartWeightF.EditValue = "0";
            this.txtStartWeightF.Location = new System.Drawing.Point(332, 136);
            this.txtStartWeightF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStartWeightF.MaximumSize = new System.Drawing.Size(57, 20);
            this.txtStartWeightF.MinimumSize = new System.Drawing.Size(57, 20);
            this.txtStartWeightF.Name = "txtStartWeightF";
            this.txtStartWeightF.Size = new System.Drawing.Size(57, 24);
            this.txtStartWeightF.StyleController = this.layoutControl8;
            this.txtStartWeightF.TabIndex = 26;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup15,
            this.layoutControlItem2});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "Root";
            this.layoutControlGroup12.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup12.Size = new System.Drawing.Size(1529, 864);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlGroup15
            // 
            this.layoutControlGroup15.CustomizationFormText = "查询条件";
            this.layoutControlGroup15.ExpandButtonVisible = true;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem82,
            this.layoutControlItem84,
            this.layoutControlItem85,
            this.layoutControlItem86,
            this.emptySpaceItem27,
            this.layoutControlItem87,
            this.layoutControlItem90,
            this.layoutControlItem94,
            this.layoutControlItem95,
            this.layoutControlItem97,
            this.layoutControlItem98,
            this.layoutControlItem100,
            this.layoutControlItem103,
            this.layoutControlItem106,
            this.emptySpaceItem32,
            this.layoutControlItem104,
            this.layoutControlItem92,
            this.layoutControlItem96,
            this.layoutControlItem12,
            this.emptySpaceItem1,
            this.layoutControlItem102,
            this.layoutControlItem30,
            this.layoutControlItem99,
            this.layoutControlItem88,
            this.layoutControlItem91});
            this.layoutControlGroup15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Size = new System.Drawing.Size(1523, 219);
            this.layoutControlGroup15.Text = "查询条件";
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.chkScanTimeF;
            this.layoutControlItem82.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(91, 34);
            this.layoutControlItem82.Text = "layoutControlItem2";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextVisible = false;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.dtpStartTimeF;
            this.layoutControlItem84.CustomizationFormText = "开始时间";
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(248, 30);
            this.layoutControlItem84.Text = "开始时间";
            this.layoutControlItem84.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem84.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem84.TextToControlDistance = 5;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.dtpEndTimeF;
            this.layoutControlItem85.CustomizationFormText = "结束时间";
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(248, 26);
            this.layoutControlItem85.Text = "结束时间";
            this.layoutControlItem85.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem85.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem85.TextToControlDistance = 5;
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.txtNoResultF;
            this.layoutControlItem86.CustomizationFormText = "无记录结果";
            this.layoutControlItem86.Location = new System.Drawing.Point(868, 0);
            this.layoutControlItem86.MaxSize = new System.Drawing.Size(184, 123);
            this.layoutControlItem86.MinSize = new System.Drawing.Size(184, 123);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(184, 130);
            this.layoutControlItem86.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem86.Text = "无记录结果";
            this.layoutControlItem86.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem86.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem86.TextSize = new System.Drawing.Size(75, 18);
            this.layoutControlItem86.TextToControlDistance = 5;
            // 
            // emptySpaceItem27
            // 
            this.emptySpaceItem27.AllowHotTrack = false;
            this.emptySpaceItem27.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem27.Location = new System.Drawing.Point(225, 0);
            this.emptySpaceItem27.Name = "emptySpaceItem27";
            this.emptySpaceItem27.Size = new System.Drawing.Size(132, 34);
            this.emptySpaceItem27.Text = "emptySpaceItem2";
            this.emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.chkImportTimeF;
            this.layoutControlItem87.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem87.Location = new System.Drawing.Point(91, 0);
            this.layoutControlItem87.MaxSize = new System.Drawing.Size(134, 24);
            this.layoutControlItem87.MinSize = new System.Drawing.Size(134, 24);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(134, 34);
            this.layoutControlItem87.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem87.Text = "layoutControlItem15";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.btnAdjustContrastDemoF;
            this.layoutControlItem90.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem90.Location = new System.Drawing.Point(471, 130);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(139, 34);
            this.layoutControlItem90.Text = "layoutControlItem8";
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextVisible = false;
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.txtStartGroupF;
            this.layoutControlItem94.CustomizationFormText = "结算对象";
            this.layoutControlItem94.Location = new System.Drawing.Point(248, 34);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(201, 30);
            this.layoutControlItem94.Text = "发件组名";
            this.layoutControlItem94.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.txtCustomerF;
            this.layoutControlItem95.CustomizationFormText = "结算对象";
            this.layoutControlItem95.Location = new System.Drawing.Point(248, 64);
            this.layoutControlItem95.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(201, 26);
            this.layoutControlItem95.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem95.Text = "计费对象";
            this.layoutControlItem95.TextSize = new System.Drawing.Size(60, 18);
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.txtEndWeightF;
            this.layoutControlItem97.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem97.Location = new System.Drawing.Point(374, 90);
            this.layoutControlItem97.MaxSize = new System.Drawing.Size(75, 24);
            this.layoutControlItem97.MinSize = new System.Drawing.Size(75, 24);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(75, 30);
            this.layoutControlItem97.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem97.Text = "—";
            this.layoutControlItem97.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem97.TextSize = new System.Drawing.Size(14, 18);
            this.layoutControlItem97.TextToControlDistance = 5;
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.btnQueryF;
            this.layoutControlItem98.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem98.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(92, 34);
            this.layoutControlItem98.Text = "layoutControlItemQuery";
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextVisible = false;
            // 
            // layoutControlItem100
            // 
            this.layoutControlItem100.AllowHtmlStringInCaption = true;
            this.layoutControlItem100.Control = this.txtWayBillNoF;
            this.layoutControlItem100.CustomizationFormText = "运单号码";
            this.layoutControlItem100.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem100.Image")));
            this.layoutControlItem100.Location = new System.Drawing.Point(684, 0);
            this.layoutControlItem100.MaxSize = new System.Drawing.Size(184, 123);
            this.layoutControlItem100.MinSize = new System.Drawing.Size(184, 123);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(184, 130);
            this.layoutControlItem100.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem100.Text = "运单号                       <u><color=red>清空</color></u>";
            this.layoutControlItem100.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem100.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem100.TextSize = new System.Drawing.Size(211, 18);
            this.layoutControlItem100.TextToControlDistance = 5;
            this.layoutControlItem100.MouseDown += new System.Windows.Forms.MouseEventHandler(this.layoutControlItem86_MouseDown);
            // 
            // layoutControlItem103
            // 
            this.layoutControlItem103.Control = this.btnAddChargeF;
            this.layoutControlItem103.CustomizationFormText = "layoutControlItemCharge";
            this.layoutControlItem103.Location = new System.Drawing.Point(92, 130);
            this.layoutControlItem103.Name = "layoutControlItem103";
            this.layoutControlItem103.Size = new System.Drawing.Size(92, 34);
            this.layoutControlItem103.Text = "layoutControlItemCharge";
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextVisible = false;
            // 
            // layoutControlItem106
            // 
            this.layoutControlItem106.Control = this.txtStartWeightF;
            this.layoutControlItem106.CustomizationFormText = " 重 量 段";
            this.layoutControlItem106.Location = new System.Drawing.Point(248, 90);
            this.layoutControlItem106.Name = "layoutControlItem106";
            this.layoutControlItem106.Size = new System.Drawing.Size(126, 30);
            this.layoutControlItem106.Text = "重 量 段 ";
            this.layoutControlItem106.TextSize = new System.Drawing.Size(60, 18);
            // 
            // emptySpaceItem32
            // 
            this.emptySpaceItem32.AllowHotTrack = false;
            this.emptySpaceItem32.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem32.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem32.Name = "emptySpaceItem32";
            this.emptySpaceItem32.Size = new System.Drawing.Size(449, 10);
            this.emptySpaceItem32.Text = "emptySpaceItem7";
            this.emptySpaceItem32.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem104
            // 
            this.layoutControlItem104.Control = this.chkSettleUseCustomerF;
            this.layoutControlItem104.CustomizationFormText = "layoutControlItemchkExport";
            this.layoutControlItem104.Location = new System.Drawing.Point(699, 130);
            this.layoutControlItem104.Name = "layoutControlItem104";
            this.layoutControlItem104.Size = new System.Drawing.Size(794, 34);
            this.layoutControlItem104.Text = "layoutControlItemchkExport";
            this.layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem104.TextVisible = false;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.btnListOfCustomF;
            this.layoutControlItem92.CustomizationFormText = "layoutControlItemCustom";
            this.layoutControlItem92.Location = new System.Drawing.Point(610, 130);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(89, 34);
            this.layoutControlItem92.Text = "layoutControlItemCustom";
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.txtSettleObjectF;
            this.layoutControlItem96.CustomizationFormText = "结算对象";
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(248, 30);
            this.layoutControlItem96.Text = "账单对象";
            this.layoutControlItem96.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem96.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem96.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.labelControlF;
            this.layoutControlItem12.Location = new System.Drawing.Point(1062, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(431, 130);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
        }
    }
}
