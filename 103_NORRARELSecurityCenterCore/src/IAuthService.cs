/*
 * WCF contract and result type for the security center. Login returns a ticket and user; GetMenus
 * takes that ticket and returns menus and function rights, both in the same AuthResult shape.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace NORRAREL.SecurityCenter.Core
{
    /// <summary>
    /// 安全中心认证服务
    /// </summary>
    [ServiceContract(Namespace = "http://norrarel.securitycenter")]
    public interface IAuthService
    {
        /// <summary>
        /// 登录：校验用户和密码，成功时返回票据和用户信息
        /// </summary>
        [OperationContract]
        AuthResult Login(string loginName, string password, string stationCode, string appId);

        /// <summary>
        /// 取票据对应用户在应用下的菜单和功能权限
        /// </summary>
        [OperationContract]
        AuthResult GetMenus(string ticket, string appId);
    }

    /// <summary>
    /// 认证结果
    /// </summary>
    [DataContract(Namespace = "http://norrarel.securitycenter")]
    public class AuthResult
    {
        /// <summary>
        /// AuthManager keeps the other fields only when this is true.
        /// </summary>
        [DataMember]
        public bool Success { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Set by Login; AuthManager later sends this value to GetMenus and in the ticket header.
        /// </summary>
        [DataMember]
        public string Ticket { get; set; }

        /// <summary>
        /// 服务器时间
        /// </summary>
        [DataMember]
        public DateTime ServerTime { get; set; }

        [DataMember]
        public AuthUserInfo UserInfo { get; set; }

        /// <summary>
        /// Lists may arrive null; AuthManager replaces null with an empty list.
        /// </summary>
        [DataMember]
        public List<AuthMenuInfo> Menus { get; set; }

        [DataMember]
        public List<AuthFunctionRight> FunctionRights { get; set; }
    }
}
