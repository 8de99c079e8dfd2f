using C5.CRM.Common;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 网点未处理类型（查询条件 StationNoProcessType）
    /// </summary>
    public enum NoProcessType
    {
        处理中 = 1,
        未下发处理 = 2,
        未回复处理 = 3
    }

    /// <summary>
    /// 业务类型（查询条件 TypeCode；1 = 信件，与 TypeCode == 1 的投诉件相同）
    /// </summary>
    public enum ComplaintBusinessType
    {
        信件 = 1
    }

    /// <summary>
    /// 业务类型下拉框取值（-1 = 全部）
    /// </summary>
    public enum TypeCodeEnum
    {
        ALL = -1,
        NATION_NAVIGATION = 1
    }

    /// <summary>
    /// 问题类型下拉框取值（-1 = 全部）
    /// </summary>
    public enum ComplaintProblemEnum
    {
        ALL = -1
    }

    /// <summary>
    /// 投诉来源下拉框取值（-1 = 全部）
    /// </summary>
    public enum ComplaintSourceEnum
    {
        ALL = -1
    }

    /// <summary>
    /// 处理状态下拉框取值（ComplaintProcessStatus 的值，-1 = 全部）
    /// </summary>
    public enum ComplaintStateEnum
    {
        ALL = -1,
        CompleteComplaint = ComplaintProcessStatus.Finish,
        ZHONGDUAN = ComplaintProcessStatus.SysFinish,
        /// <summary>
        /// 未处理
        /// </summary>
        Untreated = ComplaintProcessStatus.Untreated,
        /// <summary>
        /// 已完结
        /// </summary>
        Completed = ComplaintProcessStatus.Finish,
        /// <summary>
        /// 申请完结（待审核）
        /// </summary>
        ReviewAudit = ComplaintProcessStatus.ApplyFinish
    }

    /// <summary>
    /// 咨询查询类型（ComplaintType 取值）
    /// </summary>
    public enum ConsultQueryEnum
    {
        FirstReply = 1
    }
}
