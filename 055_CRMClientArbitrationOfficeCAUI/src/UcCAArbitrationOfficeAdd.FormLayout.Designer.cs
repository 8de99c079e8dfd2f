namespace CRM.Client.ArbitrationOffice.CAUI
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Docking2010;
    using CRM.Client.ArbitrationOffice.UI;
    using CRM.Client.ArbitrationOffice.Business;
    using NORRAREL.Framework.Utility;
    using NORRAREL.Framework.Client.CoreManager;
    using NORRAREL.Framework.Client.Net;
    using CRM.Service.ArbitrationOffice.Contract;
    using NORRAREL.WDGJ.Client.CommonBusiness;
    using C5.CRM.Service.Contract;
    using C5.Mdm.Service.Contract;


    public partial class UcCAArbitrationOfficeAdd : UcBaseControl
    {
        private void InitializeComponentPart4()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            ((DevExpress.XtraEditors.ButtonEdit)this.autoCompleteTextBox2).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.autoCompleteTextBox2.SelectAll = false;
            this.autoCompleteTextBox2.SelectItem = null;
            this.autoCompleteTextBox2.SelectValue = null;
            this.autoCompleteTextBox2.Size = new System.Drawing.Size(300, 20);
            this.autoCompleteTextBox2.StyleController = this.layoutControl2;
            this.autoCompleteTextBox2.TabIndex = 422;
            this.autoCompleteTextBox2.TriggersEnabled = true;
            this.autoCompleteTextBox2.ItemSelected += autoCompleteTextBox2_ItemSelected;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(498, 34);
            this.radioGroup1.Margin = new System.Windows.Forms.Padding(4);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "完好"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "破损"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "变形")});
            this.radioGroup1.Size = new System.Drawing.Size(61, 30);
            this.radioGroup1.StyleController = this.layoutControl2;
            this.radioGroup1.TabIndex = 6;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem13,
            this.layoutControlItem9,
            this.layoutControlItem17,
            this.layoutControlItem1,
            this.layoutControlItem18,
            this.layoutControlItem25,
            this.layoutControlItem40,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.layoutControlItem23,
            this.layoutControlItem27,
            this.layoutControlItem32,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.账号,
            this.layoutControlItem35,
            this.layoutControlItem29,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.lcReportStation,
            this.lcStationName,
            this.emptySpaceItem4,
            this.lciReciveTime,
            this.layoutControlItem12,
            this.layoutControlItem34,
            this.layoutControlItem63,
            this.lciDelayDay,
            this.emptySpaceItem5,
            this.emptySpaceItem15,
            this.emptySpaceItem21,
            this.emptySpaceItem13,
            this.layoutControlItem15,
            this.emptySpaceItem12,
            this.layoutControlItem16,
            this.layoutControlItem19,
            this.layoutControlItem69,
            this.layoutControlItem70,
            this.layoutControlItem72,
            this.layoutControlItem74,
            this.layoutControlItem33,
            this.layoutControlItem30,
            this.emptySpaceItem17,
            this.layoutControlItem75,
            this.layoutControlItem73,
            this.layoutControlItem71,
            this.layoutControlItem76,
            this.layoutControlItem14  });
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1532, 410);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem5.Control = this.lpFYComplaintType;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(205, 25);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(205, 25);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(205, 29);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "上报大类";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem6.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem6.Control = this.txtWaybillNo;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(205, 30);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "运单号";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem4.Control = this.cbbSmallApplyType;
            this.layoutControlItem4.Location = new System.Drawing.Point(205, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(197, 25);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(197, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(197, 29);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = " 上报小类";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(52, 14);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem8.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem8.Control = this.txtSendPeople;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(205, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(205, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(205, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "寄件人";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.LbDeptName;
            this.layoutControlItem13.Location = new System.Drawing.Point(777, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(52, 29);
            this.layoutControlItem13.Text = "遗失组";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem9.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem9.Control = this.txtSendTelephoneNo;
            this.layoutControlItem9.Location = new System.Drawing.Point(205, 96);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(197, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(197, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(197, 50);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = " 寄件电话";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(52, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem17.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem17.Control = this.txtWorth;
            this.layoutControlItem17.Location = new System.Drawing.Point(205, 172);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(197, 25);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(197, 25);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(197, 30);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "交易金额";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.lpAccountType;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 202);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(205, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "账号类型";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem18.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem18.Control = this.txtGoodsName;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 172);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(205, 30);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Text = "货物名称";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.CheckBuFa;
            this.layoutControlItem25.Location = new System.Drawing.Point(307, 232);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(95, 26);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(95, 26);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(95, 30);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem40.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem40.Control = this.TxtApplyerNamePhone;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(205, 30);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(205, 30);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "联系电话";
            this.layoutControlItem40.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem40.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem2.Control = this.TxtApplyerName;
            this.layoutControlItem2.Location = new System.Drawing.Point(205, 202);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(197, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(197, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(197, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = " 账户姓名";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(52, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.BtnSearch;
            this.layoutControlItem7.Location = new System.Drawing.Point(205, 29);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(36, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(36, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(36, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.LblWorry;
            this.layoutControlItem23.Location = new System.Drawing.Point(829, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(171, 29);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(171, 29);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(171, 29);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem27.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem27.Control = this.txtChip;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(205, 26);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(205, 26);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(205, 26);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "芯片号";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem27.TextToControlDistance = 5;
            this.layoutControlItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.lbVipFlag;
            this.layoutControlItem32.Location = new System.Drawing.Point(241, 29);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(37, 34);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(37, 34);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(37, 34);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.txtReceiverName;
            this.layoutControlItem10.Location = new System.Drawing.Point(402, 96);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(236, 26);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(236, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(236, 50);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = " 收 件 人";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.txtReceiverPhone;
            this.layoutControlItem11.Location = new System.Drawing.Point(638, 96);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(251, 26);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(251, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(251, 50);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "收件电话";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // 账号
            // 
            this.账号.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.账号.AppearanceItemCaption.Options.UseForeColor = true;
            this.账号.Control = this.txtAlipayAccount;
            this.账号.Location = new System.Drawing.Point(402, 202);
            this.账号.MaxSize = new System.Drawing.Size(238, 24);
            this.账号.MinSize = new System.Drawing.Size(238, 24);
            this.账号.Name = "账号";
            this.账号.Size = new System.Drawing.Size(238, 30);
            this.账号.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.账号.Text = "   账 号  ";
            this.账号.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.账号.TextSize = new System.Drawing.Size(48, 14);
            this.账号.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem35.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem35.Control = this.txtApplyerPrice;
            this.layoutControlItem35.Location = new System.Drawing.Point(640, 202);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(163, 24);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(163, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(163, 30);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "索赔金额";
            this.layoutControlItem35.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem35.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.BtnAddAccount;
            this.layoutControlItem29.Location = new System.Drawing.Point(803, 202);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(86, 29);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(86, 29);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(86, 30);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem20.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem20.Control = this.TxtLogisticsCompany;
            this.layoutControlItem20.Location = new System.Drawing.Point(402, 232);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(238, 24);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(238, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(238, 30);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "补发物流公司";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem21.Control = this.TxtLogisticsNo;
            this.layoutControlItem21.Location = new System.Drawing.Point(640, 232);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(249, 24);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(249, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(249, 30);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "补发单号";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // lcReportStation
            // 
            this.lcReportStation.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.lcReportStation.AppearanceItemCaption.Options.UseForeColor = true;
            this.lcReportStation.Control = this.autoSationCode;
            this.lcReportStation.Location = new System.Drawing.Point(402, 0);
            this.lcReportStation.MaxSize = new System.Drawing.Size(156, 25);
            this.lcReportStation.MinSize = new System.Drawing.Size(156, 25);
            this.lcReportStation.Name = "lcReportStation";
            this.lcReportStation.Size = new System.Drawing.Size(156, 29);
            this.lcReportStation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcReportStation.Text = "上报网点";
            this.lcReportStation.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcReportStation.TextSize = new System.Drawing.Size(48, 14);
            this.lcReportStation.TextToControlDistance = 5;
            // 
            // lcStationName
            // 
            this.lcStationName.Control = this.txtStationName;
            this.lcStationName.Location = new System.Drawing.Point(558, 0);
            this.lcStationName.MaxSize = new System.Drawing.Size(219, 25);
            this.lcStationName.MinSize = new System.Drawing.Size(219, 25);
            this.lcStationName.Name = "lcStationName";
            this.lcStationName.Size = new System.Drawing.Size(219, 29);
            this.lcStationName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcStationName.TextSize = new System.Drawing.Size(0, 0);
            this.lcStationName.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(1000, 29);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(526, 227);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(526, 227);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(526, 233);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciReciveTime
            // 
            this.lciReciveTime.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.lciReciveTime.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciReciveTime.Control = this.dtReciveTime;
            this.lciReciveTime.Location = new System.Drawing.Point(402, 146);
            this.lciReciveTime.Name = "lciReciveTime";
            this.lciReciveTime.Size = new System.Drawing.Size(151, 26);
            this.lciReciveTime.Text = "实际转出时间";
            this.lciReciveTime.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciReciveTime.TextSize = new System.Drawing.Size(72, 14);
            this.lciReciveTime.TextToControlDistance = 5;
            this.lciReciveTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.TxtGoodsSize;
            this.layoutControlItem12.Location = new System.Drawing.Point(640, 146);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(163, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(163, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(163, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "货物尺寸";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.panelControl1;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 262);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(1526, 142);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem63.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem63.Control = this.txtInternalsAmount;
            this.layoutControlItem63.Location = new System.Drawing.Point(553, 146);
            this.layoutControlItem63.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(1, 24);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(87, 26);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.Text = "内件数量";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // lciDelayDay
            // 
            this.lciDelayDay.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.lciDelayDay.AppearanceItemCaption.Options.UseForeColor = true;
            this.lciDelayDay.Control = this.txtDelayDay;
            this.lciDelayDay.Location = new System.Drawing.Point(803, 146);
            this.lciDelayDay.MaxSize = new System.Drawing.Size(173, 24);
            this.lciDelayDay.MinSize = new System.Drawing.Size(173, 24);
            this.lciDelayDay.Name = "lciDelayDay";
            this.lciDelayDay.Size = new System.Drawing.Size(197, 26);
            this.lciDelayDay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDelayDay.Text = "延误天数";
            this.lciDelayDay.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciDelayDay.TextSize = new System.Drawing.Size(48, 14);
            this.lciDelayDay.TextToControlDistance = 5;
            this.lciDelayDay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(889, 172);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(87, 29);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(87, 29);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(111, 60);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(889, 232);
            this.emptySpaceItem15.MaxSize = new System.Drawing.Size(87, 24);
            this.emptySpaceItem15.MinSize = new System.Drawing.Size(87, 24);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(111, 30);
            this.emptySpaceItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(889, 96);
            this.emptySpaceItem21.MaxSize = new System.Drawing.Size(87, 26);
            this.emptySpaceItem21.MinSize = new System.Drawing.Size(87, 26);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(111, 50);
            this.emptySpaceItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(640, 172);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(163, 30);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem15.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem15.Control = this.GoodsTypeEdit;
            this.layoutControlItem15.Location = new System.Drawing.Point(402, 172);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(238, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(238, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(238, 30);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "货物类型";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(803, 172);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(86, 30);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEdit2;
            this.layoutControlItem16.Enabled = false;
            this.layoutControlItem16.Location = new System.Drawing.Point(713, 29);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(287, 34);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(287, 34);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(287, 34);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "揽收/取件时间";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem19.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem19.Control = this.textEdit3;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 59);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(205, 33);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(205, 33);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(205, 37);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "单号2";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.simpleButton6;
            this.layoutControlItem69.Location = new System.Drawing.Point(205, 55);
            this.layoutControlItem69.MaxSize = new System.Drawing.Size(36, 33);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(36, 33);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(36, 41);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.labelControl3;
            this.layoutControlItem70.Location = new System.Drawing.Point(241, 63);
            this.layoutControlItem70.MaxSize = new System.Drawing.Size(37, 33);
            this.layoutControlItem70.MinSize = new System.Drawing.Size(37, 33);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(37, 33);
            this.layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.textEdit5;
            this.layoutControlItem72.Enabled = false;
            this.layoutControlItem72.Location = new System.Drawing.Point(662, 63);
            this.layoutControlItem72.MaxSize = new System.Drawing.Size(338, 33);
            this.layoutControlItem72.MinSize = new System.Drawing.Size(338, 33);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(338, 33);
            this.layoutControlItem72.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem72.Text = "揽收/取件时间";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem74.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem74.Control = this.autoCompleteTextBox2;
            this.layoutControlItem74.CustomizationFormText = "揽收/取件网点";
            this.layoutControlItem74.Location = new System.Drawing.Point(278, 63);
            this.layoutControlItem74.MaxSize = new System.Drawing.Size(384, 33);
            this.layoutControlItem74.MinSize = new System.Drawing.Size(384, 33);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(384, 33);
            this.layoutControlItem74.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem74.Text = "揽收/取件网点";
            this.layoutControlItem74.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.lblComplaint;
            this.layoutControlItem33.Location = new System.Drawing.Point(1000, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(160, 29);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(160, 29);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(160, 29);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.labelControl1;
            this.layoutControlItem30.Location = new System.Drawing.Point(1160, 0);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(221, 29);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(221, 29);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(221, 29);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(1381, 0);
            this.emptySpaceItem17.MinSize = new System.Drawing.Size(106, 26);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(145, 29);
            this.emptySpaceItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.checkBox1;
            this.layoutControlItem75.Location = new System.Drawing.Point(205, 232);
            this.layoutControlItem75.MaxSize = new System.Drawing.Size(102, 26);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(102, 26);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(102, 30);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextVisible = false;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem73.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem73.Control = this.autoCompleteTextBox1;
            this.layoutControlItem73.CustomizationFormText = "揽收/取件网点";
            this.layoutControlItem73.Location = new System.Drawing.Point(558, 29);
            this.layoutControlItem73.MinSize = new System.Drawing.Size(155, 30);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(155, 34);
            this.layoutControlItem73.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem73.Text = "揽收/取件网点";
            this.layoutControlItem73.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem71.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem71.Control = this.textBox1;
            this.layoutControlItem71.CustomizationFormText = "短少数量/重量";
            this.layoutControlItem71.Location = new System.Drawing.Point(278, 29);
            this.layoutControlItem71.MaxSize = new System.Drawing.Size(176, 34);
            this.layoutControlItem71.MinSize = new System.Drawing.Size(176, 34);
        }
    }
}
