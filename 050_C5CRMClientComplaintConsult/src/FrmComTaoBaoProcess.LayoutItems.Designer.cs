namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmComTaoBaoProcess
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart4()
        {
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem27,
            this.layoutControlItem32,
            this.layoutControlItem8,
            this.layoutControlItem21,
            this.layoutControlItem25,
            this.layoutControlItem43,
            this.layoutControlItem47,
            this.lcApply,
            this.layoutControlItem3,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem22,
            this.layoutControlItem4,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem36,
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.layoutControlItem40,
            this.layoutControlItem50,
            this.layoutControlItem37,
            this.layoutControlItem14,
            this.layoutControlItem19,
            this.layoutControlGroup3,
            this.emptySpaceItem2,
            this.layoutControlGroup5,
            this.layoutControlItem13,
            this.layoutControlItem41,
            this.layoutControlItem38,
            this.emptySpaceItem3,
            this.lciUpdateAssistReason,
            this.lciManualAssist,
            this.lciIsCaiNiaoAlliance,
            this.lciDelayTypeName,
            this.lciSendCoupon,
            this.lciShowCaiNiaoInfo,
            this.layoutBlacklist,
            this.layoutControlItem28,
            this.emptySpaceItem1,
            this.emptySpaceItem5,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutOrderSource,
            this.lciStartChat,
            this.layoutControlItem39,
            this.layoutControlItem42,
            this.layoutControlItem44});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(862, 667);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblComplaintType;
            this.layoutControlItem3.Location = new System.Drawing.Point(20, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lblComplaintTime;
            this.layoutControlItem16.Location = new System.Drawing.Point(217, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.lblComplaintCount;
            this.layoutControlItem17.Location = new System.Drawing.Point(375, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.lblIsComplaint;
            this.layoutControlItem18.Location = new System.Drawing.Point(504, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(127, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem5.Control = this.cbbBigProblem;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(201, 25);
            this.layoutControlItem5.Text = "问题大类";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem6.Control = this.cbbSmallProblem;
            this.layoutControlItem6.Location = new System.Drawing.Point(201, 50);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(188, 25);
            this.layoutControlItem6.Text = "问题小类";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem22.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem22.Control = this.cbbComplaintSource;
            this.layoutControlItem22.Location = new System.Drawing.Point(389, 50);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(208, 25);
            this.layoutControlItem22.Text = "受理来源";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem4.Control = this.txtCustomerPhone;
            this.layoutControlItem4.Location = new System.Drawing.Point(390, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(105, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(207, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "客户电话";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.cbbGoodsName;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(201, 24);
            this.layoutControlItem11.Text = "内件品名";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.txtGoodsValue;
            this.layoutControlItem12.Location = new System.Drawing.Point(201, 75);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem12.Text = "内件价值";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txtSendAddress;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(858, 24);
            this.layoutControlItem36.Text = "寄件地址";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem9.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem9.Control = this.txtReceiveAddress;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(858, 24);
            this.layoutControlItem9.Text = "收件地址";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cbbCustomerType;
            this.layoutControlItem7.Location = new System.Drawing.Point(389, 75);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(208, 24);
            this.layoutControlItem7.Text = "客户类型";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.cbbLevel;
            this.layoutControlItem40.Location = new System.Drawing.Point(597, 75);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem40.Text = "优先级别";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.txtReceiverName;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(167, 26);
            this.layoutControlItem50.Text = "收件姓名";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.txtReceiverTel;
            this.layoutControlItem37.Location = new System.Drawing.Point(167, 147);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(172, 26);
            this.layoutControlItem37.Text = "收件电话";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtOtherPhone;
            this.layoutControlItem14.Location = new System.Drawing.Point(624, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(207, 26);
            this.layoutControlItem14.Text = "其他电话";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtRemark;
            this.layoutControlItem19.Location = new System.Drawing.Point(416, 173);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(442, 91);
            this.layoutControlItem19.Text = "备注";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 529);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(858, 134);
            this.layoutControlGroup3.Text = "登记信息";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.webRegistInfo;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(0, 109);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(27, 109);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(852, 109);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 288);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("添加责任", "", DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, true, null, "add", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("问题申报审核", "", DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, true, null, "agree", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("驳回申诉", "", DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, false, null, "undo", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("删除", "", DevExpress.XtraEditors.ButtonPanel.ImageLocation.Default, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", true, -1, true, null, true, false, true, null, "delete", -1)});
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 314);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(858, 215);
            this.layoutControlGroup5.Text = " ";
            this.layoutControlGroup5.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroup5_CustomButtonClick);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.gridDutyStations;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(852, 184);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.BorderColor = System.Drawing.Color.Red;
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseBorderColor = true;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem8.Control = this.txtComplaintContent;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 91);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(65, 91);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(416, 91);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "受理内容";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem21.Control = this.txtCustomerName;
            this.layoutControlItem21.Location = new System.Drawing.Point(201, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(159, 26);
            this.layoutControlItem21.Text = "客户姓名";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem25.Control = this.searchTxtWaybillNo;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(201, 26);
            this.layoutControlItem25.Text = "运单号";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.SearchOrderNo;
            this.layoutControlItem13.CustomizationFormText = "订单号";
            this.layoutControlItem13.Location = new System.Drawing.Point(366, 147);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(168, 26);
            this.layoutControlItem13.Text = "订单号";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.btnUpdate;
            this.layoutControlItem27.Location = new System.Drawing.Point(256, 288);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.btnProcessError;
            this.layoutControlItem32.Location = new System.Drawing.Point(314, 288);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            this.layoutControlItem32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.btnCollection;
            this.layoutControlItem43.Location = new System.Drawing.Point(174, 288);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.btnSetMyPhone;
            this.layoutControlItem47.Location = new System.Drawing.Point(92, 288);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(82, 26);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // lcApply
            // 
            this.lcApply.Control = this.btnCliamApprove;
            this.lcApply.Location = new System.Drawing.Point(10, 288);
            this.lcApply.Name = "lcApply";
            this.lcApply.Size = new System.Drawing.Size(82, 26);
            this.lcApply.TextSize = new System.Drawing.Size(0, 0);
            this.lcApply.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.toggleSex;
            this.layoutControlItem41.Location = new System.Drawing.Point(597, 50);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlItem41.Size = new System.Drawing.Size(261, 25);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.chkInsuredFlag;
            this.layoutControlItem38.Location = new System.Drawing.Point(737, 75);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(121, 24);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(566, 288);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(292, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciUpdateAssistReason
            // 
            this.lciUpdateAssistReason.Control = this.btnUpdateAssistReason;
            this.lciUpdateAssistReason.CustomizationFormText = "layoutControlItem27";
            this.lciUpdateAssistReason.Location = new System.Drawing.Point(372, 288);
            this.lciUpdateAssistReason.Name = "lciUpdateAssistReason";
            this.lciUpdateAssistReason.Size = new System.Drawing.Size(112, 26);
            this.lciUpdateAssistReason.Text = "layoutControlItem27";
            this.lciUpdateAssistReason.TextSize = new System.Drawing.Size(0, 0);
            this.lciUpdateAssistReason.TextVisible = false;
            this.lciUpdateAssistReason.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciManualAssist
            // 
            this.lciManualAssist.Control = this.btnManualAssist;
            this.lciManualAssist.CustomizationFormText = "layoutControlItem27";
            this.lciManualAssist.Location = new System.Drawing.Point(484, 288);
            this.lciManualAssist.Name = "lciManualAssist";
            this.lciManualAssist.Size = new System.Drawing.Size(82, 26);
            this.lciManualAssist.Text = "layoutControlItem27";
            this.lciManualAssist.TextSize = new System.Drawing.Size(0, 0);
            this.lciManualAssist.TextVisible = false;
            this.lciManualAssist.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciIsCaiNiaoAlliance
            // 
            this.lciIsCaiNiaoAlliance.Control = this.lblIsCaiNiaoAlliance;
            this.lciIsCaiNiaoAlliance.CustomizationFormText = "layoutControlItem13";
            this.lciIsCaiNiaoAlliance.Location = new System.Drawing.Point(631, 0);
            this.lciIsCaiNiaoAlliance.MaxSize = new System.Drawing.Size(0, 21);
            this.lciIsCaiNiaoAlliance.MinSize = new System.Drawing.Size(56, 21);
            this.lciIsCaiNiaoAlliance.Name = "lciIsCaiNiaoAlliance";
            this.lciIsCaiNiaoAlliance.Size = new System.Drawing.Size(177, 24);
            this.lciIsCaiNiaoAlliance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciIsCaiNiaoAlliance.Text = "layoutControlItem13";
            this.lciIsCaiNiaoAlliance.TextSize = new System.Drawing.Size(0, 0);
            this.lciIsCaiNiaoAlliance.TextVisible = false;
            // 
            // lciDelayTypeName
            // 
            this.lciDelayTypeName.Control = this.lblDelayTypeName;
            this.lciDelayTypeName.CustomizationFormText = "layoutControlItem28";
            this.lciDelayTypeName.Location = new System.Drawing.Point(534, 147);
            this.lciDelayTypeName.Name = "lciDelayTypeName";
            this.lciDelayTypeName.Size = new System.Drawing.Size(73, 26);
            this.lciDelayTypeName.Text = "layoutControlItem28";
            this.lciDelayTypeName.TextSize = new System.Drawing.Size(0, 0);
            this.lciDelayTypeName.TextVisible = false;
            // 
            // lciSendCoupon
            // 
            this.lciSendCoupon.Control = this.btnSendCoupon;
            this.lciSendCoupon.Location = new System.Drawing.Point(607, 147);
            this.lciSendCoupon.Name = "lciSendCoupon";
            this.lciSendCoupon.Size = new System.Drawing.Size(75, 26);
            this.lciSendCoupon.TextSize = new System.Drawing.Size(0, 0);
            this.lciSendCoupon.TextVisible = false;
            // 
            // lciShowCaiNiaoInfo
            // 
            this.lciShowCaiNiaoInfo.Control = this.btnShowCaiNiaoInfo;
            this.lciShowCaiNiaoInfo.Location = new System.Drawing.Point(682, 147);
            this.lciShowCaiNiaoInfo.Name = "lciShowCaiNiaoInfo";
            this.lciShowCaiNiaoInfo.Size = new System.Drawing.Size(30, 26);
            this.lciShowCaiNiaoInfo.TextSize = new System.Drawing.Size(0, 0);
            this.lciShowCaiNiaoInfo.TextVisible = false;
            // 
            // layoutBlacklist
            // 
            this.layoutBlacklist.Control = this.labelControl1;
            this.layoutBlacklist.Location = new System.Drawing.Point(808, 0);
            this.layoutBlacklist.Name = "layoutBlacklist";
            this.layoutBlacklist.Size = new System.Drawing.Size(50, 24);
            this.layoutBlacklist.TextSize = new System.Drawing.Size(0, 0);
            this.layoutBlacklist.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.btnPlateformValue;
            this.layoutControlItem28.Location = new System.Drawing.Point(722, 147);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(712, 147);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(158, 264);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(700, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txtCustomerRequireReplyTime;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem34.Text = "要求时效";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.label1;
            this.layoutControlItem35.Location = new System.Drawing.Point(122, 264);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(36, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutOrderSource
            // 
            this.layoutOrderSource.Control = this.labelControl2;
            this.layoutOrderSource.Location = new System.Drawing.Point(0, 0);
            this.layoutOrderSource.Name = "layoutOrderSource";
            this.layoutOrderSource.Size = new System.Drawing.Size(20, 24);
            this.layoutOrderSource.Text = "散";
            this.layoutOrderSource.TextSize = new System.Drawing.Size(0, 0);
            this.layoutOrderSource.TextVisible = false;
            // 
            // lciStartChat
            // 
            this.lciStartChat.Control = this.btnStartChat;
            this.lciStartChat.CustomizationFormText = "lciStartChat";
            this.lciStartChat.Location = new System.Drawing.Point(360, 24);
            this.lciStartChat.Name = "lciStartChat";
            this.lciStartChat.Size = new System.Drawing.Size(30, 26);
            this.lciStartChat.TextSize = new System.Drawing.Size(0, 0);
            this.lciStartChat.TextVisible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.webReplyList);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 264);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(622, 403);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "回复信息";
            // 
            // webReplyList
            // 
            this.webReplyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webReplyList.Location = new System.Drawing.Point(2, 21);
            this.webReplyList.MinimumSize = new System.Drawing.Size(20, 20);
            this.webReplyList.Name = "webReplyList";
            this.webReplyList.Size = new System.Drawing.Size(618, 380);
            this.webReplyList.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1497, 675);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.splitContainerControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1493, 671);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1503, 704);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1497, 675);
            this.xtraTabPage1.Text = "淘宝投诉处理";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1497, 675);
            this.xtraTabPage3.Text = "工单其他信息";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.ucOrdQuery1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1497, 675);
            this.xtraTabPage4.Text = "订单详情查询";
            // 
            // ucOrdQuery1
            // 
            this.ucOrdQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrdQuery1.FrmBase = null;
            this.ucOrdQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucOrdQuery1.Name = "ucOrdQuery1";
            this.ucOrdQuery1.Size = new System.Drawing.Size(1497, 675);
            this.ucOrdQuery1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.webWayBillInfos);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1497, 675);
            this.xtraTabPage2.Text = "走件流程信息";
            // 
            // webWayBillInfos
            // 
            this.webWayBillInfos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webWayBillInfos.Location = new System.Drawing.Point(0, 0);
            this.webWayBillInfos.MinimumSize = new System.Drawing.Size(20, 20);
            this.webWayBillInfos.Name = "webWayBillInfos";
            this.webWayBillInfos.Size = new System.Drawing.Size(1497, 675);
            this.webWayBillInfos.TabIndex = 2;
            // 
            // webOtherInfo
            // 
            this.webOtherInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webOtherInfo.Location = new System.Drawing.Point(0, 0);
            this.webOtherInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webOtherInfo.Name = "webOtherInfo";
            this.webOtherInfo.Size = new System.Drawing.Size(1497, 675);
            this.webOtherInfo.TabIndex = 2;
            // 
            // cmsPic
            // 
            this.cmsPic.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiDeletePic,
            this.smiLookPic,
            this.smiClearAllPic});
            this.cmsPic.Name = "cmsPic";
            this.cmsPic.Size = new System.Drawing.Size(101, 70);
            this.cmsPic.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsPic_ItemClicked);
            // 
            // smiDeletePic
            // 
            this.smiDeletePic.Name = "smiDeletePic";
            this.smiDeletePic.Size = new System.Drawing.Size(100, 22);
            this.smiDeletePic.Text = "删除";
            // 
            // smiLookPic
            // 
            this.smiLookPic.Name = "smiLookPic";
            this.smiLookPic.Size = new System.Drawing.Size(100, 22);
            this.smiLookPic.Text = "预览";
            // 
            // smiClearAllPic
            // 
            this.smiClearAllPic.Name = "smiClearAllPic";
            this.smiClearAllPic.Size = new System.Drawing.Size(100, 22);
            this.smiClearAllPic.Text = "清空";
            // 
            // cmsVoice
            // 
            this.cmsVoice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.smiDeleteVoice,
            this.smiListenVoice,
            this.smiClearAllVoice});
            this.cmsVoice.Name = "cmsVoice";
            this.cmsVoice.Size = new System.Drawing.Size(101, 70);
            this.cmsVoice.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsVoice_ItemClicked);
            // 
            // smiDeleteVoice
            // 
            this.smiDeleteVoice.Name = "smiDeleteVoice";
            this.smiDeleteVoice.Size = new System.Drawing.Size(100, 22);
            this.smiDeleteVoice.Text = "删除";
            // 
            // smiListenVoice
            // 
            this.smiListenVoice.Name = "smiListenVoice";
            this.smiListenVoice.Size = new System.Drawing.Size(100, 22);
            this.smiListenVoice.Text = "试听";
            // 
            // smiClearAllVoice
            // 
            this.smiClearAllVoice.Name = "smiClearAllVoice";
            this.smiClearAllVoice.Size = new System.Drawing.Size(100, 22);
            this.smiClearAllVoice.Text = "清空";
            // 
            // imgListPic
            // 
            this.imgListPic.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgListPic.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListPic.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imgListVoice
            // 
            this.imgListVoice.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgListVoice.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListVoice.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnFindCustomerTel
            // 
            this.btnFindCustomerTel.Location = new System.Drawing.Point(601, 28);
            this.btnFindCustomerTel.Name = "btnFindCustomerTel";
            this.btnFindCustomerTel.Size = new System.Drawing.Size(23, 22);
            this.btnFindCustomerTel.StyleController = this.layoutControl2;
            this.btnFindCustomerTel.TabIndex = 44;
            this.btnFindCustomerTel.Text = "查";
            this.btnFindCustomerTel.Click += new System.EventHandler(this.btnFindCustomerTel_Click);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.btnFindCustomerTel;
            this.layoutControlItem39.Location = new System.Drawing.Point(597, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(27, 26);
        }
        #endregion
    }
}
