/*
 * Form registered at a view path that hosts customer search and import tabs; RefreshData reloads
 * only the search control, not the import tab.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Ord
{
    [View("/Customer/CustomerMgr")]
    public partial class FrmCustomerMgr : FrmBase
    {
        public FrmCustomerMgr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            ucCusManager1.RefreshData();
        }
    }
}
