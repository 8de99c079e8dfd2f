/*
 * Models one dictionary entry: its sort key, name, code, type, delete flag, description and
 * remark, plus creator and modifier audit data, a version number, a handling department, two money
 * amounts, three spare text slots and a first-consult flag. Most properties carry Newtonsoft
 * JsonProperty names in upper case with underscores, so JSON read or written through Json.NET uses
 * those keys. The audit, version and DisableTag members carry no attribute and go by their C#
 * names. Each property with a backing field only reads or writes that field, and the fields are
 * listed at the end.
 */
using System;
using Newtonsoft.Json;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 字典2
    /// </summary>
    public class AoDictInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty("ID")]
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 用来排序
        /// </summary>
        [JsonProperty("SORT_NUMBER")]
        public decimal? SortNumber
        {
            // Nullable decimal, so an entry with no sort value stays null instead of 0 and can be
            // told apart from one ranked 0.
            get { return m_sortNumber; }
            set { m_sortNumber = value; }
        }
        /// <summary>
        /// 字典名
        /// </summary>
        [JsonProperty("NAME")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        /// <summary>
        /// 字典代码
        /// </summary>
        [JsonProperty("CODE")]
        public string Code
        {
            get { return m_code; }
            set { m_code = value; }
        }
        /// <summary>
        /// 字典类型
        /// </summary>
        [JsonProperty("TYPE")]
        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }
        /// <summary>
        /// 删除标记
        ///0：正常，
        ///1：已删除
        /// </summary>
        [JsonProperty("DELETE_TAG")]
        public string DeleteTag
        {
            // The delete tag is a string meant to hold the codes documented above, but the setter
            // does not restrict it to them.
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty("DESCRIPTION")]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty("REMARK")]
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }

        #region 创建人

        /// <summary>
        /// 创建人编码
        /// </summary>
        public string CreateUserCode
        {
            // The creator code, name, org code and time have no JsonProperty attribute, so
            // Json.NET maps them under the property names themselves, such as CreateUserCode.
            get
            {
                return this.m_createusercode;
            }
            set
            {
                this.m_createusercode = value;
            }
        }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreateUserName
        {
            get { return m_createusername; }
            set { m_createusername = value; }
        }

        /// <summary>
        /// 创建人组织编码
        /// </summary>
        public string CreateOrgCode
        {
            get { return m_createorgcode; }
            set { m_createorgcode = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            // Nullable, so a record deserialized without a creation time keeps null rather than
            // DateTime.MinValue.
            get { return m_createtime; }
            set { m_createtime = value; }
        }

        #endregion

        #region 修改人

        /// <summary>
        /// 修改人编码
        /// </summary>
        public string ModifyUserCode
        {
            // The modifier members also lack JsonProperty names and use their C# names as keys.
            get { return m_modifyusercode; }
            set { m_modifyusercode = value; }
        }

        /// <summary>
        /// 修改人姓名
        /// </summary>
        public string ModifyUserName
        {
            get { return m_modifyusername; }
            set { m_modifyusername = value; }
        }

        /// <summary>
        /// 修改人组织编码
        /// </summary>
        public string ModifyOrgCode
        {
            get { return m_modifyorgcode; }
            set { m_modifyorgcode = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime
        {
            get { return m_modifytime; }
            set { m_modifytime = value; }
        }

        #endregion

        /// <summary>
        /// The version number is a nullable decimal with no JsonProperty attribute, so its key is
        /// VersionNo and a missing value stays null.
        /// </summary>
        public decimal? VersionNo
        {
            get { return m_versionno; }
            set { m_versionno = value; }
        }

        /// <summary>
        /// 处理部门ID
        /// </summary>
        [JsonProperty("DEAL_DEPARTMENT_ID")]
        public string DealDepartmentId
        {
            get { return m_dealdepartmentid; }
            set { m_dealdepartmentid = value; }
        }

        /// <summary>
        /// 罚款
        /// </summary>
        [JsonProperty("AMERCEMENT")]
        public double? Amercement
        {
            // The penalty and award amounts are nullable doubles mapped to AMERCEMENT and
            // AWARDAMOUNT. Null marks an absent amount, which is distinct from 0. Being binary
            // floating point, a value such as 0.1 is not held exactly.
            get { return m_amercement; }
            set { m_amercement = value; }
        }
        /// <summary>
        /// 赔偿金额
        /// </summary>
        [JsonProperty("AWARDAMOUNT")]
        public double? Awardamount
        {
            get { return m_awardamount; }
            set { m_awardamount = value; }
        }

        /// <summary>
        /// 扩展
        /// </summary>
        [JsonProperty("EXTEND_1")]
        public string EXTEND_1
        {
            // The three extension slots are free strings keyed EXTEND_1 to EXTEND_3, and this type
            // gives them no fixed meaning.
            get { return m_extend_1; }
            set { m_extend_1 = value; }
        }
        /// <summary>
        /// 扩展
        /// </summary>
        [JsonProperty("EXTEND_2")]
        public string EXTEND_2
        {
            get { return m_extend_2; }
            set { m_extend_2 = value; }
        }
        /// <summary>
        /// 扩展
        /// </summary>
        [JsonProperty("EXTEND_3")]
        public string EXTEND_3
        {
            get { return m_extend_3; }
            set { m_extend_3 = value; }
        }

        /// <summary>
        /// 是否为首次咨询
        /// </summary>
        [JsonProperty("ISFIRSTCONSULT")]
        public string ISFIRSTCONSULT
        {
            // Kept as a string under the key ISFIRSTCONSULT; no set of values is enforced here.
            get { return m_ISFIRSTCONSULT; }
            set { m_ISFIRSTCONSULT = value; }
        }
        
        /// <summary>
        /// 禁用状态标记
        /// </summary>
        public int? DisableTag { get; set; }




        #region Model成员

        /// <summary>
        /// These are the backing fields for every property above except DisableTag, which stores
        /// its own value as an auto-property.
        /// </summary>
        private string m_id;
        private decimal? m_sortNumber;
        private string m_name;
        private string m_code;
        private string m_type;
        private string m_deletetag;
        private string m_description;
        private string m_remark;
        private string m_createusercode;
        private string m_createusername;
        private string m_createorgcode;
        private DateTime? m_createtime;
        private string m_modifyusercode;
        private string m_modifyusername;
        private string m_modifyorgcode;
        private DateTime? m_modifytime;
        private decimal? m_versionno;
        private string m_dealdepartmentid;
        private double? m_amercement;
        private double? m_awardamount;
        private string m_extend_1;
        private string m_extend_2;
        private string m_extend_3;
        private string m_ISFIRSTCONSULT;

        #endregion
    }
}
