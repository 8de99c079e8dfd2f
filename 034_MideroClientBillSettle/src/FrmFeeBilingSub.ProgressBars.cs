/*
 * Holds two static progress-bar form references for FrmFeeBilingSub; both start null and are
 * shared by every instance of the form rather than kept per form.
 */
using System.Windows.Forms;

using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.Net;

using Midero.Entity;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Client.Common.CustomForm;
using Midero.Client.Common.Excel;
using Midero.Client.Common.Function;
using Midero.Client.Common.Print;
using Midero.Client.BillSettle.Util;

using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using Midero.Client.Common.CustomCtrl.NORRARELHelper;
using DevExpress.XtraGrid.Views.Grid;
using Midero.Client.Common.CustomCtrl.Transfer;
using NORRAREL.SecurityCenter.Core.TreeViewUI;
using Midero.Client.Common.CustomForm.Control;


namespace Midero.Client.BillSettle
{
    public partial class FrmFeeBilingSub : FrmBase
    {
        /// <summary>
        /// Static, so one reference serves all FrmFeeBilingSub instances; it is null until
        /// assigned, so dereferencing it earlier throws.
        /// </summary>
        private static CusProgressBarControlForm progressBar = null;
        /// <summary>
        /// Separate from progressBar, so each can be set or cleared on its own.
        /// </summary>
        private static CusProgressBarControlForm progressBillBar = null;
    }
}
