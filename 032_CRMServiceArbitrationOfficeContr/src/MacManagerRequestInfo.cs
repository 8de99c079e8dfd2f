using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// State, UsedTag and DeleteTag are nullable, so an unset value can be told apart from 0.
    /// LastLoginTime and UpdateTime are strings, while CreateTime is a DateTime.
    /// </summary>
    public class MacManagerRequestInfo
    {
        /// <summary>
        /// 唯一主键
        /// </summary>
        public string ID { get; set; }


        /// <summary>
        /// MAC
        /// </summary>
        public string MacCode { get; set; }


        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserCode { get; set; }


        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }


        /// <summary>
        /// 用户所属网点ID
        /// </summary>
        public string UserStationCode { get; set; }


        /// <summary>
        /// 用户所属网点名称
        /// </summary>
        public string UserStationName { get; set; }


        /// <summary>
        /// 创建时间
        /// </summary>
        public Nullable<DateTime> CreateTime { get; set; }


        /// <summary>
        /// 创建人工号
        /// </summary>
        public string CreateUserCode { get; set; }


        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreateUserName { get; set; }


        /// <summary>
        /// 创建人所属网点编号
        /// </summary>
        public string CreateUserStationCode { get; set; }


        /// <summary>
        /// 创建人所属网点名称
        /// </summary>
        public string CreateUserStationName { get; set; }


        /// <summary>
        /// 使用标记
        /// </summary>
        public Nullable<int> UsedTag { get; set; }


        /// <summary>
        /// 删除标记
        /// </summary>
        public Nullable<int> DeleteTag { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }


        /// <summary>
        /// 最后登录
        /// </summary>
        public string LastLoginTime { get; set; }


        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateUserCode { get; set; }


        /// <summary>
        /// 修改时间
        /// </summary>
        public string UpdateTime { get; set; }


        /// <summary>
        /// 失联状态，0：在线有效，1：离线有效，2：离线失效
        /// </summary>
        public Nullable<int> State { get; set; }

        /// <summary>
        /// Lets one request target many users instead of the single UserCode.
        /// </summary>
        public List<String> UserCodeList { get; set; }

        /// <summary>
        /// Lets one request target many records instead of the single ID.
        /// </summary>
        public List<String> IdList { get; set; }
        /// <summary>
        /// 当前页数(Mobile)
        /// </summary>
        public int pageNo { get; set; }
        /// <summary>
        /// 每页数量(Mobile)
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// 起始位置（Pc）
        /// </summary>
        public Nullable<int> start { get; set; }
    }
}
