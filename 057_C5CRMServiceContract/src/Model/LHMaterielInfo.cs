/*
 * Carries one materiel record as string-only properties: waybill, seller, organisation, customer,
 * province, city and county, employee, site and reservation-site details, times, material codes
 * and a department flag. Every value, times included, is a string with no parsing or validation,
 * so any date format is whatever was assigned.
 */
namespace C5.CRM.Service.Contract.Model
{
    public class LHMaterielInfo
    {
        /// <summary>
        /// waybillno and waybillNo are two independent properties that differ only in letter case.
        /// Setting one leaves the other null, so code reading this object must know which one was
        /// filled.
        /// </summary>
        public string waybillno { get; set; }
        public string sellerId { get; set; }
        public string sellerName { get; set; }
        public string orgCode { get; set; }        
        public string customerCode { get; set; }
        public string provId { get; set; }
        public string proviceName { get; set; }
        public string cityId { get; set; }
        public string cityName { get; set; }
        public string countyId { get; set; }
        /// <summary>
        /// createTime, allotTime, subscribeTime and expireTime are plain strings. Comparing them
        /// orders the text, not the time, unless they are parsed first.
        /// </summary>
        public string createTime { get; set; }
        public string areaName { get; set; }
        public string empCode { get; set; }
        public string daTouBi { get; set; }
        public string orgName { get; set; }        
        public string customerName { get; set; }
        public string empName { get; set; }
        public string waybillNo { get; set; }       
        public string siteCode { get; set; }
        public string siteName { get; set; }
        public string siteType { get; set; }
        public string allotTime { get; set; }
        public string customerType { get; set; }
        public string bournCode { get; set; }
        public string subscribeSiteCode { get; set; }
        public string subscribeSiteName { get; set; }
        /// <summary>
        /// 物料申请订单内签收时间
        /// </summary>
        public string subscribeTime { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string materialCode { get; set; }
        /// <summary>
        /// 物料子类型  二级分类
        /// </summary>
        public string materialSubTypeCode { get; set; }
        /// <summary>
        /// 失效日期
        /// </summary>
        public string expireTime { get; set; }
        //市场发展部CRM系统配件物料领用标识
        public string marketDepartmentFlag { get; set; }//。Y表示属于代投区域物料，N表示非物料领取
        /// <summary>
        /// 预约站点的网点编码
        /// </summary>
        public string allotSiteCode { get; set; }
        /// <summary>
        /// 预约站点的网点名称
        /// </summary>
        public string allotSiteName { get; set; }
    }
}
