using System.Windows.Forms;
using Midero.Entity;
using Midero.BLL;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Entity;
using DevExpress.XtraPrinting;

namespace Midero.Client.BusinessReport
{
    /// <summary>
    /// 营业部运营月度对比
    /// </summary>
    public partial class FrmBusinessStationOperation : FrmBase
    {
    }
}
