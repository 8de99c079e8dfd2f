using System;
using NORRAREL.Framework.Client.CoreFramework.Contract;
using NORRAREL.Framework.Client.CoreFramework.Contract.BaseEntity;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 对应主数据中支持前置库
    /// </summary>
    [NorrarelInterfaceCode(BizInterface = "BP0001", Version = "1.0.0")]
    public class MdmSupportFrontDbInfo : BaseInfo
    {
        /// <summary>
        /// 记录Id
        /// </summary>
        [NorrarelField(Name = "记录Id", Require = true)]
        public string Id { get; set; }
        /// <summary>
        /// 数据源
        /// </summary>
        [NorrarelField(Name = "数据源", Require = true)]
        public string DataSource { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        [NorrarelField(Name = "机构编码", Require = true)]
        public string OrgCode { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        [NorrarelField(Name = "机构名称", Require = true)]
        public string OrgName { get; set; }


        /// <summary>
        /// 驱动名称
        /// </summary>
        [NorrarelField(Name = "驱动名称", Require = true)]
        public string DriverClassName { get; set; }

        /// <summary>
        /// 数据库用户名
        /// </summary>
        [NorrarelField(Name = "数据库用户名", Require = true)]
        public string DbUserName { get; set; }

        /// <summary>
        /// 数据库密码
        /// </summary>
        [NorrarelField(Name = "数据库密码", Require = true)]
        public string DbPssword { get; set; }

        /// <summary>
        /// 数据库ip
        /// </summary>
        [NorrarelField(Name = "数据库IP", Require = true)]
        public string DbIp { get; set; }

        /// <summary>
        /// 数据库算连接端口
        /// </summary>
        [NorrarelField(Name = "数据库连接端口", Require = true)]
        public string DbPort { get; set; }

        /// <summary>
        /// 数据库SID
        /// </summary>
        [NorrarelField(Name = "数据库SID", Require = true)]
        public string DbSid { get; set; }

        /// <summary>
        /// 最小值
        /// </summary>
        [NorrarelField(Name = "minConn", Require = true)]
        public string MinConn { get; set; }

        /// <summary>
        /// 最大值
        /// </summary>
        [NorrarelField(Name = "maxConn", Require = true)]
        public string MaxConn { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [NorrarelField(Name = "状态", Require = true)]
        public string Status { get; set; }

        /// <summary>
        /// 机构Id
        /// </summary>
        [NorrarelField(Name = "机构Id", Require = true)]
        public string OrgId { get; set; }
    }
}
