/*
 * Holds the same dictionary entry data as AoDictInfo, with the same field types, but without any
 * JsonProperty attributes, so Json.NET keys its members by their C# names. Besides the shared
 * members it adds an array of system default tags and a nullable report switch, both
 * auto-properties. The first-consult flag here is named IsFirstConsult, not ISFIRSTCONSULT, so
 * copying between the two types by exact, case-sensitive name will not pair that member.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 字典2
    /// </summary>
    public class AoDict_Info
    {

        #region Model

        /// <summary>
        /// The backing fields are declared first, and each matching property below only reads or
        /// writes one of them; DisableTag, SysKeys and ReportTag have no field here.
        /// </summary>
        private string m_id;
        private string m_name;
        private string m_code;
        private string m_type;
        private string m_description;
        private string m_remark;
        private string m_deletetag;
        private string m_createusercode;
        private string m_createorgcode;
        private string m_modifyorgcode;
        private string m_modifyusercode;
        private string m_extend_1;
        private string m_extend_2;
        private string m_extend_3;
        private string m_dealdepartmentid;
        private string m_createusername;
        private string m_modifyusername;
        /// <summary>
        /// The amounts are nullable doubles, so null means no amount and 0 means an explicit zero.
        /// </summary>
        private double? m_amercement;
        private double? m_awardamount;
        /// <summary>
        /// The create and modify times are nullable and stay null until assigned.
        /// </summary>
        private DateTime? m_createtime;
        private decimal? m_versionno;
        /// <summary>
        /// A nullable sort key, so an unset entry reads null rather than 0.
        /// </summary>
        private decimal? m_sortNumber;
        private DateTime? m_modifytime;
        private string m_IsFirstConsult;
        /// <summary>
        /// ID
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// Name, code and type are plain strings; duplicate or empty values are not rejected here.
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        public string Code
        {
            get { return m_code; }
            set { m_code = value; }
        }
        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        /// <summary>
        /// The delete tag is a free string, and this type does not limit it to any code set.
        /// </summary>
        public string DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }
        public string CreateUserCode
        {
            get { return m_createusercode; }
            set { m_createusercode = value; }
        }
        public string CreateOrgCode
        {
            get { return m_createorgcode; }
            set { m_createorgcode = value; }
        }
        public string ModifyOrgCode
        {
            get { return m_modifyorgcode; }
            set { m_modifyorgcode = value; }
        }
        public string ModifyUserCode
        {
            get { return m_modifyusercode; }
            set { m_modifyusercode = value; }
        }
        /// <summary>
        /// The three extension slots are untyped strings with no meaning fixed by this type.
        /// </summary>
        public string EXTEND_1
        {
            get { return m_extend_1; }
            set { m_extend_1 = value; }
        }
        public string EXTEND_2
        {
            get { return m_extend_2; }
            set { m_extend_2 = value; }
        }
        public string EXTEND_3
        {
            get { return m_extend_3; }
            set { m_extend_3 = value; }
        }
        public string DealDepartmentId
        {
            get { return m_dealdepartmentid; }
            set { m_dealdepartmentid = value; }
        }
        public string CreateUserName
        {
            get { return m_createusername; }
            set { m_createusername = value; }
        }
        public string ModifyUserName
        {
            get { return m_modifyusername; }
            set { m_modifyusername = value; }
        }
        public double? Amercement
        {
            get { return m_amercement; }
            set { m_amercement = value; }
        }
        public double? Awardamount
        {
            get { return m_awardamount; }
            set { m_awardamount = value; }
        }
        public DateTime? CreateTime
        {
            get { return m_createtime; }
            set { m_createtime = value; }
        }
        /// <summary>
        /// A nullable decimal version number with no handling of its own.
        /// </summary>
        public decimal? VersionNo
        {
            get { return m_versionno; }
            set { m_versionno = value; }
        }
        public decimal? SortNumber
        {
            get { return m_sortNumber; }
            set { m_sortNumber = value; }
        }
        public DateTime? ModifyTime
        {
            get { return m_modifytime; }
            set { m_modifytime = value; }
        }
        /// <summary>
        /// Holds the same data as ISFIRSTCONSULT in AoDictInfo under different casing; it is a
        /// string with no values enforced.
        /// </summary>
        public string IsFirstConsult
        {
            get { return m_IsFirstConsult; }
            set { m_IsFirstConsult = value; }
        }
        /// <summary>
        /// 禁用状态标记
        /// </summary>
        public int? DisableTag { get; set; }
        /// <summary>
        /// 系统默认标签
        /// </summary>
        public string[] SysKeys { get; set; }

        /// <summary>
        /// 上级上报（1开启、0关闭）
        /// </summary>
        public int? ReportTag { get; set; }
        #endregion Model
    }
}
