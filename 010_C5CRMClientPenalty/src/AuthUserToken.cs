using System;

namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 	token实体
    /// </summary>
    [System.Serializable]
    public class AuthUserToken
    {
        /// <summary>
        /// 登陆账号
        /// </summary>
        public string LoginName { get; set; }
        
        /// <summary>
        /// 部门编码
        /// </summary>
        public string StationId { get; set; }

        /// <summary>
        /// 部门级别0总公司，1分公司，2-大区部3-区部，4网点
        /// </summary>
        public string stationLevel { get; set; }

        /// <summary>
        /// 部门名称
        /// </summary>
        public string StationName { get; set; }

        /// <summary>
        /// 职务类型
        /// SetLink_GlobalVersions,version2
        ///1059 总公司
        ///1060 分公司
        ///1061 大区部
        ///1062 区部
        ///1063 大网（级）
        ///1064 评为三星级网点
        ///1065 评为四星级网点
        ///1066 评为五星级网点
        ///1067 市场服务
        ///1068 外部
        ///1069 中转
        ///1070 本部
        ///1071 督理中心
        ///1072 负责人兼理货员
        ///1073 理货员
        ///1074 快递员
        ///1075 分拨部
        ///1076 行业
        ///1077 预算
        ///1078 共建
        ///1079 其他
        ///1080 无职务/离职
        /// SetLink_GlobalVersions,version3
        ///1186 其他
        ///1187 快递员
        ///1188 业务（客服）
        ///1189 各种点部
        ///1190 督理
        /// </summary>
        public string StationType { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

    }
}
