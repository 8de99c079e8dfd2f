using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CefSharp.WinForms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NPOI.HSSF.UserModel;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System;
namespace CRM.Client.ArbitrationOffice.UI
{
    partial class UcArbitrationOfficeAdd
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.layoutControl3 = new LayoutControl();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.txtRemarks = new MemoEdit();
            this.layoutControlItem26 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.galleryControl1 = new GalleryControl();
            this.layoutControlItem28 = new LayoutControlItem();
            this.txtResponsStation = new AutoCompleteTextBox();
            this.layoutControlItem37 = new LayoutControlItem();
            this.emptySpaceItem9 = new EmptySpaceItem();
            this.emptySpaceItem16 = new EmptySpaceItem();
            this.btnReset = new SimpleButton();
            this.btnSubmit = new SimpleButton();
            this.BtnUpdate = new SimpleButton();
            this.layoutControlItem41 = new LayoutControlItem();
            this.layoutControlItem42 = new LayoutControlItem();
            this.layoutControlItem43 = new LayoutControlItem();
            this.groupControl4 = new GroupControl();
            this.layoutControl2 = new LayoutControl();
            this.BtnAddAccount = new SimpleButton();
            this.TxtApplyerNamePhone = new TextEdit();
            this.txtApplyerPrice = new TextEdit();
            this.txtAlipayAccount = new TextEdit();
            this.TxtApplyerName = new TextEdit();
            this.lpAccountType = new LookUpEdit();
            this.TxtLogisticsNo = new TextEdit();
            this.CheckBuFa = new System.Windows.Forms.CheckBox();
            this.TxtLogisticsCompany = new TextEdit();
            this.TxtGoodsSize = new TextEdit();
            this.txtGoodsName = new TextEdit();
            this.GoodsTypeEdit = new LookUpEdit();
            this.BtnSearch = new SimpleButton();
            this.LbDeptName = new LabelControl();
            this.txtReceiverName = new TextEdit();
            this.txtSendPeople = new TextEdit();
            this.txtWaybillNo = new TextEdit();
            this.lpFYComplaintType = new LookUpEdit();
            this.cbbSmallApplyType = new LookUpEdit();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.emptySpaceItem15 = new EmptySpaceItem();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem35 = new LayoutControlItem();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem40 = new LayoutControlItem();
            this.LayoutControlItem45 = new LayoutControlItem();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem20 = new LayoutControlItem();
            this.groupControl3 = new GroupControl();
            this.labelControl7 = new LabelControl();
            this.layoutControlItem22 = new LayoutControlItem();
            this.groupZhuyi = new GroupControl();
            this.labelControl8 = new LabelControl();
            this.lblWorry = new LabelControl();
            this.layoutControlItem23 = new LayoutControlItem();
            this.emptySpaceItem12 = new EmptySpaceItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.lbAbnormalStation = new LabelControl();
            this.layoutControlItem24 = new LayoutControlItem();
            this.BtnGiveUp = new SimpleButton();
            this.layoutControlItem27 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.emptySpaceItem11 = new EmptySpaceItem();
            this.emptySpaceItem13 = new EmptySpaceItem();
            this.dtReciveTime = new DateEdit();
            this.lciReciveTime = new LayoutControlItem();
            this.txtDelayDay = new TextEdit();
            this.lciDelayDay = new LayoutControlItem();
            this.txtChip = new TextEdit();
            this.layoutControlItem30 = new LayoutControlItem();
            this.txtSendTelephoneNo = new ButtonEdit();
            this.txtReceiverPhone = new ButtonEdit();
            this.lbVipFlag = new LabelControl();
            this.layoutControlItem31 = new LayoutControlItem();
            this.lblComplaint = new LabelControl();
            this.layoutControlItem32 = new LayoutControlItem();
            this.panelControl1 = new PanelControl();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem33 = new LayoutControlItem();
            this.autoTxtGoodsName1 = new AutoCompleteTextBox();
            this.layoutControlItem34 = new LayoutControlItem();
            this.autoTxtGoodsName2 = new AutoCompleteTextBox();
            this.layoutControlItem36 = new LayoutControlItem();
            this.autoTxtGoodsName3 = new AutoCompleteTextBox();
            this.autoTxtGoodsName4 = new AutoCompleteTextBox();
            this.layoutControlItem38 = new LayoutControlItem();
            this.layoutControlItem39 = new LayoutControlItem();
            this.txtBrandName1 = new TextEdit();
            this.autoTxtGoodsName5 = new AutoCompleteTextBox();
            this.layoutControlItem44 = new LayoutControlItem();
            this.layoutControlItem46 = new LayoutControlItem();
            this.LpGoodsSmallType5 = new LookUpEdit();
            this.LpGoodsBigType5 = new LookUpEdit();
            this.txtBrandName5 = new TextEdit();
            this.LpGoodsSmallType4 = new LookUpEdit();
            this.LpGoodsBigType4 = new LookUpEdit();
            this.txtBrandName4 = new TextEdit();
            this.LpGoodsSmallType3 = new LookUpEdit();
            this.LpGoodsBigType3 = new LookUpEdit();
            this.txtBrandName3 = new TextEdit();
            this.LpGoodsSmallType2 = new LookUpEdit();
            this.LpGoodsBigType2 = new LookUpEdit();
            this.txtBrandName2 = new TextEdit();
            this.LpGoodsSmallType1 = new LookUpEdit();
            this.LpGoodsBigType1 = new LookUpEdit();
            this.layoutControlItem47 = new LayoutControlItem();
            this.layoutControlItem48 = new LayoutControlItem();
            this.layoutControlItem49 = new LayoutControlItem();
            this.layoutControlItem50 = new LayoutControlItem();
            this.layoutControlItem51 = new LayoutControlItem();
            this.layoutControlItem52 = new LayoutControlItem();
            this.layoutControlItem53 = new LayoutControlItem();
            this.layoutControlItem54 = new LayoutControlItem();
            this.layoutControlItem55 = new LayoutControlItem();
            this.layoutControlItem56 = new LayoutControlItem();
            this.layoutControlItem57 = new LayoutControlItem();
            this.layoutControlItem58 = new LayoutControlItem();
            this.layoutControlItem59 = new LayoutControlItem();
            this.layoutControlItem60 = new LayoutControlItem();
            this.BtnUpdateGoods = new SimpleButton();
            this.BtnAddGoods = new SimpleButton();
            this.layoutControlItem61 = new LayoutControlItem();
            this.layoutControlItem62 = new LayoutControlItem();
            this.txtInternalsAmount = new TextEdit();
            this.layoutControlItem63 = new LayoutControlItem();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton1 = new SimpleButton();
            this.layoutControlItem64 = new LayoutControlItem();
            this.layoutControlItem65 = new LayoutControlItem();
            this.layoutControlItem66 = new LayoutControlItem();
            this.layoutControlItem67 = new LayoutControlItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.labelControl1 = new LabelControl();
            this.layoutControlItem68 = new LayoutControlItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.emptySpaceItem8 = new EmptySpaceItem();
            this.txtWorth = new ButtonEdit();
            this.textEdit2 = new TextEdit();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem19 = new LayoutControlItem();
            this.textEdit5 = new TextEdit();
            this.layoutControlItem70 = new LayoutControlItem();
            this.labelControl2 = new LabelControl();
            this.simpleButton5 = new SimpleButton();
            this.layoutControlItem71 = new LayoutControlItem();
            this.layoutControlItem72 = new LayoutControlItem();
            this.autoCompleteTextBox1 = new AutoCompleteTextBox();
            this.layoutControlItem73 = new LayoutControlItem();
            this.autoCompleteTextBox2 = new AutoCompleteTextBox();
            this.layoutControlItem74 = new LayoutControlItem();
            this.textEdit3 = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtShortWeightAmount = new TextEdit();
            this.layoutControlItem69 = new LayoutControlItem();
            this.layoutControlItem75 = new LayoutControlItem();
            this.radioGroup1 = new RadioGroup();
            this.layoutControlItem76 = new LayoutControlItem();
            this.txtReceiverAddress = new ButtonEdit();
            this.layoutControlItem14 = new LayoutControlItem();
            this.SuspendLayout();
            // 
            // layoutControl3
            // 
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Location = new System.Drawing.Point(8, 8);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Location = new System.Drawing.Point(138, 8);
            this.txtRemarks.TextChanged += this.txtRemarks_TextChanged;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Name = "layoutControlItem26";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            // 
            // galleryControl1
            // 
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Location = new System.Drawing.Point(268, 8);
            this.galleryControl1.AllowDrop = true;
            this.galleryControl1.Gallery.Groups.AddRange(new GalleryItemGroup[] { new GalleryItemGroup() });
            this.galleryControl1.Click += this.galleryControl1_Click;
            this.galleryControl1.DragDrop += this.galleryControl1_DragDrop;
            this.galleryControl1.DragEnter += this.galleryControl1_DragEnter;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Name = "layoutControlItem28";
            // 
            // txtResponsStation
            // 
            this.txtResponsStation.Name = "txtResponsStation";
            this.txtResponsStation.Location = new System.Drawing.Point(398, 8);
            this.txtResponsStation.ItemSelected += this.txtResponsStation_ItemSelected;
            this.txtResponsStation.TextChanged += this.txtResponsStation_TextChanged;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Name = "layoutControlItem37";
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            // 
            // btnReset
            // 
            this.btnReset.Name = "btnReset";
            this.btnReset.Location = new System.Drawing.Point(528, 8);
            this.btnReset.Text = "重置";
            this.btnReset.Click += this.btnReset_Click;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Location = new System.Drawing.Point(658, 8);
            this.btnSubmit.Text = "提交";
            this.btnSubmit.Click += this.BtnSave_Click;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Location = new System.Drawing.Point(788, 8);
            this.BtnUpdate.Text = "修改";
            this.BtnUpdate.Click += this.BtnUpdate_Click;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Name = "layoutControlItem41";
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Name = "layoutControlItem42";
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Name = "layoutControlItem43";
            // 
            // groupControl4
            // 
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Location = new System.Drawing.Point(8, 36);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Location = new System.Drawing.Point(138, 36);
            // 
            // BtnAddAccount
            // 
            this.BtnAddAccount.Name = "BtnAddAccount";
            this.BtnAddAccount.Location = new System.Drawing.Point(268, 36);
            this.BtnAddAccount.Text = "BtnAddAccount";
            this.BtnAddAccount.Click += this.BtnAddAccount_Click;
            // 
            // TxtApplyerNamePhone
            // 
            this.TxtApplyerNamePhone.Name = "TxtApplyerNamePhone";
            this.TxtApplyerNamePhone.Location = new System.Drawing.Point(398, 36);
            // 
            // txtApplyerPrice
            // 
            this.txtApplyerPrice.Name = "txtApplyerPrice";
            this.txtApplyerPrice.Location = new System.Drawing.Point(528, 36);
            this.txtApplyerPrice.KeyPress += this.txtApplyerPrice_KeyPress;
            // 
            // txtAlipayAccount
            // 
            this.txtAlipayAccount.Name = "txtAlipayAccount";
            this.txtAlipayAccount.Location = new System.Drawing.Point(658, 36);
            // 
            // TxtApplyerName
            // 
            this.TxtApplyerName.Name = "TxtApplyerName";
            this.TxtApplyerName.Location = new System.Drawing.Point(788, 36);
            // 
            // lpAccountType
            // 
            this.lpAccountType.Name = "lpAccountType";
            this.lpAccountType.Location = new System.Drawing.Point(8, 64);
            this.lpAccountType.EditValueChanged += this.lpAccountType_EditValueChanged;
            // 
            // TxtLogisticsNo
            // 
            this.TxtLogisticsNo.Name = "TxtLogisticsNo";
            this.TxtLogisticsNo.Location = new System.Drawing.Point(138, 64);
            // 
            // CheckBuFa
            // 
            this.CheckBuFa.Name = "CheckBuFa";
            this.CheckBuFa.Location = new System.Drawing.Point(268, 64);
            this.CheckBuFa.Click += this.CheckBuFa_Click;
            // 
            // TxtLogisticsCompany
            // 
            this.TxtLogisticsCompany.Name = "TxtLogisticsCompany";
            this.TxtLogisticsCompany.Location = new System.Drawing.Point(398, 64);
            this.TxtLogisticsCompany.KeyPress += this.TxtLogisticsCompany_KeyPress;
            // 
            // TxtGoodsSize
            // 
            this.TxtGoodsSize.Name = "TxtGoodsSize";
            this.TxtGoodsSize.Location = new System.Drawing.Point(528, 64);
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Location = new System.Drawing.Point(658, 64);
            this.txtGoodsName.KeyPress += this.txtGoodsName_KeyPress;
            // 
            // GoodsTypeEdit
            // 
            this.GoodsTypeEdit.Name = "GoodsTypeEdit";
            this.GoodsTypeEdit.Location = new System.Drawing.Point(788, 64);
            // 
            // BtnSearch
            // 
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Location = new System.Drawing.Point(8, 92);
            this.BtnSearch.Text = "BtnSearch";
            this.BtnSearch.Click += this.BtnSearch_Click;
            // 
            // LbDeptName
            // 
            this.LbDeptName.Name = "LbDeptName";
            this.LbDeptName.Location = new System.Drawing.Point(138, 92);
            this.LbDeptName.Text = "LbDeptName";
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Location = new System.Drawing.Point(268, 92);
            // 
            // txtSendPeople
            // 
            this.txtSendPeople.Name = "txtSendPeople";
            this.txtSendPeople.Location = new System.Drawing.Point(398, 92);
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Name = "txtWaybillNo";
            this.txtWaybillNo.Location = new System.Drawing.Point(528, 92);
            this.txtWaybillNo.KeyDown += this.txtWaybillNo_KeyDown;
            this.txtWaybillNo.Leave += this.txtWaybillNo_Leave;
            // 
            // lpFYComplaintType
            // 
            this.lpFYComplaintType.Name = "lpFYComplaintType";
            this.lpFYComplaintType.Location = new System.Drawing.Point(658, 92);
            this.lpFYComplaintType.TextChanged += this.lpFYComplaintType_TextChanged;
            // 
            // cbbSmallApplyType
            // 
            this.cbbSmallApplyType.Name = "cbbSmallApplyType";
            this.cbbSmallApplyType.Location = new System.Drawing.Point(788, 92);
            this.cbbSmallApplyType.TextChanged += this.cbbSmallApplyType_TextChanged;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Name = "layoutControlItem5";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Name = "layoutControlItem6";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Name = "layoutControlItem4";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Name = "layoutControlItem8";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Name = "layoutControlItem13";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Name = "layoutControlItem10";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Name = "layoutControlItem7";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Name = "layoutControlItem9";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Name = "layoutControlItem15";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Name = "layoutControlItem12";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Name = "layoutControlItem17";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Name = "layoutControlItem11";
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Name = "layoutControlItem1";
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Name = "layoutControlItem35";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Name = "layoutControlItem18";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Name = "layoutControlItem2";
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Name = "layoutControlItem25";
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Name = "layoutControlItem29";
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Name = "layoutControlItem40";
            // 
            // LayoutControlItem45
            // 
            this.LayoutControlItem45.Name = "LayoutControlItem45";
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Name = "layoutControlItem21";
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Name = "layoutControlItem20";
            // 
            // groupControl3
            // 
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Location = new System.Drawing.Point(8, 120);
            // 
            // labelControl7
            // 
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Location = new System.Drawing.Point(138, 120);
            this.labelControl7.Text = "labelControl7";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Name = "layoutControlItem22";
            // 
            // groupZhuyi
            // 
            this.groupZhuyi.Name = "groupZhuyi";
            this.groupZhuyi.Location = new System.Drawing.Point(268, 120);
            // 
            // labelControl8
            // 
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Location = new System.Drawing.Point(398, 120);
            this.labelControl8.Text = "labelControl8";
            // 
            // lblWorry
            // 
            this.lblWorry.Name = "lblWorry";
            this.lblWorry.Location = new System.Drawing.Point(528, 120);
            this.lblWorry.Text = "lblWorry";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Name = "layoutControlItem23";
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // lbAbnormalStation
            // 
            this.lbAbnormalStation.Name = "lbAbnormalStation";
            this.lbAbnormalStation.Location = new System.Drawing.Point(658, 120);
            this.lbAbnormalStation.Text = "lbAbnormalStation";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Name = "layoutControlItem24";
            // 
            // BtnGiveUp
            // 
            this.BtnGiveUp.Name = "BtnGiveUp";
            this.BtnGiveUp.Location = new System.Drawing.Point(788, 120);
            this.BtnGiveUp.Text = "未遗失-放弃";
            this.BtnGiveUp.Click += this.BtnGiveUp_Click;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Name = "layoutControlItem27";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            // 
            // dtReciveTime
            // 
            this.dtReciveTime.Name = "dtReciveTime";
            this.dtReciveTime.Location = new System.Drawing.Point(8, 148);
            // 
            // lciReciveTime
            // 
            this.lciReciveTime.Name = "lciReciveTime";
            // 
            // txtDelayDay
            // 
            this.txtDelayDay.Name = "txtDelayDay";
            this.txtDelayDay.Location = new System.Drawing.Point(138, 148);
            this.txtDelayDay.MouseLeave += this.txtDelayDay_MouseLeave;
            this.txtDelayDay.TextChanged += this.txtDelayDay_TextChanged;
            // 
            // lciDelayDay
            // 
            this.lciDelayDay.Name = "lciDelayDay";
            // 
            // txtChip
            // 
            this.txtChip.Name = "txtChip";
            this.txtChip.Location = new System.Drawing.Point(268, 148);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Name = "layoutControlItem30";
            // 
            // txtSendTelephoneNo
            // 
            this.txtSendTelephoneNo.Name = "txtSendTelephoneNo";
            this.txtSendTelephoneNo.Location = new System.Drawing.Point(398, 148);
            this.txtSendTelephoneNo.Text = "txtSendTelephoneNo";
            this.txtSendTelephoneNo.ButtonClick += this.txtSendTelephoneNo_ButtonClick;
            // 
            // txtReceiverPhone
            // 
            this.txtReceiverPhone.Name = "txtReceiverPhone";
            this.txtReceiverPhone.Location = new System.Drawing.Point(528, 148);
            this.txtReceiverPhone.Text = "txtReceiverPhone";
            this.txtReceiverPhone.ButtonClick += this.txtReceiverPhone_ButtonClick;
            // 
            // lbVipFlag
            // 
            this.lbVipFlag.Name = "lbVipFlag";
            this.lbVipFlag.Location = new System.Drawing.Point(658, 148);
            this.lbVipFlag.Text = "lbVipFlag";
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Name = "layoutControlItem31";
            // 
            // lblComplaint
            // 
            this.lblComplaint.Name = "lblComplaint";
            this.lblComplaint.Location = new System.Drawing.Point(788, 148);
            this.lblComplaint.Text = "lblComplaint";
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Name = "layoutControlItem32";
            // 
            // panelControl1
            // 
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Location = new System.Drawing.Point(8, 176);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Location = new System.Drawing.Point(138, 176);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Name = "layoutControlItem33";
            // 
            // autoTxtGoodsName1
            // 
            this.autoTxtGoodsName1.Name = "autoTxtGoodsName1";
            this.autoTxtGoodsName1.Location = new System.Drawing.Point(268, 176);
            this.autoTxtGoodsName1.Enter += this.autoTxtGoodsName1_Enter;
            this.autoTxtGoodsName1.ItemSelected += this.autoTxtGoodsName1_ItemSelected;
            this.autoTxtGoodsName1.TextChanged += this.autoTxtGoodsName1_TextChanged;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Name = "layoutControlItem34";
            // 
            // autoTxtGoodsName2
            // 
            this.autoTxtGoodsName2.Name = "autoTxtGoodsName2";
            this.autoTxtGoodsName2.Location = new System.Drawing.Point(398, 176);
            this.autoTxtGoodsName2.Enter += this.autoTxtGoodsName2_Enter;
            this.autoTxtGoodsName2.ItemSelected += this.autoTxtGoodsName2_ItemSelected;
            this.autoTxtGoodsName2.TextChanged += this.autoTxtGoodsName2_TextChanged;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Name = "layoutControlItem36";
            // 
            // autoTxtGoodsName3
            // 
            this.autoTxtGoodsName3.Name = "autoTxtGoodsName3";
            this.autoTxtGoodsName3.Location = new System.Drawing.Point(528, 176);
            this.autoTxtGoodsName3.Enter += this.autoTxtGoodsName3_Enter;
            this.autoTxtGoodsName3.ItemSelected += this.autoTxtGoodsName3_ItemSelected;
            this.autoTxtGoodsName3.TextChanged += this.autoTxtGoodsName3_TextChanged;
            // 
            // autoTxtGoodsName4
            // 
            this.autoTxtGoodsName4.Name = "autoTxtGoodsName4";
            this.autoTxtGoodsName4.Location = new System.Drawing.Point(658, 176);
            this.autoTxtGoodsName4.Enter += this.autoTxtGoodsName4_Enter;
            this.autoTxtGoodsName4.ItemSelected += this.autoTxtGoodsName4_ItemSelected;
            this.autoTxtGoodsName4.TextChanged += this.autoTxtGoodsName4_TextChanged;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Name = "layoutControlItem38";
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Name = "layoutControlItem39";
            // 
            // txtBrandName1
            // 
            this.txtBrandName1.Name = "txtBrandName1";
            this.txtBrandName1.Location = new System.Drawing.Point(788, 176);
            // 
            // autoTxtGoodsName5
            // 
            this.autoTxtGoodsName5.Name = "autoTxtGoodsName5";
            this.autoTxtGoodsName5.Location = new System.Drawing.Point(8, 204);
            this.autoTxtGoodsName5.Enter += this.autoTxtGoodsName5_Enter;
            this.autoTxtGoodsName5.ItemSelected += this.autoTxtGoodsName5_ItemSelected;
            this.autoTxtGoodsName5.TextChanged += this.autoTxtGoodsName5_TextChanged;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Name = "layoutControlItem44";
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Name = "layoutControlItem46";
            // 
            // LpGoodsSmallType5
            // 
            this.LpGoodsSmallType5.Name = "LpGoodsSmallType5";
            this.LpGoodsSmallType5.Location = new System.Drawing.Point(138, 204);
            // 
            // LpGoodsBigType5
            // 
            this.LpGoodsBigType5.Name = "LpGoodsBigType5";
            this.LpGoodsBigType5.Location = new System.Drawing.Point(268, 204);
            this.LpGoodsBigType5.TextChanged += this.LpGoodsBigType5_TextChanged;
            // 
            // txtBrandName5
            // 
            this.txtBrandName5.Name = "txtBrandName5";
            this.txtBrandName5.Location = new System.Drawing.Point(398, 204);
            // 
            // LpGoodsSmallType4
            // 
            this.LpGoodsSmallType4.Name = "LpGoodsSmallType4";
            this.LpGoodsSmallType4.Location = new System.Drawing.Point(528, 204);
            // 
            // LpGoodsBigType4
            // 
            this.LpGoodsBigType4.Name = "LpGoodsBigType4";
            this.LpGoodsBigType4.Location = new System.Drawing.Point(658, 204);
            this.LpGoodsBigType4.TextChanged += this.LpGoodsBigType4_TextChanged;
            // 
            // txtBrandName4
            // 
            this.txtBrandName4.Name = "txtBrandName4";
            this.txtBrandName4.Location = new System.Drawing.Point(788, 204);
            // 
            // LpGoodsSmallType3
            // 
            this.LpGoodsSmallType3.Name = "LpGoodsSmallType3";
            this.LpGoodsSmallType3.Location = new System.Drawing.Point(8, 232);
            // 
            // LpGoodsBigType3
            // 
            this.LpGoodsBigType3.Name = "LpGoodsBigType3";
            this.LpGoodsBigType3.Location = new System.Drawing.Point(138, 232);
            this.LpGoodsBigType3.TextChanged += this.LpGoodsBigType3_TextChanged;
            // 
            // txtBrandName3
            // 
            this.txtBrandName3.Name = "txtBrandName3";
            this.txtBrandName3.Location = new System.Drawing.Point(268, 232);
            // 
            // LpGoodsSmallType2
            // 
            this.LpGoodsSmallType2.Name = "LpGoodsSmallType2";
            this.LpGoodsSmallType2.Location = new System.Drawing.Point(398, 232);
            // 
            // LpGoodsBigType2
            // 
            this.LpGoodsBigType2.Name = "LpGoodsBigType2";
            this.LpGoodsBigType2.Location = new System.Drawing.Point(528, 232);
            this.LpGoodsBigType2.TextChanged += this.LpGoodsBigType2_TextChanged;
            // 
            // txtBrandName2
            // 
            this.txtBrandName2.Name = "txtBrandName2";
            this.txtBrandName2.Location = new System.Drawing.Point(658, 232);
            // 
            // LpGoodsSmallType1
            // 
            this.LpGoodsSmallType1.Name = "LpGoodsSmallType1";
            this.LpGoodsSmallType1.Location = new System.Drawing.Point(788, 232);
            // 
            // LpGoodsBigType1
            // 
            this.LpGoodsBigType1.Name = "LpGoodsBigType1";
            this.LpGoodsBigType1.Location = new System.Drawing.Point(8, 260);
            this.LpGoodsBigType1.TextChanged += this.LpGoodsBigType1_TextChanged;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Name = "layoutControlItem47";
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Name = "layoutControlItem48";
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Name = "layoutControlItem49";
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Name = "layoutControlItem50";
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Name = "layoutControlItem51";
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Name = "layoutControlItem52";
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Name = "layoutControlItem53";
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Name = "layoutControlItem54";
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Name = "layoutControlItem55";
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Name = "layoutControlItem56";
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Name = "layoutControlItem57";
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Name = "layoutControlItem58";
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Name = "layoutControlItem59";
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Name = "layoutControlItem60";
            // 
            // BtnUpdateGoods
            // 
            this.BtnUpdateGoods.Name = "BtnUpdateGoods";
            this.BtnUpdateGoods.Location = new System.Drawing.Point(138, 260);
            this.BtnUpdateGoods.Text = "BtnUpdateGoods";
            this.BtnUpdateGoods.Click += this.BtnUpdateGoods_Click;
            // 
            // BtnAddGoods
            // 
            this.BtnAddGoods.Name = "BtnAddGoods";
            this.BtnAddGoods.Location = new System.Drawing.Point(268, 260);
            this.BtnAddGoods.Text = "BtnAddGoods";
            this.BtnAddGoods.Click += this.BtnAddGoods_Click;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Name = "layoutControlItem61";
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Name = "layoutControlItem62";
            // 
            // txtInternalsAmount
            // 
            this.txtInternalsAmount.Name = "txtInternalsAmount";
            this.txtInternalsAmount.Location = new System.Drawing.Point(398, 260);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Name = "layoutControlItem63";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Location = new System.Drawing.Point(528, 260);
            this.simpleButton4.Text = "simpleButton4";
            this.simpleButton4.Click += this.simpleButton4_Click;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Location = new System.Drawing.Point(658, 260);
            this.simpleButton3.Text = "simpleButton3";
            this.simpleButton3.Click += this.simpleButton3_Click;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Location = new System.Drawing.Point(788, 260);
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += this.simpleButton2_Click;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Location = new System.Drawing.Point(8, 288);
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += this.simpleButton1_Click;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Name = "layoutControlItem64";
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Name = "layoutControlItem65";
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Name = "layoutControlItem66";
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Name = "layoutControlItem67";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Location = new System.Drawing.Point(138, 288);
            this.labelControl1.Text = "labelControl1";
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Name = "layoutControlItem68";
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            // 
            // txtWorth
            // 
            this.txtWorth.Name = "txtWorth";
            this.txtWorth.Location = new System.Drawing.Point(268, 288);
            this.txtWorth.Text = "txtWorth";
            this.txtWorth.ButtonClick += this.txtWorth_ButtonClick;
            this.txtWorth.KeyPress += this.txtWorth_KeyPress;
            // 
            // textEdit2
            // 
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Location = new System.Drawing.Point(398, 288);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Name = "layoutControlItem16";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Name = "layoutControlItem19";
            // 
            // textEdit5
            // 
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Location = new System.Drawing.Point(528, 288);
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Name = "layoutControlItem70";
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Location = new System.Drawing.Point(658, 288);
            this.labelControl2.Text = "labelControl2";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Location = new System.Drawing.Point(788, 288);
            this.simpleButton5.Text = "simpleButton5";
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Name = "layoutControlItem71";
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Name = "layoutControlItem72";
            // 
            // autoCompleteTextBox1
            // 
            this.autoCompleteTextBox1.Name = "autoCompleteTextBox1";
            this.autoCompleteTextBox1.Location = new System.Drawing.Point(8, 316);
            this.autoCompleteTextBox1.ItemSelected += this.autoCompleteTextBox1_ItemSelected;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Name = "layoutControlItem73";
            // 
            // autoCompleteTextBox2
            // 
            this.autoCompleteTextBox2.Name = "autoCompleteTextBox2";
            this.autoCompleteTextBox2.Location = new System.Drawing.Point(138, 316);
            this.autoCompleteTextBox2.ItemSelected += this.autoCompleteTextBox2_ItemSelected;
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Name = "layoutControlItem74";
            // 
            // textEdit3
            // 
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Location = new System.Drawing.Point(268, 316);
            this.textEdit3.KeyDown += this.textEdit3_KeyDown;
            this.textEdit3.Leave += this.textEdit3_Leave;
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Location = new System.Drawing.Point(398, 316);
            this.labelControl3.Text = "labelControl3";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Name = "layoutControlItem3";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            // 
            // checkBox1
            // 
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Location = new System.Drawing.Point(528, 316);
            // 
            // txtShortWeightAmount
            // 
            this.txtShortWeightAmount.Name = "txtShortWeightAmount";
            this.txtShortWeightAmount.Location = new System.Drawing.Point(658, 316);
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Name = "layoutControlItem69";
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Name = "layoutControlItem75";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Location = new System.Drawing.Point(788, 316);
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Name = "layoutControlItem76";
            // 
            // txtReceiverAddress
            // 
            this.txtReceiverAddress.Name = "txtReceiverAddress";
            this.txtReceiverAddress.Location = new System.Drawing.Point(8, 344);
            this.txtReceiverAddress.Text = "txtReceiverAddress";
            this.txtReceiverAddress.ButtonClick += this.txtReceiverAddress_ButtonClick;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Name = "layoutControlItem14";
            // 
            // UcArbitrationOfficeAdd
            // 
            this.pnlDesignerTop = new System.Windows.Forms.Panel();
            this.pnlDesignerTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDesignerTop.Height = 380;
            this.pnlDesignerTop.Name = "pnlDesignerTop";
            this.pnlDesignerTop.Controls.Add(this.txtRemarks);
            this.pnlDesignerTop.Controls.Add(this.galleryControl1);
            this.pnlDesignerTop.Controls.Add(this.txtResponsStation);
            this.pnlDesignerTop.Controls.Add(this.btnReset);
            this.pnlDesignerTop.Controls.Add(this.btnSubmit);
            this.pnlDesignerTop.Controls.Add(this.BtnUpdate);
            this.pnlDesignerTop.Controls.Add(this.groupControl4);
            this.pnlDesignerTop.Controls.Add(this.BtnAddAccount);
            this.pnlDesignerTop.Controls.Add(this.TxtApplyerNamePhone);
            this.pnlDesignerTop.Controls.Add(this.txtApplyerPrice);
            this.pnlDesignerTop.Controls.Add(this.txtAlipayAccount);
            this.pnlDesignerTop.Controls.Add(this.TxtApplyerName);
            this.pnlDesignerTop.Controls.Add(this.lpAccountType);
            this.pnlDesignerTop.Controls.Add(this.TxtLogisticsNo);
            this.pnlDesignerTop.Controls.Add(this.CheckBuFa);
            this.pnlDesignerTop.Controls.Add(this.TxtLogisticsCompany);
            this.pnlDesignerTop.Controls.Add(this.TxtGoodsSize);
            this.pnlDesignerTop.Controls.Add(this.txtGoodsName);
            this.pnlDesignerTop.Controls.Add(this.GoodsTypeEdit);
            this.pnlDesignerTop.Controls.Add(this.BtnSearch);
            this.pnlDesignerTop.Controls.Add(this.LbDeptName);
            this.pnlDesignerTop.Controls.Add(this.txtReceiverName);
            this.pnlDesignerTop.Controls.Add(this.txtSendPeople);
            this.pnlDesignerTop.Controls.Add(this.txtWaybillNo);
            this.pnlDesignerTop.Controls.Add(this.lpFYComplaintType);
            this.pnlDesignerTop.Controls.Add(this.cbbSmallApplyType);
            this.pnlDesignerTop.Controls.Add(this.groupControl3);
            this.pnlDesignerTop.Controls.Add(this.labelControl7);
            this.pnlDesignerTop.Controls.Add(this.groupZhuyi);
            this.pnlDesignerTop.Controls.Add(this.labelControl8);
            this.pnlDesignerTop.Controls.Add(this.lblWorry);
            this.pnlDesignerTop.Controls.Add(this.lbAbnormalStation);
            this.pnlDesignerTop.Controls.Add(this.BtnGiveUp);
            this.pnlDesignerTop.Controls.Add(this.dtReciveTime);
            this.pnlDesignerTop.Controls.Add(this.txtDelayDay);
            this.pnlDesignerTop.Controls.Add(this.txtChip);
            this.pnlDesignerTop.Controls.Add(this.txtSendTelephoneNo);
            this.pnlDesignerTop.Controls.Add(this.txtReceiverPhone);
            this.pnlDesignerTop.Controls.Add(this.lbVipFlag);
            this.pnlDesignerTop.Controls.Add(this.lblComplaint);
            this.pnlDesignerTop.Controls.Add(this.panelControl1);
            this.pnlDesignerTop.Controls.Add(this.autoTxtGoodsName1);
            this.pnlDesignerTop.Controls.Add(this.autoTxtGoodsName2);
            this.pnlDesignerTop.Controls.Add(this.autoTxtGoodsName3);
            this.pnlDesignerTop.Controls.Add(this.autoTxtGoodsName4);
            this.pnlDesignerTop.Controls.Add(this.txtBrandName1);
            this.pnlDesignerTop.Controls.Add(this.autoTxtGoodsName5);
            this.pnlDesignerTop.Controls.Add(this.LpGoodsSmallType5);
            this.pnlDesignerTop.Controls.Add(this.LpGoodsBigType5);
            this.pnlDesignerTop.Controls.Add(this.txtBrandName5);
            this.pnlDesignerTop.Controls.Add(this.LpGoodsSmallType4);
            this.pnlDesignerTop.Controls.Add(this.LpGoodsBigType4);
            this.pnlDesignerTop.Controls.Add(this.txtBrandName4);
            this.pnlDesignerTop.Controls.Add(this.LpGoodsSmallType3);
            this.pnlDesignerTop.Controls.Add(this.LpGoodsBigType3);
            this.pnlDesignerTop.Controls.Add(this.txtBrandName3);
            this.pnlDesignerTop.Controls.Add(this.LpGoodsSmallType2);
            this.pnlDesignerTop.Controls.Add(this.LpGoodsBigType2);
            this.pnlDesignerTop.Controls.Add(this.txtBrandName2);
            this.pnlDesignerTop.Controls.Add(this.LpGoodsSmallType1);
            this.pnlDesignerTop.Controls.Add(this.LpGoodsBigType1);
            this.pnlDesignerTop.Controls.Add(this.BtnUpdateGoods);
            this.pnlDesignerTop.Controls.Add(this.BtnAddGoods);
            this.pnlDesignerTop.Controls.Add(this.txtInternalsAmount);
            this.pnlDesignerTop.Controls.Add(this.simpleButton4);
            this.pnlDesignerTop.Controls.Add(this.simpleButton3);
            this.pnlDesignerTop.Controls.Add(this.simpleButton2);
            this.pnlDesignerTop.Controls.Add(this.simpleButton1);
            this.pnlDesignerTop.Controls.Add(this.labelControl1);
            this.pnlDesignerTop.Controls.Add(this.txtWorth);
            this.pnlDesignerTop.Controls.Add(this.textEdit2);
            this.pnlDesignerTop.Controls.Add(this.textEdit5);
            this.pnlDesignerTop.Controls.Add(this.labelControl2);
            this.pnlDesignerTop.Controls.Add(this.simpleButton5);
            this.pnlDesignerTop.Controls.Add(this.autoCompleteTextBox1);
            this.pnlDesignerTop.Controls.Add(this.autoCompleteTextBox2);
            this.pnlDesignerTop.Controls.Add(this.textEdit3);
            this.pnlDesignerTop.Controls.Add(this.labelControl3);
            this.pnlDesignerTop.Controls.Add(this.checkBox1);
            this.pnlDesignerTop.Controls.Add(this.txtShortWeightAmount);
            this.pnlDesignerTop.Controls.Add(this.radioGroup1);
            this.pnlDesignerTop.Controls.Add(this.txtReceiverAddress);
            this.Controls.Add(this.pnlDesignerTop);
            this.Name = "UcArbitrationOfficeAdd";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += this.UcArbitrationOfficeAdd_Load;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlDesignerTop;
    }
}
