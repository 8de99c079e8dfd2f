using System;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Common.Model;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.ServiceModel;
using NORRAREL.Framework.Wcf.Protocol;
using NORRAREL.Framework.Wcf.Utility;
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 网点资料表
    /// </summary>
    [DataContract, JsonObject]
    public class StationDataInfo : CrmExtendInfo
    {
        /// <summary>
        /// 网点资料id(ID)
        /// </summary>
        [DataMember] [JsonProperty]
        public Nullable<int> StationId { get; set; }

        /// <summary>
        /// 网点编码(Station_Code)
        /// </summary>
        [DataMember] [JsonProperty]
        public string StationCode { get; set; }

        /// <summary>
        /// 负责人姓名(Handler_Name)
        /// </summary>
        [DataMember] [JsonProperty]
        public string HandlerName { get; set; }

        /// <summary>
        /// 负责人电话(Handler_Tel)
        /// </summary>
        [DataMember] [JsonProperty]
        public string HandlerTel { get; set; }

        /// <summary>
        /// 地址(Adress_Amply)
        /// </summary>
        [DataMember] [JsonProperty]
        public string AdressAmply { get; set; }

        /// <summary>
        /// 邮箱(Email)
        /// </summary>
        [DataMember] [JsonProperty]
        public string Email { get; set; }

        /// <summary>
        /// MSN(MSN)
        /// </summary>
        [DataMember] [JsonProperty]
        public string Msn { get; set; }

        /// <summary>
        /// 传真(FAX)
        /// </summary>
        [DataMember] [JsonProperty]
        public string Fax { get; set; }

        /// <summary>
        /// 查询电话(Query_Tel)
        /// </summary>
        [DataMember] [JsonProperty]
        public string QueryTel { get; set; }

        /// <summary>
        /// 网点服务范围(Serve_Area)
        /// </summary>
        [DataMember] [JsonProperty]
        public string ServeArea { get; set; }

        /// <summary>
        /// 网点禁发区(Stop_Area)
        /// </summary>
        [DataMember] [JsonProperty]
        public string StopArea { get; set; }

        /// <summary>
        /// 揽派件时间(Serve_Date)
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string ServeDate { get; set; }

        /// <summary>
        /// 网点对先送出件(1~7)(Serve_Day)
        /// </summary>
        [DataMember] [JsonProperty]
        public string ServeDay { get; set; }

        /// <summary>
        /// (Especial_Serve)
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string EspecialServe { get; set; }

        /// <summary>
        /// 备注(Remark)
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string Remark { get; set; }

        /// <summary>
        /// 区分是否开通自动分配，1：启用 0：未启用(Display)
        /// </summary>
        [DataMember]
        [JsonProperty]
        public Nullable<int> Display { get; set; }

        /// <summary>
        /// 网点开通时间(Dredge_Time)
        /// </summary>
        [DataMember] [JsonProperty]
        public Nullable<DateTime> DredgeTime { get; set; }

        /// <summary>
        /// 网点服务处理名称(Servehandle_Name)
        /// </summary>
        [DataMember(Name = "ServehandleName")]
        [JsonProperty("ServehandleName")]
        public string ServehandleName { get; set; }

        /// <summary>
        /// 网点服务处理电话(Servehandle_Tel)
        /// </summary>
        [DataMember] [JsonProperty]
        public string ServehandleTel { get; set; }

        /// <summary>
        /// 网日常处理名称(Dailyhandle_Name)
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string DailyhandleName { get; set; }

        /// <summary>
        /// 网点日常处理电话(Dailyhandle_Tel)
        /// </summary>
        [DataMember] [JsonProperty]
        public string DailyhandleTel { get; set; }

        /// <summary>
        /// 网点服务电话(Serve_Tel)
        /// </summary>
        [DataMember] [JsonProperty]
        public string ServeTel { get; set; }

        /// <summary>
        /// 网点资料创建时间(Create_Time)
        /// </summary>
        [DataMember] [JsonProperty]
        public Nullable<DateTime> CreateTimeStation { get; set; }

        /// <summary>
        /// 网点资料创建人(Create_UserID)
        /// </summary>
        [DataMember] [JsonProperty]
        public string CreateUserIdStation { get; set; }

        /// <summary>
        /// 网点资料创建组织id(Create_ORGID)
        /// </summary>
        [DataMember] [JsonProperty]
        public string CreateOrgIdStation { get; set; }

        /// <summary>
        /// 网点名称（1）
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string StationName { get; set; }

        /// <summary>
        /// 网点状态（1）
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string Used { get; set; }

        /// <summary>
        /// 省市地区（1）
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string PathName { get; set; }

        /// <summary>
        /// 网点类型（1）
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string StationType { get; set; }

        /// <summary>
        /// 网点地区（1）
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string DistrictName { get; set; }

        /// <summary>
        /// 网点地区（1）
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string DistrictId { get; set; }

        /// <summary>
        /// 网点类型（2）
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string StationOutName { get; set; }

        /// <summary>
        /// 省市地区（2）
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string ParentId { get; set; }

        /// <summary>
        /// 网点(1.2.3.4)（2）
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string SpecialArea { get; set; }

        /// <summary>
        /// 开通日期（2）
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string SelfArea { get; set; }

        /// <summary>
        /// 区服id（2）
        /// </summary>
        [DataMember]
        [JsonProperty]
        public string Codes { get; set; }

    }
}
