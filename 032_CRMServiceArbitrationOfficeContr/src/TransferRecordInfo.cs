/*
 * Holds one transfer record for display. It has a Guid key, the handling record link, waybill,
 * referring and receiving users with codes and names, the transfer time and remark, the handler,
 * and the transfer type with its display name and count. Backing-field properties and
 * auto-properties behave the same way. None of them derives one value from another, so names, type
 * text and counts must all be filled by the caller.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 问题件转单记录 实体
    /// </summary>
    [Serializable]
    public class TransferRecordInfo
    {
        #region Model
        /// <summary>
        /// A Guid is a value type, so this key is never null and reads Guid.Empty until assigned;
        /// checks for an unset key must compare against Guid.Empty.
        /// </summary>
        private Guid m_id;
        private string m_processid;
        private string m_waybillno;
        private string m_referuserid;
        private DateTime? m_refertime;
        private string m_transferusercode;
        private string m_remark;

        /// <summary>
        /// 转单记录主键
        /// </summary>
        public Guid Id
        {
            set { m_id = value; }
            get { return m_id; }
        }
        /// <summary>
        /// 问题件处理表主键，关联问题件处理表
        /// </summary>
        public string Process
        {
            // The property named Process reads and writes the m_processid field.
            set { m_processid = value; }
            get { return m_processid; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            set { m_waybillno = value; }
            get { return m_waybillno; }
        }
        /// <summary>
        /// 转单人主键
        /// </summary>
        public string ReferUserId
        {
            set { m_referuserid = value; }
            get { return m_referuserid; }
        }

        /// <summary>
        /// 转单人编码
        /// </summary>
        public string ReferUserCode
        {
            // The code and name are auto-properties stored apart from ReferUserId, so filling the
            // id does not fill them.
            set;
            get;
        }

        /// <summary>
        /// 转单人名称
        /// </summary>
        public string ReferUserName
        {
            set;
            get;
        }

        /// <summary>
        /// 转单移转时间
        /// </summary>
        public DateTime? ReferTime
        {
            set { m_refertime = value; }
            get { return m_refertime; }
        }

        /// <summary>
        /// 转单人编码
        /// </summary>
        public string TransferUserCode
        {
            set { m_transferusercode = value; }
            get { return m_transferusercode; }
        }

        /// <summary>
        /// 转单人名称
        /// </summary>
        public string TransferUserName
        {
            set;
            get;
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
        /// 处理人人工号
        /// </summary>
        public string ProcessUserCode
        {
            set;
            get;
        }

        public string ProcessUserName
        {
            set;
            get;
        }

        /// <summary>
        /// A non-nullable int that defaults to 0. Copying a null TransferType from the criterion
        /// needs an explicit fallback, for example criterion.TransferType ?? 0.
        /// </summary>
        public int TransferType
        {
            get;set;
        }

        /// <summary>
        /// 转单类别文字
        /// </summary>
        public string TransferTypeName
        {
            // Not computed from TransferType; setting the number leaves this text unchanged until
            // it is assigned too.
            get;set;
        }

        /// <summary>
        /// 转单数量
        /// </summary>
        public int TransferTypeCount
        {
            // Defaults to 0 when not set, so a zero count cannot be told apart from a count that
            // was never filled.
            set;
            get;
        }
    }
}
