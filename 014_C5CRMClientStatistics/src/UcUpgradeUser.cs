/*
 * Home page control for upgrade-customer staff; the constructor only builds the designer layout, a
 * bold docked title label.
 */
using System.Windows.Forms;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 升级客户对象内勤的首页，由 MainTotalTask 按登录人员的角色设为主页
    /// </summary>
    public partial class UcUpgradeUser : UserControl
    {
        public UcUpgradeUser()
        {
            InitializeComponent();
        }
    }
}
