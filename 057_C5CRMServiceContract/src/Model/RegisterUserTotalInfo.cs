/*
 * Counts how many registrations a customer-service user code adopted for each channel and date,
 * together with that user's station. Each property is a plain get/set over its own private field
 * with no checks, so null and any other value pass through unchanged.
 */
using System;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 电话、QQ 客服工号采纳量统计 
    /// </summary>
    public class RegisterUserTotalInfo : CrmExtendInfo
    {
        private string registerUserCode;
        /// <summary>
        /// 客服工号
        /// </summary>
        public string RegisterUserCode
        {
            get { return registerUserCode; }
            set { registerUserCode = value; }
        }

        private string registerUserName;
        /// <summary>
        /// 客服名称
        /// </summary>
        public string RegisterUserName
        {
            get { return registerUserName; }
            set { registerUserName = value; }
        }

        /// <summary>
        /// Stored as an int, so an unset channel reads as 0 rather than null.
        /// </summary>
        private int typeCode;
        /// <summary>
        /// 渠道来源
        /// </summary>
        public int TypeCode
        {
            get { return typeCode; }
            set { typeCode = value; }
        }

        /// <summary>
        /// The registration date is text, not a DateTime, and this class applies no date parsing or
        /// format check to it.
        /// </summary>
        private string registerDate;
        /// <summary>
        /// 登记日期
        /// </summary>
        public string RegisterDate
        {
            get { return registerDate; }
            set { registerDate = value; }
        }

        /// <summary>
        /// An int that defaults to 0, so a record built without a count looks the same as one with
        /// zero adoptions.
        /// </summary>
        private int registerCount;
        /// <summary>
        /// 采纳量
        /// </summary>
        public int RegisterCount
        {
            get { return registerCount; }
            set { registerCount = value; }
        }


        private string registerStationCode;
        /// <summary>
        /// 客服站点
        /// </summary>
        public string RegisterStationCode
        {
            get { return registerStationCode; }
            set { registerStationCode = value; }
        }

        private string registerStationName;
        /// <summary>
        /// 客服站点名称
        /// </summary>
        public string RegisterStationName
        {
            get { return registerStationName; }
            set { registerStationName = value; }
        }

    }
}
