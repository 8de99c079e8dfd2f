using System;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Entity;
using DevExpress.XtraBars;
using Midero.Client.Common;
using System.Drawing.Imaging;
using System.Data;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using NORRAREL.SecurityCenter.Core.Services.Logging;
using NORRAREL.Framework.Core.Logging;
using NORRAREL.SecurityCenter.Core.Services;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using C5.Mdm.Service.Contract;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace Midero.Client.InOutMonitor
{
    public partial class FrmInMonitorSummary : FrmBase
    {
        #region click
        #endregion
    }
}
