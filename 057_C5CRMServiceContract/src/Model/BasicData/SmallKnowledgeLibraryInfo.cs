/*
 * Holds a lowest-level knowledge library record that refers to both its top-level and its
 * middle-level entry through nullable decimal ids. Unlike the top and middle knowledge classes, it
 * does not derive from BaseBasicDataInfo, so it carries only the members declared here. The
 * remaining fields repeat the same layout: title, remark, create and update station and user,
 * timestamps, delete tag, string version and serial number, each as a direct accessor with no
 * checks. Id reads 0 until assigned; the other value-type members are nullable and read null.
 */
namespace C5.CRM.Service.Contract.Model.BasicData
{
    using System;

    /**
	 * 实体：SmallKnowledgeLibrary（小知识库实体）
	 */

    public class SmallKnowledgeLibraryInfo
    {
        #region 属性

        /// <summary>
        /// 小知识库ID
        /// </summary>
        private decimal id;
        /// <summary>
        /// Non-nullable, so a fresh instance reports Id 0.
        /// </summary>
        public decimal Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 大知识库ID外键
        /// </summary>
        private decimal? bigKnowledgeId;
        /// <summary>
        /// Decimal, like BigKnowledgeLibraryInfo.Id, so it compares directly; null when no
        /// top-level entry is set.
        /// </summary>
        public decimal? BigKnowledgeId
        {
            get { return bigKnowledgeId; }
            set { bigKnowledgeId = value; }
        }

        /// <summary>
        /// 中知识库ID外键
        /// </summary>
        private decimal? midKnowledgeId;
        /// <summary>
        /// Decimal, like MidKnowledgeLibraryInfo.Id. Nothing here checks that this middle-level
        /// entry belongs to the top-level entry in BigKnowledgeId; both are set on their own.
        /// </summary>
        public decimal? MidKnowledgeId
        {
            get { return midKnowledgeId; }
            set { midKnowledgeId = value; }
        }

        /// <summary>
        /// 小知识库标题
        /// </summary>
        private string smallKnowledgeTitle;
        public string SmallKnowledgeTitle
        {
            get { return smallKnowledgeTitle; }
            set { smallKnowledgeTitle = value; }
        }

        /// <summary>
        /// 创建网点名称
        /// </summary>
        private string createStationName;
        public string CreateStationName
        {
            get { return createStationName; }
            set { createStationName = value; }
        }

        /// <summary>
        /// 创建网点编号
        /// </summary>
        private string createStationCode;
        public string CreateStationCode
        {
            get { return createStationCode; }
            set { createStationCode = value; }
        }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        private string createUserName;
        public string CreateUserName
        {
            get { return createUserName; }
            set { createUserName = value; }
        }

        /// <summary>
        /// 创建人工号
        /// </summary>
        private string createUserCode;
        public string CreateUserCode
        {
            get { return createUserCode; }
            set { createUserCode = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? createTime;
        /// <summary>
        /// Null until set; no current-time default is applied.
        /// </summary>
        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        private string updateUserName;
        public string UpdateUserName
        {
            get { return updateUserName; }
            set { updateUserName = value; }
        }

        /// <summary>
        /// 修改人编号
        /// </summary>
        private string updateUserCode;
        public string UpdateUserCode
        {
            get { return updateUserCode; }
            set { updateUserCode = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? updateTime;
        /// <summary>
        /// Set independently of CreateTime, with no ordering enforced between the two.
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }

        /// <summary>
        /// 小知识库备注
        /// </summary>
        private string smallKnowledgeRemark;
        public string SmallKnowledgeRemark
        {
            get { return smallKnowledgeRemark; }
            set { smallKnowledgeRemark = value; }
        }

        /// <summary>
        /// 删除标志
        /// </summary>
        private decimal? deleteTag;
        /// <summary>
        /// A nullable decimal, so null is kept apart from any numeric tag.
        /// </summary>
        public decimal? DeleteTag
        {
            get { return deleteTag; }
            set { deleteTag = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        private string versionNo;
        /// <summary>
        /// Text version, matching the other two knowledge library levels.
        /// </summary>
        public string VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }

        /// <summary>
        /// 序列号
        /// </summary>
        private decimal? serialNo;
        /// <summary>
        /// Nullable, so an unset value is null, not 0.
        /// </summary>
        public decimal? SerialNo
        {
            get { return serialNo; }
            set { serialNo = value; }
        }

        /// <summary>
        /// 修改网点
        /// </summary>
        private string updateStationCode;
        /// <summary>
        /// 修改网点
        /// </summary>
        public string UpdateStationCode
        {
            // Plain accessor; there is no matching update station name field.
            get
            {
                return updateStationCode;
            }
            set
            {
                updateStationCode = value;
            }
        }
        #endregion
    }
}
