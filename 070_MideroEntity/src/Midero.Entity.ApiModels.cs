/*
 * Defines plain data carriers with no behavior: master-data and dictionary records, a waybill
 * download query, a delivery-fee page request, paged response envelopes, a rebilling status record
 * and a material record. Each paged response pairs a result list with totalRecords, totalPageCount
 * and pageIndex, and none of them computes one value from another. Whoever fills them must keep
 * the counts consistent. The types share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    /// <summary>
    /// Every property is virtual, so a subclass can override any of them. Flags such as Used and
    /// Status are kept as strings, while Version_no is a decimal that reads 0 when unset.
    /// </summary>
    public class TMdmOrgTemp
    {
        public virtual string Id { get; set; }

        public virtual string Code { get; set; }

        public virtual string Scan_code { get; set; }

        public virtual string Name { get; set; }

        public virtual string Province { get; set; }

        public virtual string City { get; set; }

        public virtual string Type_id { get; set; }

        public virtual string Used { get; set; }

        public virtual decimal Version_no { get; set; }

        public virtual string Status { get; set; }
    }
    public class WayBillDownLoadInfo
    {
        public virtual string CustomerId { get; set; }

        public virtual string EmployeeCode { get; set; }
    }
    /// <summary>
    /// Paging values and the filter are public fields rather than properties, so code that inspects
    /// only properties through reflection will not see them. Both ints read 0 if never assigned.
    /// </summary>
    public class LhDeliveryFeeReq
    {
        public int pageIndex;
        public int pageSize;
        public LhDeliveryFeeCritertion critertion;
    }
    /// <summary>
    /// totalPageCount is stored, not derived. With 45 records and 20 rows per page, the caller must
    /// set it to 3 itself.
    /// </summary>
    public class ExpUltraZoneClientResp
    {
        /// <summary>
        ///  返回的結果集 (查詢集合栗子，供參考)
        /// </summary>
        public List<ExpUltraZoneClientInfo> objLst { get; set; }

        /// <summary>
        ///記錄數量
        /// </summary>
        public int totalRecords { get; set; }

        /// <summary>
        ///頁總和
        /// </summary>
        public int totalPageCount { get; set; }

        /// <summary>
        /// 設置頁大小 (不需要用戶設置。由前端分頁插件傳入)
        /// </summary>
        private int pageSize { get; set; }

        /// <summary>
        ///頁號  (不需要用戶設置。由前端分頁插件傳入)
        /// </summary>
        public int pageIndex
        {
            get;
            set;
        }
    }
    public class ExpUltraZoneListResp
    {
        /// <summary>
        ///  返回的結果集 (查詢集合栗子，供參考)
        /// </summary>
        public List<ExpUltraZoneList> objLst { get; set; }

        /// <summary>
        ///記錄數量
        /// </summary>
        public int totalRecords { get; set; }

        /// <summary>
        ///頁總和
        /// </summary>
        public int totalPageCount { get; set; }

        /// <summary>
        /// 設置頁大小 (不需要用戶設置。由前端分頁插件傳入)
        /// </summary>
        private int pageSize { get; set; }

        /// <summary>
        ///頁號  (不需要用戶設置。由前端分頁插件傳入)
        /// </summary>
        public int pageIndex
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Same paging envelope as the other responses, but the list is named lhBillingDetailsMap
    /// instead of objLst. Any consumer that reads objLst by name must handle this type separately.
    /// </summary>
    public class LhDeliveryFeeResp
    {
        /// <summary>
        ///  返回的結果集 (查詢集合栗子，供參考)
        /// </summary>
        public List<LhDeliveryFee> lhBillingDetailsMap { get; set; }

        /// <summary>
        ///記錄數量
        /// </summary>
        public int totalRecords { get; set; }

        /// <summary>
        ///頁總和
        /// </summary>
        public int totalPageCount { get; set; }

        /// <summary>
        /// 設置頁大小 (不需要用戶設置。由前端分頁插件傳入)
        /// </summary>
        private int pageSize { get; set; }

        /// <summary>
        ///頁號  (不需要用戶設置。由前端分頁插件傳入)
        /// </summary>
        public int pageIndex
        {
            get;
            set;
        }
    }
    public class DeliveryRebillingStatus
    {
        /// <summary>
        /// The filter is a public field while the other members are properties. status and count
        /// are plain ints, so an unset value reads 0 and cannot be told apart from an explicit
        /// zero.
        /// </summary>
        public LhDeliveryFeeCritertion cretertion;
        public String message { get; set; }
        public int count { get; set; }
        public int status { get; set; }

        public String key { get; set; }

        public String createUser { get; set; }
    }

    /// <summary>
    /// pageIndex holds whatever the caller assigns, with no check that it lies within
    /// totalPageCount.
    /// </summary>
    public class LhSalesmanAccountDetailsResp
    {
        /// <summary>
        ///  返回的結果集 (查詢集合栗子，供參考)
        /// </summary>
        public List<LhSalesmanAccountDetails> objLst { get; set; }

        /// <summary>
        ///記錄數量
        /// </summary>
        public int totalRecords { get; set; }

        /// <summary>
        ///頁總和
        /// </summary>
        public int totalPageCount { get; set; }

        /// <summary>
        /// 設置頁大小 (不需要用戶設置。由前端分頁插件傳入)
        /// </summary>
        private int pageSize { get; set; }

        /// <summary>
        ///頁號  (不需要用戶設置。由前端分頁插件傳入)
        /// </summary>
        public int pageIndex
        {
            get;
            set;
        }
    }
    public class LhSalesmanAccountResp
    {
        /// <summary>
        ///  返回的結果集 (查詢集合栗子，供參考)
        /// </summary>
        public List<LhSalesmanAccount> objLst { get; set; }

        /// <summary>
        ///記錄數量
        /// </summary>
        public int totalRecords { get; set; }

        /// <summary>
        ///頁總和
        /// </summary>
        public int totalPageCount { get; set; }

        /// <summary>
        /// 設置頁大小 (不需要用戶設置。由前端分頁插件傳入)
        /// </summary>
        private int pageSize { get; set; }

        /// <summary>
        ///頁號  (不需要用戶設置。由前端分頁插件傳入)
        /// </summary>
        public int pageIndex
        {
            get;
            set;
        }
    }
    /// <summary>
    /// [Serializable] lets runtime serializers handle instances, and this is the only type here so
    /// marked. createTime is a non-nullable DateTime, so a missing value shows as
    /// DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class RookieMaterialInfo
    {

        public  virtual string waybillNo { get; set; }
        public virtual string empCode { get; set; }

        public virtual string customerCode { get; set; }

        public virtual string sellerId { get; set; }


        public virtual string oegCode { get; set; }

        public virtual DateTime createTime { get; set; }
        public virtual string provId { get; set; }

        public virtual string proviceName { get; set; }

        public virtual string cityId { get; set; }


        public virtual string countyId { get; set; }


        public virtual string areaName { get; set; }


        public virtual string sellerName { get; set; }

    }



    /// <summary>
    /// StartDate and EndDate are strings, so any ordering or range test on them compares text
    /// unless callers parse them first. VersionNo is a long here while TMdmOrgTemp uses a decimal.
    /// </summary>
    public class SysDict
    {

        public virtual  string Id { get; set; }

        public virtual  string Type { get; set; }


        public virtual string Name { get; set; }


        public virtual  string Description { get; set; }

        public virtual  int DisplayOrder { get; set; }

        public virtual  string Value { get; set; }

        public virtual  string StartDate { get; set; }

        public virtual  string EndDate { get; set; }

        public virtual string ScanCode { get; set; }

        public virtual  string Remark { get; set; }

        public virtual string TypeName { get; set; }

        public virtual  string ExtendAtt1 { get; set; }

        public virtual  string CanModifyCode { get; set; }
        public virtual  long   VersionNo { get; set; }

        public virtual  string Status { get; set; }    

    }

}
