using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// 文件标识Data
    /// </summary>
    public class PlRewardFileInfo
    {
        /// <summary>
        /// This holds only the file key, not file content.
        /// </summary>
        public string fileTfs { get; set; }

    }

    /// <summary>
    /// 配置发放 审批操作
    /// </summary>
    public class PlRewardHandle
    {
        /// <summary>
        /// Nullable, so a handle that has no id yet can be told apart from one that has an id of 0.
        /// </summary>
        public int? id { get; set; }
        /// <summary>
        /// 申请原因
        /// </summary>
        public string applyContent { get; set; }
        /// <summary>
        /// 综合计收 员工清单TFS为KEY
        /// </summary>
        public string applyFile { get; set; }
        /// <summary>
        /// 综合计收 员工清单TFSKEY
        /// </summary>
        public string applyFileTfsKey { get; set; }
        /// <summary>
        /// 兼职统计明细
        /// </summary>
        public IList<object> applyFileList { get; set; }
        /// <summary>
        /// 经理明细
        /// </summary>
        public string manageFile { get; set; }
        /// <summary>
        /// 经理明细TFSKEY
        /// </summary>
        public string manageFileTfsKey { get; set; }
        /// <summary>
        /// 经理激励共计
        /// </summary>
        public decimal? manageAmout { get; set; }
        /// <summary>
        /// 经理奖励说明
        /// </summary>
        public string manageContent { get; set; }
        /// <summary>
        /// 激励总金额
        /// </summary>
        public decimal? amount { get; set; }
        /// <summary>
        /// 考核Excel
        /// </summary>
        public string headFile { get; set; }
        /// <summary>
        /// 考核Excel TFSKEY
        /// </summary>
        public string headFileTfsKey { get; set; }
        /// <summary>
        /// 考核说明
        /// </summary>
        public string headContent { get; set; }
    }

    /// <summary>
    /// 文件附件
    /// </summary>
    public class PlRewardItemFileInfo
    {
        public string applyId { get; set; }
        public string fileName { get; set; }
        public string fileTfsKey { get; set; }
        public string dfsAddress { get; set; }
        public string stationType { get; set; }
        public string createUserCode { get; set; }
        public string createUserName { get; set; }
        public string createStationCode { get; set; }
        public string createStationName { get; set; }
        /// <summary>
        /// Not nullable, so an unset creation time reads as DateTime.MinValue instead of null.
        /// </summary>
        public DateTime createTime { get; set; }
        public int deleteTag { get; set; }
    }

    /// <summary>
    /// 权限
    /// </summary>
    public class PlRewardPowerInfo
    {
        /// <summary>
        /// Both lists may be null when unset; read them as paired sets of users and rule ids.
        /// </summary>
        public List<PlRewardUserInfo> users { get; set; }
        public List<int> ruleIds { get; set; }
    }

}
