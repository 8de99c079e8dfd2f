using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 物流订单地址实体
    /// </summary>
    public class POrderInfoAddressResponse
    {
        /// <summary>
        /// 省份名称
        /// </summary>
        public string ProvName { get; set; }
        /// <summary>
        /// 省份代码
        /// </summary>
        public string ProvCode { get; set; }
        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName { get; set; }
        /// <summary>
        /// 城市代码
        /// </summary>
        public string CityCode { get; set; }
        /// <summary>
        /// 区县名称
        /// </summary>
        public string CountyName { get; set; }
        /// <summary>
        /// 区县代码
        /// </summary>
        public string CountyCode { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public string Address { get; set; }
    }
    
    /// <summary>
    /// 返回物流订单实体
    /// </summary>
    public class POrderInfoResponse
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// 是否VIP
        /// </summary>
        public bool BlVip { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public IList<POrderInfoAddressResponse> OrderInfoAddressResponseList { get; set; }
    }
}
