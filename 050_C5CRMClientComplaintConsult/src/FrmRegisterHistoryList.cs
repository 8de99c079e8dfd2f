/*
 * Hosts a single UcRegisterHistoryQuery control filling the form, which is registered under a view
 * path; the form adds no logic beyond initialization.
 */
using C5.CRM.Service.Contract.IService;
using C5.CRM.Client.Service;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using DevExpress.XtraEditors;
using C5.Common.DA;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/FrmRegisterHistoryList")]
    public partial class FrmRegisterHistoryList : FrmBase
    {
        public FrmRegisterHistoryList()
        {
            InitializeComponent();
        }
    }
}
