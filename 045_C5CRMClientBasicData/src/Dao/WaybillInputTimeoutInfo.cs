/*
 * Holds one waybill input timeout setting as a plain data record: the station it applies to, a
 * number of timeout days with a reason, fields for who created and changed it and when, and flags
 * for deletion and review. Each property only reads or writes its private backing field, with no
 * checks or side effects.
 */
using System;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.BasicData.Dao
{
    public class WaybillInputTimeoutInfo
    {
        /// <summary>
        /// Backing fields start as null; the nullable numeric and date types let an unset value
        /// stay distinct from zero or a default date.
        /// </summary>
        private string id;
        private string setupStationCode;
        private string setupStationName;
        private int? timeoutDays;
        private string timeoutReason;
        private DateTime? createTime;
        private string createStationCode;
        private string createStationName;
        private string updateStationCode;
        private string updateStationName;
        private string createUserCode;
        private string createUserName;
        private string updateUserCode;
        private string updateUserName;
        private DateTime? updateTime;
        private string remark;
        private decimal? isDelete;
        /// <summary>
        /// VersionNo is a decimal here, while SmallKnowledgeLibraryInfo.VersionNo is assigned text.
        /// </summary>
        private decimal? versionNo;
        private decimal? isAudit;
        private string def;

        /// <summary>
        /// The full accessor body behaves the same as the expression-bodied properties that follow.
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string SetupStationCode { get => setupStationCode; set => setupStationCode = value; }
        public string SetupStationName { get => setupStationName; set => setupStationName = value; }
        /// <summary>
        /// No range check is made, so zero, negative counts or null are stored as given.
        /// </summary>
        public int? TimeoutDays { get => timeoutDays; set => timeoutDays = value; }
        public string TimeoutReason { get => timeoutReason; set => timeoutReason = value; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get => createTime; set => createTime = value; }
        /// <summary>
        /// 创建站点代码
        /// </summary>
        public string CreateStationCode { get => createStationCode; set => createStationCode = value; }
        /// <summary>
        /// 创建站点中文名
        /// </summary>
        public string CreateStationName { get => createStationName; set => createStationName = value; }
        /// <summary>
        /// 修改站点代码
        /// </summary>
        public string UpdateStationCode { get => updateStationCode; set => updateStationCode = value; }
        /// <summary>
        /// 修改站点中文名
        /// </summary>
        public string UpdateStationName { get => updateStationName; set => updateStationName = value; }
        /// <summary>
        /// 创建人账号
        /// </summary>
        public string CreateUserCode { get => createUserCode; set => createUserCode = value; }
        /// <summary>
        /// 创建人中文名
        /// </summary>
        public string CreateUserName { get => createUserName; set => createUserName = value; }
        /// <summary>
        /// 修改人账号
        /// </summary>
        public string UpdateUserCode { get => updateUserCode; set => updateUserCode = value; }
        /// <summary>
        /// 修改人中文名
        /// </summary>
        public string UpdateUserName { get => updateUserName; set => updateUserName = value; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime { get => updateTime; set => updateTime = value; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get => remark; set => remark = value; }
        /// <summary>
        /// 0正常，1删除
        /// </summary>
        public decimal? IsDelete { get => isDelete; set => isDelete = value; }
        /// <summary>
        /// 版本号
        /// </summary>
        public decimal? VersionNo { get => versionNo; set => versionNo = value; }
        /// <summary>
        /// 是否已审核
        /// </summary>
        public decimal? IsAudit { get => isAudit; set => isAudit = value; }
        /// <summary>
        /// Like the other properties, accepts any string, including null, without validation.
        /// </summary>
        public string Def { get => def; set => def = value; }
    }
}
