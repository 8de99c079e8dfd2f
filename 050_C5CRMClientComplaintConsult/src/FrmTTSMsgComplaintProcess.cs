/*
 * Hosts the voice-message complaint control as a main-window tab, in add mode on the front side.
 * ShowEdit reloads the message by id, fills the control and then opens the tab. Closing the form
 * raises FrmTTSMsgComplaintProcessClosing.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 语音留言投诉处理
    /// </summary>
    public partial class FrmTTSMsgComplaintProcess : FrmBase
    {
        /// <summary>
        /// 处理窗体关闭时通知列表刷新
        /// </summary>
        public event Action FrmTTSMsgComplaintProcessClosing;

        public FrmTTSMsgComplaintProcess()
        {
            InitializeComponent();
            // These modes are set once here, before ShowEdit loads any data into the control.
            ucTTSMessageComplaint1.UsePosition = UsePosition.Front;
            ucTTSMessageComplaint1.EditStatus = EditStatus.Add;
        }

        /// <summary>
        /// 显示所选语音留言并以页签打开
        /// </summary>
        /// <param name="ttsMessageInfo">语音留言</param>
        public void ShowEdit(TTSMessageInfo ttsMessageInfo)
        {
            // The passed message supplies only its Id and WaybillNo. The control's TTSMessageInfo
            // is replaced by the freshly fetched record, which may be null.
            ucTTSMessageComplaint1.TTSMessageInfo = ucTTSMessageComplaint1.GetTTSComplaintById(ttsMessageInfo.Id);
            if (ucTTSMessageComplaint1.TTSMessageInfo == null)
            {
                return;
            }
            // Runs only after the record is known to be non-null, so the control never fills from
            // a missing message.
            ucTTSMessageComplaint1.SetComplaintData();
            FrmMainParent.GetFrmMain.LoadView(this, ttsMessageInfo.WaybillNo, 5);
        }

        private void FrmTTSMsgComplaintProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Skips the call when no handler is subscribed, since invoking a null delegate throws
            // NullReferenceException.
            if (FrmTTSMsgComplaintProcessClosing != null)
            {
                FrmTTSMsgComplaintProcessClosing();
            }
        }
    }
}
