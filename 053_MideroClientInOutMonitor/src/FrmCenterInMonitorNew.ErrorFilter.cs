/*
 * Toggles nine retention-count columns on the gvMaster grid when the error check box changes, and
 * releases the form's components on disposal. When the box is checked, the handler appends three
 * thresholds (24, 48 and 72 hours) for each of centre, unloading and delivery retention, then
 * gives those columns a sum summary. When it is unchecked, the same nine columns are removed by
 * field name. Adding and removing columns is delegated to BaseHelperInit.
 */
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.InOutMonitor
{
    public partial class FrmCenterInMonitorNew : FrmBase
    {
        /// <summary>
        /// 选择错误信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkError_CheckedChanged(object sender, EventArgs e)
        {
            // A sender that is not a CheckEdit makes the handler return without touching the grid.
            DevExpress.XtraEditors.CheckEdit checkEdit = sender as DevExpress.XtraEditors.CheckEdit;
            if (checkEdit == null)
            {
                return;
            }

            if (checkEdit.Checked)
            {
                // The last argument is gvMaster.Columns.Count, read again before each call, so
                // each new column is requested after all columns that exist at that moment.
                BaseHelperInit.AddColumns(gvMaster,"中心滞留>24H","error24",120,gvMaster.Columns.Count);
                BaseHelperInit.AddColumns(gvMaster,"中心滞留>48H", "error48", 120, gvMaster.Columns.Count);
                BaseHelperInit.AddColumns(gvMaster,"中心滞留>72H", "error72", 120, gvMaster.Columns.Count);
                
                BaseHelperInit.AddColumns(gvMaster,"下车滞留>24H", "errorBranch24", 120, gvMaster.Columns.Count);
                BaseHelperInit.AddColumns(gvMaster,"下车滞留>48H", "errorBranch48", 120, gvMaster.Columns.Count);
                BaseHelperInit.AddColumns(gvMaster,"下车滞留>72H", "errorBranch72", 120, gvMaster.Columns.Count);

                BaseHelperInit.AddColumns(gvMaster, "派件滞留>24H", "errorDlv24", 120, gvMaster.Columns.Count);
                BaseHelperInit.AddColumns(gvMaster, "派件滞留>48H", "errorDlv48", 120, gvMaster.Columns.Count);
                BaseHelperInit.AddColumns(gvMaster, "派件滞留>72H", "errorDlv72", 120, gvMaster.Columns.Count);


                // The loop scans every column and matches on field name, so it finds the new
                // columns wherever they ended up in the collection.
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in this.gvMaster.Columns)
                {
                    if (item.FieldName == "error24" 
                        || item.FieldName == "error48"
                        || item.FieldName == "error72"
                        || item.FieldName == "errorBranch24"
                        || item.FieldName == "errorBranch48"
                        || item.FieldName == "errorBranch72"
                        || item.FieldName == "errorDlv24"
                        || item.FieldName == "errorDlv48"
                        || item.FieldName == "errorDlv72"
                        )
                    {
                        // The format "{0:0}" shows the total with no decimal places, so a sum of
                        // 12.0 is displayed as 12.
                        item.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:0}");
                    }
                }
            }
            else 
            {
                // Removal goes by field name, so these nine names must stay identical to the ones
                // added above, or the columns will remain on the grid after unchecking.
                BaseHelperInit.RemoveColumns(gvMaster,"error24");
                BaseHelperInit.RemoveColumns(gvMaster,"error48");
                BaseHelperInit.RemoveColumns(gvMaster,"error72");
                BaseHelperInit.RemoveColumns(gvMaster,"errorBranch24");
                BaseHelperInit.RemoveColumns(gvMaster,"errorBranch48");
                BaseHelperInit.RemoveColumns(gvMaster,"errorBranch72");
                BaseHelperInit.RemoveColumns(gvMaster, "errorDlv24");
                BaseHelperInit.RemoveColumns(gvMaster, "errorDlv48");
                BaseHelperInit.RemoveColumns(gvMaster, "errorDlv72");
            }
             
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose and only if the designer created
            // them; the base call runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
