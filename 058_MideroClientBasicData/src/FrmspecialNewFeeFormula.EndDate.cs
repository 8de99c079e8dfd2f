/*
 * Copies the end date from the form's ModifyEntity onto a given LhFeeFormula.
 */
using System;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.BasicData
{
    public partial class FrmSpecialnewfeeformula : FrmBase
    {
        /// <summary>
        /// Expects a non-null f, which is changed in place.
        /// </summary>
        private void fc(LhFeeFormula f)
        {
            // A null ModifyEntity.endDate is written as DateTime.MinValue, never as null.
            f.endDate = ModifyEntity.endDate ?? default(DateTime);
        }
    }
}
