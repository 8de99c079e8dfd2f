using System;

namespace Midero.Entity
{
    /// <summary>
    /// 物料信息
    /// </summary>
    [Serializable]
    public class MaterielInfo
    {
        /// <summary>
        /// 客户名称
        /// </summary>
        public string customerName { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public string empName { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillno { get; set; }

        /// <summary>
        /// 卖家编号
        /// </summary>
        public string sellerId { get; set; }

        /// <summary>
        /// 卖家名称
        /// </summary>
        public string sellerName { get; set; }

        /// <summary>
        ///所属网点
        /// </summary>
        public string orgCode { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerCode { get; set; }

        /// <summary>
        /// 省份id
        /// </summary>
        public string provId { get; set; }

        /// <summary>
        /// 省份名称
        /// </summary>
        public string proviceName { get; set; }

        /// <summary>
        /// 城市id
        /// </summary>
        public string cityId { get; set; }

        /// <summary>
        /// 城市名称
        /// </summary>
        public string cityName { get; set; }

        /// <summary>
        /// 县id
        /// </summary>
        public string countyId { get; set; }

        /// <summary>
        ///开通时间(yyyy-MM-dd HH:mm:ss) 
        /// </summary>
        public string createTime { get; set; }

        /// <summary>
        /// 大区名称
        /// </summary>
        public string areaName { get; set; }

        /// <summary>
        ///操作员工号
        /// </summary>
        public string empCode { get; set; }

        /// <summary>
        /// 大头笔
        /// </summary>
        public string daTouBi { get; set; }

        /// <summary>
        /// 所属网点名称
        /// </summary>
        public string orgName { get; set; }
    }
}
