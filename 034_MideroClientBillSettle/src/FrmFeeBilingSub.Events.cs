/*
 * Binds fuzzy lookups to the condition boxes of the S, F and M tabs on load. For the S and F tabs
 * it keeps two parallel lists: Settle rows shown in a grid and the matching codes. Picking a group
 * or customer puts its name in the box text and its code in Tag, and emptying the box drops the
 * Tag. Selecting a settlement object adds to both lists, the grid's delete button removes from
 * both, and a mouse-down on the layout item resets them to new empty lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Midero.Client.Common;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 二级结算对象账单：界面加载及条件框、账单对象列表的事件
    /// </summary>
    public partial class FrmFeeBilingSub
    {
        /// <summary>
        /// 绑定发件组、客户、结算对象的模糊查询
        /// </summary>
        private void FrmFeeBilling_Load(object sender, EventArgs e)
        {
            string stationId = AuthManager.AuthUserInfo.StationId;
            // Send-group boxes only offer groups of the logged-in user's station. The customer and
            // settlement object boxes, including autoBigSettCode, all use the customer lookup.
            foreach (var box in new[] { txtStartGroupS, txtStartGroupF, txtStartGroupM })
                AutoCompleteHelper.InitStartGroupAutoComplete(box, stationId);
            foreach (var box in new[] { txtCustomerS, txtCustomerF, txtSettleObjectS, txtSettleObjectF, txtSettleObjectM, autoBigSettCode })
                AutoCompleteHelper.InitCustomerAutoComplete(box);
        }

        /// <summary>
        /// 选中的结算对象加入账单对象列表（最多10个，按名称去重，编码同步加入 settleObjectListS）
        /// </summary>
        private void txtSettleObjectS_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row == null) return;
            string settName = row["CodeName"] as string;
            // The limit is checked before the duplicate test. So with 10 entries, even an already
            // listed name shows the notice, and the box is cleared.
            if (settleObjectS.Count >= 10)
            {
                BaseHelper.ShowNotice("账单对象最多添加10个", AlertFormLocation.BottomRight);
                txtSettleObjectS.Text = null;
                return;
            }
            // Names are compared exactly. The code is appended only when the name is new, so both
            // lists grow together.
            if (!settleObjectS.Any(l => l.Name == settName))
            {
                settleObjectS.Add(new Settle { Name = settName });
                settleObjectListS.Add(row["code"] as string);
            }
            // The grid is rebound to the list and refreshed so it shows the added row.
            gcSettleObjectS.DataSource = settleObjectS;
            gvSettleObjectS.RefreshData();
            txtSettleObjectS.Text = null;
        }

        /// <summary>
        /// 删除选中的账单对象（编码取名称中第一个“-”之前的部分）
        /// </summary>
        private void resSettleDeleteS_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var row = gvSettleObjectS.GetFocusedRow() as Settle;
            if (row == null) return;
            settleObjectS.Remove(row);
            // The code is rebuilt from the display name: "A01-Store" gives "A01". A name without a
            // dash is used whole, and List.Remove drops only the first equal code.
            settleObjectListS.Remove(row.Name.Split('-')[0]);
            gcSettleObjectS.DataSource = settleObjectS;
            gvSettleObjectS.RefreshData();
        }

        private void txtStartGroupS_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row == null) return;
            txtStartGroupS.Text = row["groupName"] as string;
            // Tag carries the group code while the box shows the group name.
            txtStartGroupS.Tag = row["groupCode"] as string;
        }

        /// <summary>
        /// 手工修改文字后清掉已选的编码
        /// </summary>
        private void txtStartGroupS_EditValueChanged(object sender, EventArgs e)
        {
            // The last test requires empty text, so the Tag is cleared only when the box is
            // emptied. Any other edit keeps the previously selected code.
            if (txtStartGroupS.Tag != null && txtStartGroupS.Text != txtStartGroupS.Tag.ToString() && string.IsNullOrEmpty(txtStartGroupS.Text))
                txtStartGroupS.Tag = null;
        }

        private void txtCustomerS_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row == null) return;
            txtCustomerS.Text = row["CodeName"] as string;
            txtCustomerS.Tag = row["code"] as string;
        }

        private void txtCustomerS_EditValueChanged(object sender, EventArgs e)
        {
            // As with the send group, only an empty box forgets the selected customer code.
            if (string.IsNullOrEmpty(txtCustomerS.Text))
                txtCustomerS.Tag = null;
        }

        /// <summary>
        /// 选中的结算对象加入账单对象列表（最多10个，按名称去重，编码同步加入 settleObjectListF）
        /// </summary>
        private void txtSettleObjectF_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row == null) return;
            string settName = row["CodeName"] as string;
            // Same limit and duplicate rules as the S tab, applied to settleObjectF and
            // settleObjectListF.
            if (settleObjectF.Count >= 10)
            {
                BaseHelper.ShowNotice("账单对象最多添加10个", AlertFormLocation.BottomRight);
                txtSettleObjectF.Text = null;
                return;
            }
            if (!settleObjectF.Any(l => l.Name == settName))
            {
                settleObjectF.Add(new Settle { Name = settName });
                settleObjectListF.Add(row["code"] as string);
            }
            gcSettleObjectF.DataSource = settleObjectF;
            gvSettleObjectF.RefreshData();
            txtSettleObjectF.Text = null;
        }

        /// <summary>
        /// 删除选中的账单对象（编码取名称中第一个“-”之前的部分）
        /// </summary>
        private void resSettleDeleteF_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var row = gvSettleObjectF.GetFocusedRow() as Settle;
            if (row == null) return;
            settleObjectF.Remove(row);
            // Same dash split as the S tab: for "B02-Hub" the code "B02" is removed.
            settleObjectListF.Remove(row.Name.Split('-')[0]);
            gcSettleObjectF.DataSource = settleObjectF;
            gvSettleObjectF.RefreshData();
        }

        private void txtStartGroupF_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row == null) return;
            txtStartGroupF.Text = row["groupName"] as string;
            txtStartGroupF.Tag = row["groupCode"] as string;
        }

        /// <summary>
        /// 手工修改文字后清掉已选的编码
        /// </summary>
        private void txtStartGroupF_EditValueChanged(object sender, EventArgs e)
        {
            if (txtStartGroupF.Tag != null && txtStartGroupF.Text != txtStartGroupF.Tag.ToString() && string.IsNullOrEmpty(txtStartGroupF.Text))
                txtStartGroupF.Tag = null;
        }

        private void txtCustomerF_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row == null) return;
            txtCustomerF.Text = row["CodeName"] as string;
            txtCustomerF.Tag = row["code"] as string;
        }

        private void txtCustomerF_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtCustomerF.Text))
                txtCustomerF.Tag = null;
        }

        private void layoutControlItem29_MouseDown(object sender, MouseEventArgs e)
        {
            // New list instances are assigned and the grid is unbound, so the S tab starts again
            // with no settlement objects.
            settleObjectListS = new List<string>();
            settleObjectS = new List<Settle>();
            gcSettleObjectS.DataSource = null;
            gvSettleObjectS.RefreshData();
        }

        private void layoutControlItem30_MouseDown(object sender, MouseEventArgs e)
        {
            // Same reset for the F tab's two lists and its grid.
            settleObjectListF = new List<string>();
            settleObjectF = new List<Settle>();
            gcSettleObjectF.DataSource = null;
            gvSettleObjectF.RefreshData();
        }

        private void layoutControlItem54_MouseDown(object sender, MouseEventArgs e)
        {
            txtNoResultS.Text = string.Empty;
        }

        private void layoutControlItem86_MouseDown(object sender, MouseEventArgs e)
        {
            txtNoResultF.Text = string.Empty;
        }

        private void gvBillSuccessDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Both detail grids pass the same four time column names. A column added to one call
            // is not formatted in the other grid unless added there too.
            BaseHelper.GridViewDisplay(e, "currentTime", "createTime", "billingTime", "billCreateTime");
        }

        private void gvBillFailDetail_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            BaseHelper.GridViewDisplay(e, "currentTime", "createTime", "billingTime", "billCreateTime");
        }
    }
}
