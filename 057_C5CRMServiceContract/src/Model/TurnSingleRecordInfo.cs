/*
 * Carries one transfer record: a waybill number, the old and now accepting user and station, who
 * made the transfer and when, a reason code, a remark and a linked complaint problem id. Each
 * property just reads or writes its private field, apart from the two station-name properties,
 * which have no named field. The class adds no logic of its own beyond what it inherits from
 * CrmExtendInfo.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using C5.CRM.Common.Model;
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// TURN_SINGLE_RECORD 的实体类
    /// </summary> 
    [DataContract]
    public class TurnSingleRecordInfo : CrmExtendInfo
    {
        #region 字段
        private string m_id;
        private string m_waybillNo;
        private string m_oldAcceptUserCode;
        private string m_oldAcceptUserName;
        private string m_nowAcceptUserCode;
        private string m_nowAcceptUserName;
        /// <summary>
        /// Nullable, so a record whose transfer time was never set holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime? m_turnTime;
        private string m_turnUserCode;
        private string m_turnUserName;
        private string m_remark;
        private string m_turn_station_code;
        private string complaintproblemid;
        private string m_old_Acceptstationcode;
        private string m_now_Acceptstationcode;
        /// <summary>
        /// As a plain int this starts at 0, which is not among the codes 1 to 8 documented on
        /// TurnSingleReason, so 0 marks a reason never assigned.
        /// </summary>
        private int m_turnsinglereason;//转单原因
        private System.DateTime? m_complainttime;//投诉时间
        #endregion

        #region 属性
        /// <summary>
        /// The class is marked DataContract, yet no property here carries DataMember, so
        /// DataContractSerializer writes none of these values.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }
        public string OldAcceptUserCode
        {
            get { return m_oldAcceptUserCode; }
            set { m_oldAcceptUserCode = value; }
        }
        public string OldAcceptUserName
        {
            get { return m_oldAcceptUserName; }
            set { m_oldAcceptUserName = value; }
        }
        public string NowAcceptUserCode
        {
            get { return m_nowAcceptUserCode; }
            set { m_nowAcceptUserCode = value; }
        }
        public string NowAcceptUserName
        {
            get { return m_nowAcceptUserName; }
            set { m_nowAcceptUserName = value; }
        }
        public System.DateTime? TurnTime
        {
            get { return m_turnTime; }
            set { m_turnTime = value; }
        }
        public string TurnUserCode
        {
            get { return m_turnUserCode; }
            set { m_turnUserCode = value; }
        }
        public string TurnUserName
        {
            get { return m_turnUserName; }
            set { m_turnUserName = value; }
        }
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        public string TurnStationCode
        {
            get { return m_turn_station_code; }
            set { m_turn_station_code = value; }
        }
        /// <summary>
        /// 投诉问题ID
        /// </summary>
        public string ComplaintProblemId
        {
            get { return complaintproblemid; }
            set { complaintproblemid = value; }
        }
        public string OldAcceptStationCode
        {
            get { return m_old_Acceptstationcode; }
            set { m_old_Acceptstationcode = value; }
        }
        /// <summary>
        /// Auto-property with no named field; nothing in this class keeps it in step with
        /// OldAcceptStationCode, so callers must set both.
        /// </summary>
        public string OldAcceptStation { get; set; }
        public string NowAcceptStationCode
        {
            get { return m_now_Acceptstationcode; }
            set { m_now_Acceptstationcode = value; }
        }
        /// <summary>
        /// Like OldAcceptStation, set independently of NowAcceptStationCode with no check that the
        /// two agree.
        /// </summary>
        public string NowAcceptStation { get; set; }
         /// <summary>
        /// 转单原因（1:以下问题转单：1.件号分段；2.客户问题；3.地址匹配；4.投诉组件网点）   2：电话无人接听、电话忙线（转呼叫中心处理）   3:客户(寄件人/收件人)有事离开(注:当天时间内,客户无法正常收到揽收或派送服务,需转单到其它网点)   4:配送员不按约定时间揽派件(转接收网点处理)   5:无人受理（转网点客服、呼叫中心处理）   6:业务人员请假(转网点客服、呼叫中心处理)   7:物资未备(转网点客服、呼叫中心处理)   8:其他(是否转单,根据网点实际情况处理)）
        /// </summary>
        public int TurnSingleReason
        {
            get { return m_turnsinglereason; }
            set { m_turnsinglereason = value; }
        }
        /// <summary>
        /// 投诉时间
        /// </summary>
        public DateTime? ComplaintTime
        {
            // Returns null when no complaint time was recorded, the same convention as TurnTime.
            get { return m_complainttime; }
            set { m_complainttime = value; }
        }
        #endregion
    }
}
