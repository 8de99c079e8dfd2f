/*
 * Front-desk complaint entry control built on UcComplaintBaseCommon. It places the inherited
 * editors and resizes pnlBaseProblem when the problem categories change. GetComplaintInfo reads
 * the customer, phone, waybill and content fields into a ComplaintProblemInfo.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Service.Request;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;
using DevExpress.Utils.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.Net.Extensions;
using NORRAREL.Framework.Client.Net.WebComponent;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    ///     前台投诉页面
    /// </summary>
    public class UcFrontComplaintCommon : C5.CRM.Client.ComplaintConsult.UserControls.UcComplaintBaseCommon
	{
        private System.ComponentModel.IContainer components;

		#region 基本事件

		/// <summary>
		///     构造函数
		/// </summary>
        public UcFrontComplaintCommon()
		{
			InitializeComponent();
		}

		/// <summary>
		///     二级问题类型选中值更改事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbSmallProblem_EditValueChanged(object sender, EventArgs e)
		{
			// The second-level check only runs when the first-level text contains "产品投诉".
			if (cmbBigProblem.Text.Contains("产品投诉"))
			{
				if (cmbSmallProblem.Text.Contains("电话") || cmbSmallProblem.Text.Contains("微信群") || cmbSmallProblem.Text.Contains("微博"))
				{
					// The designer height is 69. The employee code and name row sits at y 69–90,
					// so 92 shows that row and 69 hides it.
					pnlBaseProblem.Height = 92;
				}
				else
				{
					pnlBaseProblem.Height = 69;
                    // Collapsing the panel also resets the label colours and clears both employee
                    // fields, so hidden employee values are not kept.
                    labEmpCode.ForeColor = System.Drawing.Color.Black;
                    labEmpName.ForeColor = System.Drawing.Color.Black;
                    txtEmpCode.Text = string.Empty;
                    txtEmpName.Text = string.Empty;
				}
			}
		}

		/// <summary>
		///     一级问题类型选中更改事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
		{
			// Unlike the second-level handler, this check does not depend on the first-level text,
			// and its keywords include "营业部" instead of "微信群".
			if (cmbSmallProblem.Text.Contains("电话") || cmbSmallProblem.Text.Contains("营业部") || cmbSmallProblem.Text.Contains("微博"))
			{
				pnlBaseProblem.Height = 92;
			}
			else
			{
				pnlBaseProblem.Height = 69;
                labEmpCode.ForeColor = System.Drawing.Color.Black;
                labEmpName.ForeColor = System.Drawing.Color.Black;
                txtEmpCode.Text = string.Empty;
                txtEmpName.Text = string.Empty;
			}
		}

		/// <summary>
		///     获取投诉信息
		/// </summary>
		/// <returns></returns>
        public ComplaintProblemInfo GetComplaintInfo()
		{
            // The waybill number becomes null when it is blank. Otherwise it is trimmed and
            // upper-cased, so " ab123 " gives "AB123". The other phone number goes into Extend5,
            // and the remaining text fields are only trimmed.
            var complaintInfo = new ComplaintProblemInfo
			{
			    WaybillNo = string.IsNullOrWhiteSpace(txtWaybillNo.Text.Trim()) ? null : txtWaybillNo.Text.Trim().ToUpper(),

				CustomerName = txtCustomerName.Text.Trim(),
			    CustomerTel = txtTelephone.Text.Trim(),
                Extend5 = txtOtherPhone.Text.Trim(),
				CustomerSex = Convert.ToInt32(rgSex.EditValue),

				ComplaintContent = txtComplaintContent.Text.Trim()
			};
			return complaintInfo;
		}

		/// <summary>
		///     设置投诉信息
		/// </summary>
		public void SetComplaintInfo(ComplaintProblemInfo complaintProblemInfo)
		{
		}

		private void UcFrontComplaintCommon_Load(object sender, EventArgs e)
		{
		}
        #endregion

        #region 私有方法

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer-owned container is disposed here. The base class then releases the
            // inherited controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.chkDuty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.autotxtDutyStation).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.autotxtSendStation).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriorLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMsgContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.autoOfficeCode).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseProblem)).BeginInit();
            this.pnlBaseProblem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).BeginInit();
            this.pnlOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStationEdit)).BeginInit();
            this.pnlStationEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpgradeToNorrarelTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsuredFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerRequireTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatformValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnListenRecord
            // 
            this.btnListenRecord.Location = new System.Drawing.Point(318, 5);
            this.btnListenRecord.TabIndex = 22;
            // 
            // IsApply
            // 
            this.IsApply.Location = new System.Drawing.Point(370, 5);
            this.IsApply.TabIndex = 23;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(441, 8);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(493, 5);
            this.IsApply.TabIndex = 24;
            // 
            // chkDuty
            // 
            this.chkDuty.Location = new System.Drawing.Point(229, 2);
            this.chkDuty.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkDuty.Properties.Appearance.Options.UseForeColor = true;
            this.chkDuty.Size = new System.Drawing.Size(48, 19);
            // 
            // autotxtDutyStation
            // 
            this.autotxtDutyStation.Location = new System.Drawing.Point(349, 1);
            this.autotxtDutyStation.Size = new System.Drawing.Size(210, 20);
            this.autotxtDutyStation.TabIndex = 10;
            // 
            // autotxtSendStation
            // 
            this.autotxtSendStation.Location = new System.Drawing.Point(62, 1);
            this.autotxtSendStation.Size = new System.Drawing.Size(167, 20);
            this.autotxtSendStation.TabIndex = 9;
            // 
            // chkInsuredFlag
            // 
            this.chkInsuredFlag.Location = new System.Drawing.Point(516, 2);
            this.chkInsuredFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkInsuredFlag.Properties.Appearance.Options.UseForeColor = true;
            this.chkInsuredFlag.Size = new System.Drawing.Size(45, 19);
            // 
            // cmbSmallProblem
            // 
            this.cmbSmallProblem.Location = new System.Drawing.Point(249, 25);
            this.cmbSmallProblem.TabIndex = 5;
            this.cmbSmallProblem.EditValueChanged += new System.EventHandler(this.cmbSmallProblem_EditValueChanged);
            // 
            // cmbBigProblem
            // 
            this.cmbBigProblem.Location = new System.Drawing.Point(62, 25);
            this.cmbBigProblem.TabIndex = 4;
            this.cmbBigProblem.EditValueChanged += new System.EventHandler(this.cmbBigProblem_EditValueChanged);
            // 
            // cmbComplaintSource
            // 
            this.cmbComplaintSource.Location = new System.Drawing.Point(434, 25);
            this.cmbComplaintSource.TabIndex = 6;
            // 
            // lblComplaintCode
            // 
            this.lblComplaintCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaintCode.Location = new System.Drawing.Point(10, 4);
            // 
            // cmbPriorLevel
            // 
            this.cmbPriorLevel.Location = new System.Drawing.Point(249, 47);
            this.cmbPriorLevel.TabIndex = 8;
            // 
            // lblCustomerType
            // 
            this.lblCustomerType.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerType.Location = new System.Drawing.Point(304, 50);
            // 
            // cmbCustomerType
            // 
            this.cmbCustomerType.Location = new System.Drawing.Point(356, 47);
            this.cmbCustomerType.TabIndex = 106;
            // 
            // rgSex
            // 
            this.rgSex.Location = new System.Drawing.Point(484, 47);
            this.rgSex.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgSex.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rgSex.Properties.Appearance.Options.UseBackColor = true;
            this.rgSex.Properties.Appearance.Options.UseFont = true;
            this.rgSex.Size = new System.Drawing.Size(77, 23);
            this.rgSex.TabIndex = 3;
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl56.Location = new System.Drawing.Point(10, 5);
            // 
            // labelControl57
            // 
            this.labelControl57.Location = new System.Drawing.Point(197, 50);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(233, 5);
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl60.Location = new System.Drawing.Point(197, 28);
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(431, 50);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(62, 3);
            this.txtCustomerName.TabIndex = 1;
            // 
            // lblOrderOrWaybill
            // 
            this.lblOrderOrWaybill.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblOrderOrWaybill.Location = new System.Drawing.Point(5, 50);
            this.lblOrderOrWaybill.Size = new System.Drawing.Size(52, 14);
            this.lblOrderOrWaybill.Text = "运单号：";
            // 
            // lbDutyOrgCode
            // 
            this.lbDutyOrgCode.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbDutyOrgCode.Location = new System.Drawing.Point(297, 4);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(63, 5);
            this.btnReset.TabIndex = 18;
            // 
            // labelControl123
            // 
            this.labelControl123.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl123.Location = new System.Drawing.Point(10, 6);
            // 
            // txtWaybillNo
            // 
            this.txtWaybillNo.Location = new System.Drawing.Point(62, 47);
            this.txtWaybillNo.TabIndex = 7;
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl54.Location = new System.Drawing.Point(297, 5);
            // 
            // lklbTotalCount
            // 
            this.lklbTotalCount.Location = new System.Drawing.Point(386, 2);
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(249, 3);
            this.txtTelephone.Size = new System.Drawing.Size(80, 20);
            this.txtTelephone.TabIndex = 2;
            // 
            // btnAddPhone
            // 
            this.btnAddPhone.Location = new System.Drawing.Point(329, 3);
            // 
            // btnFindCustomerTel
            // 
            this.btnFindCustomerTel.Location = new System.Drawing.Point(355, 3);
            this.btnFindCustomerTel.TabIndex = 22;
            this.btnFindCustomerTel.Text = "历史工单";
            // 
            // txtSendAddress
            // 
            this.txtSendAddress.Location = new System.Drawing.Point(62, 2);
            this.txtSendAddress.Size = new System.Drawing.Size(210, 20);
            this.txtSendAddress.TabIndex = 11;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(148, 5);
            this.btnEdit.TabIndex = 17;
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl45.Location = new System.Drawing.Point(197, 6);
            // 
            // btnLoadBill
            // 
            this.btnLoadBill.Location = new System.Drawing.Point(162, 47);
            // 
            // txtReceiveAddress
            // 
            this.txtReceiveAddress.Location = new System.Drawing.Point(349, 2);
            this.txtReceiveAddress.Size = new System.Drawing.Size(167, 20);
            this.txtReceiveAddress.TabIndex = 12;
            // 
            // txtComplaintContent
            // 
            this.txtComplaintContent.Location = new System.Drawing.Point(62, 48);
            this.txtComplaintContent.Size = new System.Drawing.Size(497, 60);
            this.txtComplaintContent.TabIndex = 14;
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl43.Location = new System.Drawing.Point(382, 28);
            // 
            // labelControl138
            // 
            this.labelControl138.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl138.Location = new System.Drawing.Point(10, 28);
            // 
            // labelControl106
            // 
            this.labelControl106.Location = new System.Drawing.Point(22, 28);
            // 
            // labRegisterNoticeInfo
            // 
            this.labRegisterNoticeInfo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labRegisterNoticeInfo.Location = new System.Drawing.Point(127, 6);
            // 
            // labAppointmentDelivery
            // 
            this.labAppointmentDelivery.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labAppointmentDelivery.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labAppointmentDelivery.Location = new System.Drawing.Point(195, 6);
            // 
            // lblComplaint
            // 
            this.lblComplaint.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComplaint.Location = new System.Drawing.Point(10, 71);
            // 
            // cbbMsgContent
            // 
            this.cbbMsgContent.Location = new System.Drawing.Point(62, 25);
            this.cbbMsgContent.Size = new System.Drawing.Size(125, 20);
            this.cbbMsgContent.TabIndex = 13;
            // 
            // btnClaim
            // 
            this.btnClaim.Location = new System.Drawing.Point(8, 88);
            this.btnClaim.TabIndex = 301;
            // 
            // btnReComplaint
            // 
            this.btnReComplaint.Location = new System.Drawing.Point(489, 5);
            this.btnReComplaint.TabIndex = 16;
            this.btnReComplaint.Visible = false;
            // 
            // lblOfficeCode
            // 
            this.lblOfficeCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOfficeCode.Location = new System.Drawing.Point(234, 112);
            this.lblOfficeCode.Visible = false;
            // 
            // txtRegisterCode
            // 
            this.txtRegisterCode.Location = new System.Drawing.Point(71, 107);
            this.txtRegisterCode.Size = new System.Drawing.Size(152, 20);
            this.txtRegisterCode.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(9, 112);
            this.labelControl1.Visible = false;
            // 
            // autoOfficeCode
            // 
            this.autoOfficeCode.Location = new System.Drawing.Point(296, 107);
            this.autoOfficeCode.Size = new System.Drawing.Size(152, 20);
            this.autoOfficeCode.Visible = false;
            // 
            // pnlBaseProblem
            // 
            this.pnlBaseProblem.Size = new System.Drawing.Size(431, 69);
            this.pnlBaseProblem.TabIndex = 100;
            // 
            // pnlOtherInfo
            // 
            this.pnlOtherInfo.Location = new System.Drawing.Point(0, 117);
            this.pnlOtherInfo.Size = new System.Drawing.Size(431, 133);
            this.pnlOtherInfo.TabIndex = 102;
            this.pnlOtherInfo.Controls.Add(this.chkInsuredFlag);
            // 
            // pnlStationEdit
            // 
            this.pnlStationEdit.Location = new System.Drawing.Point(0, 94);
            this.pnlStationEdit.Size = new System.Drawing.Size(431, 23);
            this.pnlStationEdit.TabIndex = 101;
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(0, 250);
            this.pnlButton.Size = new System.Drawing.Size(431, 33);
            this.pnlButton.TabIndex = 103;
            // 
            // ucComplaintRelatedStation1
            // 
            this.ucComplaintRelatedStation1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucComplaintRelatedStation1.Location = new System.Drawing.Point(0, 283);
            this.ucComplaintRelatedStation1.Size = new System.Drawing.Size(431, 130);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Location = new System.Drawing.Point(9, 138);
            this.labelControl3.Visible = false;
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.Location = new System.Drawing.Point(71, 133);
            this.txtOrderCode.Size = new System.Drawing.Size(152, 20);
            this.txtOrderCode.Visible = false;
            // 
            // pnlStatus
            // 
            this.pnlStatus.Size = new System.Drawing.Size(431, 25);
            // 
            // labComplaintType
            // 
            this.labComplaintType.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintType.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labComplaintType.Location = new System.Drawing.Point(3, 6);
            // 
            // labStatus
            // 
            this.labStatus.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labStatus.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labStatus.Location = new System.Drawing.Point(57, 6);
            // 
            // labComplaintTime
            // 
            this.labComplaintTime.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labComplaintTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labComplaintTime.Location = new System.Drawing.Point(195, 6);
            // 
            // lblIsComplaint
            // 
            this.lblIsComplaint.Location = new System.Drawing.Point(415, 6);
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(390, 5);
            this.btnVerify.TabIndex = 19;
            // 
            // btnRepeal
            // 
            this.btnRepeal.Location = new System.Drawing.Point(474, 5);
            this.btnRepeal.TabIndex = 21;
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(431, 5);
            this.btnReject.TabIndex = 20;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(332, 6);
            // 
            // btnAddName
            // 
            this.btnAddName.Location = new System.Drawing.Point(162, 3);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(62, 111);
            this.txtRemark.Size = new System.Drawing.Size(125, 20);
            this.txtRemark.TabIndex = 15;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(34, 114);
            // 
            // lblGoodsValue
            // 
            this.lblGoodsValue.Location = new System.Drawing.Point(324, 28);
            this.lblGoodsValue.Size = new System.Drawing.Size(48, 114);
            this.lblGoodsValue.TabIndex = 258;
            // 
            // txtGoodsValue
            // 
            this.txtGoodsValue.Location = new System.Drawing.Point(378, 25);
            this.txtGoodsValue.Size = new System.Drawing.Size(58, 20);
            this.txtGoodsValue.TabIndex = 300;
            // 
            // lbCustomerRequireTime
            // 
            this.lbCustomerRequireTime.Location = new System.Drawing.Point(442, 28);
            this.lbCustomerRequireTime.Size = new System.Drawing.Size(48, 114);
            this.lbCustomerRequireTime.TabIndex = 258;
            // 
            // txtCustomerRequireTime
            // 
            this.txtCustomerRequireTime.Location = new System.Drawing.Point(496, 25);
            this.txtCustomerRequireTime.Size = new System.Drawing.Size(47, 20);
            this.txtCustomerRequireTime.TabIndex = 300;
            // 
            // lbCustomerRequireTimeUnit
            // 
            this.lbCustomerRequireTimeUnit.Location = new System.Drawing.Point(544, 28);
            this.lbCustomerRequireTimeUnit.Size = new System.Drawing.Size(24, 14);
            this.lbCustomerRequireTimeUnit.TabIndex = 304;
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.Location = new System.Drawing.Point(197, 28);
            this.lblGoodsName.Size = new System.Drawing.Size(48, 114);
            this.lblGoodsName.TabIndex = 258;
            // 
            // cbbGoodsName
            // 
            this.cbbGoodsName.Location = new System.Drawing.Point(246, 25);
            this.cbbGoodsName.Size = new System.Drawing.Size(72, 20);
            this.cbbGoodsName.TabIndex = 25;
            // 
            // lblPlatformValue
            // 
            this.lblPlatformValue.Location = new System.Drawing.Point(452, 114);
            this.lblPlatformValue.Size = new System.Drawing.Size(48, 14);
            this.lblPlatformValue.TabIndex = 299;
            // 
            // txtPlatformValue
            // 
            this.txtPlatformValue.Location = new System.Drawing.Point(503, 111);
            this.txtPlatformValue.Size = new System.Drawing.Size(65, 20);
            this.txtPlatformValue.TabIndex = 300;
            // 
            // lblReceiverName
            // 
            this.lblReceiverName.Location = new System.Drawing.Point(197, 114);
            this.lblReceiverName.Size = new System.Drawing.Size(48, 14);
            this.lblReceiverName.TabIndex = 297;
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Location = new System.Drawing.Point(249, 111);
            this.txtReceiverName.Size = new System.Drawing.Size(65, 20);
            this.txtReceiverName.TabIndex = 298;
            // 
            // lblReceiverTel
            // 
            this.lblReceiverTel.Location = new System.Drawing.Point(322, 114);
            this.lblReceiverTel.Size = new System.Drawing.Size(48, 14);
            this.lblReceiverTel.TabIndex = 299;
            // 
            // txtReceiverTel
            // 
            this.txtReceiverTel.Location = new System.Drawing.Point(374, 111);
            this.txtReceiverTel.Size = new System.Drawing.Size(45, 20);
            this.txtReceiverTel.TabIndex = 300;
            // 
            // btnFindReceiveMobile
            // 
            this.btnFindReceiveMobile.Location = new System.Drawing.Point(420, 111);
            this.btnFindReceiveMobile.TabIndex = 22;
            this.btnFindReceiveMobile.Text = "历史工单";
            // 
            // txtUpgradeToNorrarelTime
            // 
            this.txtUpgradeToNorrarelTime.Location = new System.Drawing.Point(368, 149);
            // 
            // lblUpgradeToNorrarelTime
            // 
            this.lblUpgradeToNorrarelTime.Location = new System.Drawing.Point(302, 151);
            // 
            // txtOtherPhone
            // 
            this.txtOtherPhone.Location = new System.Drawing.Point(434, 3);
            this.txtOtherPhone.Size = new System.Drawing.Size(80, 20);
            // 
            // btnFindOtherPhone
            // 
            this.btnFindOtherPhone.Location = new System.Drawing.Point(540, 3);
            this.btnFindOtherPhone.TabIndex = 22;
            this.btnFindOtherPhone.Text = "历史工单";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Location = new System.Drawing.Point(382, 6);
            // 
            // btnAddOtherPhone
            // 
            this.btnAddOtherPhone.Location = new System.Drawing.Point(514, 3);
            // 
            // labEmpName
            // 
            this.labEmpName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labEmpName.Location = new System.Drawing.Point(197, 72);
            // 
            // txtEmpName
            // 
            this.txtEmpName.Location = new System.Drawing.Point(261, 69);
            this.txtEmpName.Size = new System.Drawing.Size(113, 20);
            // 
            // labEmpCode
            // 
            this.labEmpCode.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labEmpCode.Location = new System.Drawing.Point(10, 73);
            // 
            // txtEmpCode
            // 
            this.txtEmpCode.Location = new System.Drawing.Point(71, 70);
            this.txtEmpCode.Size = new System.Drawing.Size(116, 20);
            // 
            // UcFrontComplaintCommon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Name = "UcFrontComplaintCommon";
            this.Size = new System.Drawing.Size(448, 374);
            this.Load += new System.EventHandler(this.UcFrontComplaintCommon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkDuty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.autotxtDutyStation).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.autotxtSendStation).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSmallProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBigProblem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComplaintSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriorLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaybillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComplaintContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMsgContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.ButtonEdit)this.autoOfficeCode).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseProblem)).EndInit();
            this.pnlBaseProblem.ResumeLayout(false);
            this.pnlBaseProblem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOtherInfo)).EndInit();
            this.pnlOtherInfo.ResumeLayout(false);
            this.pnlOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStationEdit)).EndInit();
            this.pnlStationEdit.ResumeLayout(false);
            this.pnlStationEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpgradeToNorrarelTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsuredFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerRequireTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlatformValue.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
