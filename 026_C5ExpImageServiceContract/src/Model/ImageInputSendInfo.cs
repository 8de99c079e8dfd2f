/*
 * Holds one waybill's send-side record: station and province codes, several status flags, input
 * counters and rate strings, and a set of message and signing times. Apart from Prescription,
 * every property reads and writes a private field with no checks. Prescription is an
 * auto-property. Nothing here derives a rate from the counters or orders the times.
 */
using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 短信发送信息实体
    /// </summary>
    public class ImageInputSendInfo
    {
        private string id;
        private string waybillNo;
        private DateTime? createTime;
        /// <summary>
        /// Status, DeleteTag and JobStatus are independent nullable ints. None is derived from
        /// another, and each accepts null.
        /// </summary>
        private int? status;
        private int? deleteTag;
        private int? jobStatus;
        private string sendStationCode;
        private string sendStationName;
        /// <summary>
        /// TotalCount is an int? while the input counters below are decimal?. Mixing them lifts the
        /// arithmetic to decimal?, and any null operand makes the result null; for example, 10 +
        /// null gives null.
        /// </summary>
        private int? totalCount;
        private int? exceptionInput;
        private string sourceProCode;
        private string sourceProName;
        private DateTime? extendTime1;
        private DateTime? extendTime2;
        private int? signStatus;
        /// <summary>
        /// NoInput, YesInput and ErrorInput are decimal? counts, while ErrorRate and TimeRightRate
        /// are strings. Because nothing here computes a rate from the counts, whoever fills the
        /// object must keep the two in step.
        /// </summary>
        private decimal? noInput;
        private decimal? yesInput;
        private decimal? errorInput;
        private string errorRate;
        private string timeRightRate;
        private decimal? needPayCount;
        private DateTime? sendTime;
        private DateTime? receiveTime;
        /// <summary>
        /// SendTime, ReceiveTime and GetSignTime are independent; no ordering between them is
        /// enforced.
        /// </summary>
        private DateTime? getSignTime;
        /// <summary>
        /// 编号
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }
        /// <summary>
        /// Null until assigned; nothing stamps it when an instance is created.
        /// </summary>
        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int? Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// 删除标识
        /// </summary>
        public int? DeleteTag
        {
            get { return deleteTag; }
            set { deleteTag = value; }
        }
        /// <summary>
        /// 考核状态
        /// </summary>
        public int? JobStatus
        {
            get { return jobStatus; }
            set { jobStatus = value; }
        }
        /// <summary>
        /// 发送站编号
        /// </summary>
        public string SendStationCode
        {
            get { return sendStationCode; }
            set { sendStationCode = value; }
        }
        /// <summary>
        /// 发送站名称
        /// </summary>
        public string SendStationName
        {
            get { return sendStationName; }
            set { sendStationName = value; }
        }
        public int? TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }
        /// <summary>
        /// 异常输入比率
        /// </summary>
        public int? ExceptionInput
        {
            get { return exceptionInput; }
            set { exceptionInput = value; }
        }
        /// <summary>
        /// 始发站省份编码
        /// </summary>
        public string SourceProCode
        {
            get { return sourceProCode; }
            set { sourceProCode = value; }
        }
        /// <summary>
        /// 始发站省份名称
        /// </summary>
        public string SourceProName
        {
            get { return sourceProName; }
            set { sourceProName = value; }
        }
        /// <summary>
        /// ExtendTime1 and ExtendTime2 are stored and returned without checks and without any
        /// relation to the other times.
        /// </summary>
        public DateTime? ExtendTime1
        {
            get { return extendTime1; }
            set { extendTime1 = value; }
        }
        public DateTime? ExtendTime2
        {
            get { return extendTime2; }
            set { extendTime2 = value; }
        }
        /// <summary>
        /// SignStatus is a separate int? from Status; neither reads the other.
        /// </summary>
        public int? SignStatus
        {
            get { return signStatus; }
            set { signStatus = value; }
        }
        public decimal? NoInput
        {
            get { return noInput; }
            set { noInput = value; }
        }
        public decimal? YesInput
        {
            get { return yesInput; }
            set { yesInput = value; }
        }
        public decimal? ErrorInput
        {
            get { return errorInput; }
            set { errorInput = value; }
        }
        public string ErrorRate
        {
            get { return errorRate; }
            set { errorRate = value; }
        }
        public string TimeRightRate
        {
            get { return timeRightRate; }
            set { timeRightRate = value; }
        }
        /// <summary>
        /// 待付
        /// </summary>
        public decimal? NeedPayCount
        {
            // Held as decimal?, so it can carry a fractional amount as well as a whole count.
            get { return needPayCount; }
            set { needPayCount = value; }
        }
        /// <summary>
        /// 短信发送时间
        /// </summary>
        public DateTime? SendTime
        {
            get { return sendTime; }
            set { sendTime = value; }
        }
        /// <summary>
        /// 短信收取时间
        /// </summary>
        public DateTime? ReceiveTime
        {
            get { return receiveTime; }
            set { receiveTime = value; }
        }
        /// <summary>
        /// 太阳面单客户签收时间
        /// </summary>
        public DateTime? GetSignTime
        {
            get { return getSignTime; }
            set { getSignTime = value; }
        }


        /// <summary>
        /// An auto-property, unlike the rest of the class. ImageInfo also has a Prescription of the
        /// same name and type, but the two classes are unrelated and nothing copies one into the
        /// other.
        /// </summary>
        public int? Prescription { get; set; }
    }
}
