using NORRAREL.Framework.Utility;

namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// 响应状态
    /// </summary>
    public enum ResponseStatus
    {
        /// <summary>
        /// 成功
        /// </summary>
        [EnumDescription("成功")]
        Success = 1,
        /// <summary>
        /// 失败
        /// </summary>
        [EnumDescription("失败")]
        Fail = 0,
        /// <summary>
        /// 重复上传
        /// </summary>
        [EnumDescription("重复上传")]
        AlreadyInputBill = -1,
        /// <summary>
        /// 校验码错误
        /// </summary>
        [EnumDescription("校验码错误")]
        SecurityError = -2,
        /// <summary>
        /// 查询录单信息
        /// </summary>
        [EnumDescription("查询录单信息")]
        InputInfo = 4,
    } 
}
