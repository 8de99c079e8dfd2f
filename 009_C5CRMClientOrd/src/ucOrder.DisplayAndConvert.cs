/*
 * Colours rows in the order grid, enables or disables three checkbox controls when the
 * accept-station value changes, and copies a service-side OrderInfo into a new C5OrderInfo. The
 * row colour is worked out from the row's own cancel flag and cancel time each time the grid asks
 * for a style. The checkbox state depends on the _isbnetOdrer field. The conversion stamps the
 * creator from the logged-in user and sets fixed values for the cancel flag and upload status.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess.Model;
using NORRAREL.Framework.Core;
using C5.CRM.Common.Constants;
using C5.CRM.Common.Utility;
using NORRAREL.Framework.Client.Net.Communicate;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model.Param;
using DevExpress.XtraBars;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Core.Def;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager.BusinessQuery;
	
namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// Ucdispatching
    /// </summary>
    public partial class ucOrder : UcBaseControl
    {
        #region 设置行字体颜色
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are not data rows (for example group rows), so they keep the
            // default style.
            int rowHandle = e.RowHandle;
            if (rowHandle < 0)
            {
                return;
            }

            DataRow dr = gridView1.GetDataRow(rowHandle);
            if (dr == null)
            {
                return;
            }

            // Precedence: a "Y" cancel flag greys the row whatever the cancel time holds; only
            // otherwise does the time decide.
            if ((String)dr["IS_CANCEL_ORDER"] == "Y")
            {
                e.Appearance.ForeColor = Color.DarkGray;// 根据是或否确定字段颜色
            }
            else if (Convert.ToString(dr["ORDER_CANCEL_TIME"]) != "")
            {
                // Compared with CoreTime.SystemTime, not the local clock. Example: cancel time
                // 10:00 and system time 11:00 gives grey; a cancel time of 12:00 gives black.
                if (Convert.ToDateTime(dr["ORDER_CANCEL_TIME"]) < CoreTime.SystemTime)
                {
                    e.Appearance.ForeColor = Color.DarkGray;// 根据是或否确定字段颜色
                }
                else
                {
                    // Black is reached only when the cancel flag is not "Y" and the cancel time is
                    // present and not yet passed.
                    e.Appearance.ForeColor = Color.Black;// 根据是或否确定字段颜色
                }
            }
            else
            {
                e.Appearance.ForeColor = Color.DarkGray;// 根据是或否确定字段颜色
            }
        }
        #endregion 设置行字体颜色

        #region 业务点信息是否隐藏增值类
        private void atxtAcceptStation_EditValueChanged(object sender, EventArgs e)
        {
            // When _isbnetOdrer is true, the three controls are disabled and cleared. Otherwise
            // they are only re-enabled and keep whatever checked state they have.
            if (_isbnetOdrer)
            {
                HideValueAdded();
            }
            else
            {
                ShowValueAdded();
            }
            // Runs on every change, in either branch.
            this.gridControl1.Visible = false;
        }

        /// <summary>
        /// 隐藏增值控件
        /// </summary>
        private void HideValueAdded()
        {
            // Each control is disabled and also unchecked, so a disabled control never stays
            // checked.
            ck_Weipin.Enabled = false;
            ck_Weipin.Checked = false;
            sv_ck_isBaoJia.Enabled = false;
            sv_ck_isBaoJia.Checked = false;
            sv_ck_isDaofu.Enabled = false;
            sv_ck_isDaofu.Checked = false;
        }

        /// <summary>
        /// 显示增值控件
        /// </summary>
        private void ShowValueAdded()
        {
            // Only Enabled is restored here; checked states cleared by HideValueAdded are not set
            // back.
            ck_Weipin.Enabled = true;
            sv_ck_isBaoJia.Enabled = true;
            sv_ck_isDaofu.Enabled = true;
        }
        #endregion 业务点信息是否隐藏增值类

        #region 从订单信息转成客户端订单信息

        /// <summary>
        /// Returns a new object each call and does not change the input order.
        /// </summary>
        private C5OrderInfo SetC5OrderInfo(OrderInfo order)
        {
            // Assigned to UploadStatus for every converted order.
            int status = 3;
            // CreateUserCode and CreateOrgCode come from the current AuthUserInfo, not from the
            // order. Modify fields are copied from the order. The Canvass fields take the order's
            // Accept values.
            C5OrderInfo c5o = new C5OrderInfo
            {
                Id = order.Id,
                OrderCreateTime = order.OrderCreateTime,
                CreateUserCode = AuthManager.AuthUserInfo.LoginName,
                CreateOrgCode = AuthManager.AuthUserInfo.StationId,
                ModifyTime = order.ModifyTime,
                ModifyUserCode = order.ModifyUserCode,
                ModifyOrgCode = order.ModifyOrgCode,
                SenderName = order.SenderName,
                SenderAddress = order.SenderAddress,
                SenderMobile = order.SenderMobile,
                SenderPhone = order.SenderPhone,
                SenderPostalCode = order.SenderPostalCode,
                SenderProvId = order.SenderProvId,
                SenderProvName = order.SenderProvName,
                SenderCityId = order.SenderCityId,
                SenderCityName = order.SenderCityName,
                SenderCountyId = order.SenderCountyId,
                SenderCountyName = order.SenderCountyName,
                RecipientName = order.RecipientName,
                RecipientAddress = order.RecipientAddress,
                RecipientMobile = order.RecipientMobile,
                RecipientPhone = order.RecipientPhone,
                RecipientPostalCode = order.RecipientPostalCode,
                RecipientProvId = order.RecipientProvId,
                RecipientProvName = order.RecipientProvName,
                RecipientCityId = order.RecipientCityId,
                RecipientCityName = order.RecipientCityName,
                RecipientCountyId = order.RecipientCountyId,
                RecipientCountyName = order.RecipientCountyName,
                GoodsName = order.GoodsName,
                GoodsQty = Convert.ToDecimal(order.GoodsQty),
                GoodsWeight = Convert.ToDecimal(order.GoodsWeight),
                GoodsFee = Convert.ToDecimal(order.GoodsFee),
                GoodsLength = Convert.ToDecimal(order.GoodsLength),
                GoodsWidth = Convert.ToDecimal(order.GoodsWidth),
                GoodsHeight = Convert.ToDecimal(order.GoodsHeight),
                Remark = order.Remark,
                OrderCancelTime = order.OrderCancelTime,
                IsCancelOrder = "N",
                CpuId = ComputerHelper.GetOnlyCpuID(),
                CallId = order.CallId,
                QualityState = order.QualityState,
                UploadStatus = status,
                CanvassEmpCode=order.AcceptEmpCode,
                CanvassEmpName=order.AcceptEmpName,
                CanvassOrgCode=order.AcceptOrgCode,
                CanvassOrgName=order.AcceptOrgName
            };
            return c5o;
        }

        #endregion
    }
}
