using NORRAREL.Framework.Utility;
namespace Midero.Entity
{
    /// <summary>
    /// 审核进度
    /// </summary>
    public enum BusinessReportAuditState
    {
        /// <summary>
        /// 未审核
        /// </summary>
        [EnumDescription("未审核")]
        Unaudited = 0,

        /// <summary>
        /// 已审核
        /// </summary> 
        [EnumDescription("已审核")]
        Audited = 1,

        /// <summary>
        /// 已驳回
        /// </summary>
        [EnumDescription("驳回")]
        Reject = 2        
    }
}
