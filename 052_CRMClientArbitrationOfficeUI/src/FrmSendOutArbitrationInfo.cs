/*
 * Hosts the send-out arbitration user control filling the form, registered under a view path by
 * its View attribute. The waybill lookup shows a notice and stops on a null or empty number;
 * otherwise exceptions go to the shared UI handler and the progress indicator is always hidden.
 */
using System;
using System.Windows.Forms;
using C5.Mdm.Service.Contract.ViewModel;
using CRM.Client.ArbitrationOffice.Business;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 任务处理页面
    /// </summary>
    [View("/ArbitrationOffice/FrmSendOutArbitration")]
    public partial class FrmSendOutArbitrationInfo : FrmBase
    {
        public FrmSendOutArbitrationInfo()
        {
            InitializeComponent();
        }

        private void FrmSendOutArbitrationInfo_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 获取运单数据
        /// </summary>
        /// <param name="waybillNo"></param>
        private void SelectWaybillNo(string waybillNo)
        {
            // Returning here skips the finally block, so HideProgress is not called on this path.
            if (string.IsNullOrEmpty(waybillNo))
            {
                CommonUI.ShowNoticeMessageBox("运单为空不查询！");
                return;
            }

            try
            {
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                // Runs on both success and exception paths.
                this.HideProgress();
            }
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed components are left untouched and only the base
            // cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
