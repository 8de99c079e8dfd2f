using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// Weekly ranking penalty row. Unlike most records here it does not derive from CrmExtendInfo,
    /// so it has none of that base type's members. Its numeric fields are non-nullable ints that
    /// default to 0.
    /// </summary>
    public class QualityTotalIndexRankInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        private string id;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 综合排名
        /// </summary>
        private int qualityTotalRanking;
        /// <summary>
        /// 综合排名
        /// </summary>
        public int QualityTotalRanking
        {
            get { return qualityTotalRanking; }
            set { qualityTotalRanking = value; }
        }
        /// <summary>
        /// 被处罚网点编码
        /// </summary>
        private string bePunishedStationCode;
        /// <summary>
        /// 被处罚网点编码
        /// </summary>
        public string BePunishedStationCode
        {
            get { return bePunishedStationCode; }
            set { bePunishedStationCode = value; }
        }
        /// <summary>
        /// 被处罚网点
        /// </summary>
        private string bePunishedStationName;
        /// <summary>
        /// 被处罚网点
        /// </summary>
        public string BePunishedStationName
        {
            get { return bePunishedStationName; }
            set { bePunishedStationName = value; }
        }
        /// <summary>
        /// 所属网点编码
        /// </summary>
        private string branchStationCode;
        /// <summary>
        /// 所属网点编码
        /// </summary>
        public string BranchStationCode
        {
            get { return branchStationCode; }
            set { branchStationCode = value; }
        }
        /// <summary>
        /// 所属网点
        /// </summary>
        private string branchStationName;
        /// <summary>
        /// 所属网点
        /// </summary>
        public string BranchStationName
        {
            get { return branchStationName; }
            set { branchStationName = value; }
        }
        /// <summary>
        /// 被处罚批次（第N周）
        /// </summary>
        private string bePunishedTime;
        /// <summary>
        /// 被处罚批次（第N周）
        /// </summary>
        public string BePunishedTime
        {
            // A batch label (week N) held as a string, not a date. Ordering is by text: "第10周"
            // sorts before "第9周".
            get { return bePunishedTime; }
            set { bePunishedTime = value; }
        }
        /// <summary>
        /// 持续次数
        /// </summary>
        private int continuousNumberOf;
        /// <summary>
        /// 持续次数
        /// </summary>
        public int ContinuousNumberOf
        {
            // Defaults to 0 when not set, which is indistinguishable from a real count of 0.
            get { return continuousNumberOf; }
            set { continuousNumberOf = value; }
        }
        /// <summary>
        /// 处罚金额
        /// </summary>
        private int penaltyAmount;
        /// <summary>
        /// 处罚金额
        /// </summary>
        public int PenaltyAmount
        {
            // Whole units only. The rectification information record holds its amount as double?,
            // so values copied from there lose any fraction.
            get { return penaltyAmount; }
            set { penaltyAmount = value; }
        }
        /// <summary>
        /// 惩罚产生日期
        /// </summary>
        private string punishmentToGenerateTime;
        /// <summary>
        /// 惩罚产生日期
        /// </summary>
        public string PunishmentToGenerateTime
        {
            // A date held as a string, with no parsing or format check. UpdateTime on the same
            // record is DateTime?.
            get { return punishmentToGenerateTime; }
            set { punishmentToGenerateTime = value; }
        }
        /// <summary>
        /// 修改人工号
        /// </summary>
        private string updateUserCode;
        /// <summary>
        /// 修改人工号
        /// </summary>
        public string UpdateUserCode
        {
            get { return updateUserCode; }
            set { updateUserCode = value; }
        }
        /// <summary>
        /// 修改人名字
        /// </summary>
        private string updateUserName;
        /// <summary>
        /// 修改人名字
        /// </summary>
        public string UpdateUserName
        {
            get { return updateUserName; }
            set { updateUserName = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? updateTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }
        /// <summary>
        /// 修改网点编码
        /// </summary>
        private string updateStationCode;
        /// <summary>
        /// 修改网点编码
        /// </summary>
        public string UpdateStationCode
        {
            get { return updateStationCode; }
            set { updateStationCode = value; }
        }
        /// <summary>
        /// 修改内容
        /// </summary>
        private string updateContent;
        /// <summary>
        /// 修改内容
        /// </summary>
        public string UpdateContent
        {
            get { return updateContent; }
            set { updateContent = value; }
        }
        /// <summary>
        /// 综总指标占比
        /// </summary>
        private int totalIndicatorPerant;
        /// <summary>
        /// 综总指标占比
        /// </summary>
        public int TotalIndicatorPerant
        {
            // An int, so a share such as 12.5 cannot be held. Any fractional value must be rounded
            // or truncated before assignment.
            get { return totalIndicatorPerant; }
            set { totalIndicatorPerant = value; }
        }



        
    }
}
