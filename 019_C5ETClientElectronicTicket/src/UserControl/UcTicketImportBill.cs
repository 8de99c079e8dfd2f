/*
 * Holds an import panel whose logic lives in the host. InitControlData fills the source lookup,
 * and the three buttons only forward their clicks through public events. The host reads the chosen
 * source and amount from the exposed editors. It reports progress in SaveStatus and problems in
 * ErrorList, which fills the area below the buttons.
 */
using System;
using C5.ET.Client.ElectronicTicket.BaseData;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.ET.Client.ElectronicTicket.UserControl
{
    /// <summary>
    /// 抵用券导入：来源、金额，模板下载/导入/保存，错误列表
    /// </summary>
    public partial class UcTicketImportBill : UcBaseControl
    {
        public event EventHandler btnExportExecl;

        public event EventHandler btnImportExecl;

        public event EventHandler btnSave;

        public UcTicketImportBill()
        {
            InitializeComponent();
        }

        public LookUpEdit TicketSource { get { return lueTicketSource; } }

        public TextEdit TxtAmount { get { return txtAmount; } }

        public SimpleButton BtnSave { get { return sbSave; } }

        public SimpleButton BtnImportExecl { get { return sbImportExecl; } }

        /// <summary>
        /// 保存进度
        /// </summary>
        public LabelControl SaveStatus { get { return lblSaveStatus; } }

        /// <summary>
        /// 校验错误
        /// </summary>
        public ListBoxControl ErrorList { get { return lstError; } }

        public override void InitControlData()
        {
            // The designer gives the lookup no items, so ComBoxHelper fills it here; call this
            // before reading TicketSource.
            ComBoxHelper.InitTicketSource(lueTicketSource, false);
        }

        private void btnExportExecl_Click(object sender, EventArgs e)
        {
            // Each forwarder passes the button as the sender and does nothing when no handler is
            // attached.
            if (btnExportExecl != null)
                btnExportExecl(sender, e);
        }

        private void btnImportExecl_Click(object sender, EventArgs e)
        {
            if (btnImportExecl != null)
                btnImportExecl(sender, e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (btnSave != null)
                btnSave(sender, e);
        }
    }
}
