/*
 * Holds one reported waybill problem: the stations and staff involved, the report, processing and
 * response dates, and the amounts paid in and out. Most members are plain get/set pairs over
 * private fields. Many carry a ConvertEntity attribute that names a matching member on
 * NMLiabilitysInfo. Award and Punish turn a missing amount into zero, and Money subtracts one from
 * the other to give a two-decimal net figure. All three are computed on every read, so they follow
 * any later change to AwardAmount or Amercement.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    //问题上报表实体类
    [Serializable]
    public class ProblemReportInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        private string m_id;
        /// <summary>
        /// Id reads and writes m_id with no checks; the primary-key summary sits on the backing
        /// field above, not on this property.
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// No format or length rule is applied to the waybill number, so any string, including null
        /// or empty, is stored exactly as given.
        /// </summary>
        private string m_waybillno;
        /// <summary>
        /// 运单号
        /// </summary>
        [ConvertEntity("WaybillNo", TypeName = "NMLiabilitysInfo")]
        public string WaybillNo
        {
            get { return m_waybillno; }
            set { m_waybillno = value; }
        }

        /// <summary>
        /// Stored as a string even though its summary speaks of a piece count; any numeric use
        /// means the caller must parse it, and nothing here checks that it holds digits.
        /// </summary>
        private string m_waybilltype;
        /// <summary>
        /// 运单件数
        /// </summary>
        public string WaybillType
        {
            get { return m_waybilltype; }
            set { m_waybilltype = value; }
        }

        /// <summary>
        /// TypeCode and Name are set independently: neither is looked up from the other, so a
        /// caller that changes the category code must also update its display name.
        /// </summary>
        private string m_typecode;
        /// <summary>
        /// 问题串件类别Code
        /// </summary>
        [ConvertEntity("TypeCode", TypeName = "NMLiabilitysInfo")]
        public string TypeCode
        {
            get { return m_typecode; }
            set { m_typecode = value; }
        }

        private string name;
        /// <summary>
        /// 问题串件类别name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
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

        /// <summary>
        /// The report, send, purpose, liability and process groups each pair a station code with a
        /// station name; no setter keeps a pair consistent, so both halves come from whatever fills
        /// the object.
        /// </summary>
        private string m_reportstationcode;
        /// <summary>
        /// 问题上报网点编码
        /// </summary>
        [ConvertEntity("ReportStationCode", TypeName = "NMLiabilitysInfo")]
        public string ReportStationCode
        {
            get { return m_reportstationcode; }
            set { m_reportstationcode = value; }
        }

        private string m_reportstationname;
        /// <summary>
        /// 问题上报网点名称
        /// </summary>
        [ConvertEntity("ReportStationName", TypeName = "NMLiabilitysInfo")]
        public string ReportStationName
        {
            get { return m_reportstationname; }
            set { m_reportstationname = value; }
        }

        private string m_reportusercode;
        /// <summary>
        /// 问题上报人编码
        /// </summary>
        [ConvertEntity("ReportUserCode", TypeName = "NMLiabilitysInfo")]
        public string ReportUserCode
        {
            get { return m_reportusercode; }
            set { m_reportusercode = value; }
        }

        private string m_reportusername;
        /// <summary>
        /// 问题上报人姓名
        /// </summary>
        [ConvertEntity("ReportUserName", TypeName = "NMLiabilitysInfo")]
        public string ReportUserName
        {
            get { return m_reportusername; }
            set { m_reportusername = value; }
        }

        /// <summary>
        /// ReportDate, ProcessDate, SendDate and ConfirmDate are nullable, so an absent date is
        /// held as null rather than as DateTime.MinValue.
        /// </summary>
        private DateTime? m_reportdate;
        /// <summary>
        /// 问题上报时间
        /// </summary>
        [ConvertEntity("ReportDate", TypeName = "NMLiabilitysInfo")]
        public DateTime? ReportDate
        {
            get { return m_reportdate; }
            set { m_reportdate = value; }
        }

        /// <summary>
        /// SendDate has no ConvertEntity attribute, unlike the neighbouring send-station members,
        /// so it carries no NMLiabilitysInfo pairing.
        /// </summary>
        private DateTime? m_senddate;
        /// <summary>
        /// 寄件时间
        /// </summary>
        public DateTime? SendDate
        {
            get { return m_senddate; }
            set { m_senddate = value; }
        }

        private string m_sendstationcode;
        /// <summary>
        /// 寄件网点编码
        /// </summary>
        [ConvertEntity("SendStationCode", TypeName = "NMLiabilitysInfo")]
        public string SendStationCode
        {
            get { return m_sendstationcode; }
            set { m_sendstationcode = value; }
        }

        private string m_sendstationname;
        /// <summary>
        ///  寄件网点名称
        /// </summary>
        [ConvertEntity("SendStationName", TypeName = "NMLiabilitysInfo")]
        public string SendStationName
        {
            get { return m_sendstationname; }
            set { m_sendstationname = value; }
        }

        private string m_purposestationcode;
        /// <summary>
        ///  目的网点编码
        /// </summary>
        [ConvertEntity("PurposeStationCode", TypeName = "NMLiabilitysInfo")]
        public string PurposeStationCode
        {
            get { return m_purposestationcode; }
            set { m_purposestationcode = value; }
        }

        private string m_purposestationname;
        /// <summary>
        /// 目的网点名称
        /// </summary>
        [ConvertEntity("PurposeStationName", TypeName = "NMLiabilitysInfo")]
        public string PurposeStationName
        {
            get { return m_purposestationname; }
            set { m_purposestationname = value; }
        }

        /// <summary>
        /// IsReject is a free string rather than a bool; no set of allowed values is enforced here,
        /// and nothing in this class reads it.
        /// </summary>
        private string m_isreject;
        /// <summary>
        /// 是否拒绝过
        /// </summary>
        public string IsReject
        {
            get { return m_isreject; }
            set { m_isreject = value; }
        }

        /// <summary>
        /// StateName and the numeric State are stored separately: State is never turned into text
        /// here, and only StateName carries a ConvertEntity pairing.
        /// </summary>
        private string m_statename;
        /// <summary>
        /// 状态描述
        /// </summary>
        [ConvertEntity("StateName", TypeName = "NMLiabilitysInfo")]
        public string StateName
        {
            get { return m_statename; }
            set { m_statename = value; }
        }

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
        /// 责任网点编码
        /// </summary>
        [ConvertEntity("LiabilityStationCode", TypeName = "NMLiabilitysInfo")]
        public string LiabilityStationCode
        {
            get { return m_liabilitystationcode; }
            set { m_liabilitystationcode = value; }
        }

        private string m_liabilitystationname;
        /// <summary>
        /// 责任网点名称
        /// </summary>
        [ConvertEntity("LiabilityStationName", TypeName = "NMLiabilitysInfo")]
        public string LiabilityStationName
        {
            get { return m_liabilitystationname; }
            set { m_liabilitystationname = value; }
        }

        private string m_processusercode;
        /// <summary>
        /// 处理人编码
        /// </summary>
        [ConvertEntity("ProcessUserCode", TypeName = "NMLiabilitysInfo")]
        public string ProcessUserCode
        {
            get { return m_processusercode; }
            set { m_processusercode = value; }
        }

        private string m_processusername;
        /// <summary>
        /// 处理人姓名
        /// </summary>
        [ConvertEntity("ProcessUserName", TypeName = "NMLiabilitysInfo")]
        public string ProcessUserName
        {
            get { return m_processusername; }
            set { m_processusername = value; }
        }

        private string m_processstationcode;
        /// <summary>
        /// 处理网点编码
        /// </summary>
        [ConvertEntity("ProcessStationCode", TypeName = "NMLiabilitysInfo")]
        public string ProcessStationCode
        {
            get { return m_processstationcode; }
            set { m_processstationcode = value; }
        }

        private string m_processstationname;
        /// <summary>
        /// 处理网点名称
        /// </summary>
        [ConvertEntity("ProcessStationName", TypeName = "NMLiabilitysInfo")]
        public string ProcessStationName
        {
            get { return m_processstationname; }
            set { m_processstationname = value; }
        }

        private DateTime? m_processdate;
        /// <summary>
        /// 处理时间
        /// </summary>
        [ConvertEntity("ProcessDate", TypeName = "NMLiabilitysInfo")]
        public DateTime? ProcessDate
        {
            get { return m_processdate; }
            set { m_processdate = value; }
        }

        private string m_rejectreason;
        /// <summary>
        /// 拒绝原因
        /// </summary>
        [ConvertEntity("RejectReason", TypeName = "NMLiabilitysInfo")]
        public string RejectReason
        {
            get { return m_rejectreason; }
            set { m_rejectreason = value; }
        }

        private string m_provinceName;
        /// <summary>
        /// 网点省份
        /// </summary>
        public string ProvinceName
        {
            get { return m_provinceName; }
            set { m_provinceName = value; }
        }

        /// <summary>
        /// 赔进金额
        /// </summary>
        public double? AwardAmount { get; set; }

        /// <summary>
        /// 赔出金额
        /// </summary>
        public double? Amercement { get; set; }

        /// <summary>
        /// 赔进合计
        /// </summary>
        public double? Award
        {
            get
            {
                // For a nullable double, Equals(null) is true exactly when it has no value, so a
                // missing amount becomes 0; AwardAmount null gives Award 0, and 80.5 gives 80.5.
                if (AwardAmount.Equals(null))
                {
                    return 0;
                }
                else
                {
                    // In this branch AwardAmount has a value, so Award is never null and can be
                    // subtracted in Money without producing null.
                    return AwardAmount;
                }
            }
        }

        /// <summary>
        /// 赔出合计
        /// </summary>
        public double? Punish
        {
            get
            {
                // Same null-to-zero rule for the outgoing amount: Amercement null gives Punish 0,
                // and Amercement 30 gives 30.
                if (Amercement.Equals(null))
                {
                    return 0;
                }
                else
                {
                    return Amercement;
                }
            }
        }

        /// <summary>
        /// 赔付合计
        /// </summary>
        public string Money
        {
            get
            {
                // Both operands are non-null, so the difference is always a number, which F2
                // rounds to two decimals. AwardAmount 120.5 with Amercement null gives 120.50, and
                // AwardAmount null with Amercement 30 gives -30.00. string.Format uses the current
                // thread culture here, so the decimal separator follows that culture.
                // CenterAmercement is not part of this total.
                return string.Format("{0:F2}", Award - Punish);
            }
        }

        /// <summary>
        /// The send, report, purpose and liability groups each keep a district name, a
        /// management-area name and a separate management name; all are independent stored values
        /// with nothing derived between them.
        /// </summary>
        private string senddistrictname;
        /// <summary>
        /// 寄件部
        /// </summary>
        public string SendDistrictName
        {
            get
            {
                return senddistrictname;
            }

            set
            {
                senddistrictname = value;
            }
        }

        private string sendmanagementarea;
        /// <summary>
        /// 寄件网点归属处理部名称
        /// </summary>
        public string SendManagementArea
        {
            get
            {
                return sendmanagementarea;
            }

            set
            {
                sendmanagementarea = value;
            }
        }

        /// <summary>
        /// 寄件处理部名称
        /// </summary>
        public string SendManagementName { get; set; }

        private string reportdistrictname;
        /// <summary>
        /// 上报部
        /// </summary>
        public string ReportDistrictName
        {
            get { return reportdistrictname; }
            set { reportdistrictname = value; }
        }

        private string reportmanagementarea;
        /// <summary>
        /// 上报网点归属处理部名称
        /// </summary>
        public string ReportManagementArea
        {
            get { return reportmanagementarea; }
            set { reportmanagementarea = value; }
        }

        /// <summary>
        /// 上报处理部名称
        /// </summary>
        public string ReportManagementName { get; set; }

        private string pourposedistrictname;
        /// <summary>
        /// 目的部
        /// </summary>
        public string PurposeDistrictName
        {
            get { return pourposedistrictname; }
            set { pourposedistrictname = value; }
        }

        private string prposemanagementarea;
        /// <summary>
        /// 目的网点归属处理部名称
        /// </summary>
        public string PurposeManagementArea
        {
            get { return prposemanagementarea; }
            set { prposemanagementarea = value; }
        }

        /// <summary>
        /// 目的处理部名称
        /// </summary>
        public string PurposeManagementName { get; set; }

        private string liabilitydistrictname;
        /// <summary>
        /// 责任部
        /// </summary>
        public string LiabilityDistrictName
        {
            get { return liabilitydistrictname; }
            set { liabilitydistrictname = value; }
        }

        private string liabilitymanagementarea;
        /// <summary>
        /// 责任网点归属处理部名称
        /// </summary>
        public string LiabilityManagementArea
        {
            get { return liabilitymanagementarea; }
            set { liabilitymanagementarea = value; }
        }

        /// <summary>
        /// 责任处理部名称
        /// </summary>
        public string LiabilityManagementName { get; set; }

        /// <summary>
        /// The responsible hub is described by its own code and name, apart from the responsible
        /// station; the hub's CenterAmercement amount feeds neither Punish nor Money.
        /// </summary>
        private string m_liabilitycentercode;
        /// <summary>
        ///  责任枢纽编码
        /// </summary>
        public string LiabilityCenterCode
        {
            get { return m_liabilitycentercode; }
            set { m_liabilitycentercode = value; }
        }

        private string m_liabilitycentername;
        /// <summary>
        /// 责任枢纽名称
        /// </summary>
        public string LiabilityCenterName
        {
            get { return m_liabilitycentername; }
            set { m_liabilitycentername = value; }
        }

        /// <summary>
        /// 枢纽赔付金额
        /// </summary>
        public double? CenterAmercement { get; set; }

        /// <summary>
        /// Backing field for ConfirmDate, declared ahead of the ConcentratArea properties; where it
        /// is declared has no effect on how the property reads or writes it.
        /// </summary>
        private DateTime? m_confirmdate;

        /// <summary>
        /// 集中片区编码
        /// </summary>
        public string ConcentratAreaCode { get; set; }

        /// <summary>
        /// 集中片区名称
        /// </summary>
        public string ConcentratAreaName { get; set; }

        /// <summary>
        /// 响应日期
        /// </summary>
        public DateTime? ConfirmDate
        {
            get { return m_confirmdate; }
            set { m_confirmdate = value; }
        }
    }
}
