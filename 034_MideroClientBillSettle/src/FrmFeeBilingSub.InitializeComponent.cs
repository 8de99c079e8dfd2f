/*
 * Lays out the bill export tab's grids, column summaries and buttons.
 */
namespace Midero.Client.BillSettle
{
    public partial class FrmFeeBilingSub : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        /// <summary>
        /// Appearance objects are created first because the editor buttons below use them.
        /// </summary>
        private void InitializeComponentPart6()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1052, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(10, 124);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 124);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 130);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem6";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem102.Control = this.picFail;
            this.layoutControlItem102.CustomizationFormText = "layoutControlItemPic";
            this.layoutControlItem102.Location = new System.Drawing.Point(357, 0);
            this.layoutControlItem102.Name = "layoutControlItem102";
            this.layoutControlItem102.Size = new System.Drawing.Size(92, 34);
            this.layoutControlItem102.Text = "layoutControlItemPic";
            this.layoutControlItem102.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem102.TextVisible = false;
            this.layoutControlItem30.AllowHtmlStringInCaption = true;
            this.layoutControlItem30.Control = this.gcSettleObjectF;
            this.layoutControlItem30.Location = new System.Drawing.Point(449, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(235, 130);
            this.layoutControlItem30.Text = "<color=red><u>账单对象</u></color>";
            this.layoutControlItem30.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.layoutControlItem30_MouseDown);
            //
            // layoutControlItem99
            //
            this.layoutControlItem99.Control = this.btnExportF;
            this.layoutControlItem99.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem99.Location = new System.Drawing.Point(184, 130);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(89, 34);
            this.layoutControlItem99.Text = "layoutControlItemExport";
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextVisible = false;
            this.layoutControlItem88.Control = this.btnOnline;
            this.layoutControlItem88.Location = new System.Drawing.Point(273, 130);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(89, 34);
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            this.layoutControlItem91.Control = this.btnAdjustContrastF;
            this.layoutControlItem91.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem91.Location = new System.Drawing.Point(362, 130);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(109, 34);
            this.layoutControlItem91.Text = "layoutControlItemImport";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextVisible = false;
            this.layoutControlItem2.Control = this.panelControl14;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1523, 639);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            //
            // xtraTabExport
            //
            this.xtraTabExport.Controls.Add(this.panelControl6);
            this.xtraTabExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabExport.Name = "xtraTabExport";
            this.xtraTabExport.Size = new System.Drawing.Size(1533, 868);
            this.xtraTabExport.Text = "账单导出";
            //
            // panelControl6
            //
            this.panelControl6.Controls.Add(this.layoutControl10);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1533, 868);
            this.panelControl6.TabIndex = 62;
            //
            // layoutControl10
            //
            this.layoutControl10.AllowCustomization = false;
            this.layoutControl10.Controls.Add(this.xtraTabControl3);
            this.layoutControl10.Controls.Add(this.labelControl3);
            this.layoutControl10.Controls.Add(this.btnExportLocal);
            this.layoutControl10.Controls.Add(this.labelControl2);
            this.layoutControl10.Controls.Add(this.labelControl1);
            this.layoutControl10.Controls.Add(this.label1);
            this.layoutControl10.Controls.Add(this.gcBig);
            this.layoutControl10.Controls.Add(this.chkScanBigTime);
            this.layoutControl10.Controls.Add(this.dtpStartBigTime);
            this.layoutControl10.Controls.Add(this.dtpEndBigTime);
            this.layoutControl10.Controls.Add(this.chkImportBigTime);
            this.layoutControl10.Controls.Add(this.btnBigSelect);
            this.layoutControl10.Controls.Add(this.btnBigExport);
            this.layoutControl10.Controls.Add(this.autoBigSettCode);
            this.layoutControl10.Controls.Add(this.txtHisNo);
            this.layoutControl10.Controls.Add(this.txtHisNoResult);
            this.layoutControl10.Controls.Add(this.btnSet);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Location = new System.Drawing.Point(2, 2);
            this.layoutControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(351, 479, 250, 350);
            this.layoutControl10.Root = this.layoutControlGroup4;
            this.layoutControl10.Size = new System.Drawing.Size(1529, 864);
            this.layoutControl10.TabIndex = 61;
            this.layoutControl10.Text = "layoutControl10";
            //
            // xtraTabControl3
            //
            this.xtraTabControl3.Location = new System.Drawing.Point(8, 181);
            this.xtraTabControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraExportSum;
            this.xtraTabControl3.Size = new System.Drawing.Size(1513, 675);
            this.xtraTabControl3.TabIndex = 432;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraExportSum,
            this.xtraHisDetail});
            //
            // xtraExportSum
            //
            this.xtraExportSum.Controls.Add(this.gcBigData);
            this.xtraExportSum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraExportSum.Name = "xtraExportSum";
            this.xtraExportSum.Size = new System.Drawing.Size(1506, 639);
            this.xtraExportSum.Text = "汇总数据";
            //
            // gcBigData
            //
            this.gcBigData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBigData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBigData.Location = new System.Drawing.Point(0, 0);
            this.gcBigData.MainView = this.gvBigData;
            this.gcBigData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBigData.Name = "gcBigData";
            this.gcBigData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit3,
            this.repositoryItemHyperLinkEdit4,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2});
            this.gcBigData.Size = new System.Drawing.Size(1506, 639);
            this.gcBigData.TabIndex = 61;
            this.gcBigData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBigData});
            //
            // gvBigData
            //
            this.gvBigData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grCollectCode,
            this.grCollectName,
            this.gridColumn259,
            this.gridColumn293,
            this.gridColumn327,
            this.gridColumn387,
            this.gridColumn392});
            this.gvBigData.GridControl = this.gcBigData;
            this.gvBigData.Name = "gvBigData";
            this.gvBigData.OptionsSelection.MultiSelect = true;
            this.gvBigData.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvBigData.OptionsView.ColumnAutoWidth = false;
            this.gvBigData.OptionsView.ShowDetailButtons = false;
            this.gvBigData.OptionsView.ShowFooter = true;
            this.gvBigData.OptionsView.ShowGroupPanel = false;
            //
            // grCollectCode
            //
            this.grCollectCode.AppearanceCell.Options.UseTextOptions = true;
            this.grCollectCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grCollectCode.AppearanceHeader.Options.UseTextOptions = true;
            this.grCollectCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grCollectCode.Caption = "做账人编号";
            this.grCollectCode.FieldName = "collectCode";
            this.grCollectCode.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.grCollectCode.Name = "grCollectCode";
            this.grCollectCode.Width = 93;
            //
            // grCollectName
            //
            this.grCollectName.AppearanceCell.Options.UseTextOptions = true;
            this.grCollectName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grCollectName.AppearanceHeader.Options.UseTextOptions = true;
            this.grCollectName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grCollectName.Caption = "做账人名称";
            this.grCollectName.FieldName = "collectName";
            this.grCollectName.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.grCollectName.Name = "grCollectName";
            this.grCollectName.Width = 113;
            //
            // gridColumn259
            //
            this.gridColumn259.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn259.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn259.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn259.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn259.Caption = "账单结算对象编码";
            this.gridColumn259.FieldName = "settCode";
            this.gridColumn259.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn259.Name = "gridColumn259";
            this.gridColumn259.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn259.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "settCode", "共{0}条")});
            this.gridColumn259.Visible = true;
            this.gridColumn259.VisibleIndex = 1;
            this.gridColumn259.Width = 150;
            //
            // gridColumn293
            //
            this.gridColumn293.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn293.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn293.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn293.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn293.Caption = "账单结算对象名称";
            this.gridColumn293.FieldName = "settName";
            this.gridColumn293.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn293.Name = "gridColumn293";
            this.gridColumn293.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn293.Visible = true;
            this.gridColumn293.VisibleIndex = 2;
            this.gridColumn293.Width = 180;
            //
            // gridColumn327
            //
            this.gridColumn327.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn327.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn327.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn327.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn327.Caption = "计费总票数";
            this.gridColumn327.FieldName = "billCount";
            this.gridColumn327.Name = "gridColumn327";
            this.gridColumn327.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "billCount", "{0}")});
            this.gridColumn327.Visible = true;
            this.gridColumn327.VisibleIndex = 3;
            this.gridColumn327.Width = 90;
            //
            // gridColumn387
            //
            this.gridColumn387.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn387.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn387.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn387.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn387.Caption = "计费成功票数";
            this.gridColumn387.FieldName = "billSuccessCount";
            this.gridColumn387.Name = "gridColumn387";
            this.gridColumn387.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "billSuccessCount", "{0}")});
            this.gridColumn387.Visible = true;
            this.gridColumn387.VisibleIndex = 4;
            this.gridColumn387.Width = 120;
            //
            // gridColumn392
            //
            this.gridColumn392.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn392.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn392.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn392.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn392.Caption = "计费失败票数";
            this.gridColumn392.FieldName = "billFailCount";
            this.gridColumn392.Name = "gridColumn392";
            this.gridColumn392.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "billFailCount", "{0}")});
            this.gridColumn392.Visible = true;
            this.gridColumn392.VisibleIndex = 5;
            this.gridColumn392.Width = 100;
            //
            // repositoryItemHyperLinkEdit3
            //
            this.repositoryItemHyperLinkEdit3.AutoHeight = false;
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            //
            // repositoryItemHyperLinkEdit4
            //
            this.repositoryItemHyperLinkEdit4.AutoHeight = false;
            this.repositoryItemHyperLinkEdit4.Name = "repositoryItemHyperLinkEdit4";
            //
            // repositoryItemHyperLinkEdit1
            //
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            //
            // repositoryItemHyperLinkEdit2
            //
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            //
            // xtraHisDetail
            //
            this.xtraHisDetail.Controls.Add(this.gcHisDetail);
            this.xtraHisDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraHisDetail.Name = "xtraHisDetail";
            this.xtraHisDetail.Size = new System.Drawing.Size(1506, 639);
            this.xtraHisDetail.Text = "历史数据单号明细";
            //
            // gcHisDetail
            //
            this.gcHisDetail.DataSource = this.bdsBillSuccessDetail;
            this.gcHisDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHisDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcHisDetail.Location = new System.Drawing.Point(0, 0);
            this.gcHisDetail.MainView = this.gvHisDetail;
            this.gcHisDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcHisDetail.Name = "gcHisDetail";
            this.gcHisDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.gcHisDetail.Size = new System.Drawing.Size(1506, 639);
            this.gcHisDetail.TabIndex = 32;
            this.gcHisDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHisDetail});
            //
            // gvHisDetail
            //
            this.gvHisDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn31,
            this.gridColumn45,
            this.gridColumn48,
            this.gridColumn53,
            this.gridColumn448,
            this.gridColumn447,
            this.gridColumn408,
            this.gridColumn73,
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn437,
            this.gridColumn37,
            this.gridColumn77,
            this.gridColumn441,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn111,
            this.gridColumn112,
            this.gridColumn113,
            this.gridColumn123,
            this.gridColumn414,
            this.gridColumn124,
            this.gridColumn125,
            this.gridColumn145,
            this.gridColumn146,
            this.gridColumn361,
            this.gridColumn424,
            this.gridColumn388,
            this.gridColumn389,
            this.gridColumn390,
            this.gridColumn391,
            this.gridColumn393,
            this.gridColumn394,
            this.gridColumn395,
            this.gridColumn396,
            this.gridColumn397,
            this.gridColumn398,
            this.gridColumn399,
            this.gridColumn400,
            this.gridColumn15,
            this.gridColumn406});
            this.gvHisDetail.GridControl = this.gcHisDetail;
            this.gvHisDetail.Name = "gvHisDetail";
            this.gvHisDetail.OptionsBehavior.ReadOnly = true;
            this.gvHisDetail.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvHisDetail.OptionsMenu.EnableColumnMenu = false;
            this.gvHisDetail.OptionsSelection.MultiSelect = true;
            this.gvHisDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvHisDetail.OptionsView.ColumnAutoWidth = false;
            this.gvHisDetail.OptionsView.ShowFooter = true;
            this.gvHisDetail.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn28
            //
            this.gridColumn28.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn28.Caption = "账单结算对象编码";
            this.gridColumn28.FieldName = "settCode";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 110;
            //
            // gridColumn29
            //
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn29.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn29.Caption = "账单结算对象名称";
            this.gridColumn29.FieldName = "SettName";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 1;
            this.gridColumn29.Width = 200;
            //
            // gridColumn31
            //
            this.gridColumn31.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn31.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn31.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn31.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn31.Caption = "运单号码";
            this.gridColumn31.FieldName = "waybillNo";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "waybillNo", "共计：{0}条")});
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 2;
            this.gridColumn31.Width = 150;
            //
            // gridColumn45
            //
            this.gridColumn45.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn45.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn45.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn45.Caption = "扫描时间";
            this.gridColumn45.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn45.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn45.FieldName = "createTime";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 3;
            this.gridColumn45.Width = 135;
            //
            // gridColumn48
            //
            this.gridColumn48.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn48.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn48.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn48.Caption = "备注";
            this.gridColumn48.FieldName = "remark";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 4;
            this.gridColumn48.Width = 100;
            //
            // gridColumn53
            //
            this.gridColumn53.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn53.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn53.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn53.Caption = "计费重量（kg）";
            this.gridColumn53.FieldName = "weight";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 5;
            this.gridColumn53.Width = 95;
            //
            // gridColumn448
            //
            this.gridColumn448.Caption = "重量类型";
            this.gridColumn448.FieldName = "weightTypeName";
            this.gridColumn448.Name = "gridColumn448";
            this.gridColumn448.Visible = true;
            this.gridColumn448.VisibleIndex = 6;
            //
            // gridColumn447
            //
            this.gridColumn447.Caption = "体积参数";
            this.gridColumn447.FieldName = "volumeParam";
            this.gridColumn447.Name = "gridColumn447";
            this.gridColumn447.Visible = true;
            this.gridColumn447.VisibleIndex = 7;
            //
            // gridColumn408
            //
            this.gridColumn408.Caption = "重量取值来源";
            this.gridColumn408.FieldName = "ioTypeName";
            this.gridColumn408.Name = "gridColumn408";
            this.gridColumn408.Visible = true;
            this.gridColumn408.VisibleIndex = 8;
            //
            // gridColumn73
            //
            this.gridColumn73.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn73.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn73.Caption = "计费省份";
            this.gridColumn73.FieldName = "ProvinceName";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 9;
            //
            // gridColumn75
            //
            this.gridColumn75.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn75.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn75.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn75.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn75.Caption = "计费目的地名称";
            this.gridColumn75.FieldName = "DesOrgName";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.ReadOnly = true;
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 10;
            this.gridColumn75.Width = 200;
            //
            // gridColumn76
            //
            this.gridColumn76.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn76.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn76.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn76.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn76.Caption = "计费时效";
            this.gridColumn76.FieldName = "EffectiveTypeName";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.OptionsColumn.AllowEdit = false;
            this.gridColumn76.OptionsColumn.AllowFocus = false;
            this.gridColumn76.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn76.OptionsFilter.AllowFilter = false;
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 11;
            //
            // gridColumn437
            //
            this.gridColumn437.Caption = "应收金额";
            this.gridColumn437.FieldName = "receivableAmt";
            this.gridColumn437.Name = "gridColumn437";
            this.gridColumn437.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn437.Visible = true;
            this.gridColumn437.VisibleIndex = 12;
            //
            // gridColumn37
            //
            this.gridColumn37.Caption = "超均重费(收)";
            this.gridColumn37.FieldName = "averageWeightFee";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "averageWeightFee", "{0:0.##}")});
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 13;
            this.gridColumn37.Width = 110;
            //
            // gridColumn77
            //
            this.gridColumn77.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn77.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn77.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn77.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn77.Caption = "总金额";
            this.gridColumn77.FieldName = "billAmount";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 14;
            //
            // gridColumn441
            //
            this.gridColumn441.Caption = "理赔款";
            this.gridColumn441.FieldName = "compensateAmt";
            this.gridColumn441.Name = "gridColumn441";
            this.gridColumn441.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn441.Visible = true;
            this.gridColumn441.VisibleIndex = 15;
            //
            // gridColumn78
            //
            this.gridColumn78.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn78.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn78.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn78.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn78.Caption = "计费结算对象编码";
            this.gridColumn78.FieldName = "billingCode";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 16;
            this.gridColumn78.Width = 110;
            //
            // gridColumn79
            //
            this.gridColumn79.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn79.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn79.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn79.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn79.Caption = "计费结算对象名称";
            this.gridColumn79.FieldName = "OriginSettName";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 17;
            this.gridColumn79.Width = 200;
            //
            // gridColumn81
            //
            this.gridColumn81.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn81.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn81.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn81.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn81.Caption = "计费方式";
            this.gridColumn81.FieldName = "ChargeTypeName";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 18;
            this.gridColumn81.Width = 120;
            //
            // gridColumn82
            //
            this.gridColumn82.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn82.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn82.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn82.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn82.Caption = "计费时间";
            this.gridColumn82.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn82.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn82.FieldName = "billingTime";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.OptionsColumn.AllowEdit = false;
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 19;
            this.gridColumn82.Width = 135;
            //
            // gridColumn111
            //
            this.gridColumn111.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn111.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn111.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn111.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn111.Caption = "账单号码";
            this.gridColumn111.FieldName = "billingNo";
            this.gridColumn111.Name = "gridColumn111";
            this.gridColumn111.Visible = true;
            this.gridColumn111.VisibleIndex = 20;
            this.gridColumn111.Width = 200;
            //
            // gridColumn112
            //
            this.gridColumn112.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn112.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn112.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn112.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn112.Caption = "账单状态";
            this.gridColumn112.FieldName = "BillFlagName";
            this.gridColumn112.Name = "gridColumn112";
            this.gridColumn112.Visible = true;
            this.gridColumn112.VisibleIndex = 21;
            //
            // gridColumn113
            //
            this.gridColumn113.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn113.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn113.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn113.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn113.Caption = "扣费状态";
            this.gridColumn113.FieldName = "AuditStatusName";
            this.gridColumn113.Name = "gridColumn113";
            this.gridColumn113.Visible = true;
            this.gridColumn113.VisibleIndex = 22;
            //
            // gridColumn123
            //
            this.gridColumn123.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn123.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn123.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn123.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn123.Caption = "运费";
            this.gridColumn123.FieldName = "transFee";
            this.gridColumn123.Name = "gridColumn123";
            this.gridColumn123.OptionsColumn.ReadOnly = true;
            this.gridColumn123.Visible = true;
            this.gridColumn123.VisibleIndex = 23;
            //
            // gridColumn414
            //
            this.gridColumn414.Caption = "面单费";
            this.gridColumn414.FieldName = "extend7";
            this.gridColumn414.Name = "gridColumn414";
            this.gridColumn414.Visible = true;
            this.gridColumn414.VisibleIndex = 24;
            //
            // gridColumn124
            //
            this.gridColumn124.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn124.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn124.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn124.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn124.Caption = "操作费";
            this.gridColumn124.FieldName = "optFee";
            this.gridColumn124.Name = "gridColumn124";
            this.gridColumn124.OptionsColumn.ReadOnly = true;
            this.gridColumn124.Visible = true;
            this.gridColumn124.VisibleIndex = 25;
            //
            // gridColumn125
            //
            this.gridColumn125.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn125.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn125.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn125.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn125.Caption = "扶持派送费";
            this.gridColumn125.FieldName = "aidDeliveryFee";
            this.gridColumn125.Name = "gridColumn125";
            this.gridColumn125.OptionsColumn.ReadOnly = true;
            this.gridColumn125.Visible = true;
            this.gridColumn125.VisibleIndex = 26;
            this.gridColumn125.Width = 100;
            //
            // gridColumn145
            //
            this.gridColumn145.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn145.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn145.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn145.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn145.Caption = "附加费";
            this.gridColumn145.FieldName = "extraFee";
            this.gridColumn145.Name = "gridColumn145";
            this.gridColumn145.OptionsColumn.ReadOnly = true;
            this.gridColumn145.Visible = true;
            this.gridColumn145.VisibleIndex = 27;
            //
            // gridColumn146
            //
            this.gridColumn146.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn146.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn146.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn146.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn146.Caption = "计重费";
            this.gridColumn146.FieldName = "optWeightFee";
            this.gridColumn146.Name = "gridColumn146";
            this.gridColumn146.OptionsColumn.ReadOnly = true;
            this.gridColumn146.Visible = true;
            this.gridColumn146.VisibleIndex = 28;
            //
            // gridColumn361
            //
            this.gridColumn361.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn361.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn361.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn361.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn361.Caption = "超重派送费";
            this.gridColumn361.FieldName = "overweightFee";
            this.gridColumn361.Name = "gridColumn361";
            this.gridColumn361.OptionsColumn.ReadOnly = true;
            this.gridColumn361.Visible = true;
            this.gridColumn361.VisibleIndex = 29;
            this.gridColumn361.Width = 100;
            //
            // gridColumn424
            //
            this.gridColumn424.Caption = "价格类型";
            this.gridColumn424.FieldName = "priceType";
            this.gridColumn424.Name = "gridColumn424";
            this.gridColumn424.Visible = true;
            this.gridColumn424.VisibleIndex = 30;
            this.gridColumn424.Width = 88;
            //
            // gridColumn388
            //
            this.gridColumn388.Caption = "操作网点名称";
            this.gridColumn388.FieldName = "opOrgName";
            this.gridColumn388.Name = "gridColumn388";
            this.gridColumn388.OptionsColumn.ReadOnly = true;
            this.gridColumn388.Visible = true;
            this.gridColumn388.VisibleIndex = 31;
            this.gridColumn388.Width = 200;
            //
            // gridColumn389
            //
            this.gridColumn389.Caption = "物料发放网点名称";
            this.gridColumn389.FieldName = "matorgname";
            this.gridColumn389.Name = "gridColumn389";
            this.gridColumn389.Visible = true;
            this.gridColumn389.VisibleIndex = 32;
            this.gridColumn389.Width = 260;
            //
            // gridColumn390
            //
            this.gridColumn390.Caption = "物料业务员编号";
            this.gridColumn390.FieldName = "matEmp";
            this.gridColumn390.Name = "gridColumn390";
            this.gridColumn390.Visible = true;
            this.gridColumn390.VisibleIndex = 33;
            this.gridColumn390.Width = 100;
            //
            // gridColumn391
            //
            this.gridColumn391.Caption = "物料业务员名称";
            this.gridColumn391.FieldName = "matempname";
            this.gridColumn391.Name = "gridColumn391";
            this.gridColumn391.Visible = true;
            this.gridColumn391.VisibleIndex = 34;
            this.gridColumn391.Width = 100;
            //
            // gridColumn393
            //
            this.gridColumn393.Caption = "物料发放客户";
            this.gridColumn393.FieldName = "matCustomer";
            this.gridColumn393.Name = "gridColumn393";
            this.gridColumn393.Visible = true;
            this.gridColumn393.VisibleIndex = 35;
            this.gridColumn393.Width = 110;
            //
            // gridColumn394
            //
            this.gridColumn394.Caption = "物料客户名称";
            this.gridColumn394.FieldName = "matcusname";
            this.gridColumn394.Name = "gridColumn394";
            this.gridColumn394.Visible = true;
            this.gridColumn394.VisibleIndex = 36;
            this.gridColumn394.Width = 200;
            //
            // gridColumn395
            //
            this.gridColumn395.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn395.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn395.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn395.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn395.Caption = "物料结算编码";
            this.gridColumn395.FieldName = "matCode";
            this.gridColumn395.Name = "gridColumn395";
            this.gridColumn395.Visible = true;
            this.gridColumn395.VisibleIndex = 37;
            this.gridColumn395.Width = 100;
            //
            // gridColumn396
            //
            this.gridColumn396.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn396.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn396.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn396.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn396.Caption = "物料结算名称";
            this.gridColumn396.FieldName = "MatName";
            this.gridColumn396.Name = "gridColumn396";
            this.gridColumn396.Visible = true;
            this.gridColumn396.VisibleIndex = 38;
            this.gridColumn396.Width = 200;
            //
            // gridColumn397
            //
            this.gridColumn397.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn397.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn397.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn397.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn397.Caption = "扫描业务员";
            this.gridColumn397.FieldName = "empCode";
            this.gridColumn397.Name = "gridColumn397";
            this.gridColumn397.Visible = true;
            this.gridColumn397.VisibleIndex = 39;
            this.gridColumn397.Width = 100;
            //
            // gridColumn398
            //
            this.gridColumn398.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn398.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn398.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn398.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn398.Caption = "扫描业务员名称";
            this.gridColumn398.FieldName = "EmpName";
            this.gridColumn398.Name = "gridColumn398";
            this.gridColumn398.Visible = true;
            this.gridColumn398.VisibleIndex = 40;
            this.gridColumn398.Width = 130;
            //
            // gridColumn399
            //
            this.gridColumn399.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn399.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn399.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn399.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn399.Caption = "取件业务员编号";
            this.gridColumn399.FieldName = "takingEmp";
            this.gridColumn399.Name = "gridColumn399";
            this.gridColumn399.Visible = true;
            this.gridColumn399.VisibleIndex = 41;
            //
            // gridColumn400
            //
            this.gridColumn400.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn400.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn400.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn400.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn400.Caption = "取件业务员名称";
            this.gridColumn400.FieldName = "takingEmpName";
            this.gridColumn400.Name = "gridColumn400";
            this.gridColumn400.Visible = true;
            this.gridColumn400.VisibleIndex = 42;
            //
            // gridColumn15
            //
            this.gridColumn15.Caption = "物料类型";
            this.gridColumn15.FieldName = "MatTypeName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 43;
            //
            // gridColumn406
            //
            this.gridColumn406.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn406.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn406.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn406.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn406.Caption = "差异调整状态";
            this.gridColumn406.FieldName = "AdjustFlageName";
            this.gridColumn406.Name = "gridColumn406";
            this.gridColumn406.Visible = true;
            this.gridColumn406.VisibleIndex = 44;
            this.gridColumn406.Width = 100;
            //
            // repositoryItemButtonEdit1
            //
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Fuchsia;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "调", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            //
            // labelControl3
            //
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(1081, 128);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(204, 22);
            this.labelControl3.StyleController = this.layoutControl10;
            this.labelControl3.TabIndex = 430;
            this.labelControl3.Text = "          日期需要分开查询";
            //
            // btnExportLocal
            //
            this.btnExportLocal.Location = new System.Drawing.Point(112, 132);
            this.btnExportLocal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExportLocal.MaximumSize = new System.Drawing.Size(91, 28);
            this.btnExportLocal.MinimumSize = new System.Drawing.Size(91, 28);
            this.btnExportLocal.Name = "btnExportLocal";
            this.btnExportLocal.Size = new System.Drawing.Size(91, 28);
            this.btnExportLocal.StyleController = this.layoutControl10;
            this.btnExportLocal.TabIndex = 429;
            this.btnExportLocal.Text = "导出汇总";
            this.btnExportLocal.Click += new System.EventHandler(this.btnExportLocal_Click);
            //
            // labelControl2
            //
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(1081, 100);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(314, 22);
            this.labelControl2.StyleController = this.layoutControl10;
            this.labelControl2.TabIndex = 428;
            this.labelControl2.Text = "          3个月以内与3个月以前的数据，";
            //
            // labelControl1
            //
            this.labelControl1.AllowDrop = true;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(1081, 72);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(288, 22);
            this.labelControl1.StyleController = this.layoutControl10;
            this.labelControl1.TabIndex = 425;
            this.labelControl1.Text = "注意：该界面只能导出计费成功数据";
            //
            // label1
            //
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
            this.label1.ForeColor = System.Drawing.Color.Magenta;
            this.label1.Location = new System.Drawing.Point(1401, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 112);
            this.label1.TabIndex = 423;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gcBig
            //
            this.gcBig.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBig.Location = new System.Drawing.Point(546, 69);
            this.gcBig.MainView = this.gvBig;
            this.gcBig.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBig.MaximumSize = new System.Drawing.Size(229, 0);
            this.gcBig.MinimumSize = new System.Drawing.Size(171, 0);
            this.gcBig.Name = "gcBig";
            this.gcBig.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit14});
            this.gcBig.Size = new System.Drawing.Size(182, 71);
            this.gcBig.TabIndex = 418;
            this.gcBig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBig});
            //
            // gvBig
            //
            this.gvBig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn221,
            this.gridColumn223});
            this.gvBig.GridControl = this.gcBig;
            this.gvBig.Name = "gvBig";
            this.gvBig.OptionsBehavior.ReadOnly = true;
            this.gvBig.OptionsView.ShowColumnHeaders = false;
            this.gvBig.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvBig.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn221
            //
            this.gridColumn221.Caption = "gridColumn77";
            this.gridColumn221.FieldName = "Name";
            this.gridColumn221.Name = "gridColumn221";
            this.gridColumn221.Visible = true;
            this.gridColumn221.VisibleIndex = 0;
            this.gridColumn221.Width = 168;
            //
            // gridColumn223
            //
            this.gridColumn223.Caption = "gridColumn78";
            this.gridColumn223.ColumnEdit = this.repositoryItemButtonEdit14;
            this.gridColumn223.Name = "gridColumn223";
            this.gridColumn223.Visible = true;
            this.gridColumn223.VisibleIndex = 1;
            this.gridColumn223.Width = 20;
            //
            // repositoryItemButtonEdit14
            //
            this.repositoryItemButtonEdit14.AutoHeight = false;
            this.repositoryItemButtonEdit14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "X", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemButtonEdit14.Name = "repositoryItemButtonEdit14";
            this.repositoryItemButtonEdit14.TextEditStyle =
                DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit14.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit14_ButtonClick);
            //
            // chkScanBigTime
            //
            this.chkScanBigTime.EditValue = true;
            this.chkScanBigTime.Location = new System.Drawing.Point(23, 48);
            this.chkScanBigTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        }
    }
}
