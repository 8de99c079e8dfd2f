/*
 * Home page control for back-office work order handlers; the constructor only builds the designer
 * layout, a bold docked title label.
 */
using System.Windows.Forms;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 工单管理后台（处理）人员的首页，由 MainTotalTask 按登录人员的角色设为主页
    /// </summary>
    public partial class UcBackUser : UserControl
    {
        public UcBackUser()
        {
            InitializeComponent();
        }
    }
}
