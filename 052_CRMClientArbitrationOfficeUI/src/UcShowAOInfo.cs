/*
 * Shows the arbitration result panel in two modes. On Load it fills the transport-type, basis and
 * reason lookups, selects the first radio option and hides the handler name and time. SetValue
 * then fills the panel from a ProblemApplyInfo and makes it read-only. The radio handler and the
 * reason handler both rewrite txtResult, so edits to it are lost when either selection changes. If
 * SetValue runs before Load, Load hides the handler fields again and resets the message label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using C5.Common.Client;
using C5.CRM.Client.Common;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;


namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcShowAOInfo : UserControl
    {
        #region 变量
        /// <summary>
        /// Rights looked up for FunctonUrl during Load and then passed to the reason lookup when it
        /// is filled.
        /// </summary>
        IDictionary<string, bool> m_fuctionRights;
        #endregion
        #region 方法
        public UcShowAOInfo()
        {
            InitializeComponent();
        }

        private string functonUrl;

        /// <summary>
        /// Read only in Load, so it has to be set before the control first loads.
        /// </summary>
        public string FunctonUrl
        {
            get { return functonUrl; }
            set { functonUrl = value; }
        }

        public void SetValue(ProblemApplyInfo applyInfo)
        {
            this.txtResult.Text = applyInfo.ArbitrageResult;
            this.txtHandlePerson.Text = applyInfo.ArbitrageUserName;
            this.labelControl12.Visible = true;
            this.labelControl13.Visible = true;
            this.txtHandlePerson.Visible = true;
            this.txtHandleTime.Visible = true;
            this.txtHandlePerson.Text = applyInfo.ArbitrageUserName;
            this.txtHandleTime.Text = Convert.ToDateTime(applyInfo.ArbitrageDate).ToString();

            // The stored transport type is shown as plain text in the hidden text box, which sits
            // at the same position as the lookup it replaces.
            this.TransportTypeEdit.Visible = false;
            this.txtTransportType.Visible = true;
            this.txtTransportType.Text = applyInfo.TransportType;

            // When AccordingType is null, the lookup keeps whatever value it already had.
            if (applyInfo.AccordingType != null)
            {
                this.AccordingTypeEdit.EditValue = applyInfo.AccordingType;
            }
            // Every input is locked, so the shown record cannot be edited here.
            Arbitrationradio.Properties.ReadOnly = true;
            txtHandlePerson.Properties.ReadOnly = true;
            txtHandleTime.Properties.ReadOnly = true;
            txtTransportType.Properties.ReadOnly = true;
            AccordingTypeEdit.Properties.ReadOnly = true;
            this.ReasonEdit.Properties.ReadOnly = true;
            txtResult.Properties.ReadOnly = true;

        }

        #endregion
        #region 事件
        /// <summary>
        /// Index 0 enables the transport and basis lookups and hides the mail checkbox. Index 1
        /// disables them and shows the checkbox. Both branches clear txtResult.
        /// </summary>
        private void Arbitrationradio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Arbitrationradio.SelectedIndex == 0)//不仲裁
            {
                this.checkYesOrNo.Visible = false;
                this.TransportTypeEdit.Enabled = true;
                this.AccordingTypeEdit.Enabled = true;
                this.lblMessage.Text = "仲裁结果";
                this.txtResult.Text = string.Empty;
            }
            else//仲裁
            {
                this.TransportTypeEdit.Enabled = false;
                this.checkYesOrNo.Visible = true;
                this.AccordingTypeEdit.Enabled = false;
                this.lblMessage.Text = "不仲裁原因";
                this.txtResult.Text = string.Empty;
            }
        }

        private void UcShowAOInfo_Load(object sender, EventArgs e)
        {
            m_fuctionRights = AuthManager.HasFunctionRight(FunctonUrl);
            #region "初始化运输方式、依据类型下拉框"

            //运输方式
            EnumBindHelper.InitLookUpEdit(TransportTypeEdit, typeof(TransportType),false);

            //仲裁依据
            new ComBoxHelper().InitAccordingType(AccordingTypeEdit, true, null);

            // Puts the radio on its first option, so a new entry starts with the lookups enabled.
            Arbitrationradio.SelectedIndex = 0;
            labelControl12.Visible = false;            //处理人
            labelControl13.Visible = false;            //处理时间
            txtHandlePerson.Visible = false;            //处理人,时间用同一个位置
            txtHandleTime.Visible = false;
            lblMessage.Text = "仲裁结果";
            new ComBoxHelper().InitArbitrationHandleReasons(ReasonEdit, true, m_fuctionRights);

            #endregion
        }
        #endregion

        private void ReasonEdit_TextChanged(object sender, EventArgs e)
        {
            // Only items after the first one fetch a reason text; item 0 or no selection (-1)
            // clears txtResult.
            if (ReasonEdit.ItemIndex > 0)
            {
              this.txtResult.Text = CommonDataService.FindReason(ReasonEdit.ConvertEditValueToString());
            }
            else
            {
                this.txtResult.Text = string.Empty;
            }
        }
    }

}
