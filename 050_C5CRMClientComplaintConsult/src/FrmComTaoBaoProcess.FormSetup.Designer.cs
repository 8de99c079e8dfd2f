using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 淘宝投诉界面
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmComTaoBaoProcess : FrmBase
    {
        private void InitializeComponentPart5()
        {
           

            // layoutControlItem39
            // 
            this.layoutControlItem39.TextSize = new Size(0, 0);
            this.layoutControlItem39.TextVisible = false;

            // 
            // btnFindOtherPhone
            // 
            this.btnFindOtherPhone.Location = new Point(835, 28);
            this.btnFindOtherPhone.Name = "btnFindOtherPhone";
            this.btnFindOtherPhone.Size = new Size(23, 22);
            this.btnFindOtherPhone.StyleController = this.layoutControl2;
            this.btnFindOtherPhone.TabIndex = 45;
            this.btnFindOtherPhone.Text = "查";
            this.btnFindOtherPhone.Click += new System.EventHandler(this.btnFindOtherPhone_Click);
            // 
            // layoutControlItem42
            //
            this.layoutControlItem42.Control = this.btnFindOtherPhone;
            this.layoutControlItem42.Location = new Point(831, 24);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new Size(27, 26);
            this.layoutControlItem42.TextSize = new Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // btnFindReceiveTel
            // 
            this.btnFindReceiveTel.Location = new Point(343, 151);
            this.btnFindReceiveTel.Name = "btnFindReceiveTel";
            this.btnFindReceiveTel.Size = new Size(23, 22);
            this.btnFindReceiveTel.StyleController = this.layoutControl2;
            this.btnFindReceiveTel.TabIndex = 46;
            this.btnFindReceiveTel.Text = "查";
            this.btnFindReceiveTel.Click += new System.EventHandler(this.btnFindReceiveTel_Click);
            // 
            // layoutControlItem44
            //
            this.layoutControlItem44.Control = this.btnFindReceiveTel;
            this.layoutControlItem44.Location = new Point(339, 147);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new Size(27, 26);
            this.layoutControlItem44.TextSize = new Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // FrmComTaoBaoProcess
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1503, 704);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FrmComTaoBaoProcess";
            this.Text = "FrmCompGeneralProcess";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCompGeneralProcess_FormClosing);
            this.Load += new System.EventHandler(this.FrmComTaoBaoProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.palReply)).EndInit();
            this.palReply.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueApplyEndType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaimValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadNext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mtxtReplyContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCommonInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReplyCaiNiao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciClaimValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutReplyPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplyComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplyCaiNiao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSendMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApplyEndType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
           
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerRequireReplyTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsuredFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDutyStations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnStationIM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnProviceStationIM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnDutyChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnStationChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnAssistPercentChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rBtnStationOper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnBigTypeChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hbtnSmallTypeChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchTxtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUpdateAssistReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciManualAssist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIsCaiNiaoAlliance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDelayTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSendCoupon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciShowCaiNiaoInfo)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this.layoutBlacklist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOrderSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartChat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.cmsPic.ResumeLayout(false);
            this.cmsVoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
