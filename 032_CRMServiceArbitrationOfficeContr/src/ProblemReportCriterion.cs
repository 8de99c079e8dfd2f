/*
 * Carries filter values for querying problem reports. Most properties mirror report columns and
 * hold a single value to match. The Start/End pairs give ranges for report, process and completion
 * dates, WaybillInfos and ConcentratAreaStaitons carry lists, and PageNo, Limit and Start carry
 * paging. Every property passes its value straight through with no checks. Only IsSinge and
 * IsProcess have a non-null default, the text "N".
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    public class ProblemReportCriterion
    {
        /// <summary>
        /// Stored as given; no format is checked.
        /// </summary>
        private string m_id;
        /// <summary>
        /// 标识编号
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
        private string m_waybillno;
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }
        /// <summary>
        /// Free-text type value; nothing here limits the allowed values.
        /// </summary>
        private string m_waybilltype;
        /// <summary>
        /// 单据类型
        /// </summary>
        public string WaybillType
        {
            get { return m_waybilltype; }
            set { m_waybilltype = value; }
        }
        private string m_remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_remark; }
            set { m_remark = value; }
        }
        private string m_typecode;
        /// <summary>
        /// 问题件类型
        /// </summary>
        public string TypeCode
        {
            get { return m_typecode; }
            set { m_typecode = value; }
        }
        /// <summary>
        /// Each station has its code and name in two separate fields, and nothing keeps them
        /// consistent.
        /// </summary>
        private string m_reportstationcode;
        /// <summary>
        /// 报障单位编码
        /// </summary>
        public string ReportStationCode
        {
            get { return m_reportstationcode; }
            set { m_reportstationcode = value; }
        }
        private string m_reportstationname;
        /// <summary>
        /// 报障单位名称
        /// </summary>
        public string ReportStationName
        {
            get { return m_reportstationname; }
            set { m_reportstationname = value; }
        }
        private string m_reportusercode;
        /// <summary>
        /// 报障人
        /// </summary>
        public string ReportUserCode
        {
            get { return m_reportusercode; }
            set { m_reportusercode = value; }
        }
        private string m_reportusername;
        /// <summary>
        /// 报障人名称
        /// </summary>
        public string ReportUserName
        {
            get { return m_reportusername; }
            set { m_reportusername = value; }
        }
        /// <summary>
        /// A single report time, separate from the StartReportDate and EndReportDate range pair
        /// below.
        /// </summary>
        private DateTime? m_reportdate;
        /// <summary>
        /// 报障时间
        /// </summary>
        public DateTime? ReportDate
        {
            get { return m_reportdate; }
            set { m_reportdate = value; }
        }
        private DateTime? m_senddate;
        /// <summary>
        /// 疑难件录入时间
        /// </summary>
        public DateTime? SendDate
        {
            get { return m_senddate; }
            set { m_senddate = value; }
        }
        private string m_sendstationcode;
        /// <summary>
        /// 发件单位编码
        /// </summary>
        public string SendStationCode
        {
            get { return m_sendstationcode; }
            set { m_sendstationcode = value; }
        }
        private string m_sendstationname;
        /// <summary>
        /// 发件单位名称
        /// </summary>
        public string SendStationName
        {
            get { return m_sendstationname; }
            set { m_sendstationname = value; }
        }
        private string m_purposestationcode;
        /// <summary>
        /// 目的单位编码
        /// </summary>
        public string PurposeStationCode
        {
            get { return m_purposestationcode; }
            set { m_purposestationcode = value; }
        }
        private string m_purposestationname;
        /// <summary>
        /// 目的单位名称
        /// </summary>
        public string PurposeStationName
        {
            get { return m_purposestationname; }
            set { m_purposestationname = value; }
        }
        /// <summary>
        /// Text flag, null by default, unlike IsSinge and IsProcess, which start as "N".
        /// </summary>
        private string m_isreject;
        /// <summary>
        /// 是否拒收
        /// </summary>
        public string IsReject
        {
            get { return m_isreject; }
            set { m_isreject = value; }
        }
        /// <summary>
        /// decimal? rather than an integer code, so it is null when unset and fractional values are
        /// not rejected.
        /// </summary>
        private decimal? m_state;
        /// <summary>
        /// 状态
        /// </summary>
        public decimal? State
        {
            get { return m_state; }
            set { m_state = value; }
        }
        private string m_liabilitystationcode;
        /// <summary>
        /// 责任机构编码
        /// </summary>
        public string LiabilityStationCode
        {
            get { return m_liabilitystationcode; }
            set { m_liabilitystationcode = value; }
        }
        private string m_liabilitystationname;
        /// <summary>
        /// 责任机构名称
        /// </summary>
        public string LiabilityStationName
        {
            get { return m_liabilitystationname; }
            set { m_liabilitystationname = value; }
        }
        private string m_processusercode;
        /// <summary>
        /// 处理人
        /// </summary>
        public string ProcessUserCode
        {
            get { return m_processusercode; }
            set { m_processusercode = value; }
        }
        private string m_processusername;
        /// <summary>
        /// 处理人名称
        /// </summary>
        public string ProcessUserName
        {
            get { return m_processusername; }
            set { m_processusername = value; }
        }
        private string m_processstationcode;
        /// <summary>
        /// 处理单位编码
        /// </summary>
        public string ProcessStationCode
        {
            get { return m_processstationcode; }
            set { m_processstationcode = value; }
        }
        private string m_processstationname;
        /// <summary>
        /// 处理单位名称
        /// </summary>
        public string ProcessStationName
        {
            get { return m_processstationname; }
            set { m_processstationname = value; }
        }
        private DateTime? m_processdate;
        /// <summary>
        /// 处理时间
        /// </summary>
        public DateTime? ProcessDate
        {
            get { return m_processdate; }
            set { m_processdate = value; }
        }
        private string m_rejectreason;
        /// <summary>
        /// 拒收原因
        /// </summary>
        public string RejectReason
        {
            get { return m_rejectreason; }
            set { m_rejectreason = value; }
        }
        /// <summary>
        /// Province and city pairs exist for the send, report and purpose locations, each as plain
        /// text.
        /// </summary>
        private string m_sendprovince;
        /// <summary>
        /// 发货省
        /// </summary>
        public string SendProvince
        {
            get { return m_sendprovince; }
            set { m_sendprovince = value; }
        }
        private string m_sendprecinct;
        /// <summary>
        /// 发货市
        /// </summary>
        public string SendPrecinct
        {
            get { return m_sendprecinct; }
            set { m_sendprecinct = value; }
        }
        private string m_reportprovince;
        /// <summary>
        /// 报障区省
        /// </summary>
        public string ReportProvince
        {
            get { return m_reportprovince; }
            set { m_reportprovince = value; }
        }
        private string m_reportprecinct;
        /// <summary>
        /// 报障区市
        /// </summary>
        public string ReportPrecinct
        {
            get { return m_reportprecinct; }
            set { m_reportprecinct = value; }
        }
        private string m_purposeprovince;
        /// <summary>
        /// 目的省
        /// </summary>
        public string PurposeProvince
        {
            get { return m_purposeprovince; }
            set { m_purposeprovince = value; }
        }
        private string m_purposeprecinct;
        /// <summary>
        /// 目的市
        /// </summary>
        public string PurposePrecinct
        {
            get { return m_purposeprecinct; }
            set { m_purposeprecinct = value; }
        }

        /// <summary>
        /// Lower bound of the report-date range; nothing here checks that it comes before
        /// EndReportDate.
        /// </summary>
        private DateTime? m_startreportDate;

        public DateTime? StartReportDate
        {
            get { return m_startreportDate; }
            set { m_startreportDate = value; }
        }

        /// <summary>
        /// Upper bound. Both ends are optional and are set independently.
        /// </summary>
        private DateTime? m_endreportdate;

        public DateTime? EndReportDate
        {
            get { return m_endreportdate; }
            set { m_endreportdate = value; }
        }


        /// <summary>
        /// Process-date range, set independently of the report-date range.
        /// </summary>
        private DateTime? m_startprocessdate;

        public DateTime? StartProcessDate
        {
            get { return m_startprocessdate; }
            set { m_startprocessdate = value; }
        }
        private DateTime? m_endprocessdate;

        public DateTime? EndProcessDate
        {
            get { return m_endprocessdate; }
            set { m_endprocessdate = value; }
        }

        /// <summary>
        /// 记账区
        /// </summary>
        private string senddistrictname;

        /// <summary>
        /// Backed by senddistrictname. Send, report, purpose and liability each get a district-name
        /// and management-area pair of this shape.
        /// </summary>
        public string SendDistrictName
        {
            get { return senddistrictname; }
            set { senddistrictname = value; }
        }


        /// <summary>
        /// 管理区
        /// </summary>
        private string sendmanagementarea;

        public string SendManagementArea
        {
            get { return sendmanagementarea; }
            set { sendmanagementarea = value; }
        }

        /// <summary>
        /// 记账区
        /// </summary>
        private string reportdistrictname;

        public string ReportDistrictName
        {
            get { return reportdistrictname; }
            set { reportdistrictname = value; }
        }

        /// <summary>
        /// 管理区
        /// </summary>
        private string reportmanagementarea;

        public string ReportManagementArea
        {
            get { return reportmanagementarea; }
            set { reportmanagementarea = value; }
        }

        /// <summary>
        /// 记账区
        /// </summary>
        private string pourposedistrictname;

        /// <summary>
        /// Backed by the field pourposedistrictname, whose name differs from the property's.
        /// </summary>
        public string PurposeDistrictName
        {
            get { return pourposedistrictname; }
            set { pourposedistrictname = value; }
        }

        /// <summary>
        /// 管理区
        /// </summary>
        private string prposemanagementarea;

        /// <summary>
        /// Backed by the field prposemanagementarea.
        /// </summary>
        public string PurposeManagementArea
        {
            get { return prposemanagementarea; }
            set { prposemanagementarea = value; }
        }

        /// <summary>
        /// 记账区
        /// </summary>
        private string liabilitydistrictname;

        public string LiabilityDistrictName
        {
            get { return liabilitydistrictname; }
            set { liabilitydistrictname = value; }
        }

        /// <summary>
        /// 管理区
        /// </summary>
        private string liabilitymanagementarea;

        public string LiabilityManagementArea
        {
            get { return liabilitymanagementarea; }
            set { liabilitymanagementarea = value; }
        }

        /// <summary>
        /// 运单号数组查询用
        /// </summary>
        public string[] WaybillInfos
        {
            // WaybillInfos is null by default; an empty array and null are different values.
            get;
            set;
        }

        /// <summary>
        /// Starts as "N", so a new criterion carries that value even if it is never set. Assigning
        /// null replaces it.
        /// </summary>
        private string m_IsSinge = "N";

        public string IsSinge
        {
            get { return m_IsSinge; }
            set { m_IsSinge = value; }
        }

        /// <summary>
        /// Same "N" default as IsSinge.
        /// </summary>
        private string m_IsProcess="N";
        /// <summary>
        /// 是否处理件
        /// </summary>
         public string IsProcess
         {
             get { return m_IsProcess; }
             set { m_IsProcess = value; }
         }
         private string m_liabilitycentercode;
         /// <summary>
         /// 责任中心编码
         /// </summary>
         public string LiabilityCenterCode
         {
             get { return m_liabilitycentercode; }
             set { m_liabilitycentercode = value; }
         }
         /// <summary>
         /// No default, unlike IsSinge and IsProcess, so it is null until set.
         /// </summary>
         private string isCenter;

         public string IsCenter
         {
             get { return isCenter; }
             set { isCenter = value; }
         }

        /// <summary>
        /// 完成时开始时间
        /// </summary>
         public DateTime? StartCompleteDate { get; set; }

        /// <summary>
         /// 完成时结束时间
        /// </summary>
         public DateTime? EndCompleteDate { get; set; }

        /// <summary>
        /// 集中区
        /// </summary>
        public string[] ConcentratAreaStaitons { get; set; }
        /// <summary>
        /// An int rather than a bool, 0 by default; the class defines no meaning for other values.
        /// </summary>
        private int isDisableStation;
        /// <summary>
        /// 停业网点
        /// </summary>
        public int IsDisableStation
        {
            get { return isDisableStation; }
            set { isDisableStation = value; }
        }

        /// <summary>
        /// PageNo, Limit and Start are independent ints, all 0 by default. Nothing here derives
        /// Start from PageNo and Limit, so any consistency between them is up to the code that sets
        /// them.
        /// </summary>
        public int PageNo { get; set; }

        public int Limit { get; set; }

        public int Start { get; set; }
    }
}
