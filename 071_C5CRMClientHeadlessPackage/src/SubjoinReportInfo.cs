using System;
using System.Collections.Generic;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 补录界面对象类
    /// </summary>
    public class SubjoinReportInfo
    {
        /// <summary>
        /// 认定状态
        /// </summary>
        public string claimStatus { get; set; }

        /// <summary>
        /// 录单站点编号
        /// </summary>
        public string createStationCode { get; set; }

        /// <summary>
        /// 录单站点名称
        /// </summary>
        public string createStationName { get; set; }

        /// <summary>
        /// 录单时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 录单人账号
        /// </summary>
        public string createUserCode { get; set; }

        /// <summary>
        /// 主键ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 物品性质
        /// </summary>
        public string itemCharacter { get; set; }

        /// <summary>
        /// 父ID
        /// </summary>
        public string parentId { get; set; }

        /// <summary>
        /// 图片资源
        /// </summary>
        public List<string> pics { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public string qty { get; set; }

        /// <summary>
        /// 物品类型编号
        /// </summary>
        public string typeId { get; set; }

        /// <summary>
        /// 物品类型名称
        /// </summary>
        public string typeName { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public string weight { get; set; }

        /// <summary>
        /// 二维码编号
        /// </summary>
        public string tagNumber { get; set; }
    }
}
