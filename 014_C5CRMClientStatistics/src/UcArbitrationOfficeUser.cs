/*
 * Shows only a fixed bold title label, loads no data and adds no members of its own.
 */
using System.Windows.Forms;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 仲裁小二（仲裁办配置人员、配置管理片区网点）的首页，由 MainTotalTask 按登录人员的角色设为主页
    /// </summary>
    public partial class UcArbitrationOfficeUser : UserControl
    {
        public UcArbitrationOfficeUser()
        {
            InitializeComponent();
        }
    }
}
