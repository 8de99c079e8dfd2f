using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// 用户绩效查询类
    /// </summary>
    public class PlRewardCritertion : RewardBasePage
    {
        /// <summary>
        /// id
        /// </summary>
        /// <returns></returns>
        public Nullable<int> id { get; set; }
        /// <summary>
        /// 绩效ID
        /// </summary>
        /// <returns></returns>
        public Nullable<int> rewardId { get; set; }
        /// <summary>
        /// 期限开始时间
        /// </summary>
        /// <returns></returns>
        public string deadlineBegin { get; set; }
        /// <summary>
        /// 期限截止时间
        /// </summary>
        /// <returns></returns>
        public string deadlineEnd { get; set; }
        /// <summary>
        /// 总公司规划会通知开始时间
        /// </summary>
        /// <returns></returns>
        public string headTimeBegin { get; set; }
        /// <summary>
        /// 总公司规划会通知截至时间
        /// </summary>
        /// <returns></returns>
        public string headTimeEnd { get; set; }
        /// <summary>
        /// 大区管理部提交时间开始时间
        /// </summary>
        /// <returns></returns>
        public string manageTimeBegin { get; set; }
        /// <summary>
        /// 大区管理部提交时间截至时间
        /// </summary>
        /// <returns></returns>
        public string manageTimeEnd { get; set; }
        /// <summary>
        /// 运力提交截至开始时间
        /// </summary>
        /// <returns></returns>
        public string applyTimeBegin { get; set; }
        /// <summary>
        /// 运力提交截至截至时间
        /// </summary>
        /// <returns></returns>
        public string applyTimeEnd { get; set; }
        /// <summary>
        /// 创建时间开始时间
        /// </summary>
        /// <returns></returns>
        public string createTimeBegin { get; set; }
        /// <summary>
        /// 创建时间截至时间
        /// </summary>
        /// <returns></returns>
        public string createTimeEnd { get; set; }
        /// <summary>
        /// 发文网点编码
        /// </summary>
        public string stationCode { get; set; }
        /// <summary>
        /// 是否可运力提交
        /// </summary>
        /// <returns></returns>
        public Nullable<int> applyStatus { get; set; }
        /// <summary>
        /// 是否大区填报
        /// </summary>
        /// <returns></returns>
        public Nullable<int> manageStatus { get; set; }
        /// <summary>
        /// 是否总部填报
        /// </summary>
        /// <returns></returns>
        public Nullable<int> headStatus { get; set; }
        /// <summary>
        /// 规则ID
        /// </summary>
        public Nullable<int> ruleId { get; set; }
        /// <summary>
        /// 权限
        /// </summary>
        public string menuRole { get; set; }
        /// <summary>
        /// 基地列表
        /// </summary>
        public List<string> stationList { get; set; }
        /// <summary>
        /// 创建人机构代码
        /// </summary>
        /// <returns></returns>
        public string createStationCode { get; set; }
        /// <summary>
        /// 创建人机构名称
        /// </summary>
        /// <returns></returns>
        public string createStationName { get; set; }
    }
}
