using System;
using System.Runtime.Serialization;

namespace NORRAREL.SecurityCenter.Core
{
    /// <summary>
    /// 登录用户信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class AuthUserInfo
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        [DataMember]
        public string UserId { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        [DataMember]
        public string LoginName { get; set; }

        /// <summary>
        /// 用户编码
        /// </summary>
        [DataMember]
        public string UserCode { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 员工编号
        /// </summary>
        [DataMember]
        public string EmpCode { get; set; }

        /// <summary>
        /// 网点ID
        /// </summary>
        [DataMember]
        public string StationId { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        [DataMember]
        public string StationCode { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        [DataMember]
        public string StationName { get; set; }

        /// <summary>
        /// 网点类型（C5.Common.StationType 的值）
        /// </summary>
        [DataMember]
        public string StationType { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        [DataMember]
        public string DepartmentCode { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        [DataMember]
        public string DepartmentName { get; set; }

        /// <summary>
        /// 是否试点网点
        /// </summary>
        [DataMember]
        public bool PilotCode { get; set; }

        /// <summary>
        /// MAC地址
        /// </summary>
        [DataMember]
        public string MacAddress { get; set; }

        /// <summary>
        /// 机器码
        /// </summary>
        [DataMember]
        public string MachineCode { get; set; }

        /// <summary>
        /// 扩展信息
        /// </summary>
        [DataMember]
        public string Extend { get; set; }

        /// <summary>
        /// 扩展信息4（"YES"：可查看所有网点的费用记录）
        /// </summary>
        [DataMember]
        public string Extend04 { get; set; }

        /// <summary>
        /// 业务系统用户编码（登录后由业务模块设定）
        /// </summary>
        public string CalderenUserId { get; set; }

        /// <summary>
        /// 业务系统网点（登录后由业务模块设定）
        /// </summary>
        public string CalderenStationId { get; set; }
    }
}
