/*
 * Sets captions, positions and sizes of DevExpress layout items, grouping waybill, sender,
 * receiver, goods, payment, insurance and action fields.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.ExpImage.Client.ImageInput
{
    /// <summary>
    /// 交单录入
    /// </summary>
    public partial class FrmInputBill : FrmBase
    {
        /// <summary>
        /// Caption-less items zero TextSize and TextToControlDistance so their controls fill the
        /// cell.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.layoutControlItem50.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem20.Control = this.atxtSendCounty;
            this.layoutControlItem20.CustomizationFormText = "寄件区/县";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(233, 24);
            this.layoutControlItem20.Text = "寄件区/县";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem51.Control = this.atxtSendProv;
            this.layoutControlItem51.CustomizationFormText = "寄件省份";
            this.layoutControlItem51.Location = new System.Drawing.Point(462, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(196, 24);
            this.layoutControlItem51.Text = "寄件省份";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem19.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem19.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem19.Control = this.atxtSendCity;
            this.layoutControlItem19.CustomizationFormText = "寄件地址(市)";
            this.layoutControlItem19.Location = new System.Drawing.Point(233, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem19.Text = "寄件地址(市)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem25.Control = this.chkLockSend;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(387, 98);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(128, 23);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(128, 23);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(128, 26);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Text = "layoutControlItem25";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            this.layoutControlItem38.Control = this.btnClearSendUserInfo;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(515, 98);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(143, 26);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(143, 26);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(143, 26);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "layoutControlItem38";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextToControlDistance = 0;
            this.layoutControlItem38.TextVisible = false;
            this.layoutControlItem65.Control = this.btnSelectSendCustomer;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(596, 48);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(62, 26);
            this.layoutControlItem65.Text = "layoutControlItem65";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextToControlDistance = 0;
            this.layoutControlItem65.TextVisible = false;
            this.layoutControlItem73.Control = this.chkSendQianShouMsg;
            this.layoutControlItem73.CustomizationFormText = "layoutControlItem73";
            this.layoutControlItem73.Location = new System.Drawing.Point(260, 98);
            this.layoutControlItem73.MaxSize = new System.Drawing.Size(127, 26);
            this.layoutControlItem73.MinSize = new System.Drawing.Size(127, 26);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(127, 26);
            this.layoutControlItem73.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem73.Text = "layoutControlItem73";
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextToControlDistance = 0;
            this.layoutControlItem73.TextVisible = false;
            this.layoutControlItem74.Control = this.chkSendPaiSongMsg;
            this.layoutControlItem74.CustomizationFormText = "layoutControlItem74";
            this.layoutControlItem74.Location = new System.Drawing.Point(130, 98);
            this.layoutControlItem74.MaxSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem74.MinSize = new System.Drawing.Size(130, 26);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItem74.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem74.Text = "layoutControlItem74";
            this.layoutControlItem74.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem74.TextToControlDistance = 0;
            this.layoutControlItem74.TextVisible = false;
            this.layoutControlGroup5.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup5.AppearanceGroup.ForeColor = System.Drawing.Color.Purple;
            this.layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup5.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup5.CustomizationFormText = "*收件人手机/固定电话二者必输一个 F11";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.emptySpaceItem2,
            this.layoutControlItem47,
            this.layoutControlItem26,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem33,
            this.layoutControlItem66,
            this.layoutControlItem58,
            this.emptySpaceItem6});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 150);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(666, 165);
            this.layoutControlGroup5.Text = "*收件人手机/固定电话二者必输一个 Ctrl+F2";
            this.layoutControlItem23.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.layoutControlItem23.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem23.Control = this.atxtReceivePhone;
            this.layoutControlItem23.CustomizationFormText = "收件人手机";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem23.Text = "收件人手机";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem27.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem27.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem27.Control = this.atxtReceiveName;
            this.layoutControlItem27.CustomizationFormText = "收件人姓名";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem27.Text = "收件人姓名";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem28.Control = this.atxtReceiveCustomerName;
            this.layoutControlItem28.CustomizationFormText = "收件人单位";
            this.layoutControlItem28.Location = new System.Drawing.Point(319, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(339, 24);
            this.layoutControlItem28.Text = "收件客户名称";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(72, 14);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(292, 103);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(236, 26);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.Control = this.btnClearReceiveUserInfo;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem47.Location = new System.Drawing.Point(528, 103);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItem47.Text = "layoutControlItem47";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextToControlDistance = 0;
            this.layoutControlItem47.TextVisible = false;
            this.layoutControlItem26.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.layoutControlItem26.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem26.Control = this.atxtReceiveTel;
            this.layoutControlItem26.CustomizationFormText = "收件人固话";
            this.layoutControlItem26.Location = new System.Drawing.Point(319, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(339, 24);
            this.layoutControlItem26.Text = "收件人固话";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem29.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem29.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem29.Control = this.atxtReceiveCity;
            this.layoutControlItem29.CustomizationFormText = "收件地址(市)";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(100, 29);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(319, 29);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "收件地址(市)";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem30.Control = this.atxtReceiveCounty;
            this.layoutControlItem30.CustomizationFormText = "收件区/县";
            this.layoutControlItem30.Location = new System.Drawing.Point(319, 48);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(100, 29);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(339, 29);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Text = "收件区/县";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem31.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem31.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem31.Control = this.atxtReceiveAddress;
            this.layoutControlItem31.CustomizationFormText = "收件详细地址";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(528, 26);
            this.layoutControlItem31.Text = "收件详细地址";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem33.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem33.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem33.Control = this.atxtDesOrg;
            this.layoutControlItem33.CustomizationFormText = "目的网点";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 103);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(262, 26);
            this.layoutControlItem33.Text = "目的网点";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem66.Control = this.btnSelectDesOrg;
            this.layoutControlItem66.CustomizationFormText = "layoutControlItem66";
            this.layoutControlItem66.Location = new System.Drawing.Point(262, 103);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(30, 26);
            this.layoutControlItem66.Text = "layoutControlItem66";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextToControlDistance = 0;
            this.layoutControlItem66.TextVisible = false;
            this.layoutControlItem58.Control = this.btnSearchDesCode;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(528, 77);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(130, 26);
            this.layoutControlItem58.Text = "layoutControlItem58";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextToControlDistance = 0;
            this.layoutControlItem58.TextVisible = false;
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 129);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(658, 10);
            this.emptySpaceItem6.Text = "emptySpaceItem6";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup6.CustomizationFormText = "寄托物信息 F9";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem41,
            this.layoutControlItem37,
            this.layoutControlItem40,
            this.layoutControlItem39,
            this.layoutControlItem43,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.layoutControlItem56,
            this.layoutControlItem55,
            this.emptySpaceItem3});
            this.layoutControlGroup6.Location = new System.Drawing.Point(666, 274);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(462, 162);
            this.layoutControlGroup6.Text = "寄托物信息 Ctrl+F4";
            this.layoutControlItem2.Control = this.txtLong;
            this.layoutControlItem2.CustomizationFormText = "长";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(129, 30);
            this.layoutControlItem2.Text = "长";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem34.Control = this.txtWidth;
            this.layoutControlItem34.CustomizationFormText = "宽";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layoutControlItem34.Size = new System.Drawing.Size(129, 30);
            this.layoutControlItem34.Text = "宽";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem35.Control = this.txtHeight;
            this.layoutControlItem35.CustomizationFormText = "高";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layoutControlItem35.Size = new System.Drawing.Size(129, 30);
            this.layoutControlItem35.Text = "高";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem36.Control = this.txtVolume;
            this.layoutControlItem36.CustomizationFormText = "体积重";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layoutControlItem36.Size = new System.Drawing.Size(129, 30);
            this.layoutControlItem36.Text = "体积重";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem41.Control = this.txtRemark;
            this.layoutControlItem41.CustomizationFormText = "备注";
            this.layoutControlItem41.Location = new System.Drawing.Point(177, 60);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(277, 60);
            this.layoutControlItem41.Text = "备注";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem37.Control = this.txtCount;
            this.layoutControlItem37.CustomizationFormText = "寄托物数量";
            this.layoutControlItem37.Location = new System.Drawing.Point(177, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem37.Size = new System.Drawing.Size(129, 30);
            this.layoutControlItem37.Text = "寄托物数量";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem40.Control = this.txtContent;
            this.layoutControlItem40.CustomizationFormText = "货物内容";
            this.layoutControlItem40.Location = new System.Drawing.Point(177, 30);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem40.Size = new System.Drawing.Size(277, 30);
            this.layoutControlItem40.Text = "货物内容";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem39.Control = this.txtWeight;
            this.layoutControlItem39.CustomizationFormText = "重量";
            this.layoutControlItem39.Location = new System.Drawing.Point(306, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem39.Size = new System.Drawing.Size(129, 30);
            this.layoutControlItem39.Text = "重量";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem43.Control = this.labelControl1;
            this.layoutControlItem43.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem43.Location = new System.Drawing.Point(129, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 30, 2, 2);
            this.layoutControlItem43.Size = new System.Drawing.Size(48, 30);
            this.layoutControlItem43.Text = "layoutControlItem43";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextToControlDistance = 0;
            this.layoutControlItem43.TextVisible = false;
            this.layoutControlItem53.Control = this.labelControl2;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(129, 30);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 30, 6, 5);
            this.layoutControlItem53.Size = new System.Drawing.Size(48, 30);
            this.layoutControlItem53.Text = "layoutControlItem53";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextToControlDistance = 0;
            this.layoutControlItem53.TextVisible = false;
            this.layoutControlItem54.Control = this.labelControl3;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(129, 60);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 30, 6, 5);
            this.layoutControlItem54.Size = new System.Drawing.Size(48, 30);
            this.layoutControlItem54.Text = "layoutControlItem54";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextToControlDistance = 0;
            this.layoutControlItem54.TextVisible = false;
            this.layoutControlItem56.Control = this.labelControl5;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(435, 0);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItem56.Size = new System.Drawing.Size(19, 30);
            this.layoutControlItem56.Text = "layoutControlItem56";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextToControlDistance = 0;
            this.layoutControlItem56.TextVisible = false;
            this.layoutControlItem55.Control = this.labelControl4;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
            this.layoutControlItem55.Location = new System.Drawing.Point(129, 90);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 30, 6, 2);
            this.layoutControlItem55.Size = new System.Drawing.Size(48, 30);
            this.layoutControlItem55.Text = "layoutControlItem55";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextToControlDistance = 0;
            this.layoutControlItem55.TextVisible = false;
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(454, 16);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup2.CustomizationFormText = "运单基本信息录入 Ctrl+F1";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem13,
            this.layoutControlItem12});
            this.layoutControlGroup2.Location = new System.Drawing.Point(666, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(462, 98);
            this.layoutControlGroup2.Text = "运单基本信息录入 Ctrl+F3";
            this.layoutControlItem9.Control = this.atxtTakeUserCode;
            this.layoutControlItem9.CustomizationFormText = "收件员编号";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem9.Text = "收件员编号";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.txtWaybillNo;
            this.layoutControlItem1.CustomizationFormText = "运单号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem1.Text = "运单号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem8.Control = this.detTakeDate;
            this.layoutControlItem8.CustomizationFormText = "取件日期";
            this.layoutControlItem8.Location = new System.Drawing.Point(265, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(191, 24);
            this.layoutControlItem8.Text = "取件日期";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem10.Control = this.cbbExpressType;
            this.layoutControlItem10.CustomizationFormText = "快件时效";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem10.Text = "快件时效";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem13.Control = this.rgExpressType;
            this.layoutControlItem13.CustomizationFormText = "快件类型";
            this.layoutControlItem13.Location = new System.Drawing.Point(265, 48);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(191, 24);
            this.layoutControlItem13.Text = "快件类型";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem12.Control = this.atxtTakeUserName;
            this.layoutControlItem12.CustomizationFormText = "收件员姓名";
            this.layoutControlItem12.Location = new System.Drawing.Point(265, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(191, 24);
            this.layoutControlItem12.Text = "收件员姓名";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlGroup3.CustomizationFormText = "到付代收";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem14,
            this.layoutControlItem3,
            this.layoutControlItem21,
            this.layoutControlItem32,
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 315);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(390, 121);
            this.layoutControlGroup3.Text = "到付代收 Ctrl+F5";
            this.layoutControlItem16.Control = this.txtToPaymentAmt;
            this.layoutControlItem16.CustomizationFormText = "到付金额";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem16.Text = "到付金额";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem14.Control = this.chkCollection;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(122, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(123, 23);
            this.layoutControlItem14.Text = "layoutControlItem14";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextToControlDistance = 0;
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem3.Control = this.chkCivilToPay;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(245, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(137, 23);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem21.Control = this.txtCollectionAmt;
            this.layoutControlItem21.CustomizationFormText = "代收金额";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 3);
            this.layoutControlItem21.Size = new System.Drawing.Size(292, 28);
            this.layoutControlItem21.Text = "代收金额";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem32.Control = this.chkToPay;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(122, 23);
            this.layoutControlItem32.Text = "layoutControlItem32";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextToControlDistance = 0;
            this.layoutControlItem32.TextVisible = false;
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.CustomizationFormText = "元";
            this.simpleLabelItem1.Location = new System.Drawing.Point(292, 23);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(90, 24);
            this.simpleLabelItem1.Text = "元";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(72, 14);
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.CustomizationFormText = "元";
            this.simpleLabelItem2.Location = new System.Drawing.Point(292, 47);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(90, 18);
            this.simpleLabelItem2.Text = "元";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(72, 14);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(292, 65);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(90, 10);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 75);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(382, 20);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup8.CustomizationFormText = "保价服务";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.emptySpaceItem5});
            this.layoutControlGroup8.Location = new System.Drawing.Point(390, 315);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(276, 121);
            this.layoutControlGroup8.Text = "保价服务 ";
            this.layoutControlItem5.Control = this.txtSupportAmt;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem5.Text = "保价金额";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem6.Control = this.txtServiceAmt;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem6.Text = "服务费";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem59.Control = this.labelControl8;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem59.Location = new System.Drawing.Point(252, 0);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem59.Text = "layoutControlItem59";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextToControlDistance = 0;
            this.layoutControlItem59.TextVisible = false;
            this.layoutControlItem60.Control = this.labelControl9;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem60";
            this.layoutControlItem60.Location = new System.Drawing.Point(252, 24);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem60.Text = "layoutControlItem60";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextToControlDistance = 0;
            this.layoutControlItem60.TextVisible = false;
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(268, 47);
            this.emptySpaceItem5.Text = "emptySpaceItem5";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem46,
            this.layoutControlItem68,
            this.layoutControlItem67,
            this.layoutControlItem72,
            this.layoutControlItem64,
            this.layoutControlItem70,
            this.layoutControlItem57,
            this.layoutControlItem49,
            this.layoutControlItem52,
            this.layoutControlItem69,
            this.layoutControlItem63,
            this.layoutControlItem71});
            this.layoutControlGroup4.Location = new System.Drawing.Point(666, 98);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(212, 176);
            this.layoutControlGroup4.Text = "操作";
            this.layoutControlItem46.Control = this.btnSave;
            this.layoutControlItem46.CustomizationFormText = "保存按钮";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem46.Size = new System.Drawing.Size(102, 32);
            this.layoutControlItem46.Text = "保存按钮";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextToControlDistance = 0;
            this.layoutControlItem46.TextVisible = false;
            this.layoutControlItem68.Control = this.btnStopRuestSingle;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem68.Size = new System.Drawing.Size(102, 32);
            this.layoutControlItem68.Text = "layoutControlItem68";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextToControlDistance = 0;
            this.layoutControlItem68.TextVisible = false;
            this.layoutControlItem67.Control = this.btnNext;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem67.FillControlToClientArea = false;
            this.layoutControlItem67.Location = new System.Drawing.Point(102, 0);
            this.layoutControlItem67.MaxSize = new System.Drawing.Size(0, 32);
            this.layoutControlItem67.MinSize = new System.Drawing.Size(102, 32);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem67.Size = new System.Drawing.Size(102, 32);
            this.layoutControlItem67.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem67.Text = "layoutControlItem67";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextToControlDistance = 0;
            this.layoutControlItem67.TextVisible = false;
        }
    }
}
