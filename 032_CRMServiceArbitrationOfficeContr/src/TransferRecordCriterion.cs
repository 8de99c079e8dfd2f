/*
 * Holds the filter values for searching transfer records: key, handling record link, waybill, the
 * users who referred and received the transfer, a remark, a referral time and a time range. It
 * also carries transfer type and an area code. It inherits RequestBaseInfo, so members declared
 * there travel with these filters. Every property stores its value as given, with no checks across
 * fields.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 问题件转单记录 实体
    /// </summary>
    [Serializable]
    public class TransferRecordCriterion : RequestBaseInfo
    {

        #region Model
        private string m_id;
        /// <summary>
        /// Named ProcessId here. TransferRecordInfo exposes the same link as Process, so code
        /// copying between them must pair the two by hand.
        /// </summary>
        private string m_processId;
        private string m_WaybillNo;
        private string m_referUserCode;
        private DateTime? m_referTime;
        /// <summary>
        /// Kept separate from the referring user's code, so a query may filter on either user
        /// alone.
        /// </summary>
        private string m_transferUserCode;
        private string m_remark;
        /// <summary>
        /// The lower and upper limits are independent nullable values. A start later than the end
        /// is stored as is, and either bound may be null for an open range.
        /// </summary>
        private DateTime? m_referStartTime;
        private DateTime? m_referEndTime;
        /// <summary>
        /// 转单记录主键
        /// </summary>
        public string Id
        {
            set { m_id = value; }
            get { return m_id; }
        }
        /// <summary>
        /// 问题件处理表主键，关联问题件处理表
        /// </summary>
        public string ProcessId
        {
            set { m_processId = value; }
            get { return m_processId; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            set { m_WaybillNo = value; }
            get { return m_WaybillNo; }
        }
        /// <summary>
        /// 转单人工号
        /// </summary>
        public string ReferUserCode
        {
            set { m_referUserCode = value; }
            get { return m_referUserCode; }
        }
        /// <summary>
        /// 转单移转时间
        /// </summary>
        public DateTime? ReferTime
        {
            set { m_referTime = value; }
            get { return m_referTime; }
        }
        /// <summary>
        /// 转单人工号
        /// </summary>
        public string TransferUserCode
        {
            set { m_transferUserCode = value; }
            get { return m_transferUserCode; }
        }
        /// <summary>
        /// 转单备注
        /// </summary>
        public string Remark
        {
            set { m_remark = value; }
            get { return m_remark; }
        }
        
        #endregion Model

        /// <summary>
        /// An auto-property outside the region; like the rest, it is null until set.
        /// </summary>
        public string ProcessUserCode
        {
            set;
            get;
        }

        /// <summary>
        /// 转单时间下限
        /// </summary>
        public DateTime? ReferStartTime
        {
            set { m_referStartTime = value; }
            get { return m_referStartTime; }
        }
        /// <summary>
        /// 转单时间上限
        /// </summary>
        public DateTime? ReferEndTime
        {
            set { m_referEndTime = value; }
            get { return m_referEndTime; }
        }


        /// <summary>
        /// 转单类别 单个 批量
        /// </summary>
        public int? TransferType
        {
            // Nullable, so null means the transfer type was not set as a filter, while the
            // matching field on TransferRecordInfo is a plain int.
            set;
            get;
        }

        /// <summary>
        /// 区域管理code
        /// </summary>
        public string ManagAreaCode
        {
            // A free string; this class does not check it against any list of areas.
            set;
            get;
        }

    }



}
