/*
 * Two shapes of waybill material record with the same seven properties: a start or barcode number,
 * the subscribing org code and name, the out-of-warehouse time, the allotment destination code and
 * name, and the allotment time. MaterialInfo inherits CrmExtendInfo and keeps both times as
 * nullable DateTime. NewMaterialInfo stands alone and keeps every value, including the times, as a
 * string. Copying from one to the other therefore means formatting or parsing the two times in the
 * caller. All properties are plain stored values with no checks.
 */
using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 运单物料信息
    /// </summary>
    public class MaterialInfo : CrmExtendInfo
    {
        /// <summary>
        /// 物料号(起始号//条码号)
        /// </summary>
        private string startNo;
        /// <summary>
        /// A string, so leading zeros and letters in the number are kept exactly as given.
        /// </summary>
        public string StartNo
        {
            get { return startNo; }
            set { startNo = value; }
        }
        /// <summary>
        /// 用户单位编码
        /// </summary>
        private string m_subscribeorgCode;
        /// <summary>
        /// Code and name are stored separately, and no lookup keeps them matched.
        /// </summary>
        public string SubscribeOrgCode
        {
            get { return m_subscribeorgCode; }
            set { m_subscribeorgCode = value; }
        }
        /// <summary>
        /// 用户单位名称
        /// </summary>
        private string m_subscribeorgName;
        public string SubscribeOrgName
        {
            get { return m_subscribeorgName; }
            set { m_subscribeorgName = value; }
        }
        /// <summary>
        /// 出库时间
        /// </summary>
        private DateTime? m_outwarehouseTime;
        /// <summary>
        /// Nullable, so null means the item has not been recorded as leaving the warehouse.
        /// </summary>
        public DateTime? OutwarehouseTime
        {
            get { return m_outwarehouseTime; }
            set { m_outwarehouseTime = value; }
        }
        /// <summary>
        /// 分拨目的站编码
        /// </summary>
        private string m_allotorgCode;
        /// <summary>
        /// Destination code and name are an unlinked pair, as with the subscribing org.
        /// </summary>
        public string AllotOrgCode
        {
            get { return m_allotorgCode; }
            set { m_allotorgCode = value; }
        }
        /// <summary>
        /// 分拨目的站名称
        /// </summary>
        private string m_allotorgName;
        public string AllotOrgName
        {
            get { return m_allotorgName; }
            set { m_allotorgName = value; }
        }
        /// <summary>
        /// 分拨时间
        /// </summary>
        private DateTime? m_allotTime;
        /// <summary>
        /// Nullable, and there is no check that it falls after OutwarehouseTime.
        /// </summary>
        public DateTime? AllotTime
        {
            get { return m_allotTime; }
            set { m_allotTime = value; }
        }
    }

    /// <summary>
    /// 运单物料信息
    /// </summary>
    public class NewMaterialInfo
    {
        /// <summary>
        /// 物料号(起始号//条码号)
        /// </summary>
        private string startNo;
        /// <summary>
        /// This class does not inherit CrmExtendInfo, so it lacks whatever members that base adds
        /// to MaterialInfo.
        /// </summary>
        public string StartNo
        {
            get { return startNo; }
            set { startNo = value; }
        }
        /// <summary>
        /// 用户单位编码
        /// </summary>
        private string subscribeorgCode;
        public string SubscribeOrgCode
        {
            get { return subscribeorgCode; }
            set { subscribeorgCode = value; }
        }
        /// <summary>
        /// 用户单位名称
        /// </summary>
        private string subscribeorgName;
        public string SubscribeOrgName
        {
            get { return subscribeorgName; }
            set { subscribeorgName = value; }
        }
        /// <summary>
        /// 出库时间
        /// </summary>
        private string outwarehouseTime;
        /// <summary>
        /// A plain string with no format rule. Null, an empty string and any text are all stored as
        /// they are, so a consumer must parse it before treating it as a time.
        /// </summary>
        public string OutwarehouseTime
        {
            get { return outwarehouseTime; }
            set { outwarehouseTime = value; }
        }
        /// <summary>
        /// 分拨目的站编码
        /// </summary>
        private string allotorgCode;
        public string AllotOrgCode
        {
            get { return allotorgCode; }
            set { allotorgCode = value; }
        }
        /// <summary>
        /// 分拨目的站名称
        /// </summary>
        private string allotorgName;
        public string AllotOrgName
        {
            get { return allotorgName; }
            set { allotorgName = value; }
        }
        /// <summary>
        /// 分拨时间
        /// </summary>
        private string allotTime;
        /// <summary>
        /// Stored as a string like OutwarehouseTime. Ordering two of these values as text only
        /// matches time order if both use the same fixed format.
        /// </summary>
        public string AllotTime
        {
            get { return allotTime; }
            set { allotTime = value; }
        }
    }
}
