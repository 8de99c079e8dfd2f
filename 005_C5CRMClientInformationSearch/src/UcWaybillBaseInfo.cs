/*
 * Shows a waybill's trace history and complaint count in the main memo and, on demand, its
 * material record in a bottom memo. SetBillBaseAndProblemInfo must run first, since it stores the
 * waybill that SetMaterialInfo later reads.
 */
using System.Text;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 运单基本信息：物流跟踪、投诉（仲裁）记录和物料信息
    /// </summary>
    public partial class UcWaybillBaseInfo : UcBaseControl
    {
        /// <summary>
        /// Last waybill passed to SetBillBaseAndProblemInfo, possibly null; SetMaterialInfo takes
        /// its material record from here.
        /// </summary>
        private JgWaybillAllInfo m_WaybillAllInfo;

        public UcWaybillBaseInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示运单的跟踪和投诉信息，为空时清空
        /// </summary>
        public void SetBillBaseAndProblemInfo(JgWaybillAllInfo waybillAllInfo)
        {
            m_WaybillAllInfo = waybillAllInfo;
            // Clears the material memo so it never shows material from the previously shown
            // waybill.
            memoMaterial.Text = string.Empty;
            StringBuilder text = new StringBuilder();
            if (waybillAllInfo != null)
            {
                if (waybillAllInfo.WaybillTraceQueryInfos != null)
                {
                    foreach (JgServiceTraceResponceInfo trace in waybillAllInfo.WaybillTraceQueryInfos)
                    {
                        // One line per trace entry in list order: time, org name with its code in
                        // brackets, operator name, then employee name.
                        text.AppendLine(trace.OpTime + "  " + trace.OpOrgName + "(" + trace.OpOrgCode + ")  " + trace.OpName + "  " + trace.OpEmpName);
                    }
                }
                // A null complaint list counts as zero, so the count line always appears for a
                // non-null waybill.
                int count = waybillAllInfo.ArbitrationInfos == null ? 0 : waybillAllInfo.ArbitrationInfos.Count;
                text.AppendLine("投诉记录：" + count + " 条");
            }
            memoBase.Text = text.ToString();
        }

        /// <summary>
        /// 查看物品清单：显示当前运单的物料信息
        /// </summary>
        public void SetMaterialInfo(string waybillNo)
        {
            MaterialInfo material = m_WaybillAllInfo == null ? null : m_WaybillAllInfo.ExpMaterialInfo;
            if (material == null)
            {
                memoMaterial.Text = waybillNo + "：无物料信息";
                return;
            }
            memoMaterial.Text = string.Format("{0}：起始单号 {1}，申购网点 {2}({3})，出库时间 {4}，调拨网点 {5}({6})，调拨时间 {7}",
                waybillNo, material.StartNo, material.SubscribeOrgName, material.SubscribeOrgCode, material.OutwarehouseTime,
                material.AllotOrgName, material.AllotOrgCode, material.AllotTime);
        }
    }
}
