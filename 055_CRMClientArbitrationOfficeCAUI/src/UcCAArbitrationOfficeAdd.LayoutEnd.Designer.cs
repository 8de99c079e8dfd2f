namespace CRM.Client.ArbitrationOffice.CAUI
{
    partial class UcCAArbitrationOfficeAdd
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart5()
        {
         
            // 
            // layoutControlItem71
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem71).Name = "layoutControlItem71";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem71).Size = new System.Drawing.Size(176, 34);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem71).Text = "短少数量/重量";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem71).TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem76
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem76).AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem76).AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem76.Control = this.radioGroup1;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem76).CustomizationFormText = "外包装";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem76).Location = new System.Drawing.Point(454, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem76).MinSize = new System.Drawing.Size(104, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem76).Name = "layoutControlItem76";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem76).Size = new System.Drawing.Size(104, 34);
            this.layoutControlItem76.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem76).Text = "外包装";
            this.layoutControlItem76.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem76).TextSize = new System.Drawing.Size(36, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem76).TextToControlDistance = 3;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtReceiverAddress;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Location = new System.Drawing.Point(0, 146);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Name = "layoutControlItem14";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Size = new System.Drawing.Size(402, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).Text = "收件地址";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).TextSize = new System.Drawing.Size(50, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem14).TextToControlDistance = 5;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.layoutControl2);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(1198, 378);
            this.groupControl3.TabIndex = 6;
            this.groupControl3.Text = "基本信息";
            // 
            // UcCAArbitrationOfficeAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupZhuyi);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Name = "UcCAArbitrationOfficeAdd";
            this.Size = new System.Drawing.Size(1198, 738);
            this.Load += new System.EventHandler(this.UcArbitrationOfficeAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupZhuyi)).EndInit();
            this.groupZhuyi.ResumeLayout(false);
            this.groupZhuyi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInternalsAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsSmallType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LpGoodsBigType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTxtGoodsName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandName3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelayDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReciveTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReciveTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerNamePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyerPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlipayAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtApplyerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLogisticsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLogisticsCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGoodsSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GoodsTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendPeople.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lpFYComplaintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallApplyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendTelephoneNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoCompleteTextBox2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.账号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcReportStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcStationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReciveTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDelayDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
