using NORRAREL.Framework.Client.CoreManager;

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// Class FrmInputBill.
    /// </summary>
    public partial class FrmInputBill : FrmBase
    {
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.layoutControlItem4.CustomizationFormText = "空压带布局";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "lci_center";
            this.layoutControlItem4.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem4.Text = "空压带布局";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem42.Control = this.panelControl1;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(300, 54);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            this.layoutControlItem61.Control = this.labelControl10;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(212, 26);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(88, 24);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            this.layoutControlItem62.Control = this.labelControl11;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem62";
            this.layoutControlItem62.Location = new System.Drawing.Point(212, 50);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(88, 24);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem52,
            this.layoutControlItem48});
            this.layoutControlGroup4.Location = new System.Drawing.Point(1005, 242);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(224, 153);
            this.layoutControlGroup4.Text = "支付方式";
            this.layoutControlItem46.Control = this.btnSave;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.Name = "lciBtnSave";
            this.layoutControlItem46.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 10);
            this.layoutControlItem46.Size = new System.Drawing.Size(107, 42);
            this.layoutControlItem46.Text = "layoutControlItem46";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            this.layoutControlItem52.Control = this.lblTotalCount;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem52";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(216, 86);
            this.layoutControlItem52.Text = "layoutControlItem52";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            this.layoutControlItem48.Control = this.btnReset;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(107, 0);
            this.layoutControlItem48.Name = "lciBtnReset";
            this.layoutControlItem48.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 10);
            this.layoutControlItem48.Size = new System.Drawing.Size(109, 42);
            this.layoutControlItem48.Text = "layoutControlItem48";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 395);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1229, 218);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup3.CustomizationFormText = "物品赔付";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem3,
            this.layoutControlItem21,
            this.layoutControlItem32,
            this.simpleLabelItem1,
            this.simpleLabelItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(697, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(224, 97);
            this.layoutControlGroup3.Text = "物品赔付";
            this.layoutControlItem16.Control = this.txtToPaymentAmt;
            this.layoutControlItem16.CustomizationFormText = "已赔付金额";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem16.Name = "lciToPaymentAmt";
            this.layoutControlItem16.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem16.Text = "已赔付金额";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem14.Control = this.chkCollection;
            this.layoutControlItem14.CustomizationFormText = "lciChkCollection";
            this.layoutControlItem14.Location = new System.Drawing.Point(64, 0);
            this.layoutControlItem14.Name = "lciChkCollection";
            this.layoutControlItem14.Size = new System.Drawing.Size(64, 23);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem3.Control = this.chkCivilToPay;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(128, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(88, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem21.Control = this.txtCollectionAmt;
            this.layoutControlItem21.CustomizationFormText = "代收货款金额";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem21.Name = "lciCollectionAmt";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 3);
            this.layoutControlItem21.Size = new System.Drawing.Size(140, 25);
            this.layoutControlItem21.Text = "代收货款金额";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem32.Control = this.chkToPay;
            this.layoutControlItem32.CustomizationFormText = "lciChkToPay";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "lciChkToPay";
            this.layoutControlItem32.Size = new System.Drawing.Size(64, 23);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "元";
            this.simpleLabelItem1.Location = new System.Drawing.Point(140, 23);
            this.simpleLabelItem1.Name = "lciLblMoney1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(76, 24);
            this.simpleLabelItem1.Text = "元";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(72, 14);
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.CustomizationFormText = "元";
            this.simpleLabelItem2.Location = new System.Drawing.Point(140, 47);
            this.simpleLabelItem2.Name = "lciLblMoney2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(76, 25);
            this.simpleLabelItem2.Text = "元";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlGroup5.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup5.AppearanceGroup.ForeColor = System.Drawing.Color.Purple;
            this.layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup5.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup5.CustomizationFormText = "收件人信息";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.emptySpaceItem2,
            this.layoutControlItem47,
            this.layoutControlItem26,
            this.layoutControlItem63,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem58,
            this.layoutControlItem33,
            this.layoutControlItem49});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 246);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(697, 149);
            this.layoutControlGroup5.Text = "收件人信息";
            this.layoutControlItem23.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.layoutControlItem23.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem23.Control = this.atxtReceivePhone;
            this.layoutControlItem23.CustomizationFormText = "收件人手机";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "lciReceivePhone";
            this.layoutControlItem23.Size = new System.Drawing.Size(289, 24);
            this.layoutControlItem23.Text = "收件人手机";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem27.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem27.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem27.Control = this.atxtReceiveName;
            this.layoutControlItem27.CustomizationFormText = "收件人姓名";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem27.Name = "lciReceiveName";
            this.layoutControlItem27.Size = new System.Drawing.Size(289, 24);
            this.layoutControlItem27.Text = "收件人姓名";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem28.Control = this.atxtReceiveCustomerName;
            this.layoutControlItem28.CustomizationFormText = "公币名称";
            this.layoutControlItem28.Location = new System.Drawing.Point(289, 24);
            this.layoutControlItem28.Name = "lciReceiveCustomerName";
            this.layoutControlItem28.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem28.Text = "公司名称";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(72, 14);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(437, 98);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(104, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.Control = this.btnClearReceiveUserInfo;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem47.Location = new System.Drawing.Point(541, 98);
            this.layoutControlItem47.MaxSize = new System.Drawing.Size(148, 26);
            this.layoutControlItem47.MinSize = new System.Drawing.Size(148, 26);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(148, 26);
            this.layoutControlItem47.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            this.layoutControlItem26.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.layoutControlItem26.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem26.Control = this.atxtReceiveTel;
            this.layoutControlItem26.CustomizationFormText = "收件人电话";
            this.layoutControlItem26.Location = new System.Drawing.Point(289, 0);
            this.layoutControlItem26.Name = "lciReceiveTel";
            this.layoutControlItem26.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem26.Text = "收件人电话";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem63.Control = this.chkLockReceive;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(310, 98);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(127, 26);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            this.layoutControlItem29.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem29.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem29.Control = this.atxtReceiveCity;
            this.layoutControlItem29.CustomizationFormText = "收件人城市";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem29.Name = "lciReceiveCity";
            this.layoutControlItem29.Size = new System.Drawing.Size(289, 24);
            this.layoutControlItem29.Text = "收件人城市";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem30.Control = this.atxtReceiveCounty;
            this.layoutControlItem30.CustomizationFormText = "收件人地区";
            this.layoutControlItem30.Location = new System.Drawing.Point(289, 48);
            this.layoutControlItem30.Name = "lciReceiveCounty";
            this.layoutControlItem30.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem30.Text = "收件人地区";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem31.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem31.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem31.Control = this.atxtReceiveAddress;
            this.layoutControlItem31.CustomizationFormText = "收件地址";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem31.Name = "lciReceiveAddress";
            this.layoutControlItem31.Size = new System.Drawing.Size(541, 26);
            this.layoutControlItem31.Text = "收件地址";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem58.Control = this.btnSearchDesCode;
            this.layoutControlItem58.CustomizationFormText = "lciBtnSearchDesCode";
            this.layoutControlItem58.Location = new System.Drawing.Point(541, 72);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(148, 26);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(148, 26);
            this.layoutControlItem58.Name = "lciBtnSearchDesCode";
            this.layoutControlItem58.Size = new System.Drawing.Size(148, 26);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            this.layoutControlItem33.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem33.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem33.Control = this.atxtDesOrg;
            this.layoutControlItem33.CustomizationFormText = "目的站";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(280, 26);
            this.layoutControlItem33.Text = "目的站";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem49.Control = this.btnSelectDesOrg;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(280, 98);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem49.Text = "layoutControlItem49";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            this.layoutControlGroup6.CustomizationFormText = "物品信息";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem41,
            this.layoutControlItem40,
            this.layoutControlItem69,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem70,
            this.layoutControlItem71,
            this.layoutControlItem72,
            this.layoutControlItem73,
            this.layoutControlItem39,
            this.layoutControlItem43,
            this.layoutControlItem53});
            this.layoutControlGroup6.Location = new System.Drawing.Point(697, 97);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(532, 145);
            this.layoutControlGroup6.Text = "物品信息";
            this.layoutControlItem2.Control = this.txtLong;
            this.layoutControlItem2.CustomizationFormText = "长(cm)";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(184, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(184, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(184, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "长(cm)";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem34.Control = this.txtWidth;
            this.layoutControlItem34.CustomizationFormText = "宽(cm)";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(184, 24);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(184, 24);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(184, 24);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Text = "宽(cm)";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem35.Control = this.txtHeight;
            this.layoutControlItem35.CustomizationFormText = "高(cm)";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(184, 24);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(184, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(184, 24);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "高(cm)";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem36.Control = this.txtVolume;
            this.layoutControlItem36.CustomizationFormText = "体积(cm3)";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 3, 2, 2);
            this.layoutControlItem36.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "体积(cm3)";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem41.Control = this.txtRemark;
            this.layoutControlItem41.CustomizationFormText = "托寄物";
            this.layoutControlItem41.Location = new System.Drawing.Point(207, 96);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.layoutControlItem41.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem41.Text = "托寄物";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem40.Control = this.txtContentOne;
            this.layoutControlItem40.CustomizationFormText = "层ttt";
            this.layoutControlItem40.Location = new System.Drawing.Point(207, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem40.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem40.Text = "托寄物1";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem69.Control = this.txtWeight;
            this.layoutControlItem69.CustomizationFormText = "重量(kg)";
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem69.MaxSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(185, 24);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 3, 2, 2);
            this.layoutControlItem69.Size = new System.Drawing.Size(185, 24);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Text = "重量(kg)";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem55.Control = this.lblShowMsg2;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
            this.layoutControlItem55.Location = new System.Drawing.Point(184, 0);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            this.layoutControlItem56.Control = this.labelControl1;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(184, 24);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            this.layoutControlItem66.Control = this.labelControl2;
            this.layoutControlItem66.CustomizationFormText = "layoutControlItem66";
            this.layoutControlItem66.Location = new System.Drawing.Point(184, 48);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            this.layoutControlItem67.Control = this.labelControl3;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem67.Location = new System.Drawing.Point(185, 72);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(22, 24);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            this.layoutControlItem68.Control = this.labelControl4;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(185, 96);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(22, 24);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            this.layoutControlItem70.Control = this.txtCountOne;
            this.layoutControlItem70.CustomizationFormText = "件数";
            this.layoutControlItem70.Location = new System.Drawing.Point(361, 0);
            this.layoutControlItem70.MaxSize = new System.Drawing.Size(163, 24);
            this.layoutControlItem70.MinSize = new System.Drawing.Size(163, 24);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem70.Text = "件数";
            this.layoutControlItem70.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem71.Control = this.txtCountTwo;
            this.layoutControlItem71.CustomizationFormText = "件数";
            this.layoutControlItem71.Location = new System.Drawing.Point(361, 24);
            this.layoutControlItem71.MinSize = new System.Drawing.Size(129, 24);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem71.Text = "件数";
            this.layoutControlItem71.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem72.Control = this.txtCountThree;
            this.layoutControlItem72.CustomizationFormText = "件数";
            this.layoutControlItem72.Location = new System.Drawing.Point(361, 48);
            this.layoutControlItem72.MaxSize = new System.Drawing.Size(163, 24);
            this.layoutControlItem72.MinSize = new System.Drawing.Size(163, 24);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem72.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem72.Text = "件数";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem73.Control = this.txtCountFour;
            this.layoutControlItem73.CustomizationFormText = "件数";
            this.layoutControlItem73.Location = new System.Drawing.Point(361, 72);
            this.layoutControlItem73.MaxSize = new System.Drawing.Size(163, 24);
            this.layoutControlItem73.MinSize = new System.Drawing.Size(163, 24);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(163, 24);
            this.layoutControlItem73.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem73.Text = "件数";
            this.layoutControlItem73.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem39.Control = this.txtContentTwo;
            this.layoutControlItem39.CustomizationFormText = "托寄物2";
            this.layoutControlItem39.Location = new System.Drawing.Point(207, 24);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem39.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem39.Text = "托寄物2";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem43.Control = this.txtContentThree;
            this.layoutControlItem43.CustomizationFormText = "托寄物3";
            this.layoutControlItem43.Location = new System.Drawing.Point(207, 48);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem43.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem43.Text = "托寄物3";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem53.Control = this.txtContentFour;
            this.layoutControlItem53.CustomizationFormText = "托寄物4";
            this.layoutControlItem53.Location = new System.Drawing.Point(207, 72);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem53.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem53.Text = "托寄物4";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlGroup9.CustomizationFormText = "费用支付";
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem5,
            this.layoutControlItem74,
            this.layoutControlItem6,
            this.layoutControlItem60});
            this.layoutControlGroup9.Location = new System.Drawing.Point(1074, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup9.Size = new System.Drawing.Size(155, 97);
            this.layoutControlGroup9.Text = "费用支付";
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 47);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(147, 25);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem74.Control = this.check;
            this.layoutControlItem74.CustomizationFormText = "layoutControlItem74";
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(147, 23);
            this.layoutControlItem74.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem74.TextVisible = false;
            this.layoutControlItem6.Control = this.txtServiceAmt;
            this.layoutControlItem6.CustomizationFormText = "lciServiceAmt";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem6.Name = "lciServiceAmt";
            this.layoutControlItem6.Size = new System.Drawing.Size(131, 24);
            this.layoutControlItem6.Text = "费用支付";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem60.Control = this.labelControl9;
            this.layoutControlItem60.CustomizationFormText = "lciLabelControl9";
            this.layoutControlItem60.Location = new System.Drawing.Point(131, 23);
            this.layoutControlItem60.Name = "lciLabelControl9";
            this.layoutControlItem60.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            this.layoutControlGroup8.CustomizationFormText = "物品费用";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem59,
            this.layoutControlItem37,
            this.emptySpaceItem4,
            this.emptySpaceItem6});
            this.layoutControlGroup8.Location = new System.Drawing.Point(921, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(153, 97);
            this.layoutControlGroup8.Text = "物品费用";
        }
    }
}
