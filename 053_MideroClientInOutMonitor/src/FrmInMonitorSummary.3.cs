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
        /// <summary>
        /// Runs on every hub change; EditValue is assumed non-null.
        /// </summary>
        private void lukCenter_EditValueChanged(object sender, EventArgs e)
        {
            // IndexOf returns -1 when lhEffectiveTime.expClasses is not among this hub's type 0
            // shifts, and the selector receives that value. The list is ordered by expClasses so
            // each index matches the selector's item order.
            expClasses.SelectedIndex = lhEffectiveTimes.ToList().Where(s => s.extremeOrgCode == lukCenter.EditValue.ToString() && s.type == 0)
                .OrderBy(o => o.expClasses).ToList().Select(s => s.expClasses).ToList()
                .IndexOf(lhEffectiveTime.expClasses);
        }
        #endregion
    }
}
