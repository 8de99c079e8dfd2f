namespace C5.CRM.Client.Common
{
    using System;

    /// <summary>
    /// 补单协助人员开通关闭查询入参
    /// </summary>
    [Serializable]
    public class AssistWorkRequest
    {
        /// <summary>
        /// 当前工作量
        /// </summary>
        public int ActivePushCount { get; set; }

        /// <summary>
        /// 被开通网点编码
        /// </summary>
        public string AssistStationCode { get; set; }

        /// <summary>
        /// 员工类型（为空时不按类型过滤）
        /// </summary>
        public int? TypeCode { get; set; }

        /// <summary>
        ///被开通网点名称
        /// </summary>
        public string AssistStationName { get; set; }

        /// <summary>
        /// 被开通网点类型
        /// </summary>
        public string AssistStationType { get; set; }

        /// <summary>
        /// 被开通人员编号
        /// </summary>
        public string AssistUserCode { get; set; }

        /// <summary>
        ///被开通人员名称
        /// </summary>
        public string AssistUserName { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        public string CreateUserCode { get; set; }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreateUserName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 创建网点编码
        /// </summary>
        public string CreateStationCode { get; set; }

        /// <summary>
        /// 创建网点名称
        /// </summary>
        public string CreateStationName { get; set; }

        /// <summary>
        /// 工作结束小时
        /// </summary>
        public string HourEnd { get; set; }

        /// <summary>
        /// 工作开始小时
        /// </summary>
        public string HourStart { get; set; }

        /// <summary>
        /// 配置表主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        ///是否默认
        /// </summary>
        public int IsDefault { get; set; }

        /// <summary>
        /// 是否是休息状态
        /// </summary>
        public int? IsRest { get; set; }

        /// <summary>
        /// 休息状态名称
        /// </summary>
        public string RestTypeName
        {
            // Only the value 1 maps to "休息". A null IsRest and every other number, including 0 and
            // 2, show "正常", so a missing flag reads as working.
            get { return IsRest == 1 ? "休息" : "正常"; }
        }

        /// <summary>
        /// 更新人编号
        /// </summary>
        public string UpdateUserCode { get; set; }

        /// <summary>
        /// 更新人名称
        /// </summary>
        public string UpdateUserName { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 更新网点编码
        /// </summary>
        public string UpdateStationCode { get; set; }

        /// <summary>
        /// 更新网点名称
        /// </summary>
        public string UpdateStationName { get; set; }

        /// <summary>
        /// 工作上限
        /// </summary>
        public int UpperLimit { get; set; }

        /// <summary>
        /// 工作类目
        /// </summary>
        public string WorkCategory { get; set; }

        /// <summary>
        /// 工作类目状态
        /// </summary>
        public string WorkCategoryActive { get; set; }

        /// <summary>
        /// 全部工作类目
        /// </summary>
        public string WorkCategoryAll { get; set; }

        /// <summary>
        /// 工作天数
        /// </summary>
        public int WorkDays { get; set; }

        /// <summary>
        /// 工作结束时间
        /// </summary>
        public string WorkEndTime { get; set; }

        /// <summary>
        /// 工作开始时间
        /// </summary>
        public string WorkStartTime { get; set; }

        /// <summary>
        /// 当前页数
        /// </summary>
        public int PageNo { get; set; }

        /// <summary>
        /// 每页显示多少条
        /// </summary>
        public int Limit { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public int? DeleteTag { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public string DeleteTagName
        {
            // Only DeleteTag == 1 reads as "无效". Null or any other value shows "有效", so an unset
            // tag displays as valid.
            get { return DeleteTag == 1 ? "无效" : "有效"; }
        }

        /// <summary>
        /// 是否填满
        /// </summary>
        public int? IsActiveFillUp { get; set; }

        /// <summary>
        /// 是否全部状态
        /// </summary>
        public bool DeleteTagAll { get; set; }
    }
}
