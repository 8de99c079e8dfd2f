/*
 * Hosts a waybill lookup user control filling the whole form and forwards lookups and their result
 * flag to it. The control is created with the form, so GetInfo can be called before the form is
 * shown.
 */
using NORRAREL.Framework.Client.CoreManager;
using Midero.Client.WaybillSelect;

namespace Midero.Client.ExpUltraZoneClient
{
    /// <summary>
    /// 运单生命周期查询窗口（承载 UcManyWaybillSelectSmall）
    /// </summary>
    public class FrmWaybillSmall : FrmBase
    {
        /// <summary>
        /// One control instance lives with the form, so isShow reflects the most recent GetInfo
        /// call.
        /// </summary>
        private readonly UcManyWaybillSelectSmall ucWaybill = new UcManyWaybillSelectSmall();

        /// <summary>
        /// 查询到运单信息时为 true
        /// </summary>
        public bool isShow
        {
            // Read-only pass-through; the form keeps no state of its own about the lookup.
            get { return ucWaybill.isShow; }
        }

        public FrmWaybillSmall()
        {
            ucWaybill.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(ucWaybill);
            ClientSize = new System.Drawing.Size(900, 500);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 查询运单信息
        /// </summary>
        public void GetInfo(string waybillNo)
        {
            ucWaybill.GetInfo(waybillNo);
        }
    }
}
