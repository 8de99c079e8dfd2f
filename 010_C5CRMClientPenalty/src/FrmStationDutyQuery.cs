/*
 * Hosts a query control that fills the whole form and exposes its IsNoticed flag. The flag is
 * stored only on the control, so reading or setting it on the form always goes through to the
 * control.
 */
using System.Windows.Forms;
using C5.CRM.Client.Penalty.UserControls;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 网点考核查询（窗体）：承载 UcStationDutyQuery；由通知打开时 IsNoticed 为真，打开即查本网点
    /// </summary>
    public class FrmStationDutyQuery : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        private readonly UcStationDutyQuery ucStationDutyQuery1;

        public FrmStationDutyQuery()
        {
            Text = "网点考核查询";
            // The control gets a reference back to this form through its FrmBase property.
            ucStationDutyQuery1 = new UcStationDutyQuery { Dock = DockStyle.Fill, FrmBase = this };
            Controls.Add(ucStationDutyQuery1);
        }

        /// <summary>
        /// 由通知打开
        /// </summary>
        public bool IsNoticed
        {
            get { return ucStationDutyQuery1.IsNoticed; }
            set { ucStationDutyQuery1.IsNoticed = value; }
        }
    }
}
