namespace Midero.Client.BillSettle
{
    public partial class FrmFeeBilingSub
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFeeBilingSub));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.txtSettleObjectS.TabIndex = 42;
            this.txtSettleObjectS.TriggersEnabled = true;
            this.txtSettleObjectS.ItemSelected += new System.Action<object>(this.txtSettleObjectS_ItemSelected);

            this.txtEndWeightS.EditValue = "9999";
            this.txtEndWeightS.Location = new System.Drawing.Point(453, 140);
            this.txtEndWeightS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEndWeightS.MaximumSize = new System.Drawing.Size(0, 20);
            this.txtEndWeightS.MinimumSize = new System.Drawing.Size(0, 20);
            this.txtEndWeightS.Name = "txtEndWeightS";
            this.txtEndWeightS.Properties.MaxLength = 8;
            this.txtEndWeightS.Size = new System.Drawing.Size(50, 20);
            this.txtEndWeightS.StyleController = this.layoutControl7;
            this.txtEndWeightS.TabIndex = 27;

            this.btnQueryS.Location = new System.Drawing.Point(21, 200);
            this.btnQueryS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQueryS.MaximumSize = new System.Drawing.Size(86, 28);
            this.btnQueryS.MinimumSize = new System.Drawing.Size(80, 28);
            this.btnQueryS.Name = "btnQueryS";
            this.btnQueryS.Size = new System.Drawing.Size(86, 28);
            this.btnQueryS.StyleController = this.layoutControl7;
            this.btnQueryS.TabIndex = 46;
            this.btnQueryS.Text = "查询";
            this.btnQueryS.Click += new System.EventHandler(this.btnQuery_Click);

            this.btnExportS.Location = new System.Drawing.Point(113, 200);
            this.btnExportS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExportS.MaximumSize = new System.Drawing.Size(83, 28);
            this.btnExportS.MinimumSize = new System.Drawing.Size(83, 28);
            this.btnExportS.Name = "btnExportS";
            this.btnExportS.Size = new System.Drawing.Size(83, 28);
            this.btnExportS.StyleController = this.layoutControl7;
            this.btnExportS.TabIndex = 44;
            this.btnExportS.Text = "导出";
            this.btnExportS.Click += new System.EventHandler(this.btnExport_Click);

            this.txtWayBillNoS.Location = new System.Drawing.Point(744, 69);
            this.txtWayBillNoS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWayBillNoS.Name = "txtWayBillNoS";
            this.txtWayBillNoS.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtWayBillNoS.Properties.Appearance.Options.UseForeColor = true;
            this.txtWayBillNoS.Size = new System.Drawing.Size(236, 95);
            this.txtWayBillNoS.StyleController = this.layoutControl7;
            this.txtWayBillNoS.TabIndex = 48;
            
            this.picSuccess.EditValue = ((object)(resources.GetObject("picSuccess.EditValue")));
            this.picSuccess.Location = new System.Drawing.Point(417, 46);
            this.picSuccess.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picSuccess.MaximumSize = new System.Drawing.Size(86, 28);
            this.picSuccess.MinimumSize = new System.Drawing.Size(86, 28);
            this.picSuccess.Name = "picSuccess";
            this.picSuccess.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picSuccess.Properties.Appearance.Options.UseBackColor = true;
            this.picSuccess.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSuccess.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picSuccess.Size = new System.Drawing.Size(86, 28);
            this.picSuccess.StyleController = this.layoutControl7;
            this.picSuccess.TabIndex = 59;
            
            this.chkSettleUseCustomerS.Location = new System.Drawing.Point(667, 200);
            this.chkSettleUseCustomerS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSettleUseCustomerS.MaximumSize = new System.Drawing.Size(137, 0);
            this.chkSettleUseCustomerS.Name = "chkSettleUseCustomerS";
            this.chkSettleUseCustomerS.Properties.Caption = "按结算对象导出";
            this.chkSettleUseCustomerS.Size = new System.Drawing.Size(137, 22);
            this.chkSettleUseCustomerS.StyleController = this.layoutControl7;
            this.chkSettleUseCustomerS.TabIndex = 60;

            this.txtStartWeightS.EditValue = "0";
            this.txtStartWeightS.Location = new System.Drawing.Point(332, 140);
            this.txtStartWeightS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStartWeightS.Name = "txtStartWeightS";
            this.txtStartWeightS.Size = new System.Drawing.Size(96, 24);
            this.txtStartWeightS.StyleController = this.layoutControl7;
            this.txtStartWeightS.TabIndex = 26;

            this.btnReBilling.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnReBilling.Appearance.Options.UseForeColor = true;
            this.btnReBilling.Location = new System.Drawing.Point(380, 200);
            this.btnReBilling.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReBilling.MaximumSize = new System.Drawing.Size(83, 28);
            this.btnReBilling.MinimumSize = new System.Drawing.Size(83, 28);
            this.btnReBilling.Name = "btnReBilling";
            this.btnReBilling.Size = new System.Drawing.Size(83, 28);
            this.btnReBilling.StyleController = this.layoutControl7;
            this.btnReBilling.TabIndex = 422;
            this.btnReBilling.Text = "重计费";
            this.btnReBilling.ToolTip = "对计费成功的数据进行重计费";
            this.btnReBilling.Click += new System.EventHandler(this.btnReBilling_Click);

            this.chkProvince.Location = new System.Drawing.Point(332, 170);
            this.chkProvince.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkProvince.Name = "chkProvince";
            this.chkProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}
                );
            this.chkProvince.Size = new System.Drawing.Size(171, 24);
            this.chkProvince.StyleController = this.layoutControl7;
            this.chkProvince.TabIndex = 59;

            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                    this.layoutControlGroup13,
                                                                                                    this.layoutControlItem4});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup10.Size = new System.Drawing.Size(1529, 864);
            this.layoutControlGroup10.TextVisible = false;
            this.layoutControlGroup13.CustomizationFormText = "查询条件";
            this.layoutControlGroup13.ExpandButtonVisible = true;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                                                                                    this.layoutControlItem33,
                                                                                                    this.layoutControlItem40,
                                                                                                    this.layoutControlItem53,
                                                                                                    this.layoutControlItem54,
                                                                                                    this.emptySpaceItem14,
                                                                                                    this.layoutControlItem55,
                                                                                                    this.layoutControlItem57,
                                                                                                    this.layoutControlItem62,
                                                                                                    this.layoutControlItem63,
                                                                                                    this.layoutControlItem64,
                                                                                                    this.layoutControlItem65,
                                                                                                    this.layoutControlItem69,
                                                                                                    this.layoutControlItem74,
                                                                                                    this.layoutControlItem75,
                                                                                                    this.layoutControlItem77,
                                                                                                    this.layoutControlItem83,
                                                                                                    this.layoutControlItem81,
                                                                                                    this.layoutControlItem7,
                                                                                                    this.emptySpaceItem2,
                                                                                                    this.layoutControlItem79,
                                                                                                    this.layoutControlItem29,
                                                                                                    this.layoutControlItem35,
                                                                                                    this.layoutControlItem76,
                                                                                                    this.layoutControlItem80,
                                                                                                    this.layoutControlItem61,
                                                                                                    this.layoutControlItem41,
                                                                                                    this.layoutControlItem58,
                                                                                                    this.emptySpaceItem5});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(1523, 243);
            this.layoutControlGroup13.Text = "查询条件";

            this.layoutControlItem33.Control = this.chkScanTimeS;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(114, 34);
            this.layoutControlItem33.Text = "layoutControlItem2";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            
            this.layoutControlItem40.Control = this.dtpStartTimeS;
            this.layoutControlItem40.CustomizationFormText = "开始时间";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(248, 30);
            this.layoutControlItem40.Text = "开始时间";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem40.TextToControlDistance = 5;
            
            this.layoutControlItem53.Control = this.dtpEndTimeS;
            this.layoutControlItem53.CustomizationFormText = "结束时间";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(248, 30);
            this.layoutControlItem53.Text = "结束时间";
            this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem53.TextToControlDistance = 5;
            
            this.layoutControlItem54.Control = this.txtNoResultS;
            this.layoutControlItem54.CustomizationFormText = "无记录结果";
            this.layoutControlItem54.Location = new System.Drawing.Point(965, 0);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(184, 123);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(184, 123);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(184, 154);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Text = "无记录结果";
            this.layoutControlItem54.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem54.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(75, 18);
            this.layoutControlItem54.TextToControlDistance = 5;
            
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem14.Location = new System.Drawing.Point(248, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(148, 34);
            this.emptySpaceItem14.Text = "emptySpaceItem2";
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem55.Control = this.chkImportTimeS;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem55.Location = new System.Drawing.Point(114, 0);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(134, 24);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(134, 24);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(134, 34);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.Text = "layoutControlItem15";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            
            this.layoutControlItem57.Control = this.btnCreateS;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem57.Location = new System.Drawing.Point(181, 154);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(89, 34);
            this.layoutControlItem57.Text = "layoutControlItemCreate";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            
            this.layoutControlItem62.Control = this.btnListOfCustomS;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItemCustom";
            this.layoutControlItem62.Location = new System.Drawing.Point(557, 154);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(89, 34);
            this.layoutControlItem62.Text = "layoutControlItemCustom";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            
            this.layoutControlItem63.Control = this.ddlBillStatusS;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(248, 30);
            this.layoutControlItem63.Text = "账单状态";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem63.TextToControlDistance = 5;
            
            this.layoutControlItem64.Control = this.txtStartGroupS;
            this.layoutControlItem64.CustomizationFormText = "结算对象";
            this.layoutControlItem64.Location = new System.Drawing.Point(248, 34);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(240, 30);
            this.layoutControlItem64.Text = "发件组名";
            this.layoutControlItem64.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem64.TextToControlDistance = 3;
            
            this.layoutControlItem65.Control = this.txtCustomerS;
            this.layoutControlItem65.CustomizationFormText = "结算对象";
            this.layoutControlItem65.Location = new System.Drawing.Point(248, 64);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(240, 30);
            this.layoutControlItem65.Text = "计费对象";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(60, 18);

            this.layoutControlItem69.Control = this.txtSettleObjectS;
            this.layoutControlItem69.CustomizationFormText = "结算对象";
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(248, 30);
            this.layoutControlItem69.Text = "账单对象";
            this.layoutControlItem69.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem69.TextToControlDistance = 5;
            
            this.layoutControlItem74.Control = this.txtEndWeightS;
            this.layoutControlItem74.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem74.Location = new System.Drawing.Point(413, 94);
            this.layoutControlItem74.MaxSize = new System.Drawing.Size(75, 24);
            this.layoutControlItem74.MinSize = new System.Drawing.Size(75, 24);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(75, 30);
            this.layoutControlItem74.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem74.Text = "—";
            this.layoutControlItem74.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem74.TextSize = new System.Drawing.Size(14, 18);
            this.layoutControlItem74.TextToControlDistance = 5;
            
            this.layoutControlItem75.Control = this.btnQueryS;
            this.layoutControlItem75.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 154);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(92, 34);
            this.layoutControlItem75.Text = "layoutControlItemQuery";
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            
            this.layoutControlItem77.AllowHtmlStringInCaption = true;
            this.layoutControlItem77.Control = this.txtWayBillNoS;
            this.layoutControlItem77.CustomizationFormText = "运单号码";
            this.layoutControlItem77.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem77.Image")));
            this.layoutControlItem77.Location = new System.Drawing.Point(723, 0);
            this.layoutControlItem77.MaxSize = new System.Drawing.Size(242, 124);
            this.layoutControlItem77.MinSize = new System.Drawing.Size(242, 124);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(242, 154);
            this.layoutControlItem77.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem77.Text = "运单号                       <u><color=red>清空</color></u>";
            this.layoutControlItem77.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem77.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem77.TextSize = new System.Drawing.Size(211, 18);
            this.layoutControlItem77.TextToControlDistance = 5;
            this.layoutControlItem77.MouseDown += new System.Windows.Forms.MouseEventHandler(this.layoutControlItem54_MouseDown);
            
            this.layoutControlItem83.Control = this.txtStartWeightS;
            this.layoutControlItem83.CustomizationFormText = " 重 量 段";
            this.layoutControlItem83.Location = new System.Drawing.Point(248, 94);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(165, 30);
            this.layoutControlItem83.Text = "重 量 段 ";
            this.layoutControlItem83.TextSize = new System.Drawing.Size(60, 18);
            
            this.layoutControlItem81.Control = this.chkSettleUseCustomerS;
            this.layoutControlItem81.CustomizationFormText = "layoutControlItemchkExport";
            this.layoutControlItem81.Location = new System.Drawing.Point(646, 154);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(143, 34);
            this.layoutControlItem81.Text = "layoutControlItemchkExport";
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextVisible = false;
            
            this.layoutControlItem7.Control = this.labelControlS;
            this.layoutControlItem7.Location = new System.Drawing.Point(1159, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(334, 154);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem2.Location = new System.Drawing.Point(1149, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 124);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 124);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 154);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem6";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            
            this.layoutControlItem79.Control = this.picSuccess;
            this.layoutControlItem79.CustomizationFormText = "layoutControlItemPic";
            this.layoutControlItem79.Location = new System.Drawing.Point(396, 0);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(92, 34);
            this.layoutControlItem79.Text = "layoutControlItemPic";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            
            this.layoutControlItem29.AllowHtmlStringInCaption = true;
            this.layoutControlItem29.Control = this.gcSettleObjectS;
            this.layoutControlItem29.Location = new System.Drawing.Point(488, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(235, 154);
            this.layoutControlItem29.Text = "<color=red><u>账单对象</u></color>";
            this.layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.layoutControlItem29_MouseDown);
            
            this.layoutControlItem35.Control = this.chkSelect;
            this.layoutControlItem35.Location = new System.Drawing.Point(789, 154);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(130, 34);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            
            this.layoutControlItem76.Control = this.btnExportS;
            this.layoutControlItem76.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem76.Location = new System.Drawing.Point(92, 154);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(89, 34);
            this.layoutControlItem76.Text = "layoutControlItemExport";
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextVisible = false;
            
            this.layoutControlItem80.Control = this.btnOnlineSuccess;
            this.layoutControlItem80.Location = new System.Drawing.Point(270, 154);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(89, 34);
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextVisible = false;
            
            this.layoutControlItem61.Control = this.btnAdjustContrastS;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem61.Location = new System.Drawing.Point(448, 154);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(109, 34);
            this.layoutControlItem61.Text = "layoutControlItemImport";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            
            this.layoutControlItem41.Control = this.btnReBilling;
            this.layoutControlItem41.CustomizationFormText = "layoutControlItem80";
            this.layoutControlItem41.Location = new System.Drawing.Point(359, 154);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(89, 34);
            this.layoutControlItem41.Text = "layoutControlItem80";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            
            this.layoutControlItem58.Control = this.chkProvince;
            this.layoutControlItem58.CustomizationFormText = "目的省份";
            this.layoutControlItem58.Location = new System.Drawing.Point(248, 124);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(240, 30);
            this.layoutControlItem58.Text = "目的省份";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(60, 18);
            
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(919, 154);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(411, 26);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(411, 26);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(574, 34);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItem4.Control = this.panelControl15;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 243);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1523, 615);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;

            this.xtraTabPageFail.Controls.Add(this.panelControl12);
            this.xtraTabPageFail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageFail.Name = "xtraTabPageFail";
            this.xtraTabPageFail.Size = new System.Drawing.Size(1533, 868);
            this.xtraTabPageFail.Text = "计费失败";

            this.panelControl12.Controls.Add(this.layoutControl8);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl12.Location = new System.Drawing.Point(0, 0);
            this.panelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(1533, 868);
            this.panelControl12.TabIndex = 42;

            this.layoutControl8.AllowCustomization = false;
            this.layoutControl8.Controls.Add(this.btnOnline);
            this.layoutControl8.Controls.Add(this.gcSettleObjectF);
            this.layoutControl8.Controls.Add(this.labelControlF);
            this.layoutControl8.Controls.Add(this.panelControl14);
            this.layoutControl8.Controls.Add(this.chkScanTimeF);
            this.layoutControl8.Controls.Add(this.dtpStartTimeF);
            this.layoutControl8.Controls.Add(this.dtpEndTimeF);
            this.layoutControl8.Controls.Add(this.txtNoResultF);
            this.layoutControl8.Controls.Add(this.chkImportTimeF);
            this.layoutControl8.Controls.Add(this.btnAdjustContrastDemoF);
            this.layoutControl8.Controls.Add(this.btnAdjustContrastF);
            this.layoutControl8.Controls.Add(this.btnListOfCustomF);
            this.layoutControl8.Controls.Add(this.txtStartGroupF);
            this.layoutControl8.Controls.Add(this.txtCustomerF);
            this.layoutControl8.Controls.Add(this.txtSettleObjectF);
            this.layoutControl8.Controls.Add(this.txtEndWeightF);
            this.layoutControl8.Controls.Add(this.btnQueryF);
            this.layoutControl8.Controls.Add(this.btnExportF);
            this.layoutControl8.Controls.Add(this.txtWayBillNoF);
            this.layoutControl8.Controls.Add(this.picFail);
            this.layoutControl8.Controls.Add(this.btnAddChargeF);
            this.layoutControl8.Controls.Add(this.chkSettleUseCustomerF);
            this.layoutControl8.Controls.Add(this.txtStartWeightF);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(2, 2);
            this.layoutControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(351, 483, 250, 350);
            this.layoutControl8.Root = this.layoutControlGroup12;
            this.layoutControl8.Size = new System.Drawing.Size(1529, 864);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";

            this.btnOnline.Location = new System.Drawing.Point(294, 176);
            this.btnOnline.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOnline.MaximumSize = new System.Drawing.Size(83, 28);
            this.btnOnline.MinimumSize = new System.Drawing.Size(83, 28);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Size = new System.Drawing.Size(83, 28);
            this.btnOnline.StyleController = this.layoutControl8;
            this.btnOnline.TabIndex = 421;
            this.btnOnline.Text = "在线调整";
            this.btnOnline.Click += new System.EventHandler(this.btnOnline_Click);

            this.gcSettleObjectF.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcSettleObjectF.Location = new System.Drawing.Point(470, 67);
            this.gcSettleObjectF.MainView = this.gvSettleObjectF;
            this.gcSettleObjectF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcSettleObjectF.MaximumSize = new System.Drawing.Size(229, 0);
            this.gcSettleObjectF.MinimumSize = new System.Drawing.Size(171, 0);
            this.gcSettleObjectF.Name = "gcSettleObjectF";
            this.gcSettleObjectF.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                                                                    this.repositoryItemButtonEdit5});
            this.gcSettleObjectF.Size = new System.Drawing.Size(229, 103);
            this.gcSettleObjectF.TabIndex = 420;
            this.gcSettleObjectF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                            this.gvSettleObjectF});

            this.gvSettleObjectF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                                    this.gridColumn156,
                                                                                                    this.gridColumn157});
            this.gvSettleObjectF.GridControl = this.gcSettleObjectF;
            this.gvSettleObjectF.Name = "gvSettleObjectF";
            this.gvSettleObjectF.OptionsBehavior.ReadOnly = true;
            this.gvSettleObjectF.OptionsView.ShowColumnHeaders = false;
            this.gvSettleObjectF.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSettleObjectF.OptionsView.ShowGroupPanel = false;

            this.gridColumn156.Caption = "gridColumn77";
            this.gridColumn156.FieldName = "Name";
            this.gridColumn156.Name = "gridColumn156";
            this.gridColumn156.Visible = true;
            this.gridColumn156.VisibleIndex = 0;
            this.gridColumn156.Width = 168;

            this.gridColumn157.Caption = "gridColumn78";
            this.gridColumn157.ColumnEdit = this.repositoryItemButtonEdit5;
            this.gridColumn157.Name = "gridColumn157";
            this.gridColumn157.Visible = true;
            this.gridColumn157.VisibleIndex = 1;
            this.gridColumn157.Width = 20;

            this.repositoryItemButtonEdit5.AutoHeight = false;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "X", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            this.repositoryItemButtonEdit5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit5.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.resSettleDeleteF_ButtonClick);

            this.labelControlF.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.labelControlF.ForeColor = System.Drawing.Color.Red;
            this.labelControlF.Location = new System.Drawing.Point(1083, 46);
            this.labelControlF.Name = "labelControlF";
            this.labelControlF.Size = new System.Drawing.Size(425, 124);
            this.labelControlF.TabIndex = 63;

            this.panelControl14.Controls.Add(this.gcBillFailDetail);
            this.panelControl14.Controls.Add(this.pagerControl2);
            this.panelControl14.Controls.Add(this.panelControl5);
            this.panelControl14.Location = new System.Drawing.Point(6, 225);
            this.panelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(1517, 633);
            this.panelControl14.TabIndex = 62;

            this.gcBillFailDetail.DataSource = this.bdsBillFaidDetail;
            this.gcBillFailDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBillFailDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBillFailDetail.Location = new System.Drawing.Point(2, 2);
            this.gcBillFailDetail.MainView = this.gvBillFailDetail;
            this.gcBillFailDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcBillFailDetail.Name = "gcBillFailDetail";
            this.gcBillFailDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                                                                                    this.resOperationButton2,
                                                                                    this.repositoryItemButtonEdit15});
            this.gcBillFailDetail.Size = new System.Drawing.Size(1513, 562);
            this.gcBillFailDetail.TabIndex = 40;
            this.gcBillFailDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                            this.gvBillFailDetail});

            this.bdsBillFaidDetail.DataSource = typeof(Midero.Entity.LhBillingDetails);

            this.gvBillFailDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                                    this.gcOp,
                                                                                                    this.gridColumn2,
                                                                                                    this.gridColumn3,
                                                                                                    this.gcWaybill,
                                                                                                    this.gridColumn13,
                                                                                                    this.gridColumn14,
                                                                                                    this.gridColumn5,
                                                                                                    this.gridColumn7,
                                                                                                    this.gridColumn8,
                                                                                                    this.gridColumn407,
                                                                                                    this.gridColumn9,
                                                                                                    this.gridColumn46,
                                                                                                    this.gridColumn10,
                                                                                                    this.gridColumn11,
                                                                                                    this.gridColumn435,
                                                                                                    this.gridColumn12,
                                                                                                    this.gridColumn36,
                                                                                                    this.gridCLp1,
                                                                                                    this.gridColumn17,
                                                                                                    this.gridColumn18,
                                                                                                    this.gridColumn442,
                                                                                                    this.gridColumn421,
                                                                                                    this.gridColumn26,
                                                                                                    this.gridColumn21,
                                                                                                    this.gridColumn22,
                                                                                                    this.gridColumn25,
                                                                                                    this.gridColumn23,
                                                                                                    this.gridColumn24,
                                                                                                    this.gridColumn32,
                                                                                                    this.gridColumn33,
                                                                                                    this.gridColumn44,
                                                                                                    this.gridColumn34,
                                                                                                    this.gridColumn42});
            this.gvBillFailDetail.GridControl = this.gcBillFailDetail;
            this.gvBillFailDetail.Name = "gvBillFailDetail";
            this.gvBillFailDetail.OptionsBehavior.ReadOnly = true;
            this.gvBillFailDetail.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvBillFailDetail.OptionsMenu.EnableColumnMenu = false;
            this.gvBillFailDetail.OptionsSelection.MultiSelect = true;
            this.gvBillFailDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvBillFailDetail.OptionsView.ColumnAutoWidth = false;
            this.gvBillFailDetail.OptionsView.ShowFooter = true;
            this.gvBillFailDetail.OptionsView.ShowGroupPanel = false;
            this.gvBillFailDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvBillFailDetail_CustomColumnDisplayText);
            // 
            // gcOp
            // 
            this.gcOp.AppearanceHeader.Options.UseTextOptions = true;
            this.gcOp.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcOp.Caption = "操作";
            this.gcOp.ColumnEdit = this.resOperationButton2;
            this.gcOp.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcOp.Name = "gcOp";
            this.gcOp.Visible = true;
            this.gcOp.VisibleIndex = 0;
            this.gcOp.Width = 114;
            // 
            // resOperationButton2
            // 
            this.resOperationButton2.AutoHeight = false;
            serializableAppearanceObject3.ForeColor = System.Drawing.Color.Fuchsia;
            serializableAppearanceObject3.Options.UseForeColor = true;
            this.resOperationButton2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "查", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true),
                                                                                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "调", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
                                                                                            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "原因", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.resOperationButton2.Name = "resOperationButton2";
            this.resOperationButton2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.resOperationButton2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.resOperationButton2_ButtonClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "账单结算对象编码";
            this.gridColumn2.FieldName = "settCode";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 110;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "账单结算对象名称";
            this.gridColumn3.FieldName = "SettName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 130;
            // 
            // gcWaybill
            // 
            this.gcWaybill.AppearanceCell.Options.UseTextOptions = true;
            this.gcWaybill.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcWaybill.AppearanceHeader.Options.UseTextOptions = true;
            this.gcWaybill.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcWaybill.Caption = "运单号码";
            this.gcWaybill.FieldName = "waybillNo";
            this.gcWaybill.Name = "gcWaybill";
            this.gcWaybill.OptionsColumn.AllowEdit = false;
            this.gcWaybill.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                                                                                            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "waybillNo", "共计：{0}条")});
            this.gcWaybill.Visible = true;
            this.gcWaybill.VisibleIndex = 3;
            this.gcWaybill.Width = 150;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.Caption = "计费结算对象编码";
            this.gridColumn13.FieldName = "billingCode";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn13.Width = 110;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.Caption = "计费结算对象名称";
            this.gridColumn14.FieldName = "OriginSettName";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            this.gridColumn14.Width = 130;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "扫描时间";
            this.gridColumn5.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.FieldName = "createTime";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 130;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "备注";
            this.gridColumn7.FieldName = "remark";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 300;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }
    }
}
