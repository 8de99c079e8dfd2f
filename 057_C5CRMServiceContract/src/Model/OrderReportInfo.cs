/*
 * Carries one order call record: the order number, the sender's contact details, the order's
 * create, accept and pickup times with the station at each step, the assigned employee, and create
 * and update audit fields. Every property except OrderChannelNO is a plain get/set over a private
 * field with no validation. OrderChannelNO ignores the value assigned to it and derives the stored
 * number from OrderChannel, so OrderChannel has to be set first. If they are set in the other
 * order, the number keeps its previous value. It extends CrmExtendInfo.
 */
using System;
using System.Linq.Expressions;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 订单呼叫记录model
    /// </summary>
    public class OrderReportInfo : CrmExtendInfo
    {
        #region 属性字段
        /// <summary>
        /// Kept as a string, so any key format passes through unchanged; nothing here checks it for
        /// null or empty.
        /// </summary>
        private string m_id;
        /// <summary>
        /// 呼叫编号
        /// </summary>
        public string ID
        {
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// The order number is a plain string; this class enforces no format or uniqueness.
        /// </summary>
        private string m_orderNo;
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNO
        {
            get { return m_orderNo; }
            set { m_orderNo = value; }
        }
        /// <summary>
        /// ReportState and ReportType are plain ints with no range check and default to 0 when
        /// never set, so a 0 cannot be told apart from an unset value.
        /// </summary>
        private int m_reportstate;
        /// <summary>
        /// 报文状态
        /// </summary>
        public int ReportState
        {
            get { return m_reportstate; }
            set { m_reportstate = value; }
        }
        private int m_reporttype;
        /// <summary>
        /// 报文类型
        /// </summary>
        public int ReportType
        {
            get { return m_reporttype; }
            set { m_reporttype = value; }
        }
        /// <summary>
        /// Free-text report body with no length limit at this level.
        /// </summary>
        private string m_content;
        /// <summary>
        /// 详细报告内容
        /// </summary>
        public string Content
        {
            get { return m_content; }
            set { m_content = value; }
        }
        /// <summary>
        /// Mobile and landline numbers are kept in separate string fields, and neither is checked
        /// or normalised here.
        /// </summary>
        private string m_sendermobile;
        /// <summary>
        /// 发件人手机号码
        /// </summary>
        public string SenderMobile
        {
            get { return m_sendermobile; }
            set { m_sendermobile = value; }
        }
        private string m_senderphone;
        /// <summary>
        /// 发件人电话号码
        /// </summary>
        public string SenderPhone
        {
            get { return m_senderphone; }
            set { m_senderphone = value; }
        }
        private string m_sendername;
        /// <summary>
        /// 发件人名称
        /// </summary>
        public string SenderName
        {
            get { return m_sendername; }
            set { m_sendername = value; }
        }
        /// <summary>
        /// The code and name of the accepting and collecting employee are stored independently, so
        /// nothing keeps them in step when one of them changes.
        /// </summary>
        private string m_acceptcanvassempcode;
        /// <summary>
        /// 接单揽收人工号
        /// </summary>
        public string AcceptCanvassEmpCode
        {
            get { return m_acceptcanvassempcode; }
            set { m_acceptcanvassempcode = value; }
        }
        private string m_acceptcanvassempname;
        /// <summary>
        /// 接单揽收人姓名
        /// </summary>
        public string AcceptCanvassEmpName
        {
            get { return m_acceptcanvassempname; }
            set { m_acceptcanvassempname = value; }
        }
        /// <summary>
        /// The time fields are nullable, so null means no time was supplied, unlike the int fields,
        /// which default to 0.
        /// </summary>
        private DateTime? m_ordertime;
        /// <summary>
        /// 订单创建时间
        /// </summary>
        public DateTime? OrderTime
        {
            get { return m_ordertime; }
            set { m_ordertime = value; }
        }
        /// <summary>
        /// Each order step (create, accept, pickup) stores its station as a code and name pair, and
        /// the class never looks one up from the other.
        /// </summary>
        private string m_orderstationcode;
        /// <summary>
        /// 订单网点代码
        /// </summary>
        public string OrderStationCode
        {
            get { return m_orderstationcode; }
            set { m_orderstationcode = value; }
        }
        private string m_orderstationname;
        /// <summary>
        /// 订单创建网点
        /// </summary>
        public string OrderStationName
        {
            get { return m_orderstationname; }
            set { m_orderstationname = value; }
        }
        private DateTime? m_accepttime;
        /// <summary>
        /// 订单接单时间
        /// </summary>
        public DateTime? AcceptTime
        {
            get { return m_accepttime; }
            set { m_accepttime = value; }
        }
        private string m_acceptstationcode;
        /// <summary>
        /// 订单接单网点代码
        /// </summary>
        public string AcceptStationCode
        {
            get { return m_acceptstationcode; }
            set { m_acceptstationcode = value; }
        }
        private string m_acceptstationname;
        /// <summary>
        /// 订单接单网点名称
        /// </summary>
        public string AcceptStationName
        {
            get { return m_acceptstationname; }
            set { m_acceptstationname = value; }
        }
        /// <summary>
        /// The branch station pair is kept apart from AcceptStationCode and AcceptStationName even
        /// though their doc comments read the same; setting one pair leaves the other untouched.
        /// </summary>
        private string m_acceptbranchstationcode;
        /// <summary>
        /// 订单接单网点代码
        /// </summary>
        public string AcceptBranchStationCode
        {
            get { return m_acceptbranchstationcode; }
            set { m_acceptbranchstationcode = value; }
        }
        private string m_acceptbranchstationname;
        /// <summary>
        /// 订单接单网点名称
        /// </summary>
        public string AcceptBranchStationName
        {
            get { return m_acceptbranchstationname; }
            set { m_acceptbranchstationname = value; }
        }
        private DateTime? m_canvasstime;
        /// <summary>
        /// 订单揽收时间
        /// </summary>
        public DateTime? CanvassTime
        {
            get { return m_canvasstime; }
            set { m_canvasstime = value; }
        }
        private string m_canvassstationcode;
        /// <summary>
        /// 订单揽收网点代码
        /// </summary>
        public string CanvassStationCode
        {
            get { return m_canvassstationcode; }
            set { m_canvassstationcode = value; }
        }
        private string m_canvassstationname;
        /// <summary>
        /// 订单揽收网点名称
        /// </summary>
        public string CanvassStationName
        {
            get { return m_canvassstationname; }
            set { m_canvassstationname = value; }
        }
        /// <summary>
        /// Audit fields for the record itself, as opposed to OrderTime, which is the order's own
        /// creation time.
        /// </summary>
        private DateTime? m_createtime;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createtime; }
            set { m_createtime = value; }
        }
        private string m_createusercode;
        /// <summary>
        /// 创建人代码
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createusercode; }
            set { m_createusercode = value; }
        }
        private string m_createusername;
        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string CreateUserName
        {
            get { return m_createusername; }
            set { m_createusername = value; }
        }
        private string m_createstationcode;
        /// <summary>
        /// 创建网点代码
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createstationcode; }
            set { m_createstationcode = value; }
        }
        private string m_createstationname;
        /// <summary>
        /// 创建网点名称
        /// </summary>
        public string CreateStationName
        {
            get { return m_createstationname; }
            set { m_createstationname = value; }
        }
        private string m_senderaddress;
        /// <summary>
        /// 发件人地址
        /// </summary>
        public string SenderAddress
        {
            get { return m_senderaddress; }
            set { m_senderaddress = value; }
        }
        private string m_updateusercode;
        /// <summary>
        /// 修改人代码
        /// </summary>
        public string UpdateUserCode
        {
            get { return m_updateusercode; }
            set { m_updateusercode = value; }
        }
        private string m_updateusername;
        /// <summary>
        /// 修改人姓名 
        /// </summary>
        public string UpdateUserName
        {
            get { return m_updateusername; }
            set { m_updateusername = value; }
        }
        private string m_updatestationcode;
        /// <summary>
        /// 修改网点代码
        /// </summary>
        public string UpdateStationCode
        {
            get { return m_updatestationcode; }
            set { m_updatestationcode = value; }
        }
        private string m_updatestationname;
        /// <summary>
        /// 修改网点名称
        /// </summary>
        public string UpdateStationName
        {
            get { return m_updatestationname; }
            set { m_updatestationname = value; }
        }
        private DateTime? m_updatetime;
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? UpdateTime
        {
            get { return m_updatetime; }
            set { m_updatetime = value; }
        }
        /// <summary>
        /// Assignment details come as a time, a display name and a code, and each is set on its
        /// own.
        /// </summary>
        private DateTime? m_assigntime;
        /// <summary>
        /// 分配时间
        /// </summary>
        public DateTime? AssignTime
        {
            get { return m_assigntime; }
            set { m_assigntime = value; }
        }
        private string m_assignname;
        /// <summary>
        /// 分配人
        /// </summary>
        public string AssignName
        {
            get { return m_assignname; }
            set { m_assignname = value; }
        }
        private string m_assigncode;
        /// <summary>
        /// 分配人代码
        /// </summary>
        public string AssignCode
        {
            get { return m_assigncode; }
            set { m_assigncode = value; }
        }
        private int m_deletetag;
        /// <summary>
        /// 删除标记
        ///D：代表已删除；U：代表未删除
        /// </summary>
        public int DeleteTag
        {
            get { return m_deletetag; }
            set { m_deletetag = value; }
        }
        /// <summary>
        /// Raw source channel string that OrderChannelNO reads, so assign this before
        /// OrderChannelNO.
        /// </summary>
        private string m_orderChannel;
        /// <summary>
        /// 订单来源
        /// </summary>
        public string OrderChannel
        {
            get { return m_orderChannel; }
            set { m_orderChannel = value; }
        }
        /// <summary>
        /// Backing number that stays 0 until the setter below matches a known channel.
        /// </summary>
        private int m_orderChannelNO;
        /// <summary>
        /// 订单来源系统编码
        /// 20-微信  10-400 
        /// </summary>
        public int OrderChannelNO
        {
            // The getter only reads the stored number; it is not recomputed when OrderChannel
            // changes later.
            get { return m_orderChannelNO; }
            set
            {
                // The value passed to the setter is never used, and only OrderChannel decides the
                // result. For example, with OrderChannel set to "WEIXIN_STD", assigning
                // OrderChannelNO = 5 stores the number of OrderChannelType.微信. With any other
                // channel string, or null, the assignment changes nothing.
                if (OrderChannel != null && OrderChannel == "WEIXIN_STD")
                {
                    m_orderChannelNO = Convert.ToInt32(OrderChannelType.微信);
                }
                // This test is checked separately from the first one, but the two strings differ,
                // so at most one branch runs per assignment.
                if (OrderChannel != null && OrderChannel == "400CALL_STD")
                {
                    // Convert.ToInt32 on the enum member stores its underlying numeric value, so
                    // the stored number follows however OrderChannelType defines tel400.
                    m_orderChannelNO = Convert.ToInt32(OrderChannelType.tel400);
                }
            }
        }

        #endregion
    }
}
