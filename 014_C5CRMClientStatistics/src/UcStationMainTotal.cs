/*
 * Home page control for stations; the constructor only builds the designer layout, a bold docked
 * title label reading the station home title.
 */
using System.Windows.Forms;

namespace C5.CRM.Client.Statistics
{
    /// <summary>
    /// 网点（非总部、管区、省区）的首页，由 MainTotalTask 按登录人员的角色设为主页
    /// </summary>
    public partial class UcStationMainTotal : UserControl
    {
        public UcStationMainTotal()
        {
            InitializeComponent();
        }
    }
}
