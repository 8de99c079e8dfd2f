/*
 * Holds one complaint appeal record as a plain data object: each value lives in a private field
 * behind a get/set property that stores and returns it unchanged, while AttachPath and
 * ApplyConfirm use auto-properties. No member checks, converts or links values, so instances can
 * be filled in any order and any mix of nulls is kept. Numeric codes are nullable decimals and
 * times are nullable DateTime values, so unset members read null instead of 0 or
 * DateTime.MinValue; TaoBaoActionType alone is a nullable int.
 */
using System;
using NORRAREL.Framework.Wcf.Model;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// There is no constructor or base class, so a new instance starts with every member null and
    /// gets values only through the setters or a serializer.
    /// </summary>
    public class CrmComplaintApplyEndInfo  
    {
        #region Model
        /// <summary>
        /// Kept as a string with no format or length check; callers decide what a valid key is.
        /// </summary>
        private string id;
        private string orderNo;
        private string waybillNo;
        /// <summary>
        /// Stored independently of Id, OrderNo and WaybillNo; nothing here ties them to one another
        /// or requires any of them.
        /// </summary>
        private string complaintId;
        private DateTime? complaintTime;
        /// <summary>
        /// The four codes from typeCode to complaintSourceId are decimal?, so a reader must check
        /// for null before using one as a number; for example, casting a null value to int throws
        /// InvalidOperationException.
        /// </summary>
        private decimal? typeCode;
        private decimal? bigProblemId;
        private decimal? smallProblemId;
        private decimal? complaintSourceId;
        /// <summary>
        /// The name is kept apart from complaintSourceId, and setting one does not update the
        /// other, so the pair can disagree.
        /// </summary>
        private string complaintSourceName;
        /// <summary>
        /// The apply side and the process side each carry a user code, a user name and a station
        /// code as separate strings, and none is derived from another.
        /// </summary>
        private string applyUserCode;
        private string applyUserName;
        private string applyStationCode;
        /// <summary>
        /// Set independently of complaintTime and processTime, so no order among the three times is
        /// enforced.
        /// </summary>
        private DateTime? applyTime;
        private string applyContent;
        private decimal? complaintType;
        private string processUserCode;
        private string processUserName;
        private string processStationCode;
        private DateTime? processTime;
        /// <summary>
        /// processResult is a decimal? with no allowed range or list of values defined here.
        /// </summary>
        private decimal? processResult;
        private string processContent;
        private decimal? priorLevel;
        private string remark;
        /// <summary>
        /// deleteTag is a nullable decimal, so null and 0 are different states; nothing in this
        /// class filters or hides records by it.
        /// </summary>
        private decimal? deleteTag;
        private string taoBaoMemo;
        /// <summary>
        /// This is an int?, unlike the decimal? codes above, so copying between them needs an
        /// explicit conversion.
        /// </summary>
        private int? taoBaoActionType;
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
       
        public string OrderNo
        {
            set { orderNo = value; }
            get { return orderNo; }
        }
        public string WaybillNo
        {
            set { waybillNo = value; }
            get { return waybillNo; }
        }
        /// <summary>
        /// 投诉编码
        /// </summary>
        public string ComplaintId
        {
            set { complaintId = value; }
            get { return complaintId; }
        }
        /// <summary>
        /// 投诉时间
        /// </summary>
        public DateTime? ComplaintTime
        {
            set { complaintTime = value; }
            get { return complaintTime; }
        }
        /// <summary>
        /// 投诉模块
        /// </summary>
        public decimal? TypeCode
        {
            set { typeCode = value; }
            get { return typeCode; }
        }
        /// <summary>
        /// 投诉模块类型
        /// </summary>
        public decimal? BigProblemId
        {
            set { bigProblemId = value; }
            get { return bigProblemId; }
        }
        /// <summary>
        /// 投诉渠道
        /// </summary>
        public decimal? SmallProblemId
        {
            set { smallProblemId = value; }
            get { return smallProblemId; }
        }
        /// <summary>
        /// 投诉来源
        /// </summary>
        public decimal? ComplaintSourceId
        {
            set { complaintSourceId = value; }
            get { return complaintSourceId; }
        }
        public string ComplaintSourceName
        {
            set { complaintSourceName = value; }
            get { return complaintSourceName; }
        }
        /// <summary>
        /// 下诉人：工号
        /// </summary>
        public string ApplyUserCode
        {
            set { applyUserCode = value; }
            get { return applyUserCode; }
        }
        /// <summary>
        /// 申诉人：姓名
        /// </summary>
        public string ApplyUserName
        {
            set { applyUserName = value; }
            get { return applyUserName; }
        }
        /// <summary>
        /// 申诉人：组织
        /// </summary>
        public string ApplyStationCode
        {
            set { applyStationCode = value; }
            get { return applyStationCode; }
        }
        /// <summary>
        /// 申诉时间
        /// </summary>
        public DateTime? ApplyTime
        {
            set { applyTime = value; }
            get { return applyTime; }
        }
        /// <summary>
        /// 申诉内容
        /// </summary>
        public string ApplyContent
        {
            set { applyContent = value; }
            get { return applyContent; }
        }
        /// <summary>
        /// 投诉人类型
        /// </summary>
        public decimal? ComplaintType
        {
            set { complaintType = value; }
            get { return complaintType; }
        }
        /// <summary>
        /// 处理人：工号
        /// </summary>
        public string ProcessUserCode
        {
            set { processUserCode = value; }
            get { return processUserCode; }
        }
        /// <summary>
        /// 处理人：姓名
        /// </summary>
        public string ProcessUserName
        {
            set { processUserName = value; }
            get { return processUserName; }
        }
        /// <summary>
        /// 处理人：组织
        /// </summary>
        public string ProcessStationCode
        {
            set { processStationCode = value; }
            get { return processStationCode; }
        }
        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ProcessTime
        {
            set { processTime = value; }
            get { return processTime; }
        }
        /// <summary>
        /// 处理结果
        /// </summary>
        public decimal? ProcessResult
        {
            set { processResult = value; }
            get { return processResult; }
        }
        /// <summary>
        /// 处理要点与结果
        /// </summary>
        public string ProcessContent
        {
            set { processContent = value; }
            get { return processContent; }
        }
        /// <summary>
        /// 处理级别
        /// </summary>
        public decimal? PriorLevel
        {
            set { priorLevel = value; }
            get { return priorLevel; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        /// <summary>
        /// 删除标识
        /// </summary>
        public decimal? DeleteTag
        {
            set { deleteTag = value; }
            get { return deleteTag; }
        }
        /// <summary>
        /// 留言备注
        /// </summary>
        public string TaoBaoMemo
        {
            set { taoBaoMemo = value; }
            get { return taoBaoMemo; }
        }
        /// <summary>
        /// 处理方式
        /// </summary>
        public int? TaoBaoActionType
        {
            set { taoBaoActionType = value; }
            get { return taoBaoActionType; }
        }
        /// <summary>
        /// 附件路径
        /// </summary>
        public string AttachPath { get; set; }
        /// <summary>
        /// 服务确认
        /// </summary>
        public string ApplyConfirm { get; set; }
        #endregion Model

    }
}
