namespace Midero.Client.BillSettle
{
    partial class FrmFeeBilingSub
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFeeBilingSub));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // chkScanBigTime
            // 
            this.chkScanBigTime.Name = "chkScanBigTime";
            this.chkScanBigTime.Properties.Caption = "扫描时间";
            this.chkScanBigTime.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkScanBigTime.Properties.RadioGroupIndex = 1;
            this.chkScanBigTime.Size = new System.Drawing.Size(93, 22);
            this.chkScanBigTime.StyleController = this.layoutControl10;
            this.chkScanBigTime.TabIndex = 43;
            // 
            // dtpStartBigTime
            // 
            this.dtpStartBigTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStartBigTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartBigTime.Location = new System.Drawing.Point(88, 76);
            this.dtpStartBigTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStartBigTime.MaxDate = new System.DateTime(2100, 1, 1, 0, 0, 0, 0);
            this.dtpStartBigTime.MaximumSize = new System.Drawing.Size(177, 20);
            this.dtpStartBigTime.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
            this.dtpStartBigTime.MinimumSize = new System.Drawing.Size(177, 20);
            this.dtpStartBigTime.Name = "dtpStartBigTime";
            this.dtpStartBigTime.Size = new System.Drawing.Size(177, 20);
            this.dtpStartBigTime.TabIndex = 37;
            // 
            // dtpEndBigTime
            // 
            this.dtpEndBigTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndBigTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndBigTime.Location = new System.Drawing.Point(88, 106);
            this.dtpEndBigTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEndBigTime.MaximumSize = new System.Drawing.Size(177, 20);
            this.dtpEndBigTime.MinimumSize = new System.Drawing.Size(177, 20);
            this.dtpEndBigTime.Name = "dtpEndBigTime";
            this.dtpEndBigTime.Size = new System.Drawing.Size(177, 20);
            this.dtpEndBigTime.TabIndex = 36;
            // 
            // chkImportBigTime
            // 
            this.chkImportBigTime.Location = new System.Drawing.Point(122, 48);
            this.chkImportBigTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkImportBigTime.MaximumSize = new System.Drawing.Size(91, 0);
            this.chkImportBigTime.MinimumSize = new System.Drawing.Size(149, 0);
            this.chkImportBigTime.Name = "chkImportBigTime";
            this.chkImportBigTime.Properties.Caption = "分公司审核时间";
            this.chkImportBigTime.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkImportBigTime.Properties.RadioGroupIndex = 1;
            this.chkImportBigTime.Size = new System.Drawing.Size(149, 22);
            this.chkImportBigTime.StyleController = this.layoutControl10;
            this.chkImportBigTime.TabIndex = 55;
            this.chkImportBigTime.TabStop = false;
            // 
            // btnBigSelect
            // 
            this.btnBigSelect.Location = new System.Drawing.Point(23, 132);
            this.btnBigSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBigSelect.MaximumSize = new System.Drawing.Size(86, 28);
            this.btnBigSelect.MinimumSize = new System.Drawing.Size(80, 28);
            this.btnBigSelect.Name = "btnBigSelect";
            this.btnBigSelect.Size = new System.Drawing.Size(83, 28);
            this.btnBigSelect.StyleController = this.layoutControl10;
            this.btnBigSelect.TabIndex = 46;
            this.btnBigSelect.Text = "查询";
            this.btnBigSelect.Click += new System.EventHandler(this.btnBigSelect_Click);
            // 
            // btnBigExport
            // 
            this.btnBigExport.Location = new System.Drawing.Point(209, 132);
            this.btnBigExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBigExport.MaximumSize = new System.Drawing.Size(83, 28);
            this.btnBigExport.MinimumSize = new System.Drawing.Size(83, 28);
            this.btnBigExport.Name = "btnBigExport";
            this.btnBigExport.Size = new System.Drawing.Size(83, 28);
            this.btnBigExport.StyleController = this.layoutControl10;
            this.btnBigExport.TabIndex = 44;
            this.btnBigExport.Text = "导出明细";
            this.btnBigExport.Click += new System.EventHandler(this.btnBigExport_Click);
            // 
            // autoBigSettCode
            // 
            this.autoBigSettCode.ItemCount = 0;
            this.autoBigSettCode.Location = new System.Drawing.Point(334, 76);
            this.autoBigSettCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.autoBigSettCode.MaximumSize = new System.Drawing.Size(206, 20);
            this.autoBigSettCode.MinimumSize = new System.Drawing.Size(206, 20);
            this.autoBigSettCode.Name = "autoBigSettCode";
            this.autoBigSettCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.autoBigSettCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.autoBigSettCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.autoBigSettCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject27, "", null, null, true)});
            this.autoBigSettCode.Properties.MaxLength = 20;
            this.autoBigSettCode.SelectAll = false;
            this.autoBigSettCode.SelectItem = null;
            this.autoBigSettCode.SelectValue = null;
            this.autoBigSettCode.Size = new System.Drawing.Size(206, 24);
            this.autoBigSettCode.StyleController = this.layoutControl10;
            this.autoBigSettCode.TabIndex = 42;
            this.autoBigSettCode.TriggersEnabled = true;
            this.autoBigSettCode.ItemSelected += new System.Action<object>(this.autoBigSettCode_ItemSelected);
            // 
            // txtHisNo
            // 
            this.txtHisNo.Location = new System.Drawing.Point(734, 71);
            this.txtHisNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHisNo.Name = "txtHisNo";
            this.txtHisNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtHisNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtHisNo.Size = new System.Drawing.Size(171, 69);
            this.txtHisNo.StyleController = this.layoutControl10;
            this.txtHisNo.TabIndex = 48;
            // 
            // txtHisNoResult
            // 
            this.txtHisNoResult.Location = new System.Drawing.Point(911, 71);
            this.txtHisNoResult.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHisNoResult.Name = "txtHisNoResult";
            this.txtHisNoResult.Properties.ReadOnly = true;
            this.txtHisNoResult.Size = new System.Drawing.Size(164, 69);
            this.txtHisNoResult.StyleController = this.layoutControl10;
            this.txtHisNoResult.TabIndex = 50;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(298, 132);
            this.btnSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(118, 27);
            this.btnSet.StyleController = this.layoutControl10;
            this.btnSet.TabIndex = 434;
            this.btnSet.Text = "导出模板设置";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup18,
            this.layoutControlItem44});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup4.Size = new System.Drawing.Size(1529, 864);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.CustomizationFormText = "查询条件";
            this.layoutControlGroup18.ExpandButtonVisible = true;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem66,
            this.layoutControlItem68,
            this.layoutControlItem70,
            this.layoutControlItem72,
            this.layoutControlItem112,
            this.emptySpaceItem17,
            this.layoutControlItem113,
            this.emptySpaceItem25,
            this.layoutControlItem71,
            this.emptySpaceItem28,
            this.emptySpaceItem12,
            this.emptySpaceItem4,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem31,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem5,
            this.emptySpaceItem9});
            this.layoutControlGroup18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup18.Name = "layoutControlGroup11";
            this.layoutControlGroup18.Size = new System.Drawing.Size(1519, 173);
            this.layoutControlGroup18.Text = "查询条件";
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.chkScanBigTime;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.Name = "layoutControlItem3";
            this.layoutControlItem46.Size = new System.Drawing.Size(99, 28);
            this.layoutControlItem46.Text = "layoutControlItem2";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.dtpStartBigTime;
            this.layoutControlItem48.CustomizationFormText = "开始时间";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem48.Name = "layoutControlItem9";
            this.layoutControlItem48.Size = new System.Drawing.Size(248, 30);
            this.layoutControlItem48.Text = "开始时间";
            this.layoutControlItem48.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem48.TextToControlDistance = 5;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.dtpEndBigTime;
            this.layoutControlItem49.CustomizationFormText = "结束时间";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem49.Name = "layoutControlItem10";
            this.layoutControlItem49.Size = new System.Drawing.Size(248, 26);
            this.layoutControlItem49.Text = "结束时间";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.chkImportBigTime;
            this.layoutControlItem66.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem66.Location = new System.Drawing.Point(99, 0);
            this.layoutControlItem66.MaxSize = new System.Drawing.Size(134, 24);
            this.layoutControlItem66.MinSize = new System.Drawing.Size(134, 24);
            this.layoutControlItem66.Name = "layoutControlItem20";
            this.layoutControlItem66.Size = new System.Drawing.Size(134, 28);
            this.layoutControlItem66.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem66.Text = "layoutControlItem15";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.btnBigSelect;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem68.Name = "layoutControlItem59";
            this.layoutControlItem68.Size = new System.Drawing.Size(89, 34);
            this.layoutControlItem68.Text = "layoutControlItemQuery";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.btnBigExport;
            this.layoutControlItem70.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem70.Location = new System.Drawing.Point(186, 84);
            this.layoutControlItem70.Name = "layoutControlItem60";
            this.layoutControlItem70.Size = new System.Drawing.Size(89, 34);
            this.layoutControlItem70.Text = "layoutControlItemExport";
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.AllowHtmlStringInCaption = true;
            this.layoutControlItem72.Control = this.gcBig;
            this.layoutControlItem72.Location = new System.Drawing.Point(523, 0);
            this.layoutControlItem72.MaxSize = new System.Drawing.Size(188, 98);
            this.layoutControlItem72.MinSize = new System.Drawing.Size(188, 98);
            this.layoutControlItem72.Name = "layoutControlItem14";
            this.layoutControlItem72.Size = new System.Drawing.Size(188, 118);
            this.layoutControlItem72.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem72.Text = "<color=red><u>账单对象</u></color>";
            this.layoutControlItem72.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem72.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem72.MouseDown += new System.Windows.Forms.MouseEventHandler(this.layoutControlItem72_MouseDown);
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.autoBigSettCode;
            this.layoutControlItem112.CustomizationFormText = "结算对象";
            this.layoutControlItem112.Location = new System.Drawing.Point(248, 28);
            this.layoutControlItem112.Name = "layoutControlItem15";
            this.layoutControlItem112.Size = new System.Drawing.Size(275, 30);
            this.layoutControlItem112.Text = "账单对象";
            this.layoutControlItem112.TextSize = new System.Drawing.Size(60, 18);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(1058, 108);
            this.emptySpaceItem17.Name = "emptySpaceItem3";
            this.emptySpaceItem17.Size = new System.Drawing.Size(320, 10);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.label1;
            this.layoutControlItem113.Location = new System.Drawing.Point(1378, 0);
            this.layoutControlItem113.Name = "layoutControlItem56";
            this.layoutControlItem113.Size = new System.Drawing.Size(111, 118);
            this.layoutControlItem113.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem113.TextVisible = false;
            // 
            // emptySpaceItem25
            // 
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.Location = new System.Drawing.Point(248, 58);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
            this.emptySpaceItem25.Size = new System.Drawing.Size(275, 26);
            this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.labelControl1;
            this.layoutControlItem71.Location = new System.Drawing.Point(1058, 24);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(320, 28);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // emptySpaceItem28
            // 
            this.emptySpaceItem28.AllowHotTrack = false;
            this.emptySpaceItem28.Location = new System.Drawing.Point(1058, 0);
            this.emptySpaceItem28.Name = "emptySpaceItem28";
            this.emptySpaceItem28.Size = new System.Drawing.Size(320, 24);
            this.emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem12.Location = new System.Drawing.Point(490, 0);
            this.emptySpaceItem12.MaxSize = new System.Drawing.Size(33, 0);
            this.emptySpaceItem12.MinSize = new System.Drawing.Size(33, 10);
            this.emptySpaceItem12.Name = "emptySpaceItem8";
            this.emptySpaceItem12.Size = new System.Drawing.Size(33, 28);
            this.emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem12.Text = "emptySpaceItem2";
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(233, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(257, 28);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.labelControl2;
            this.layoutControlItem27.Location = new System.Drawing.Point(1058, 52);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(320, 28);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnExportLocal;
            this.layoutControlItem28.Location = new System.Drawing.Point(89, 84);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(97, 34);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.AllowHtmlStringInCaption = true;
            this.layoutControlItem31.Control = this.txtHisNo;
            this.layoutControlItem31.CustomizationFormText = "运单号码";
            this.layoutControlItem31.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem31.Image")));
            this.layoutControlItem31.Location = new System.Drawing.Point(711, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(177, 98);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(177, 98);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(177, 118);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "运单号                       <u><color=red>清空</color></u>";
            this.layoutControlItem31.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem31.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(211, 18);
            this.layoutControlItem31.TextToControlDistance = 5;
            this.layoutControlItem31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.layoutControlItem31_MouseDown);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.txtHisNoResult;
            this.layoutControlItem38.CustomizationFormText = "无记录结果";
            this.layoutControlItem38.Location = new System.Drawing.Point(888, 0);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(170, 98);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(170, 98);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(170, 118);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "单号无记录";
            this.layoutControlItem38.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(75, 18);
            this.layoutControlItem38.TextToControlDistance = 5;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.labelControl3;
            this.layoutControlItem39.Location = new System.Drawing.Point(1058, 80);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(320, 28);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnSet;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem5.Location = new System.Drawing.Point(275, 84);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(124, 34);
            this.layoutControlItem5.Text = "layoutControlItem27";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(399, 84);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(124, 34);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.xtraTabControl3;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(1519, 681);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // xtraDiff
            // 
            this.xtraDiff.Controls.Add(this.panelControl2);
            this.xtraDiff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraDiff.Name = "xtraDiff";
            this.xtraDiff.Size = new System.Drawing.Size(1533, 868);
            this.xtraDiff.Text = "差异调整";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.xtraTabControl4);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1533, 868);
            this.panelControl2.TabIndex = 0;
            // 
            // xtraTabControl4
            // 
            this.xtraTabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl4.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl4.Name = "xtraTabControl4";
            this.xtraTabControl4.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl4.Size = new System.Drawing.Size(1529, 864);
            this.xtraTabControl4.TabIndex = 59;
            this.xtraTabControl4.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage5});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.panelControl17);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1522, 828);
            this.xtraTabPage3.Text = "调整数据";
            // 
            // panelControl17
            // 
            this.panelControl17.Controls.Add(this.layoutControl11);
            this.panelControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl17.Location = new System.Drawing.Point(0, 0);
            this.panelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(1522, 828);
            this.panelControl17.TabIndex = 0;
            // 
            // layoutControl11
            // 
            this.layoutControl11.AllowCustomization = false;
            this.layoutControl11.Controls.Add(this.pagerControlAdjust);
            this.layoutControl11.Controls.Add(this.ccbEffectiveType);
            this.layoutControl11.Controls.Add(this.btnAuditClose);
            this.layoutControl11.Controls.Add(this.btnEmptyFilter);
            this.layoutControl11.Controls.Add(this.ccbDesorg);
            this.layoutControl11.Controls.Add(this.ccbWeight);
            this.layoutControl11.Controls.Add(this.ccbSettcode);
            this.layoutControl11.Controls.Add(this.gcAdjustDetail);
            this.layoutControl11.Controls.Add(this.btnAjust);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(2, 2);
            this.layoutControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup16;
            this.layoutControl11.Size = new System.Drawing.Size(1518, 824);
            this.layoutControl11.TabIndex = 0;
            this.layoutControl11.Text = "layoutControl11";
            // 
            // pagerControlAdjust
            // 
            this.pagerControlAdjust.BindingSource = this.bdsAdjust;
            this.pagerControlAdjust.IsNext = true;
            this.pagerControlAdjust.Location = new System.Drawing.Point(16, 773);
            this.pagerControlAdjust.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pagerControlAdjust.Marked = false;
            this.pagerControlAdjust.Name = "pagerControlAdjust";
            this.pagerControlAdjust.PageDisplayFormat = "页,共{0}页";
            this.pagerControlAdjust.PageIndex = 1;
            this.pagerControlAdjust.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControlAdjust.RecordSimpleDisplayFormat = null;
            this.pagerControlAdjust.Size = new System.Drawing.Size(1486, 35);
            this.pagerControlAdjust.TabIndex = 63;
            this.pagerControlAdjust.TotalRecords = 0;
            this.pagerControlAdjust.LoadData += new NORRAREL.Framework.Client.CoreManager.NewPagerControl.LoadDataEventHandler(this.pagerControlAdjust_LoadData);
            // 
            // bdsAdjust
            // 
            this.bdsAdjust.DataSource = typeof(Midero.Entity.LhBillingDetails);
            // 
            // ccbEffectiveType
            // 
            this.ccbEffectiveType.Location = new System.Drawing.Point(927, 16);
            this.ccbEffectiveType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbEffectiveType.Name = "ccbEffectiveType";
            this.ccbEffectiveType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbEffectiveType.Size = new System.Drawing.Size(197, 24);
            this.ccbEffectiveType.StyleController = this.layoutControl11;
            this.ccbEffectiveType.TabIndex = 62;
            this.ccbEffectiveType.EditValueChanged += new System.EventHandler(this.ccbEffectiveType_EditValueChanged);
            // 
            // btnAuditClose
            // 
            this.btnAuditClose.Image = ((System.Drawing.Image)(resources.GetObject("btnAuditClose.Image")));
            this.btnAuditClose.Location = new System.Drawing.Point(1346, 16);
            this.btnAuditClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAuditClose.MaximumSize = new System.Drawing.Size(86, 28);
            this.btnAuditClose.MinimumSize = new System.Drawing.Size(86, 28);
            this.btnAuditClose.Name = "btnAuditClose";
            this.btnAuditClose.Size = new System.Drawing.Size(86, 28);
            this.btnAuditClose.StyleController = this.layoutControl11;
            this.btnAuditClose.TabIndex = 61;
            this.btnAuditClose.Text = "关闭";
            this.btnAuditClose.Click += new System.EventHandler(this.btnAuditClose_Click);
            // 
            // btnEmptyFilter
            // 
            this.btnEmptyFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnEmptyFilter.Image")));
            this.btnEmptyFilter.Location = new System.Drawing.Point(1238, 16);
            this.btnEmptyFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEmptyFilter.MaximumSize = new System.Drawing.Size(97, 28);
            this.btnEmptyFilter.Name = "btnEmptyFilter";
            this.btnEmptyFilter.Size = new System.Drawing.Size(92, 28);
            this.btnEmptyFilter.StyleController = this.layoutControl11;
            this.btnEmptyFilter.TabIndex = 60;
            this.btnEmptyFilter.Tag = "清空过滤条件";
            this.btnEmptyFilter.Text = "清空过滤";
            this.btnEmptyFilter.Click += new System.EventHandler(this.btnEmptyFilter_Click);
            // 
            // ccbDesorg
            // 
            this.ccbDesorg.Location = new System.Drawing.Point(688, 16);
            this.ccbDesorg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbDesorg.Name = "ccbDesorg";
            this.ccbDesorg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbDesorg.Size = new System.Drawing.Size(168, 24);
            this.ccbDesorg.StyleController = this.layoutControl11;
            this.ccbDesorg.TabIndex = 59;
            this.ccbDesorg.EditValueChanged += new System.EventHandler(this.ccbDesorg_EditValueChanged);
            // 
            // ccbWeight
            // 
            this.ccbWeight.Location = new System.Drawing.Point(416, 16);
            this.ccbWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbWeight.Name = "ccbWeight";
            this.ccbWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbWeight.Size = new System.Drawing.Size(156, 24);
            this.ccbWeight.StyleController = this.layoutControl11;
            this.ccbWeight.TabIndex = 58;
            this.ccbWeight.ToolTip = "始发中心重量取重模式含在重量最大值选项中";
            this.ccbWeight.EditValueChanged += new System.EventHandler(this.ccbWeight_EditValueChanged);
            // 
            // ccbSettcode
            // 
            this.ccbSettcode.Location = new System.Drawing.Point(141, 16);
            this.ccbSettcode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccbSettcode.Name = "ccbSettcode";
            this.ccbSettcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbSettcode.Size = new System.Drawing.Size(174, 24);
            this.ccbSettcode.StyleController = this.layoutControl11;
            this.ccbSettcode.TabIndex = 57;
            this.ccbSettcode.EditValueChanged += new System.EventHandler(this.ccbSettcode_EditValueChanged);
            // 
            // gcAdjustDetail
            // 
            this.gcAdjustDetail.DataSource = this.bdsAdjust;
            this.gcAdjustDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcAdjustDetail.Location = new System.Drawing.Point(16, 50);
            this.gcAdjustDetail.MainView = this.gvAdjustDetail;
            this.gcAdjustDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcAdjustDetail.Name = "gcAdjustDetail";
            this.gcAdjustDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit6});
            this.gcAdjustDetail.Size = new System.Drawing.Size(1486, 717);
            this.gcAdjustDetail.TabIndex = 55;
            this.gcAdjustDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdjustDetail});
            // 
            // gvAdjustDetail
            // 
            this.gvAdjustDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn160,
            this.gridColumn89,
            this.gridColumn192,
            this.gridColumn193,
            this.gridColumn194,
            this.gridColumn158,
            this.gridColumn159,
            this.gridColumn170,
            this.gridColumn171,
            this.gridColumn233,
            this.gridColumn232,
            this.gridColumn410,
            this.gridColumn164,
            this.gridColumn165,
            this.gridColumn166,
            this.gridColumn167,
            this.colopDesOrgCode,
            this.gridColumn201,
            this.gridColumn386,
            this.gridColumn74,
            this.colonestopDesOrgCode,
            this.gridColumn200,
            this.gridColumn168,
            this.gridColumn203,
            this.gridColumn202,
            this.gridColumn169,
            this.gridColumn162,
            this.gridColumn163,
            this.gridColumn177,
            this.gridColumn178,
            this.gridColumn179,
            this.gridColumn180,
            this.gridColumn181,
            this.gridColumn182,
            this.gridColumn183,
            this.gridColumn184,
            this.gridColumn188,
            this.gridColumn189,
            this.gridColumn190});
            this.gvAdjustDetail.GridControl = this.gcAdjustDetail;
            this.gvAdjustDetail.Name = "gvAdjustDetail";
            this.gvAdjustDetail.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvAdjustDetail.OptionsCustomization.AllowColumnMoving = false;
            this.gvAdjustDetail.OptionsMenu.EnableColumnMenu = false;
            this.gvAdjustDetail.OptionsSelection.MultiSelect = true;
            this.gvAdjustDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvAdjustDetail.OptionsView.ColumnAutoWidth = false;
            this.gvAdjustDetail.OptionsView.ShowFooter = true;
            this.gvAdjustDetail.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn160
            // 
            this.gridColumn160.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn160.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn160.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn160.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn160.Caption = "运单号码";
            this.gridColumn160.FieldName = "waybillNo";
            this.gridColumn160.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn160.Name = "gridColumn160";
            this.gridColumn160.OptionsColumn.AllowEdit = false;
            this.gridColumn160.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumn160.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "waybillNo", "共计：{0}条")});
            this.gridColumn160.Visible = true;
            this.gridColumn160.VisibleIndex = 0;
            this.gridColumn160.Width = 150;
            // 
            // gridColumn89
            // 
            this.gridColumn89.Caption = "调整结算对象编码";
            this.gridColumn89.FieldName = "adjustSettCode";
            this.gridColumn89.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.OptionsColumn.AllowEdit = false;
            this.gridColumn89.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumn89.Visible = true;
            this.gridColumn89.VisibleIndex = 1;
            this.gridColumn89.Width = 110;
            // 
            // gridColumn192
            // 
            this.gridColumn192.Caption = "调整计费重量（kg）";
            this.gridColumn192.FieldName = "adjustWeight";
            this.gridColumn192.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn192.Name = "gridColumn192";
            this.gridColumn192.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumn192.Visible = true;
            this.gridColumn192.VisibleIndex = 2;
            this.gridColumn192.Width = 100;
            // 
            // gridColumn193
            // 
            this.gridColumn193.Caption = "调整计费目的地名称";
            this.gridColumn193.FieldName = "adjustDesOrgName";
            this.gridColumn193.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn193.Name = "gridColumn193";
            this.gridColumn193.OptionsColumn.AllowEdit = false;
            this.gridColumn193.Visible = true;
            this.gridColumn193.VisibleIndex = 3;
            this.gridColumn193.Width = 120;
            // 
            // gridColumn194
            // 
            this.gridColumn194.Caption = "调整计费时效";
            this.gridColumn194.FieldName = "adjustEffectiveTypeName";
            this.gridColumn194.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn194.Name = "gridColumn194";
            this.gridColumn194.OptionsColumn.AllowEdit = false;
            this.gridColumn194.Visible = true;
            this.gridColumn194.VisibleIndex = 4;
            this.gridColumn194.Width = 100;
            // 
            // gridColumn158
            // 
            this.gridColumn158.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn158.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn158.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn158.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn158.Caption = "账单结算对象编码";
            this.gridColumn158.FieldName = "settCode";
            this.gridColumn158.Name = "gridColumn158";
            this.gridColumn158.OptionsColumn.AllowEdit = false;
            this.gridColumn158.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumn158.Visible = true;
            this.gridColumn158.VisibleIndex = 5;
            this.gridColumn158.Width = 110;
            // 
            // gridColumn159
            // 
            this.gridColumn159.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn159.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn159.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn159.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn159.Caption = "账单结算对象名称";
            this.gridColumn159.FieldName = "SettName";
            this.gridColumn159.Name = "gridColumn159";
            this.gridColumn159.OptionsColumn.AllowEdit = false;
            this.gridColumn159.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumn159.Visible = true;
            this.gridColumn159.VisibleIndex = 6;
            this.gridColumn159.Width = 130;
            // 
            // gridColumn170
            // 
            this.gridColumn170.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn170.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn170.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn170.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn170.Caption = "计费结算对象编码";
            this.gridColumn170.FieldName = "billingCode";
            this.gridColumn170.Name = "gridColumn170";
            this.gridColumn170.OptionsColumn.AllowEdit = false;
            this.gridColumn170.Visible = true;
            this.gridColumn170.VisibleIndex = 7;
            this.gridColumn170.Width = 110;
            // 
            // gridColumn171
            // 
            this.gridColumn171.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn171.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn171.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn171.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn171.Caption = "计费结算对象名称";
            this.gridColumn171.FieldName = "OriginSettName";
            this.gridColumn171.Name = "gridColumn171";
            this.gridColumn171.OptionsColumn.AllowEdit = false;
            this.gridColumn171.Visible = true;
            this.gridColumn171.VisibleIndex = 8;
            this.gridColumn171.Width = 130;
            // 
            // gridColumn233
            // 
            this.gridColumn233.Caption = "揽收重量（kg）";
            this.gridColumn233.FieldName = "opWeight";
            this.gridColumn233.Name = "gridColumn233";
            this.gridColumn233.OptionsColumn.ReadOnly = true;
            this.gridColumn233.Visible = true;
            this.gridColumn233.VisibleIndex = 9;
            this.gridColumn233.Width = 95;
            // 
            // gridColumn232
            // 
            this.gridColumn232.Caption = "总部结算重量（kg）";
            this.gridColumn232.FieldName = "onestopWeight";
            this.gridColumn232.Name = "gridColumn232";
            this.gridColumn232.OptionsColumn.ReadOnly = true;
            this.gridColumn232.Visible = true;
            this.gridColumn232.VisibleIndex = 10;
            this.gridColumn232.Width = 100;
            // 
            // gridColumn410
            // 
            this.gridColumn410.Caption = "中心重量";
            this.gridColumn410.FieldName = "originCentWeight";
            this.gridColumn410.Name = "gridColumn410";
            this.gridColumn410.Visible = true;
            this.gridColumn410.VisibleIndex = 11;
            // 
            // gridColumn164
            // 
            this.gridColumn164.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn164.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn164.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn164.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn164.Caption = "计费重量（kg）";
            this.gridColumn164.FieldName = "weight";
            this.gridColumn164.Name = "gridColumn164";
            this.gridColumn164.OptionsColumn.ReadOnly = true;
            this.gridColumn164.Visible = true;
            this.gridColumn164.VisibleIndex = 12;
            this.gridColumn164.Width = 95;
            // 
            // gridColumn165
            // 
            this.gridColumn165.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn165.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn165.Caption = "计费省份";
            this.gridColumn165.FieldName = "ProvinceName";
            this.gridColumn165.Name = "gridColumn165";
            this.gridColumn165.OptionsColumn.ReadOnly = true;
            this.gridColumn165.Visible = true;
            this.gridColumn165.VisibleIndex = 13;
            // 
            // gridColumn166
            // 
            this.gridColumn166.Caption = "计费目的地编码";
            this.gridColumn166.FieldName = "desOrgCode";
            this.gridColumn166.Name = "gridColumn166";
            this.gridColumn166.OptionsColumn.ReadOnly = true;
            this.gridColumn166.Visible = true;
            this.gridColumn166.VisibleIndex = 14;
            this.gridColumn166.Width = 92;
            // 
            // gridColumn167
            // 
            this.gridColumn167.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn167.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn167.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn167.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn167.Caption = "计费目的地名称";
            this.gridColumn167.FieldName = "DesOrgName";
            this.gridColumn167.Name = "gridColumn167";
            this.gridColumn167.OptionsColumn.ReadOnly = true;
            this.gridColumn167.Visible = true;
            this.gridColumn167.VisibleIndex = 15;
            this.gridColumn167.Width = 150;
            // 
            // colopDesOrgCode
            // 
            this.colopDesOrgCode.Caption = "揽收目的地编码";
            this.colopDesOrgCode.FieldName = "opDesOrgCode";
            this.colopDesOrgCode.Name = "colopDesOrgCode";
            this.colopDesOrgCode.Visible = true;
            this.colopDesOrgCode.VisibleIndex = 16;
            this.colopDesOrgCode.Width = 90;
            // 
            // gridColumn201
            // 
            this.gridColumn201.Caption = "揽收目的地名称";
            this.gridColumn201.FieldName = "OpDesOrgName";
            this.gridColumn201.Name = "gridColumn201";
            this.gridColumn201.Visible = true;
            this.gridColumn201.VisibleIndex = 17;
            this.gridColumn201.Width = 150;
            // 
            // gridColumn386
            // 
            this.gridColumn386.Caption = "订单目的地编码";
            this.gridColumn386.FieldName = "extend3";
            this.gridColumn386.Name = "gridColumn386";
            this.gridColumn386.Visible = true;
            this.gridColumn386.VisibleIndex = 18;
            this.gridColumn386.Width = 100;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "订单目的地名称";
            this.gridColumn74.FieldName = "orderDesName";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 19;
            this.gridColumn74.Width = 150;
            // 
            // colonestopDesOrgCode
            // 
            this.colonestopDesOrgCode.Caption = "总部结算目的地编码";
            this.colonestopDesOrgCode.FieldName = "onestopDesOrgCode";
            this.colonestopDesOrgCode.Name = "colonestopDesOrgCode";
            this.colonestopDesOrgCode.Visible = true;
            this.colonestopDesOrgCode.VisibleIndex = 20;
            this.colonestopDesOrgCode.Width = 90;
            // 
            // gridColumn200
            // 
            this.gridColumn200.Caption = "总部结算目的地名称";
            this.gridColumn200.FieldName = "OnestopDesOrgName";
            this.gridColumn200.Name = "gridColumn200";
            this.gridColumn200.Visible = true;
            this.gridColumn200.VisibleIndex = 21;
            this.gridColumn200.Width = 150;
            // 
            // gridColumn168
            // 
            this.gridColumn168.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn168.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn168.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn168.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn168.Caption = "计费时效";
            this.gridColumn168.FieldName = "EffectiveTypeName";
            this.gridColumn168.Name = "gridColumn168";
            this.gridColumn168.Visible = true;
            this.gridColumn168.VisibleIndex = 22;
            // 
            // gridColumn203
            // 
            this.gridColumn203.Caption = "揽收时效";
            this.gridColumn203.FieldName = "OPEffectiveTypeName";
            this.gridColumn203.Name = "gridColumn203";
            this.gridColumn203.OptionsColumn.AllowEdit = false;
            this.gridColumn203.OptionsColumn.AllowFocus = false;
            this.gridColumn203.Visible = true;
            this.gridColumn203.VisibleIndex = 23;
            // 
            // gridColumn202
            // 
            this.gridColumn202.Caption = "总部结算时效";
            this.gridColumn202.FieldName = "UpEffectiveTypeName";
            this.gridColumn202.Name = "gridColumn202";
            this.gridColumn202.OptionsColumn.AllowEdit = false;
            this.gridColumn202.OptionsColumn.AllowFocus = false;
            this.gridColumn202.Visible = true;
            this.gridColumn202.VisibleIndex = 24;
            // 
            // gridColumn169
            // 
            this.gridColumn169.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn169.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn169.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn169.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn169.Caption = "总金额";
            this.gridColumn169.FieldName = "billAmount";
            this.gridColumn169.Name = "gridColumn169";
            this.gridColumn169.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn169.Visible = true;
            this.gridColumn169.VisibleIndex = 25;
            // 
            // gridColumn162
            // 
            this.gridColumn162.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn162.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn162.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn162.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn162.Caption = "扫描时间";
            this.gridColumn162.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn162.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn162.FieldName = "createTime";
            this.gridColumn162.Name = "gridColumn162";
        }
    }
}
