/*
 * Collects recalculation options from yes/no lookups and a send group picked from the current
 * station's groups, then passes them to whoever subscribes to DoHandle. The constructor fills
 * every lookup. The OK handler converts their values and raises the event before closing. Cancel
 * closes without raising it.
 */
using System;
using System.Collections.Generic;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 重计费参数设置：选择重算重量、时效、目的地、结算对象及发件组，确定后经 DoHandle 回传
    /// </summary>
    public partial class FrmFeeBilingChargeSet : FrmBase
    {
        /// <summary>
        /// 回传参数：重量、时效、目的地、结算对象、发件组编码、范围；重量为空表示未选择
        /// </summary>
        public event Action<int?, int?, int?, int?, string, int?> DoHandle;

        public FrmFeeBilingChargeSet()
        {
            InitializeComponent();
            // Key 1 means yes and 2 means no. Every option starts at 2 except weight, which is set
            // to 1 after the loop.
            var yesNo = new List<KeyValuePair<int, string>> { new KeyValuePair<int, string>(1, "是"), new KeyValuePair<int, string>(2, "否") };
            foreach (var luk in new[] { lukWeight, lukEffective, lukDestination, lukBillObject, lukRange })
            {
                luk.Properties.DataSource = yesNo.ToArray();
                luk.Properties.ValueMember = "Key";
                luk.Properties.DisplayMember = "Value";
                luk.EditValue = 2;
            }
            lukWeight.EditValue = 1;
            lukGroup.Properties.ValueMember = "groupCode";
            lukGroup.Properties.DisplayMember = "groupName";
            lukGroup.Properties.DataSource = new LhStartGroupBll().GetStartGroups(AuthManager.AuthUserInfo.StationId);
        }

        private static int? ToInt(object value)
        {
            // An unselected lookup gives null, which stays null; a selected key such as 2 becomes
            // 2.
            return value == null ? (int?)null : Convert.ToInt32(value);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The event fires while the form is still open. Convert.ToString turns a null group
            // into an empty string, not null.
            if (DoHandle != null)
                DoHandle(ToInt(lukWeight.EditValue), ToInt(lukEffective.EditValue), ToInt(lukDestination.EditValue),
                    ToInt(lukBillObject.EditValue), Convert.ToString(lukGroup.EditValue), ToInt(lukRange.EditValue));
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
