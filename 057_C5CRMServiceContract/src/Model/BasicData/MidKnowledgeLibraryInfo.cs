/*
 * Holds a middle-level knowledge library record. It points to its top-level entry through
 * BigKnowledgeId and otherwise carries the same shape as the top level: title, remark, create and
 * update station and user, timestamps, delete tag, string version and serial number. Every
 * property is a direct get/set over a private field, with no validation. Id reads 0 until
 * assigned, while the link and the other nullable members read null.
 */
namespace C5.CRM.Service.Contract.Model.BasicData
{
    using System;

    /// <summary>
    /// 实体：MidKnowledgeLibrary（中知识库实体）
    /// 继承：BaseBasicDataInfo
    /// </summary>
    public class MidKnowledgeLibraryInfo : BaseBasicDataInfo
    {
        #region 属性

        /// <summary>
        /// 中知识库ID
        /// </summary>
        private decimal id;
        /// <summary>
        /// A non-nullable decimal, so an unassigned Id reads 0, the same as a stored 0.
        /// </summary>
        public decimal Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 大知识库外键
        /// </summary>
        private decimal? bigKnowledgeId;
        /// <summary>
        /// Uses the same decimal type as BigKnowledgeLibraryInfo.Id, so the two compare without
        /// conversion. Being nullable, null means no parent has been set. The class does not check
        /// that the referenced entry exists.
        /// </summary>
        public decimal? BigKnowledgeId
        {
            get { return bigKnowledgeId; }
            set { bigKnowledgeId = value; }
        }

        /// <summary>
        /// 中知识库标题
        /// </summary>
        private string midKnowledgeTitle;
        public string MidKnowledgeTitle
        {
            get { return midKnowledgeTitle; }
            set { midKnowledgeTitle = value; }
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
        /// Null means the creation time was never set; nothing fills it in automatically.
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
        /// Updated independently of CreateTime; the class does not require it to be later than the
        /// creation time.
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }

        /// <summary>
        /// 中知识库备注
        /// </summary>
        private string midKnowledgeRemark;
        public string MidKnowledgeRemark
        {
            get { return midKnowledgeRemark; }
            set { midKnowledgeRemark = value; }
        }

        /// <summary>
        /// 删除标志
        /// </summary>
        private decimal? deleteTag;
        /// <summary>
        /// A nullable decimal, so null stays distinct from any numeric tag value.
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
        /// A string, matching the top-level knowledge class, unlike the long versions on the
        /// international classes.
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
        /// Nullable, so an unset serial number is null rather than 0.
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
            // Plain accessor returning whatever code was last assigned.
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
