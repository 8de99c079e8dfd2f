using System;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// One call-centre call. Unlike the other records, the two agent timestamps are non-nullable
    /// DateTime, so an unset timestamp reads as DateTime.MinValue rather than null.
    /// </summary>
    public class JustCallInfo : CrmExtendInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        private string id;

        /// <summary>
        /// 呼叫类型
        /// </summary>
        private int? calltype;

        /// <summary>
        /// 主叫号码
        /// </summary>
        private string callernumber;

        /// <summary>
        /// 被叫号码
        /// </summary>
        private string calleenumber;

        /// <summary>
        /// 分机号
        /// </summary>
        private string agentnumber;

        /// <summary>
        /// 网点编码
        /// </summary>
        private string branchcode;

        /// <summary>
        /// 网点姓名
        /// </summary>
        private string stationname;

        /// <summary>
        /// 工号
        /// </summary>
        private string workno;

        /// <summary>
        /// 员工姓名
        /// </summary>
        private string username;

        /// <summary>
        /// JUSTCALL呼叫ID
        /// </summary>
        private string callid;

        /// <summary>
        /// 坐席接听时间
        /// </summary>
        private DateTime agentanswerstamp;

        /// <summary>
        /// 坐席结束时间
        /// </summary>
        private DateTime agentendstamp;

        /// <summary>
        /// 录音文件名
        /// </summary>
        private string filename;

        /// <summary>
        /// 质检状态 0-未质检，1-已质检 2-不质检
        /// </summary>
        private int? qualitystate;

        /// <summary>
        /// 录音文件名
        /// </summary>
        public string FileName
        {
            get { return this.filename; }
            set { this.filename = value; }
        }

        /// <summary>
        /// 质检状态
        /// </summary>
        public int? QualityState
        {
            // 0 means not reviewed, 1 reviewed, and 2 excluded from review. Null means no state
            // has been set, and other integers are stored unchanged.
            get { return this.qualitystate; }
            set { this.qualitystate = value; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// 呼叫类型
        /// </summary>
        public int? CallType
        {
            get { return this.calltype; }
            set { this.calltype = value; }
        }

        /// <summary>
        /// 主叫号码
        /// </summary>
        public string CallerNumber
        {
            get { return this.callernumber; }
            set { this.callernumber = value; }
        }

        /// <summary>
        /// 被叫号码
        /// </summary>
        public string CalleeNumber
        {
            get { return this.calleenumber; }
            set { this.calleenumber = value; }
        }

        /// <summary>
        /// 分机号
        /// </summary>
        public string AgentNumber
        {
            get { return this.agentnumber; }
            set { this.agentnumber = value; }
        }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string BranchCode
        {
            get { return this.branchcode; }
            set { this.branchcode = value; }
        }

        /// <summary>
        /// 网点姓名
        /// </summary>
        public string StationName
        {
            get { return this.stationname; }
            set { this.stationname = value; }
        }

        /// <summary>
        /// 工号
        /// </summary>
        public string WorkNo
        {
            get { return this.workno; }
            set { this.workno = value; }
        }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string UserName
        {
            get { return this.username; }
            set { this.username = value; }
        }

        /// <summary>
        /// JUSTCALL呼叫ID
        /// </summary>
        public string CallId
        {
            get { return this.callid; }
            set { this.callid = value; }
        }

        /// <summary>
        /// 坐席接听时间
        /// </summary>
        public DateTime AgentAnswerStamp
        {
            get { return this.agentanswerstamp; }
            set { this.agentanswerstamp = value; }
        }

        /// <summary>
        /// 坐席结束时间
        /// </summary>
        public DateTime AgentEndStamp
        {
            // Talk time is AgentEndStamp minus AgentAnswerStamp. For example, answered at 10:00:00
            // and ended at 10:03:30 gives 210 seconds. If either stamp is still MinValue, the
            // difference is huge or negative, so check both before subtracting.
            get { return this.agentendstamp; }
            set { this.agentendstamp = value; }
        }
    }
}
