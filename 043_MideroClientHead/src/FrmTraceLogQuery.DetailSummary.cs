/*
 * Turns the detail trace logs into one summary row per code and province pair, and shows those
 * rows in the master grid. Station names are rewritten first, then grouped, and the result is kept
 * in Masters and bound to bdsMaster.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

using Midero.BLL;
using Midero.Cache;
using Midero.Client.Common;
using Midero.Entity;

namespace Midero.Client.Head
{
    public partial class FrmTraceLogQuery : FrmBase
    {
        void OnLoadData(){
            // Changes stationName in place on each item in the shared Details list.
            foreach (LhTraceLog f in Details){
                f.stationName = NameHelper.GetCodeName(f.stationName, f.stationCode);
            }
            var query = from b in Details
                        group b by new { b.code, b.provinceName } into g
                        select new LhTraceLogMaster
                        {
                            code = g.Key.code,
                            name = NameHelper.GetName(g.Key.code),
                            provinceName = g.Key.provinceName,
                            stationCount = g.First().stationCount,
                            useCount = g.Count(c => c.use != UseStatus.未使用)
                        };
            Masters = query.ToList();
            // An empty result binds null rather than an empty list.
            bdsMaster.DataSource = Masters.Count == 0 ? null : Masters;
            gvMaster.RefreshData();
        }
    }
}
