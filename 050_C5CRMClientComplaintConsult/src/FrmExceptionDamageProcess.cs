/*
 * Hosts the exception-damage user control in a window. ShowEdit loads a record by id through that
 * control and opens the window as a view titled with its waybill number. Closing raises an event
 * so a listening list can refresh.
 */
using System;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 异常破损处理
    /// </summary>
    public partial class FrmExceptionDamageProcess : FrmBase
    {
        /// <summary>
        /// 处理窗体关闭时通知列表刷新
        /// </summary>
        public event Action FrmExceptionDamageProcessClosing;

        public FrmExceptionDamageProcess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按主键取异常破损信息并以页签打开
        /// </summary>
        /// <param name="id">异常破损主键</param>
        public void ShowEdit(string id)
        {
            ExceptionDamageInfo exceptionDamageInfo = ucExceptionDamageInfo1.FindExceptionDamageById(id);
            // If no record is found, the window is never loaded and the instance stays unopened.
            if (exceptionDamageInfo == null)
            {
                return;
            }
            FrmMainParent.GetFrmMain.LoadView(this, exceptionDamageInfo.WaybillNo, 5);
        }

        private void FrmExceptionDamageProcess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The null check skips raising the event when nothing has subscribed.
            if (FrmExceptionDamageProcessClosing != null)
            {
                FrmExceptionDamageProcessClosing();
            }
        }
    }
}
