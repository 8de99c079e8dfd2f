/*
 * Declares a shared set of record fields: key, operating station and type, status, create and
 * modify audit data, a link to an earlier record, and a message. Each member is tagged with a
 * DataMember name, a Json.NET JsonProperty and a System.ComponentModel DisplayName caption. The
 * class has no behavior; other code fills and reads the values.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class ModelBase
    {
        /// <summary>
        /// A non-nullable long that starts at 0; it is the only member that has no DataMember,
        /// JsonProperty or DisplayName attribute.
        /// </summary>
        public long Version { get; set; }

        /// <summary>
        /// Each DataMember name repeats its property name, so the serialized name stays fixed under
        /// a rename only if the attribute text is kept. DisplayName gives the caption that
        /// TypeDescriptor-based UI reads. Id is a string, so numeric keys arrive as text.
        /// </summary>
        [DataMember(Name = "Id")]
        [DisplayName("主键")]
        [JsonProperty]
        public string Id { get; set; }

        /// <summary>
        /// 操作网点网点编码
        /// </summary>
        [DataMember(Name = "OrgCode")]
        [DisplayName("操作网点网点编码")]
        [JsonProperty]
        public string OrgCode { get; set; }

        /// <summary>
        /// 操作网点类型
        /// </summary>
        [DataMember(Name = "OpOrgType")]
        [DisplayName("操作网点类型opOrgType")]
        [JsonProperty]
        public string OpOrgType { get; set; }

        /// <summary>
        /// 状态 
        /// </summary>
        [DataMember(Name = "Status")]
        [DisplayName("状态")]
        [JsonProperty]
        public string Status { get; set; }

        /// <summary>
        /// 扫描时间
        /// </summary>
        [DataMember(Name = "CreateTime")]
        [DisplayName("扫描时间")]
        [JsonProperty]
        public Nullable<DateTime> CreateTime { get; set; }

        /// <summary>
        /// 创建人编号
        /// </summary>
        [DataMember(Name = "CreateUserCode")]
        [DisplayName("创建人编号")]
        [JsonProperty]
        public string CreateUserCode { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember(Name = "CreateUserName")]
        [DisplayName("创建人")]
        [JsonProperty]
        public string CreateUserName { get; set; }

        /// <summary>
        /// 创建组织编号
        /// </summary>
        [DataMember(Name = "CreateOrgCode")]
        [DisplayName("创建组织编号")]
        [JsonProperty]
        public string CreateOrgCode { get; set; }

        /// <summary>
        /// 创建终端
        /// </summary>
        [DataMember(Name = "CreateTerminal")]
        [DisplayName("创建终端")]
        [JsonProperty]
        public string CreateTerminal { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember(Name = "Remark")]
        [DisplayName("备注")]
        [JsonProperty]
        public string Remark { get; set; }

        /// <summary>
        /// 关联ID,记录被修改/删除后生成的新纪录保留原记录的ID
        /// </summary>
        [DataMember(Name = "RefId")]
        [DisplayName("关联ID,记录被修改/删除后生成的新纪录保留原记录的ID")]
        [JsonProperty]
        public string RefId { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember(Name = "ModifyTime")]
        [DisplayName("修改时间")]
        [JsonProperty]
        public Nullable<DateTime> ModifyTime { get; set; }

        /// <summary>
        /// 修改人编号
        /// </summary>
        [DataMember(Name = "ModifyUserCode")]
        [DisplayName("修改人编号")]
        [JsonProperty]
        public string ModifyUserCode { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember(Name = "ModifyUserName")]
        [DisplayName("修改人")]
        [JsonProperty]
        public string ModifyUserName { get; set; }

        /// <summary>
        /// 修改组织编号
        /// </summary>
        [DataMember(Name = "ModifyOrgCode")]
        [DisplayName("修改组织编号")]
        [JsonProperty]
        public string ModifyOrgCode { get; set; }

        /// <summary>
        /// 修改终端
        /// </summary>
        [DataMember(Name = "ModifyTerminal")]
        [DisplayName("修改终端")]
        [JsonProperty]
        public string ModifyTerminal { get; set; }

        /// <summary>
        /// Carries the prompt or warning text that its DisplayName names. It has no XML doc, but it
        /// is tagged and serialized the same way as the other members.
        /// </summary>
        [DataMember(Name = "Memo")]
        [DisplayName("提示/警告信息")]
        [JsonProperty]
        public string Memo { get; set; }
    }
}
