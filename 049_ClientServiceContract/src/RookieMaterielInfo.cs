/*
 * Data holder for one waybill sent by an employee, with customer and seller codes, origin
 * department, and province, city and area codes and names.
 */
using System;

namespace Client.Service.Contract
{
    /// <summary>
    /// CreateTime here is a DateTime rather than a string, so it stays DateTime.MinValue until it
    /// is set.
    /// </summary>
    public class RookieMaterielInfo
    {
        /// 运单号
        public string WayBillNo { set; get; }
        /// 工号
        public string EmpCode { set; get; }
        /// 客户编号
        public string CustomerCode { set; get; }
        /// 大客户编号
        public string SellerId { set; get; }
        /// 发出部门
        public string OrgCode { set; get; }
        /// 发出时间
        public DateTime CreateTime { set; get; }
        /// 省份编码
        public string ProvId { set; get; }
        /// 省份名称
        public string ProviceName { set; get; }
        /// 城市编码
        public string CityId { set; get; }
        /// 城市名称
        public string CityName { set; get; }
        /// 区域(中转场)编码
        public string CountyId { set; get; }
        /// 区域名称
        public string AreaName { set; get; }
        /// 大客户名称
        public string SellerName { set; get; }
    }
}
