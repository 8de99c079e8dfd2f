/*
 * Registers a routed view whose whole content is the Taobao complaint query control, docked to
 * fill the form.
 */
using System.Windows.Forms;

using C5.CRM.Client.Penalty.UserControls;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Penalty
{
    [View("/Penalty/FrmComplaintTaoBaoQuery")]
    public partial class FrmComplaintTaoBaoQuery : FrmBase
    {
        #region 构造函数
        public FrmComplaintTaoBaoQuery()
        {
            InitializeComponent();
        }
        #endregion

    }
}
