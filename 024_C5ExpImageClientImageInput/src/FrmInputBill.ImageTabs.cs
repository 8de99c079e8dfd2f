using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C5.ExpImage.Client.ImageInput.ExpImageServ;
using C5.ExpImage.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using C5.ExpImage.Client.ImageInput.ExpImageServCran;
using NORRAREL.Framework.Client.CoreManager;
using C5.ExpImage.Client.Service;
using C5.ExpImage.Client.ImageInput.Models;
using NORRAREL.SecurityCenter.Core;


namespace C5.ExpImage.Client.ImageInput
{
    public partial class FrmInputBill : FrmBase
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.layoutControlItem72.Control = this.btnChangeImg;
            this.layoutControlItem72.CustomizationFormText = "layoutControlItem72";
            this.layoutControlItem72.Location = new System.Drawing.Point(102, 32);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem72.Size = new System.Drawing.Size(102, 32);
            this.layoutControlItem72.Text = "layoutControlItem72";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextToControlDistance = 0;
            this.layoutControlItem72.TextVisible = false;
            //
            // layoutControlItem64
            //
            this.layoutControlItem64.Control = this.lblTaskShow;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(102, 64);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(102, 32);
            this.layoutControlItem64.Text = "layoutControlItem64";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextToControlDistance = 0;
            this.layoutControlItem64.TextVisible = false;
            //
            // layoutControlItem70
            //
            this.layoutControlItem70.Control = this.lblNoCollectionCount;
            this.layoutControlItem70.CustomizationFormText = "layoutControlItem70";
            this.layoutControlItem70.Location = new System.Drawing.Point(59, 132);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(145, 18);
            this.layoutControlItem70.Text = "layoutControlItem70";
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextToControlDistance = 0;
            this.layoutControlItem70.TextVisible = false;
            //
            // layoutControlItem57
            //
            this.layoutControlItem57.Control = this.lblUpCount;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(59, 18);
            this.layoutControlItem57.Text = "layoutControlItem57";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextToControlDistance = 0;
            this.layoutControlItem57.TextVisible = false;
            //
            // layoutControlItem49
            //
            this.layoutControlItem49.Control = this.lblLoadCount;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(59, 18);
            this.layoutControlItem49.Text = "layoutControlItem49";
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextToControlDistance = 0;
            this.layoutControlItem49.TextVisible = false;
            //
            // layoutControlItem52
            //
            this.layoutControlItem52.Control = this.lblInputCount;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem52";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(59, 18);
            this.layoutControlItem52.Text = "layoutControlItem52";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextToControlDistance = 0;
            this.layoutControlItem52.TextVisible = false;
            //
            // layoutControlItem69
            //
            this.layoutControlItem69.Control = this.lblInvalidCount;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem69";
            this.layoutControlItem69.Location = new System.Drawing.Point(59, 96);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(145, 18);
            this.layoutControlItem69.Text = "layoutControlItem69";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextToControlDistance = 0;
            this.layoutControlItem69.TextVisible = false;
            //
            // layoutControlItem63
            //
            this.layoutControlItem63.Control = this.lblnoInputTotal;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(59, 114);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(145, 18);
            this.layoutControlItem63.Text = "layoutControlItem63";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextToControlDistance = 0;
            this.layoutControlItem63.TextVisible = false;
            //
            // layoutControlItem71
            //
            this.layoutControlItem71.Control = this.btnRevolveImg;
            this.layoutControlItem71.CustomizationFormText = "layoutControlItem71";
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem71.Size = new System.Drawing.Size(102, 32);
            this.layoutControlItem71.Text = "layoutControlItem71";
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextToControlDistance = 0;
            this.layoutControlItem71.TextVisible = false;
            //
            // layoutControlGroup7
            //
            this.layoutControlGroup7.CustomizationFormText = "结算";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem45,
            layoutControlItem44,
            this.layoutControlItem4,
            this.layoutControlItem42,
            this.layoutControlItem61,
            this.layoutControlItem62});
            this.layoutControlGroup7.Location = new System.Drawing.Point(878, 98);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(250, 176);
            this.layoutControlGroup7.Text = "结算Ctrl+F6";
            //
            // layoutControlItem45
            //
            this.layoutControlItem45.Control = this.txtTotalAmt;
            this.layoutControlItem45.CustomizationFormText = "费用合计 ";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem45.Text = "费用合计 ";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem44
            //
            this.layoutControlItem44.Control = this.txtTransportAmt;
            this.layoutControlItem44.CustomizationFormText = "运费";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(154, 24);
            this.layoutControlItem44.Text = "运费";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.rgPayType;
            this.layoutControlItem4.CustomizationFormText = "结算方式F12";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(242, 26);
            this.layoutControlItem4.Text = "结算方式";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            //
            // layoutControlItem42
            //
            this.layoutControlItem42.Control = this.panelControl1;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(242, 76);
            this.layoutControlItem42.Text = "layoutControlItem42";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextToControlDistance = 0;
            this.layoutControlItem42.TextVisible = false;
            //
            // layoutControlItem61
            //
            this.layoutControlItem61.Control = this.labelControl10;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(154, 26);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(88, 24);
            this.layoutControlItem61.Text = "layoutControlItem61";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextToControlDistance = 0;
            this.layoutControlItem61.TextVisible = false;
            //
            // layoutControlItem62
            //
            this.layoutControlItem62.Control = this.labelControl11;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem62";
            this.layoutControlItem62.Location = new System.Drawing.Point(154, 50);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(88, 24);
            this.layoutControlItem62.Text = "layoutControlItem62";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextToControlDistance = 0;
            this.layoutControlItem62.TextVisible = false;
            //
            // emptySpaceItem7
            //
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 436);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(1128, 24);
            this.emptySpaceItem7.Text = "emptySpaceItem7";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            //
            // showPicInfo
            //
            this.showPicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jumpFocusProvider1.SetDownControl(this.showPicInfo, null);
            this.inputAllowProvider1.SetInputDataType(this.showPicInfo, NORRAREL.Framework.Client.CoreManager.InputType.NoInput);
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.showPicInfo, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.NoChange);
            this.languageProvider1.SetLanguage(this.showPicInfo, "134481924");
            this.jumpFocusProvider1.SetLeftControl(this.showPicInfo, null);
            this.showPicInfo.Location = new System.Drawing.Point(0, 0);
            this.inputAllowProvider1.SetMaxLength(this.showPicInfo, 32767);
            this.showPicInfo.Name = "showPicInfo";
            this.jumpFocusProvider1.SetNextControl(this.showPicInfo, null);
            this.jumpFocusProvider1.SetPreviousControl(this.showPicInfo, null);
            this.showPicInfo.Properties.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.showPicInfo.Properties.ShowMenu = false;
            this.showPicInfo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.jumpFocusProvider1.SetRightControl(this.showPicInfo, null);
            this.showPicInfo.Size = new System.Drawing.Size(710, 249);
            this.showPicInfo.TabIndex = 0;
            this.jumpFocusProvider1.SetUpControl(this.showPicInfo, null);
            this.showPicInfo.Click += new System.EventHandler(this.showPicInfo_Click);
            this.showPicInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.showPicInfo_Paint);
            this.showPicInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.showPicInfo_MouseMove);
            //
            // xtraTabControl1
            //
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.ImeMode = ImeMode.KatakanaHalf;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1142, 754);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.TabStop = false;
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            //
            // xtraTabPage1
            //
            this.xtraTabPage1.Controls.Add(this.panelControl100);
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1136, 725);
            this.xtraTabPage1.Text = "运单信息录入";
            //
            // panelControl100
            //
            this.panelControl100.Controls.Add(this.layAll);
            this.panelControl100.Dock = DockStyle.Fill;
            this.panelControl100.Location = new Point(0, 0x101);
            this.panelControl100.Name = "panelControl100";
            this.panelControl100.Size = new Size(0x470, 0x1d4);
            this.panelControl100.TabIndex = 2;
            //
            // panelControl2
            //
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(0x470, 0x101);
            this.panelControl2.TabIndex = 4;
            //
            // panelControl3
            //
            this.panelControl3.Controls.Add(this.panel1);
            this.panelControl3.Controls.Add(this.splitter1);
            this.panelControl3.Controls.Add(this.panel2);
            this.panelControl3.Dock = DockStyle.Fill;
            this.panelControl3.Location = new Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(0x46c, 0xfd);
            this.panelControl3.TabIndex = 4;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.picBigMirror);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x19d, 0xf9);
            this.panel1.TabIndex = 2;
            //
            // picBigMirror
            //
            this.picBigMirror.Dock = DockStyle.Fill;
            this.picBigMirror.Location = new Point(0, 0);
            this.picBigMirror.Name = "picBigMirror";
            this.picBigMirror.Size = new Size(0x19d, 0xf9);
            this.picBigMirror.TabIndex = 0;
            this.picBigMirror.TabStop = false;
            //
            // splitter1
            //
            this.splitter1.BackColor = Color.Silver;
            this.splitter1.BorderStyle = BorderStyle.Fixed3D;
            this.splitter1.Dock = DockStyle.Right;
            this.splitter1.Location = new Point(0x19f, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(5, 0xf9);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            //
            // panel2
            //
            this.panel2.Controls.Add(this.showPicInfo);
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Location = new Point(420, 2);
            this.panel2.MaximumSize = new Size(730, 0);
            this.panel2.MinimumSize = new Size(500, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x2c6, 0xf9);
            this.panel2.TabIndex = 3;
            //
            // xtraTabPage2
            //
            this.xtraTabPage2.Controls.Add(this.upLoadFail);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1136, 725);
            this.xtraTabPage2.Text = "  未上传成功数据操作";
            //
            // upLoadFail
            //
            this.upLoadFail.FrmBase = null;

            upLoadFail.Location = new System.Drawing.Point(0, 0);
            upLoadFail.Name = "upLoadFail";
            upLoadFail.Size = new System.Drawing.Size(784, 507);
            upLoadFail.TabIndex = 0;

            //
            // FrmInputBill
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1142, 754);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmInputBill";
            this.Text = "运单录入";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmInputBill_FormClosed);
            this.Load += new System.EventHandler(this.FrmInputBill_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layAll)).EndInit();
            this.layAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSendPaiSongMsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendQianShouMsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendStationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgExpressType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLockSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCivilToPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtDesOrg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceiveTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCollection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendLanShouMsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCollectionAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendCustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPaymentAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtReceivePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbExpressType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detTakeDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detTakeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtTakeUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtSendPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtTakeUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupportAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemLockReceive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layGrpAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem109)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPicInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl100)).EndInit();
            this.panelControl100.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBigMirror)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
