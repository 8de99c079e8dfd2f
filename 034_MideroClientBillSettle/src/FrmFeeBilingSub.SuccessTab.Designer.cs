using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Midero.Client.Common;
using DevExpress.Spreadsheet;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net.CoreManager;
using NORRAREL.Framework.ExceptionHandling;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Export;
using Midero.Client.BillSettle.Template.ExcelReport;
using DevExpress.Utils;
using NORRAREL.Framework.Client.Net;
using Midero.Entity.Dto;

namespace Midero.Client.BillSettle
{

    public partial class FrmFeeBilingSub : FrmBase
    {
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl7.Controls.Add( this.txtStartGroupS );
            this.layoutControl7.Controls.Add( this.txtCustomerS );
            this.layoutControl7.Controls.Add( this.txtSettleObjectS );
            this.layoutControl7.Controls.Add( this.txtEndWeightS );
            this.layoutControl7.Controls.Add( this.btnQueryS );
            this.layoutControl7.Controls.Add( this.btnExportS );
            this.layoutControl7.Controls.Add( this.txtWayBillNoS );
            this.layoutControl7.Controls.Add( this.picSuccess );
            this.layoutControl7.Controls.Add( this.chkSettleUseCustomerS );
            this.layoutControl7.Controls.Add( this.txtStartWeightS );
            this.layoutControl7.Controls.Add( this.btnReBilling );
            this.layoutControl7.Controls.Add( this.chkProvince );
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point( 2, 2 );
            this.layoutControl7.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle( 351, 483, 250, 350 );
            this.layoutControl7.Root = this.layoutControlGroup10;
            this.layoutControl7.Size = new System.Drawing.Size( 1529, 864 );
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // chkSelect
            // 
            this.chkSelect.Location = new System.Drawing.Point( 810, 200 );
            this.chkSelect.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.Size = new System.Drawing.Size( 124, 20 );
            this.chkSelect.TabIndex = 423;
            this.chkSelect.Text = "是否按模板导出";
            this.chkSelect.UseVisualStyleBackColor = true;
            // 
            // btnOnlineSuccess
            // 
            this.btnOnlineSuccess.Location = new System.Drawing.Point( 291, 200 );
            this.btnOnlineSuccess.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.btnOnlineSuccess.MaximumSize = new System.Drawing.Size( 83, 28 );
            this.btnOnlineSuccess.MinimumSize = new System.Drawing.Size( 83, 28 );
            this.btnOnlineSuccess.Name = "btnOnlineSuccess";
            this.btnOnlineSuccess.Size = new System.Drawing.Size( 83, 28 );
            this.btnOnlineSuccess.StyleController = this.layoutControl7;
            this.btnOnlineSuccess.TabIndex = 422;
            this.btnOnlineSuccess.Text = "在线调整";
            this.btnOnlineSuccess.Click += new System.EventHandler( this.btnOnlineSuccess_Click );
            // 
            // gcSettleObjectS
            // 
            this.gcSettleObjectS.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.gcSettleObjectS.Location = new System.Drawing.Point( 509, 67 );
            this.gcSettleObjectS.MainView = this.gvSettleObjectS;
            this.gcSettleObjectS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.gcSettleObjectS.MaximumSize = new System.Drawing.Size( 229, 0 );
            this.gcSettleObjectS.MinimumSize = new System.Drawing.Size( 171, 0 );
            this.gcSettleObjectS.Name = "gcSettleObjectS";
            this.gcSettleObjectS.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit4} );
            this.gcSettleObjectS.Size = new System.Drawing.Size( 229, 127 );
            this.gcSettleObjectS.TabIndex = 419;
            this.gcSettleObjectS.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSettleObjectS} );
            // 
            // gvSettleObjectS
            // 
            this.gvSettleObjectS.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn154,
            this.gridColumn155} );
            this.gvSettleObjectS.GridControl = this.gcSettleObjectS;
            this.gvSettleObjectS.Name = "gvSettleObjectS";
            this.gvSettleObjectS.OptionsBehavior.ReadOnly = true;
            this.gvSettleObjectS.OptionsView.ShowColumnHeaders = false;
            this.gvSettleObjectS.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSettleObjectS.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn154
            // 
            this.gridColumn154.Caption = "gridColumn77";
            this.gridColumn154.FieldName = "Name";
            this.gridColumn154.Name = "gridColumn154";
            this.gridColumn154.Visible = true;
            this.gridColumn154.VisibleIndex = 0;
            this.gridColumn154.Width = 168;
            // 
            // gridColumn155
            // 
            this.gridColumn155.Caption = "gridColumn78";
            this.gridColumn155.ColumnEdit = this.repositoryItemButtonEdit4;
            this.gridColumn155.Name = "gridColumn155";
            this.gridColumn155.Visible = true;
            this.gridColumn155.VisibleIndex = 1;
            this.gridColumn155.Width = 20;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "X", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)} );
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit4.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.resSettleDeleteS_ButtonClick );
            // 
            // labelControlS
            // 
            this.labelControlS.Font = new System.Drawing.Font( "Tahoma", 10F, System.Drawing.FontStyle.Bold );
            this.labelControlS.ForeColor = System.Drawing.Color.Red;
            this.labelControlS.Location = new System.Drawing.Point( 1180, 46 );
            this.labelControlS.Name = "labelControlS";
            this.labelControlS.Size = new System.Drawing.Size( 328, 148 );
            this.labelControlS.TabIndex = 62;
            // 
            // panelControl15
            // 
            this.panelControl15.Controls.Add( this.gcBillSuccessDetail );
            this.panelControl15.Controls.Add( this.pagerControl1 );
            this.panelControl15.Location = new System.Drawing.Point( 6, 249 );
            this.panelControl15.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size( 1517, 609 );
            this.panelControl15.TabIndex = 61;
            // 
            // gcBillSuccessDetail
            // 
            this.gcBillSuccessDetail.DataSource = this.bdsBillSuccessDetail;
            this.gcBillSuccessDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBillSuccessDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.gcBillSuccessDetail.Location = new System.Drawing.Point( 2, 2 );
            this.gcBillSuccessDetail.MainView = this.gvBillSuccessDetail;
            this.gcBillSuccessDetail.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.gcBillSuccessDetail.Name = "gcBillSuccessDetail";
            this.gcBillSuccessDetail.RepositoryItems.AddRange( new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.resOperationButton,
            this.resHead,
            this.repositoryItemButtonEdit3,
            this.resAverageWeight} );
            this.gcBillSuccessDetail.Size = new System.Drawing.Size( 1513, 566 );
            this.gcBillSuccessDetail.TabIndex = 31;
            this.gcBillSuccessDetail.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBillSuccessDetail} );
            // 
            // bdsBillSuccessDetail
            // 
            this.bdsBillSuccessDetail.DataSource = typeof( Midero.Entity.LhBillingDetails );
            // 
            // gvBillSuccessDetail
            // 
            this.gvBillSuccessDetail.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn161,
            this.gcSettCode,
            this.colSettName,
            this.gcWaybillNos,
            this.gridColumn92,
            this.gridColumn94,
            this.gridColumn95,
            this.gridColumn27,
            this.gridColumn96,
            this.gridColumn97,
            this.gridColumn98,
            this.gridColumn419,
            this.gridColumn99,
            this.gridCLp,
            this.gridColumn100,
            this.gridColumn101,
            this.gridColumn102,
            this.gridColumn103,
            this.gridColumn436,
            this.gridColumn105,
            this.gridColumn106,
            this.gridColumn107,
            this.gridColumn88,
            this.gridColumn413,
            this.gridColumn87,
            this.gridColumn86,
            this.gridColumn85,
            this.gridColumn84,
            this.gridColumn83,
            this.gridColumn35,
            this.gridColumn187,
            this.gridColumn422,
            this.gridColumn30,
            this.gridColumn60,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn66,
            this.gridColumn64,
            this.gridColumn115,
            this.gridColumn116,
            this.gridColumn117,
            this.gridColumn118,
            this.gridColumn6,
            this.gridColumn1,
            this.gridColumn47,
            this.colAdjustFlageName,
            this.gcSenderName,
            this.gcSenderAddress,
            this.gcReceiverName,
            this.gcReceiverAdress} );
            this.gvBillSuccessDetail.GridControl = this.gcBillSuccessDetail;
            this.gvBillSuccessDetail.Name = "gvBillSuccessDetail";
            this.gvBillSuccessDetail.OptionsBehavior.ReadOnly = true;
            this.gvBillSuccessDetail.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.False;
            this.gvBillSuccessDetail.OptionsMenu.EnableColumnMenu = false;
            this.gvBillSuccessDetail.OptionsSelection.MultiSelect = true;
            this.gvBillSuccessDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvBillSuccessDetail.OptionsView.ColumnAutoWidth = false;
            this.gvBillSuccessDetail.OptionsView.ShowFooter = true;
            this.gvBillSuccessDetail.OptionsView.ShowGroupPanel = false;
            this.gvBillSuccessDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvBillSuccessDetail_CustomColumnDisplayText);
            // 
            // gridColumn161
            // 
            this.gridColumn161.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn161.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn161.Caption = "操作";
            this.gridColumn161.ColumnEdit = this.resOperationButton;
            this.gridColumn161.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn161.Name = "gridColumn161";
            this.gridColumn161.Visible = true;
            this.gridColumn161.VisibleIndex = 0;
            this.gridColumn161.Width = 70;
            // 
            // resOperationButton
            // 
            this.resOperationButton.AutoHeight = false;
            appearance1.ForeColor = System.Drawing.Color.Fuchsia;
            appearance1.Options.UseForeColor = true;
            this.resOperationButton.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "调", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance2, "", null, null, true)} );
            this.resOperationButton.Name = "resOperationButton";
            this.resOperationButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.resOperationButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.resOperationButton_ButtonClick );
            // 
            // gcSettCode
            // 
            this.gcSettCode.AppearanceCell.Options.UseTextOptions = true;
            this.gcSettCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSettCode.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSettCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSettCode.Caption = "账单结算对象编码";
            this.gcSettCode.FieldName = "settCode";
            this.gcSettCode.Name = "gcSettCode";
            this.gcSettCode.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gcSettCode.Visible = true;
            this.gcSettCode.VisibleIndex = 1;
            this.gcSettCode.Width = 110;
            // 
            // colSettName
            // 
            this.colSettName.AppearanceCell.Options.UseTextOptions = true;
            this.colSettName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSettName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSettName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSettName.Caption = "账单结算对象名称";
            this.colSettName.FieldName = "SettName";
            this.colSettName.Name = "colSettName";
            this.colSettName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colSettName.Visible = true;
            this.colSettName.VisibleIndex = 2;
            this.colSettName.Width = 200;
            // 
            // gcWaybillNos
            // 
            this.gcWaybillNos.AppearanceCell.Options.UseTextOptions = true;
            this.gcWaybillNos.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcWaybillNos.AppearanceHeader.Options.UseTextOptions = true;
            this.gcWaybillNos.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcWaybillNos.Caption = "运单号码";
            this.gcWaybillNos.FieldName = "waybillNo";
            this.gcWaybillNos.Name = "gcWaybillNos";
            this.gcWaybillNos.OptionsColumn.AllowEdit = false;
            this.gcWaybillNos.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "waybillNo", "共计：{0}条")} );
            this.gcWaybillNos.Visible = true;
            this.gcWaybillNos.VisibleIndex = 3;
            this.gcWaybillNos.Width = 150;
            // 
            // gridColumn92
            // 
            this.gridColumn92.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn92.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn92.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn92.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn92.Caption = "扫描时间";
            this.gridColumn92.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn92.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn92.FieldName = "createTime";
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.OptionsColumn.AllowEdit = false;
            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 4;
            this.gridColumn92.Width = 135;
            // 
            // gridColumn94
            // 
            this.gridColumn94.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn94.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn94.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn94.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn94.Caption = "备注";
            this.gridColumn94.FieldName = "remark";
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 5;
            this.gridColumn94.Width = 100;
            // 
            // gridColumn95
            // 
            this.gridColumn95.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn95.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn95.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn95.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn95.Caption = "计费重量（kg）";
            this.gridColumn95.FieldName = "weight";
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)} );
            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 6;
            this.gridColumn95.Width = 95;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "重量取值来源";
            this.gridColumn27.FieldName = "ioTypeName";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 7;
            this.gridColumn27.Width = 90;
            // 
            // gridColumn96
            // 
            this.gridColumn96.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn96.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn96.Caption = "计费省份";
            this.gridColumn96.FieldName = "ProvinceName";
            this.gridColumn96.Name = "gridColumn96";
            this.gridColumn96.Visible = true;
            this.gridColumn96.VisibleIndex = 8;
            // 
            // gridColumn97
            // 
            this.gridColumn97.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn97.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn97.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn97.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn97.Caption = "计费目的地名称";
            this.gridColumn97.FieldName = "DesOrgName";
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.OptionsColumn.ReadOnly = true;
            this.gridColumn97.Visible = true;
            this.gridColumn97.VisibleIndex = 9;
            this.gridColumn97.Width = 200;
            // 
            // gridColumn98
            // 
            this.gridColumn98.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn98.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn98.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn98.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn98.Caption = "计费时效";
            this.gridColumn98.FieldName = "EffectiveTypeName";
            this.gridColumn98.Name = "gridColumn98";
            this.gridColumn98.OptionsColumn.AllowEdit = false;
            this.gridColumn98.OptionsColumn.AllowFocus = false;
            this.gridColumn98.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn98.OptionsFilter.AllowFilter = false;
            this.gridColumn98.Visible = true;
            this.gridColumn98.VisibleIndex = 10;
            // 
            // gridColumn419
            // 
            this.gridColumn419.Caption = "应收金额";
            this.gridColumn419.FieldName = "receivableAmt";
            this.gridColumn419.Name = "gridColumn419";
            this.gridColumn419.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)} );
            this.gridColumn419.Visible = true;
            this.gridColumn419.VisibleIndex = 11;
            // 
            // gridColumn99
            // 
            this.gridColumn99.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn99.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn99.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn99.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn99.Caption = "总金额";
            this.gridColumn99.FieldName = "billAmount";
            this.gridColumn99.Name = "gridColumn99";
            this.gridColumn99.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)} );
            this.gridColumn99.Visible = true;
            this.gridColumn99.VisibleIndex = 12;
            // 
            // gridCLp
            // 
            this.gridCLp.Caption = "理赔款";
            this.gridCLp.ColumnEdit = this.repositoryItemButtonEdit3;
            this.gridCLp.FieldName = "compensateAmt";
            this.gridCLp.Name = "gridCLp";
            this.gridCLp.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)} );
            this.gridCLp.Visible = true;
            this.gridCLp.VisibleIndex = 13;
            this.gridCLp.Width = 80;
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "0", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", 20, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject3, "", null, null, true ) } );
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit3_ButtonClick);
            // 
            // gridColumn100
            // 
            this.gridColumn100.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn100.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn100.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn100.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn100.Caption = "计费结算对象编码";
            this.gridColumn100.FieldName = "billingCode";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 14;
            this.gridColumn100.Width = 110;
            // 
            // gridColumn101
            // 
            this.gridColumn101.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn101.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn101.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn101.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn101.Caption = "计费结算对象名称";
            this.gridColumn101.FieldName = "OriginSettName";
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 15;
            this.gridColumn101.Width = 200;
            // 
            // gridColumn102
            // 
            this.gridColumn102.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn102.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn102.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn102.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn102.Caption = "计费方式";
            this.gridColumn102.FieldName = "ChargeTypeName";
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 16;
            this.gridColumn102.Width = 120;
            // 
            // gridColumn103
            // 
            this.gridColumn103.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn103.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn103.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn103.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn103.Caption = "计费时间";
            this.gridColumn103.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn103.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn103.FieldName = "billingTime";
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.OptionsColumn.AllowEdit = false;
            this.gridColumn103.Visible = true;
            this.gridColumn103.VisibleIndex = 17;
            this.gridColumn103.Width = 135;
            // 
            // gridColumn436
            // 
            this.gridColumn436.Caption = "分公司审核时间";
            this.gridColumn436.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn436.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn436.FieldName = "oneStopTime";
            this.gridColumn436.Name = "gridColumn436";
            this.gridColumn436.Visible = true;
            this.gridColumn436.VisibleIndex = 18;
            this.gridColumn436.Width = 135;
            // 
            // gridColumn105
            // 
            this.gridColumn105.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn105.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn105.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn105.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn105.Caption = "账单号码";
            this.gridColumn105.FieldName = "billingNo";
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.Visible = true;
            this.gridColumn105.VisibleIndex = 19;
            this.gridColumn105.Width = 200;
            // 
            // gridColumn106
            // 
            this.gridColumn106.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn106.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn106.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn106.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn106.Caption = "账单状态";
            this.gridColumn106.FieldName = "BillFlagName";
            this.gridColumn106.Name = "gridColumn106";
            this.gridColumn106.Visible = true;
            this.gridColumn106.VisibleIndex = 20;
            // 
            // gridColumn107
            // 
            this.gridColumn107.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn107.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn107.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn107.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn107.Caption = "扣费状态";
            this.gridColumn107.FieldName = "AuditStatusName";
            this.gridColumn107.Name = "gridColumn107";
            this.gridColumn107.Visible = true;
            this.gridColumn107.VisibleIndex = 21;
            // 
            // gridColumn88
            // 
            this.gridColumn88.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn88.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn88.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn88.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn88.Caption = "运费";
            this.gridColumn88.FieldName = "transFee";
            this.gridColumn88.Name = "gridColumn88";
            this.gridColumn88.OptionsColumn.ReadOnly = true;
            this.gridColumn88.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)} );
            this.gridColumn88.Visible = true;
            this.gridColumn88.VisibleIndex = 22;
            // 
            // gridColumn413
            // 
            this.gridColumn413.Caption = "面单费";
            this.gridColumn413.FieldName = "extend7";
            this.gridColumn413.Name = "gridColumn413";
            this.gridColumn413.Visible = true;
            this.gridColumn413.VisibleIndex = 23;
            // 
            // gridColumn87
            // 
            this.gridColumn87.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn87.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn87.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn87.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn87.Caption = "操作费";
            this.gridColumn87.FieldName = "optFee";
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.OptionsColumn.ReadOnly = true;
            this.gridColumn87.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)} );
            this.gridColumn87.Visible = true;
            this.gridColumn87.VisibleIndex = 24;
            // 
            // gridColumn86
            // 
            this.gridColumn86.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn86.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn86.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn86.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn86.Caption = "扶持派送费";
            this.gridColumn86.FieldName = "aidDeliveryFee";
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.OptionsColumn.ReadOnly = true;
            this.gridColumn86.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)} );
            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 25;
            this.gridColumn86.Width = 100;
            // 
            // gridColumn85
            // 
            this.gridColumn85.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn85.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn85.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn85.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn85.Caption = "附加费";
            this.gridColumn85.FieldName = "extraFee";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.OptionsColumn.ReadOnly = true;
            this.gridColumn85.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)} );
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 26;
            // 
            // gridColumn84
            // 
            this.gridColumn84.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn84.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn84.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn84.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn84.Caption = "计重费";
            this.gridColumn84.FieldName = "optWeightFee";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.OptionsColumn.ReadOnly = true;
            this.gridColumn84.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)} );
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 27;
            // 
            // gridColumn83
            // 
            this.gridColumn83.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn83.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn83.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn83.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn83.Caption = "超重派送费";
            this.gridColumn83.FieldName = "overweightFee";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.OptionsColumn.ReadOnly = true;
            this.gridColumn83.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)} );
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 28;
            this.gridColumn83.Width = 100;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "超均重费(收)";
            this.gridColumn35.ColumnEdit = this.resAverageWeight;
            this.gridColumn35.FieldName = "averageWeightFee";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Summary.AddRange( new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "averageWeightFee", "{0:0.##}")} );
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 29;
            this.gridColumn35.Width = 110;
            // 
            // resAverageWeight
            // 
            this.resAverageWeight.AutoHeight = false;
            this.resAverageWeight.Name = "resAverageWeight";
            this.resAverageWeight.Click += new System.EventHandler(this.resAverageWeight_Click);
            // 
            // gridColumn187
            // 
            this.gridColumn187.Caption = "计费模式";
            this.gridColumn187.FieldName = "priceMode";
            this.gridColumn187.Name = "gridColumn187";
            this.gridColumn187.Visible = true;
            this.gridColumn187.VisibleIndex = 30;
            // 
            // gridColumn422
            // 
            this.gridColumn422.Caption = "价格类型";
            this.gridColumn422.FieldName = "priceType";
            this.gridColumn422.Name = "gridColumn422";
            this.gridColumn422.Visible = true;
            this.gridColumn422.VisibleIndex = 31;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "操作网点名称";
            this.gridColumn30.FieldName = "opOrgName";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 32;
            this.gridColumn30.Width = 200;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "物料发放网点名称";
            this.gridColumn60.FieldName = "matorgname";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 33;
            this.gridColumn60.Width = 260;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "物料业务员编号";
            this.gridColumn62.FieldName = "matEmp";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 34;
            this.gridColumn62.Width = 100;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "物料业务员名称";
            this.gridColumn63.FieldName = "matempname";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 35;
            this.gridColumn63.Width = 100;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "物料发放客户";
            this.gridColumn66.FieldName = "matCustomer";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 36;
            this.gridColumn66.Width = 110;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "物料客户名称";
            this.gridColumn64.FieldName = "matcusname";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 37;
            this.gridColumn64.Width = 200;
            // 
            // gridColumn115
            // 
            this.gridColumn115.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn115.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn115.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn115.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn115.Caption = "物料结算编码";
            this.gridColumn115.FieldName = "matCode";
            this.gridColumn115.Name = "gridColumn115";
            this.gridColumn115.Visible = true;
            this.gridColumn115.VisibleIndex = 38;
            this.gridColumn115.Width = 100;
            // 
            // gridColumn116
            // 
            this.gridColumn116.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn116.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn116.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn116.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn116.Caption = "物料结算名称";
            this.gridColumn116.FieldName = "MatName";
            this.gridColumn116.Name = "gridColumn116";
            this.gridColumn116.Visible = true;
            this.gridColumn116.VisibleIndex = 39;
            this.gridColumn116.Width = 200;
            // 
            // gridColumn117
            // 
            this.gridColumn117.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn117.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn117.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn117.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn117.Caption = "扫描业务员";
            this.gridColumn117.FieldName = "empCode";
            this.gridColumn117.Name = "gridColumn117";
            this.gridColumn117.Visible = true;
            this.gridColumn117.VisibleIndex = 40;
            this.gridColumn117.Width = 100;
            // 
            // gridColumn118
            // 
            this.gridColumn118.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn118.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn118.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn118.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn118.Caption = "扫描业务员名称";
            this.gridColumn118.FieldName = "EmpName";
            this.gridColumn118.Name = "gridColumn118";
            this.gridColumn118.Visible = true;
            this.gridColumn118.VisibleIndex = 41;
            this.gridColumn118.Width = 130;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "取件业务员编号";
            this.gridColumn6.FieldName = "takingEmp";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 42;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "取件业务员名称";
            this.gridColumn1.FieldName = "takingEmpName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 43;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "物料类型";
            this.gridColumn47.FieldName = "MatTypeName";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 44;
            this.gridColumn47.Width = 110;
            // 
            // colAdjustFlageName
            // 
            this.colAdjustFlageName.AppearanceCell.Options.UseTextOptions = true;
            this.colAdjustFlageName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAdjustFlageName.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdjustFlageName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAdjustFlageName.Caption = "差异调整状态";
            this.colAdjustFlageName.FieldName = "AdjustFlageName";
            this.colAdjustFlageName.Name = "colAdjustFlageName";
            this.colAdjustFlageName.Visible = true;
            this.colAdjustFlageName.VisibleIndex = 45;
            this.colAdjustFlageName.Width = 100;
            // 
            // gcSenderName
            // 
            this.gcSenderName.Caption = "寄件人姓名";
            this.gcSenderName.FieldName = "senderName";
            this.gcSenderName.Name = "gcSenderName";
            // 
            // gcSenderAddress
            // 
            this.gcSenderAddress.Caption = "寄件人地址";
            this.gcSenderAddress.FieldName = "senderAddress";
            this.gcSenderAddress.Name = "gcSenderAddress";
            // 
            // gcReceiverName
            // 
            this.gcReceiverName.Caption = "收件人姓名";
            this.gcReceiverName.FieldName = "receiverName";
            this.gcReceiverName.Name = "gcReceiverName";
            // 
            // gcReceiverAdress
            // 
            this.gcReceiverAdress.Caption = "收件人地址";
            this.gcReceiverAdress.FieldName = "receiverAddress";
            this.gcReceiverAdress.Name = "gcReceiverAdress";
            // 
            // resHead
            // 
            this.resHead.AutoHeight = false;
            this.resHead.Name = "resHead";
            // 
            // pagerControl1
            // 
            this.pagerControl1.BindingSource = this.bdsBillSuccessDetail;
            this.pagerControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pagerControl1.IsNext = true;
            this.pagerControl1.Location = new System.Drawing.Point( 2, 568 );
            this.pagerControl1.Margin = new System.Windows.Forms.Padding( 5 );
            this.pagerControl1.Marked = false;
            this.pagerControl1.MaximumSize = new System.Drawing.Size( 0, 39 );
            this.pagerControl1.Name = "pagerControl1";
            this.pagerControl1.PageDisplayFormat = "页,共{0}页";
            this.pagerControl1.PageIndex = 1;
            this.pagerControl1.RecordDisplayFormat = "显示从{0}条数据到{1}条数据，共{2}条数据";
            this.pagerControl1.RecordSimpleDisplayFormat = null;
            this.pagerControl1.Size = new System.Drawing.Size( 1513, 39 );
            this.pagerControl1.TabIndex = 32;
            this.pagerControl1.TotalRecords = 0;
            this.pagerControl1.LoadData += new NORRAREL.Framework.Client.CoreManager.NewPagerControl.LoadDataEventHandler( this.pagerControl1_LoadData );
            // 
            // chkScanTimeS
            // 
            this.chkScanTimeS.EditValue = true;
            this.chkScanTimeS.Location = new System.Drawing.Point( 21, 46 );
            this.chkScanTimeS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.chkScanTimeS.Name = "chkScanTimeS";
            this.chkScanTimeS.Properties.Caption = "扫描时间";
            this.chkScanTimeS.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkScanTimeS.Properties.RadioGroupIndex = 1;
            this.chkScanTimeS.Size = new System.Drawing.Size( 108, 22 );
            this.chkScanTimeS.StyleController = this.layoutControl7;
            this.chkScanTimeS.TabIndex = 43;
            // 
            // dtpStartTimeS
            // 
            this.dtpStartTimeS.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpStartTimeS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTimeS.Location = new System.Drawing.Point( 86, 80 );
            this.dtpStartTimeS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.dtpStartTimeS.MaxDate = new System.DateTime( 2100, 1, 1, 0, 0, 0, 0 );
            this.dtpStartTimeS.MaximumSize = new System.Drawing.Size( 177, 20 );
            this.dtpStartTimeS.MinDate = new System.DateTime( 1980, 1, 1, 0, 0, 0, 0 );
            this.dtpStartTimeS.MinimumSize = new System.Drawing.Size( 177, 20 );
            this.dtpStartTimeS.Name = "dtpStartTimeS";
            this.dtpStartTimeS.Size = new System.Drawing.Size( 177, 20 );
            this.dtpStartTimeS.TabIndex = 37;
            // 
            // dtpEndTimeS
            // 
            this.dtpEndTimeS.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpEndTimeS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTimeS.Location = new System.Drawing.Point( 86, 110 );
            this.dtpEndTimeS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.dtpEndTimeS.MaximumSize = new System.Drawing.Size( 177, 20 );
            this.dtpEndTimeS.MinimumSize = new System.Drawing.Size( 177, 20 );
            this.dtpEndTimeS.Name = "dtpEndTimeS";
            this.dtpEndTimeS.Size = new System.Drawing.Size( 177, 20 );
            this.dtpEndTimeS.TabIndex = 36;
            // 
            // txtNoResultS
            // 
            this.txtNoResultS.Location = new System.Drawing.Point( 986, 69 );
            this.txtNoResultS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.txtNoResultS.Name = "txtNoResultS";
            this.txtNoResultS.Size = new System.Drawing.Size( 178, 94 );
            this.txtNoResultS.StyleController = this.layoutControl7;
            this.txtNoResultS.TabIndex = 50;
            // 
            // chkImportTimeS
            // 
            this.chkImportTimeS.Location = new System.Drawing.Point( 135, 46 );
            this.chkImportTimeS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.chkImportTimeS.MaximumSize = new System.Drawing.Size( 91, 0 );
            this.chkImportTimeS.MinimumSize = new System.Drawing.Size( 149, 0 );
            this.chkImportTimeS.Name = "chkImportTimeS";
            this.chkImportTimeS.Properties.Caption = "分公司审核时间";
            this.chkImportTimeS.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkImportTimeS.Properties.RadioGroupIndex = 1;
            this.chkImportTimeS.Size = new System.Drawing.Size( 149, 22 );
            this.chkImportTimeS.StyleController = this.layoutControl7;
            this.chkImportTimeS.TabIndex = 55;
            this.chkImportTimeS.TabStop = false;
            // 
            // btnCreateS
            // 
            this.btnCreateS.Location = new System.Drawing.Point( 202, 200 );
            this.btnCreateS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.btnCreateS.MaximumSize = new System.Drawing.Size( 83, 28 );
            this.btnCreateS.MinimumSize = new System.Drawing.Size( 83, 28 );
            this.btnCreateS.Name = "btnCreateS";
            this.btnCreateS.Size = new System.Drawing.Size( 83, 28 );
            this.btnCreateS.StyleController = this.layoutControl7;
            this.btnCreateS.TabIndex = 26;
            this.btnCreateS.Text = "生成账单";
            this.btnCreateS.Click += new System.EventHandler( this.btnCreate_Click );
            // 
            // btnAdjustContrastS
            // 
            this.btnAdjustContrastS.Location = new System.Drawing.Point( 469, 200 );
            this.btnAdjustContrastS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.btnAdjustContrastS.MaximumSize = new System.Drawing.Size( 97, 28 );
            this.btnAdjustContrastS.Name = "btnAdjustContrastS";
            this.btnAdjustContrastS.Size = new System.Drawing.Size( 97, 28 );
            this.btnAdjustContrastS.StyleController = this.layoutControl7;
            this.btnAdjustContrastS.TabIndex = 53;
            this.btnAdjustContrastS.Text = "调整差异导入";
            this.btnAdjustContrastS.Click += new System.EventHandler( this.btnAdjustContrastS_Click );
            // 
            // btnListOfCustomS
            // 
            this.btnListOfCustomS.Location = new System.Drawing.Point( 578, 200 );
            this.btnListOfCustomS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.btnListOfCustomS.MaximumSize = new System.Drawing.Size( 83, 28 );
            this.btnListOfCustomS.MinimumSize = new System.Drawing.Size( 83, 28 );
            this.btnListOfCustomS.Name = "btnListOfCustomS";
            this.btnListOfCustomS.Size = new System.Drawing.Size( 83, 28 );
            this.btnListOfCustomS.StyleController = this.layoutControl7;
            this.btnListOfCustomS.TabIndex = 58;
            this.btnListOfCustomS.Text = "列自定义";
            this.btnListOfCustomS.Click += new System.EventHandler( this.btnListOfCustom_Click );
            // 
            // ddlBillStatusS
            // 
            this.ddlBillStatusS.Location = new System.Drawing.Point( 86, 140 );
            this.ddlBillStatusS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.ddlBillStatusS.MaximumSize = new System.Drawing.Size( 177, 20 );
            this.ddlBillStatusS.MinimumSize = new System.Drawing.Size( 177, 20 );
            this.ddlBillStatusS.Name = "ddlBillStatusS";
            this.ddlBillStatusS.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.ddlBillStatusS.Size = new System.Drawing.Size( 177, 24 );
            this.ddlBillStatusS.StyleController = this.layoutControl7;
            this.ddlBillStatusS.TabIndex = 12;
            // 
            // txtStartGroupS
            // 
            this.txtStartGroupS.ItemCount = 0;
            this.txtStartGroupS.Location = new System.Drawing.Point( 332, 80 );
            this.txtStartGroupS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.txtStartGroupS.MaximumSize = new System.Drawing.Size( 171, 22 );
            this.txtStartGroupS.MinimumSize = new System.Drawing.Size( 171, 22 );
            this.txtStartGroupS.Name = "txtStartGroupS";
            this.txtStartGroupS.PopupOffset = new System.Drawing.Point( 12, 0 );
            this.txtStartGroupS.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtStartGroupS.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtStartGroupS.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject4, "", null, null, true)} );
            this.txtStartGroupS.Properties.MaxLength = 20;
            this.txtStartGroupS.SelectAll = false;
            this.txtStartGroupS.SelectItem = null;
            this.txtStartGroupS.SelectValue = null;
            this.txtStartGroupS.Size = new System.Drawing.Size( 171, 24 );
            this.txtStartGroupS.StyleController = this.layoutControl7;
            this.txtStartGroupS.TabIndex = 42;
            this.txtStartGroupS.TriggersEnabled = true;
            this.txtStartGroupS.ItemSelected += new System.Action<object>( this.txtStartGroupS_ItemSelected );
            this.txtStartGroupS.EditValueChanged += new System.EventHandler( this.txtStartGroupS_EditValueChanged );
            // 
            // txtCustomerS
            // 
            this.txtCustomerS.ItemCount = 0;
            this.txtCustomerS.Location = new System.Drawing.Point( 332, 110 );
            this.txtCustomerS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.txtCustomerS.Name = "txtCustomerS";
            this.txtCustomerS.PopupOffset = new System.Drawing.Point( 12, 0 );
            this.txtCustomerS.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtCustomerS.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtCustomerS.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject5, "", null, null, true)} );
            this.txtCustomerS.Properties.MaxLength = 20;
            this.txtCustomerS.SelectAll = false;
            this.txtCustomerS.SelectItem = null;
            this.txtCustomerS.SelectValue = null;
            this.txtCustomerS.Size = new System.Drawing.Size( 171, 24 );
            this.txtCustomerS.StyleController = this.layoutControl7;
            this.txtCustomerS.TabIndex = 42;
            this.txtCustomerS.TriggersEnabled = true;
            this.txtCustomerS.ItemSelected += new System.Action<object>( this.txtCustomerS_ItemSelected );
            this.txtCustomerS.EditValueChanged += new System.EventHandler( this.txtCustomerS_EditValueChanged );
            // 
            // txtSettleObjectS
            // 
            this.txtSettleObjectS.ItemCount = 0;
            this.txtSettleObjectS.Location = new System.Drawing.Point( 86, 170 );
            this.txtSettleObjectS.Margin = new System.Windows.Forms.Padding( 3, 4, 3, 4 );
            this.txtSettleObjectS.Name = "txtSettleObjectS";
            this.txtSettleObjectS.PopupOffset = new System.Drawing.Point( 12, 0 );
            this.txtSettleObjectS.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.txtSettleObjectS.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.txtSettleObjectS.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut( System.Windows.Forms.Keys.None ), serializableAppearanceObject6, "", null, null, true)} );
            this.txtSettleObjectS.Properties.MaxLength = 20;
            this.txtSettleObjectS.SelectAll = false;
            this.txtSettleObjectS.SelectItem = null;
            this.txtSettleObjectS.SelectValue = null;
            this.txtSettleObjectS.Size = new System.Drawing.Size( 177, 24 );
            this.txtSettleObjectS.StyleController = this.layoutControl7;
        }

    }

}
