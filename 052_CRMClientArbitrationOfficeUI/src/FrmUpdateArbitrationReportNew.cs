/*
 * Hosts the arbitration report control so an existing report can be edited. ShowEditNew and
 * ShowWorryDataRevision both call Open first, which locks the waybill field, disables search and
 * loads this form into the main frame. Each then fills the control and sets its own queryType and
 * formUrl. When the control raises DoArbitrationUpdateEvent, close shuts the form and queues
 * HandleRefreshForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 仲裁问题修改：在主窗体页签中用仲裁上报控件修改已上报的问题件，修改成功后关闭并通知调用方刷新
    /// </summary>
    public partial class FrmUpdateArbitrationReportNew : FrmBase
    {
        private Form m_parent = null;

        /// <summary>
        /// 修改完成关闭后的刷新
        /// </summary>
        public event Action<object, EventArgs> HandleRefreshForm;

        public FrmUpdateArbitrationReportNew()
        {
            // The first open form is captured at construction and later used as the BeginInvoke
            // target, so at least one form must already be open when this form is constructed.
            m_parent = System.Windows.Forms.Application.OpenForms[0];
            InitializeComponent();
            UcArbitrationOfficeAdd1.DoArbitrationUpdateEvent += close;
        }

        private void close()
        {
            this.Close();
            if (HandleRefreshForm != null)
            {
                // BeginInvoke queues the handler with a null sender and null args on the captured
                // form's thread, so the refresh runs after close returns rather than inside the
                // control's event.
                m_parent.BeginInvoke(HandleRefreshForm, new object[] { null, null });
            }
        }

        /// <summary>
        /// 按查询到的仲裁件打开修改
        /// </summary>
        public void ShowEditNew(ProblemApplyResponseInfo info, string waybillNo)
        {
            Open(waybillNo);
            UcArbitrationOfficeAdd1.SetValueNew<ProblemApplyPicInfo>(info);
            UcArbitrationOfficeAdd1.queryType = 3;
            UcArbitrationOfficeAdd1.formUrl = "UI.ShowEditNew";
        }

        /// <summary>
        /// 无忧资料修订
        /// </summary>
        public void ShowWorryDataRevision(A_ProblemApply applyInfo, IList<ProblemApplyPicInfo> picDatas, string queryType)
        {
            Open(applyInfo.WaybillNo);
            UcArbitrationOfficeAdd1.SetWorryDataRevision(applyInfo, picDatas, queryType);
            UcArbitrationOfficeAdd1.formUrl = "UI.ShowWorryDataRevision";
            UcArbitrationOfficeAdd1.queryType = 5;
        }

        private void Open(string waybillNo)
        {
            FrmMainBase frm = FrmMainParent.GetFrmMain;
            // 修改时运单号不可改、不可再查询
            UcArbitrationOfficeAdd1.txtWaybillNo.Properties.ReadOnly = true;
            UcArbitrationOfficeAdd1.BtnSearch.Enabled = false;
            // Invoke runs LoadView on the main frame's thread and blocks until it returns. The
            // caller's data is loaded into the control only after this step.
            frm.Invoke((Action)delegate { frm.LoadView(this, waybillNo, 4); });
        }
    }
}
