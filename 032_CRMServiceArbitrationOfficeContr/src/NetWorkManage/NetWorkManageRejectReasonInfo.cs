using NORRAREL.Framework.Utility;

namespace CRM.Service.ArbitrationOffice.Contract.NetWorkManage
{
    /// <summary>
    /// 驳回原因
    /// </summary>
    public class NetWorkManageRejectReasonInfo
    {
        /// <summary>
        /// 驳回原因编号
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 驳回原因名称
        /// </summary>
        public string Name { get; set; }
    }
}
