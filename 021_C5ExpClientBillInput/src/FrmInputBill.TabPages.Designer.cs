namespace C5.Exp.Client.BillInput
{
    partial class FrmInputBill
    {
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining
        )]
        private void InitializeComponentPart6()
        {
            this.layoutControlItem5.Control = this.txtSupportAmt;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItem5.Text = "代收货款";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem59.Control = this.labelControl8;
            this.layoutControlItem59.CustomizationFormText = " ";
            this.layoutControlItem59.Location = new System.Drawing.Point(129, 23);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            this.layoutControlItem37.Control = this.chkSupportAmt;
            this.layoutControlItem37.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(129, 23);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(129, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(16, 23);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 47);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(145, 25);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);

            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1239, 646);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage6, xtraTabPage5, xtraTabPage3, xtraTabPage4 });
            this.xtraTabControl1.TabStop = false;
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);

            this.xtraTabPage1.Controls.Add(this.layAll);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1233, 617);
            this.xtraTabPage1.Text = "录单";

            this.xtraTabPage2.Controls.Add(this.ucSelectServiceBill1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1233, 617);
            this.xtraTabPage2.Text = "服务性录入";

            this.ucSelectServiceBill1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectServiceBill1.FrmBase = null;
            this.ucSelectServiceBill1.Location = new System.Drawing.Point(0, 0);
            this.ucSelectServiceBill1.Name = "ucSelectServiceBill1";
            this.ucSelectServiceBill1.Size = new System.Drawing.Size(1233, 617);
            this.ucSelectServiceBill1.TabIndex = 0;

            this.xtraTabPage6.Controls.Add(this.ucSelectLocalBill1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1233, 617);
            this.xtraTabPage6.Text = "本地录单";

            this.ucSelectLocalBill1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectLocalBill1.FrmBase = null;
            this.ucSelectLocalBill1.Location = new System.Drawing.Point(0, 0);
            this.ucSelectLocalBill1.Name = "ucSelectLocalBill1";
            this.ucSelectLocalBill1.Size = new System.Drawing.Size(1233, 617);
            this.ucSelectLocalBill1.TabIndex = 0;

            this.xtraTabPage5.Controls.Add(this.ucBillImport1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1233, 617);
            this.xtraTabPage5.Text = "报单导入";

            this.ucBillImport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBillImport1.FrmBase = null;
            this.ucBillImport1.Location = new System.Drawing.Point(0, 0);
            this.ucBillImport1.Name = "ucBillImport1";
            this.ucBillImport1.Size = new System.Drawing.Size(1233, 617);
            this.ucBillImport1.TabIndex = 0;

            this.xtraTabPage3.Controls.Add(this.ucCheckBillInput1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1233, 617);
            this.xtraTabPage3.Text = "面单复核录入";

            this.ucCheckBillInput1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCheckBillInput1.FrmBase = null;
            this.ucCheckBillInput1.Location = new System.Drawing.Point(0, 0);
            this.ucCheckBillInput1.Name = "ucCheckBillInput1";
            this.ucCheckBillInput1.Size = new System.Drawing.Size(1233, 617);
            this.ucCheckBillInput1.TabIndex = 0;

            this.xtraTabPage4.Controls.Add(this.ucInternationalInputBill1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1233, 617);
            this.xtraTabPage4.Text = "国际业务";

            this.ucInternationalInputBill1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucInternationalInputBill1.FrmBase = null;
            this.ucInternationalInputBill1.Location = new System.Drawing.Point(0, 0);
            this.ucInternationalInputBill1.Name = "ucInternationalInputBill1";
            this.ucInternationalInputBill1.Size = new System.Drawing.Size(1233, 617);
            this.ucInternationalInputBill1.TabIndex = 0;

            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.CustomizationFormText = "滞留费天数";
            this.simpleLabelItem3.Location = new System.Drawing.Point(167, 23);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(114, 24);
            this.simpleLabelItem3.Text = "滞留费天数";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(72, 14);

            //
            // FrmInputBill
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1239, 646);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmInputBill";
            this.Text = "录单";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmInputBill_FormClosed);
            this.Load += new System.EventHandler(this.FrmInputBill_Load);
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkToPay.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layAll).EndInit();
            this.layAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.check.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkSupportAmt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtContentFour.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtContentThree.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtContentTwo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCountFour.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCountThree.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCountTwo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCountOne.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtWeight.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkSendPaiSongMsg.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkSendQianShouMsg.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkLockReceive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtSendProv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtSendStationCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtSendCustomerName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.rgPayType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.rgExpressType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtServiceAmt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtVolume.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkLockSend.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCivilToPay.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtDesOrg.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtContentOne.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtReceiveCounty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTotalAmt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtReceiveAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtTransportAmt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtReceiveCustomerName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtHeight.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtWaybillNo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtWidth.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLong.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtReceiveCity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtReceiveTel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCollection.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtSendAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtReceiveName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkSendLanShouMsg.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtSendCounty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCollectionAmt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtSendCustomerCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtSendCity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtToPaymentAmt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtSendTel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtReceivePhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cbbExpressType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtSendName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.detTakeDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.detTakeDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtTakeUserName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtSendPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atxtTakeUserCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSupportAmt.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtRemark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layItemLockReceive).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layGrpAll).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem109).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem50).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem51).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem38).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem57).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem64).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem65).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem45).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem44).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem42).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem61).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem62).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem46).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem52).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem48).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem32).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.simpleLabelItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.simpleLabelItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem28).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem47).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem63).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem30).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem31).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem58).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem33).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem49).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem34).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem35).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem36).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem41).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem40).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem69).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem55).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem56).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem66).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem67).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem68).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem70).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem71).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem72).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem73).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem39).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem43).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem53).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem74).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem60).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem59).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem37).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem6).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bindingSource2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.simpleLabelItem3).EndInit();
            this.ResumeLayout(false);
        }
    }
}
