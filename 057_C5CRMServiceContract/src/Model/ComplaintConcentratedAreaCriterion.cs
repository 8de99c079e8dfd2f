/*
 * Carries search filters and paging for a complaint query as a plain data holder with no logic of
 * its own. Each property reads and writes either one backing field or an auto-property, with no
 * validation. Nullable numbers and dates, strings and lists all read back null until assigned.
 * PageNo, Limit and IsQuerySub are non-nullable, so they start at 0, 0 and false. The JsonProperty
 * attributes on PageNo and Limit fix their serialized names to pageNo and limit under
 * Newtonsoft.Json.
 */
using System;
using System.Collections.Generic;
using C5.Common.Query.Model;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 集中区服务查询条件类
    /// </summary>
    public class ComplaintConcentratedAreaCriterion
    {
        /// <summary>
        /// Backing fields for the properties below; every one of these reads back as null until a
        /// caller assigns it, since none is initialized.
        /// </summary>
        private string waybillNo;
        private string registerCode;
        private string complaintSourceName;
        private int? complaintType;
        private int? lastReplyStation;
        private int? stateId;
        private int? stateCagetory;
        /// <summary>
        /// The start and end times are kept independently; neither setter checks that the start
        /// falls before the end, and each DateTime is stored as given, Kind included.
        /// </summary>
        private DateTime? complaintStartTime;
        private DateTime? complaintEndTime;
        private string createStationCode;
        /// <summary>
        /// The list setters store the caller's reference rather than a copy, so adding to that list
        /// after assignment changes what EndStationCode and EndPerson return.
        /// </summary>
        private List<string> endStationCode;
        private List<string> endPerson;
        private int? bigProblemId;
        private int? complaintSourceId;
        /// <summary>
        /// TypeCode, ComplaintType and BigProblemId each have their own field, so setting one
        /// leaves the others unchanged.
        /// </summary>
        private int? m_typeCode;
        private int? stationNoProcessType;
        private int? isMyComplaintStation;
        /// <summary>
        /// Backs IsFenliu; declared without an access modifier, so it is private like the fields
        /// above.
        /// </summary>
        int? m_isfenliu;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return waybillNo; }
            set { waybillNo = value; }
        }

        /// <summary>
        /// 登记编号
        /// </summary>
        public string RegisterCode
        {
            get { return registerCode; }
            set { registerCode = value; }
        }
        /// <summary>
        /// 投诉来源
        /// </summary>
        public string ComplaintSourceName
        {
            get { return complaintSourceName; }
            set { complaintSourceName = value; }
        }
        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? ComplaintType
        {
            get { return complaintType; }
            set { complaintType = value; }
        }
        /// <summary>
        /// 最后处理人
        /// </summary>
        public int? LastReplyStation
        {
            get { return lastReplyStation; }
            set { lastReplyStation = value; }
        }
        /// <summary>
        /// 投诉状态
        /// </summary>
        public int? StateId
        {
            get { return stateId; }
            set { stateId = value; }
        }
        /// <summary>
        /// 投诉状态类目
        /// </summary>
        public int? StateCagetory
        {
            get { return stateCagetory; }
            set { stateCagetory = value; }
        }
        /// <summary>
        /// 投诉开始时间
        /// </summary>
        public DateTime? ComplaintStartTime
        {
            get { return complaintStartTime; }
            set { complaintStartTime = value; }
        }
        /// <summary>
        /// 投诉结束时间
        /// </summary>
        public DateTime? ComplaintEndTime
        {
            get { return complaintEndTime; }
            set { complaintEndTime = value; }
        }
        /// <summary>
        /// 创建人所在站点
        /// </summary>
        public string CreateStationCode
        {
            get { return createStationCode; }
            set { createStationCode = value; }
        }
        /// <summary>
        /// 集中区站点编号
        /// </summary>
        public List<string> EndStationCode
        {
            get { return endStationCode; }
            set { endStationCode = value; }
        }
        /// <summary>
        /// 集中区人员编码
        /// </summary>
        public List<string> EndPerson
        {
            get { return endPerson; }
            set { endPerson = value; }
        }

        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? BigProblemId
        {
            get { return bigProblemId; }
            set { bigProblemId = value; }
        }


        /// <summary>
        /// 投诉来源编号
        /// </summary>
        public int? ComplaintSourceId
        {
            get { return complaintSourceId; }
            set { complaintSourceId = value; }
        }
        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? TypeCode { get => m_typeCode; set => m_typeCode = value; }
        /// <summary>
        /// 站点未处理类型：1：催办数，2：回访数，3：站点升级
        /// </summary>
        public int? StationNoProcessType { get => stationNoProcessType; set => stationNoProcessType = value; }
        /// <summary>
        /// 是否我的投诉速递站点
        /// </summary>
        public int? IsMyComplaintStation { get => isMyComplaintStation; set => isMyComplaintStation = value; }
        /// <summary>
        /// 是否分流
        /// </summary>
        public int? IsFenliu { get => m_isfenliu; set => m_isfenliu = value; }

        /// <summary>
        /// 当前页
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pageNo")]
        public int PageNo { get; set; }

        /// <summary>
        /// 每页记录数
        /// </summary>
        [Newtonsoft.Json.JsonProperty("limit")]
        public int Limit { get; set; }

        /// <summary>
        /// Backs UploadStatus; a list of int?, so an element may itself be null, and the list is
        /// held by reference like the other collections.
        /// </summary>
        IList<int?> uploadStatus;
        /// <summary>
        /// 上传状态
        /// </summary>
        public IList<int?> UploadStatus
        {
            get
            {
                return uploadStatus;
            }
            set
            {
                uploadStatus = value;
            }
        }

      /// <summary>
      /// 录入部门自提
      /// </summary>
        public string RegisterStationCode
        {
            get { return registerStationCode; }
            set { registerStationCode = value; }
        }
        /// <summary>
        /// 责任部门编码
        /// </summary>
        public string BeComplainsStationCode
        {
            get { return beComplainsStationCode; }
            set { beComplainsStationCode = value; }
        }

        /// <summary>
        /// 责任部门编码集合
        /// </summary>
        public IList<string> BeComplainsStationCodes
        {
            get { return beComplainsStationCodes; }
            set { beComplainsStationCodes = value; }
        }

        /// <summary>
        /// 是否查下级网点
        /// </summary>
        public bool IsQuerySub
        {
            get
            {
                // IsQuerySub is a plain bool, so an unset instance reads false rather than null.
                return isQuerySub;
            }

            set
            {
                isQuerySub = value;
            }
        }

        /// <summary>
        /// 受理部门code
        /// </summary>
        public string AcceptStationCode { get => acceptStationCode; set => acceptStationCode = value; }
        /// <summary>
        /// 场地编码
        /// </summary>
        public IList<string> CentralizedStationList { get; set; }
        /// <summary>
        /// 运单号集合
        /// </summary>
        public IList<string> WaybillNos { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int? OrderTag { get; set; }
        /// <summary>
        /// Backing fields for the properties declared above; placing them after those properties is
        /// legal in C#, since member order within a class does not affect lookup.
        /// </summary>
        string registerStationCode;
        string beComplainsStationCode;
        /// <summary>
        /// BeComplainsStationCode and BeComplainsStationCodes are separate fields; assigning the
        /// single code does not add it to the collection, nor the reverse.
        /// </summary>
        IList<string> beComplainsStationCodes;

        bool isQuerySub;
       string acceptStationCode;
    }
}
