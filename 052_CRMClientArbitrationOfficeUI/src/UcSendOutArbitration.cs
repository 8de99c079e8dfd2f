/*
 * A panel control with no logic of its own; everything it has comes from the designer-generated
 * layout.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 仲裁任务处理(派发)面板：承载页面 FrmSendOutArbitrationInfo 只用到它的布局
    /// </summary>
    public partial class UcSendOutArbitration : UcBaseControl
    {
        public UcSendOutArbitration()
        {
            // Sets the designer size (1173 by 624) and font-based scaling.
            InitializeComponent();
        }
    }
}
