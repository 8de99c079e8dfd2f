/*
 * Helpers that reset two station boxes to the signed-in user's station and make the detail grid
 * redraw at once.
 */
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using Midero.Client.Common;
using NORRAREL.SecurityCenter.Core;
using Midero.Client.WaybillSelect;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraLayout.Utils;
using Operation.Model;

namespace Midero.Client.ExpUltraZoneClient
{
    /// <summary>
    /// 入超区
    /// </summary>
    public partial class FrmInExpress : FrmBase
    {
        /// <summary>
        /// 加载默认站点
        /// </summary>
        private void ResetOrgCode()
        {
            this.tbOrgCode.Text = AuthManager.AuthUserInfo.StationName;
            // Text shows the station name for display, while Tag keeps StationCode as the box's
            // value.
            this.tbOrgCode.Tag = StationCode;
        }

        private void ResetSecondOrgCode()
        {
            this.tbOrgCode1.Text = AuthManager.AuthUserInfo.StationName;
            // The second station box is filled the same way, with the name in Text and the code in
            // Tag.
            this.tbOrgCode1.Tag = StationCode;
        }

        private void RefreshDetailView()
        {
            gvDetail.RefreshData();
            // Handles pending window messages so the refreshed grid paints now rather than after
            // the current work ends.
            Application.DoEvents();
        }
    }
}
