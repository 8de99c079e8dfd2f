namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public class UcOutWebComplaint : UcComplaintBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider getFocusChangeColorProvider1;

        public UcOutWebComplaint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的成员

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.getFocusChangeColorProvider1 = new NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseProblem)).BeginInit();
            this.pnlBaseProblem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).BeginInit();
            this.pnlOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnListenRecord
            // 
            this.btnListenRecord.Location = new System.Drawing.Point(507, 3);
            this.btnListenRecord.TabIndex = 24;
            // 
            // cmbSmallProblem
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbSmallProblem, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.cmbSmallProblem.Location = new System.Drawing.Point(256, 27);
            this.cmbSmallProblem.TabIndex = 5;
            // 
            // cmbBigProblem
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbBigProblem, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.cmbBigProblem.Location = new System.Drawing.Point(64, 27);
            this.cmbBigProblem.TabIndex = 4;
            // 
            // cmbComplaintSource
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.cmbComplaintSource, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.cmbComplaintSource.Location = new System.Drawing.Point(447, 27);
            this.cmbComplaintSource.TabIndex = 6;
            // 
            // rgLevel
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgLevel, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.rgLevel.Location = new System.Drawing.Point(256, 47);
            this.rgLevel.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgLevel.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rgLevel.Properties.Appearance.Options.UseBackColor = true;
            this.rgLevel.Properties.Appearance.Options.UseFont = true;
            this.rgLevel.TabIndex = 8;
            // 
            // rgSex
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.rgSex, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.rgSex.Location = new System.Drawing.Point(450, 2);
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Size = new System.Drawing.Size(122, 25);
            this.rgSex.TabIndex = 3;
            // 
            // labelControl56
            // 
            this.labelControl56.Location = new System.Drawing.Point(11, 5);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(11, 3);
            this.btnSave.TabIndex = 17;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl60.Location = new System.Drawing.Point(205, 30);
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(396, 7);
            // 
            // txtCustomerName
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtCustomerName, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtCustomerName.Location = new System.Drawing.Point(64, 4);
            this.txtCustomerName.TabIndex = 1;
            // 
            // lblOrderOrWaybill
            // 
            this.lblOrderOrWaybill.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOrderOrWaybill.Location = new System.Drawing.Point(23, 53);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(235, 3);
            this.btnReset.TabIndex = 20;
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl123.Location = new System.Drawing.Point(11, 7);
            // 
            // txtWaybillNo
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtWaybillNo, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtWaybillNo.Location = new System.Drawing.Point(64, 50);
            this.txtWaybillNo.TabIndex = 7;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(11, 28);
            // 
            // lklbTotalCount
            // 
            this.lklbTotalCount.Location = new System.Drawing.Point(465, 1);
            this.lklbTotalCount.Size = new System.Drawing.Size(29, 25);
            // 
            // txtTelephone
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtTelephone, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtTelephone.Location = new System.Drawing.Point(256, 4);
            this.txtTelephone.TabIndex = 2;
            // 
            // txtSendAddress
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtSendAddress, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtSendAddress.Location = new System.Drawing.Point(64, 2);
            this.txtSendAddress.Size = new System.Drawing.Size(508, 20);
            this.txtSendAddress.TabIndex = 13;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(167, 3);
            this.btnEdit.TabIndex = 19;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Location = new System.Drawing.Point(205, 7);
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(164, 50);
            // 
            // txtReceiveAddress
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtReceiveAddress, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtReceiveAddress.Location = new System.Drawing.Point(64, 25);
            this.txtReceiveAddress.Size = new System.Drawing.Size(508, 20);
            this.txtReceiveAddress.TabIndex = 14;
            // 
            // txtComplaintContent
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtComplaintContent, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtComplaintContent.Location = new System.Drawing.Point(64, 49);
            this.txtComplaintContent.Size = new System.Drawing.Size(508, 100);
            this.txtComplaintContent.TabIndex = 16;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl43.Location = new System.Drawing.Point(396, 30);
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl138.Location = new System.Drawing.Point(11, 30);
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaint.Location = new System.Drawing.Point(11, 92);
            // 
            // btnReComplaint
            // 
            this.btnReComplaint.Location = new System.Drawing.Point(79, 3);
            this.btnReComplaint.TabIndex = 18;
            // 
            // pnlBaseProblem
            // 
            this.pnlBaseProblem.Location = new System.Drawing.Point(0, 26);
            this.pnlBaseProblem.Size = new System.Drawing.Size(580, 72);
            // 
            // pnlOtherInfo
            // 
            this.pnlOtherInfo.Size = new System.Drawing.Size(580, 177);
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(0, 275);
            this.pnlButton.Size = new System.Drawing.Size(580, 29);
            // 
            // ucComplaintRelatedStation1
            // 
            this.ucComplaintRelatedStation1.Location = new System.Drawing.Point(0, 304);
            this.ucComplaintRelatedStation1.Size = new System.Drawing.Size(580, 256);
            // 
            // pnlStatus
            // 
            this.pnlStatus.Size = new System.Drawing.Size(580, 26);
            this.pnlStatus.TabIndex = 381;
            // 
            // labComplaintType
            // 
            this.labComplaintType.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labComplaintType.Appearance.ForeColor = System.Drawing.Color.Red;
            // 
            // labStatus
            // 
            this.labStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labStatus.Location = new System.Drawing.Point(142, 6);
            // 
            // labComplaintTime
            // 
            this.labComplaintTime.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labComplaintTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labComplaintTime.Location = new System.Drawing.Point(266, 6);
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(303, 3);
            this.btnVerify.TabIndex = 21;
            // 
            // btnRepeal
            // 
            this.btnRepeal.Location = new System.Drawing.Point(439, 3);
            this.btnRepeal.TabIndex = 23;
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(371, 3);
            this.btnReject.TabIndex = 22;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(411, 6);
            // 
            // txtRemark
            // 
            this.getFocusChangeColorProvider1.SetIsChangeColor(this.txtRemark, NORRAREL.Framework.Client.CoreManager.GetFocusChangeColorProvider.IsChange.No);
            this.txtRemark.Location = new System.Drawing.Point(64, 152);
            this.txtRemark.Size = new System.Drawing.Size(508, 20);
            this.txtRemark.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(35, 155);
            // 
            // UcOutWebComplaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UcOutWebComplaint";
            this.Size = new System.Drawing.Size(580, 560);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseProblem)).EndInit();
            this.pnlBaseProblem.ResumeLayout(false);
            this.pnlBaseProblem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).EndInit();
            this.pnlOtherInfo.ResumeLayout(false);
            this.pnlOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
