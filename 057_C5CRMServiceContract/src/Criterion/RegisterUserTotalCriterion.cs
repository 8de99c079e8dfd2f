using C5.CRM.Service.Contract.Model;
using System;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 登种人员统计
    /// </summary>
    public class RegisterUserTotalCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime startTime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime
        {
            // StartTime and EndTime are non-nullable and default to DateTime.MinValue when unset.
            get { return startTime; }
            set { startTime = value; }
        }

       /// <summary>
       /// 结束时间
       /// </summary>
        private DateTime endTime;
       /// <summary>
       /// 结束时间
       /// </summary>
        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// 登种人员CODE
        /// </summary>
        private string registerUserCode;
        /// <summary>
        /// 登种人员CODE
        /// </summary>
        public string RegisterUserCode
        {
            get { return registerUserCode; }
            set { registerUserCode = value; }
        }

        /// <summary>
        /// 登记网点CODE
        /// </summary>
        private string registerStationCode;
        /// <summary>
        /// 登记网点CODE
        /// </summary>
        public string RegisterStationCode
        {
            get { return registerStationCode; }
            set { registerStationCode = value; }
        }

         /// <summary>
        /// 该网点是否下属，0:是，1：不是
        /// </summary>
        private string isContentDownStation;
        /// <summary>
        /// 该网点是否下属，0:是，1：不是
        /// </summary>
        public string IsContentDownStation
        {
            // IsContentDownStation is a string flag: "0" includes subordinate stations and "1"
            // does not, the reverse of a usual boolean.
            get { return isContentDownStation; }
            set { isContentDownStation = value; }
        }
    }
}
