/*
 * Defines the arbitration office's code sets (application source, workflow state, handling state,
 * approval state and the pending/processed tab) and the column keys of station autocomplete rows.
 * Every member pairs a fixed number with an EnumDescription display text. All sets are numbered
 * explicitly from 1 except TabIndexEnum.
 */
using NORRAREL.Framework.Utility;

namespace CRM.Client.ArbitrationOffice.Business.Service
{
    /// <summary>
    /// 申请来源
    /// </summary>
    public enum ProblemApplySourceEnum
    {
        [EnumDescription("客户要求赔付")]
        客户要求赔付 = 1,
        [EnumDescription("网点认赔")]
        网点认赔 = 2,
        [EnumDescription("呼出无接听自动生成工单")]
        呼出无接听自动生成工单 = 3,
        [EnumDescription("纯诚服务")]
        纯诚服务 = 4,
        [EnumDescription("协助拒认")]
        协助拒认 = 5,
        [EnumDescription("两次催办未处理")]
        两次催办未处理 = 6,
        [EnumDescription("网点服务投诉")]
        网点服务投诉 = 7
    }

    /// <summary>
    /// 工单流转状态
    /// </summary>
    public enum WorkflowStateEnum
    {
        [EnumDescription("赔偿审核")]
        赔偿审核 = 1,
        [EnumDescription("待补偿")]
        待补偿 = 2,
        [EnumDescription("客审")]
        客审 = 3,
        [EnumDescription("处理完成")]
        处理完成 = 4,
        [EnumDescription("客户未回单")]
        客户未回单 = 5
    }

    /// <summary>
    /// 申请处理状态
    /// </summary>
    public enum ProblemApplyStateEnum
    {
        [EnumDescription("客户审核")]
        客户审核 = 1,
        [EnumDescription("无责认定")]
        无责认定 = 2,
        [EnumDescription("有责拒认")]
        有责拒认 = 3
    }

    /// <summary>
    /// 申请审批状态
    /// </summary>
    public enum ProblemStatusEnum
    {
        [EnumDescription("驳回")]
        Reject = 1,
        [EnumDescription("处理")]
        Deal = 2,
        [EnumDescription("已审批")]
        Approved = 3
    }

    /// <summary>
    /// 页签（待处理/已处理）
    /// </summary>
    public enum TabIndexEnum
    {
        /// <summary>
        /// Starts at 0, unlike the other sets here, so the pending tab is also this enum's default
        /// value.
        /// </summary>
        [EnumDescription("待处理")]
        Problem = 0,
        [EnumDescription("已处理")]
        AlreadyDeal = 1
    }

    /// <summary>
    /// 网点自动补全数据行的列名
    /// </summary>
    public static class StationData
    {
        /// <summary>
        /// Station rows are read through these exact column names, so a row whose columns are named
        /// differently cannot be read this way.
        /// </summary>
        public const string Col_Station_Code = "CODE";
        public const string Col_Station_Name = "NAME";
    }
}
