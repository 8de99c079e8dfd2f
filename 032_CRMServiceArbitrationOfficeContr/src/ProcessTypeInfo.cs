/*
 * Describes one processing category: its name, sort position, payout amounts, availability tag,
 * and create, modify and version audit fields. Every member is a plain stored value with no
 * derived logic, so callers decide ordering from SortNumber and availability from DeleteTag.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    //处理类别表实体类
    [Serializable]
    public class ProcessTypeInfo
    {
        /// <summary>
        /// 处理类别表ID
        /// </summary>
        private string m_id;
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// SortNumber is a nullable decimal, so a category without a position holds null; how nulls
        /// are ordered is left to the caller.
        /// </summary>
        private decimal? m_sortNumber;
        /// <summary>
        /// 排序
        /// </summary>
        public decimal? SortNumber
        {
            get { return m_sortNumber; }
            set { m_sortNumber = value; }
        }

        private string m_typename;
        /// <summary>
        /// 类别名称
        /// </summary>
        public string TypeName
        {
            get { return m_typename; }
            set { m_typename = value; }
        }

        /// <summary>
        /// Amercement and Awardamount hold numeric amounts even though their summaries read as
        /// yes/no flags; nothing here turns them into a boolean, and null means no amount was set.
        /// </summary>
        private double? m_amercement;
        /// <summary>
        /// 是否赔出
        /// </summary>
        public double? Amercement
        {
            get { return m_amercement; }
            set { m_amercement = value; }
        }

        private double? m_awardamount;
        /// <summary>
        /// 是否赔进
        /// </summary>
        public double? Awardamount
        {
            get { return m_awardamount; }
            set { m_awardamount = value; }
        }

        /// <summary>
        /// DeleteTag is a raw string; DeleteTagString is a separate auto-property that this class
        /// never fills from DeleteTag, so whatever builds the object must set both.
        /// </summary>
        private string m_deletetag;
        /// <summary>
        /// 是否可用
        /// </summary>
        public string DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }

        private string m_createusercode;
        /// <summary>
        /// 创建人编码
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createusercode; }
            set { m_createusercode = value; }
        }

        private string m_createorgcode;
        /// <summary>
        /// 创建机构编码
        /// </summary>
        public string CreateOrgCode
        {
            get { return m_createorgcode; }
            set { m_createorgcode = value; }
        }

        private DateTime? m_createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createtime; }
            set { m_createtime = value; }
        }

        private string m_modifyusercode;
        /// <summary>
        /// 修改人编码
        /// </summary>
        public string ModifyUserCode
        {
            get { return m_modifyusercode; }
            set { m_modifyusercode = value; }

        }

        private string m_modifyorgcode;
        /// <summary>
        /// 修改机构编码
        /// </summary>
        public string ModifyOrgCode
        {
            get { return m_modifyorgcode; }
            set { m_modifyorgcode = value; }

        }

        private DateTime? m_modifytime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime
        {
            get { return m_modifytime; }
            set { m_modifytime = value; }

        }

        /// <summary>
        /// VersionNo is only stored; nothing here increments it when the Modify fields change, so
        /// any version check depends on the caller.
        /// </summary>
        private decimal? m_versionno;
        /// <summary>
        /// 版本号
        /// </summary>
        public decimal? VersionNo
        {
            get { return m_versionno; }
            set { m_versionno = value; }
        }

        public string DeleteTagString { get; set; }
    }
}
