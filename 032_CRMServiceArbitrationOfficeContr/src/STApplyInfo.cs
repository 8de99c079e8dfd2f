/*
 * Flat data holder with lower camelCase property names and no attributes, so any serializer that
 * matches by name sees them exactly as written. Counters and flags are int, amounts are double and
 * createTime is a string. None are nullable, so unset numbers read as 0.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    public class STApplyInfo
    {
        /// <summary>
        /// A non-nullable int, so a missing value reads as 0 and cannot be told apart from a real
        /// count of zero.
        /// </summary>
        public int applyCount
        {
            get;
            set;
        }
        public string contactMobile
        {
            get;
            set;
        }
        public string createStationName
        {
            get;
            set;
        }
        public string goodsName
        {
            get;
            set;
        }
        /// <summary>
        /// goodsValue and insuredValue are doubles, so amounts can show binary rounding and read
        /// 0.0 when not set.
        /// </summary>
        public double goodsValue
        {
            get;
            set;
        }
        public string id
        {
            get;
            set;
        }
        /// <summary>
        /// isAllot, isArriveAccount, isInsured and status are int codes, not bools, and no values
        /// are checked here.
        /// </summary>
        public int isAllot
        {
            get;
            set;
        }
        public int isArriveAccount
        {
            get;
            set;
        }
        public int isInsured
        {
            get;
            set;
        }
        public double insuredValue
        {
            get;
            set;
        }
        public string reciverAddr
        {
            get;
            set;
        }
        public string reciverName
        {
            get;
            set;
        }
        public string reciverPhone
        {
            get;
            set;
        }
        public string senderAddr
        {
            get;
            set;
        }
        public string senderName
        {
            get;
            set;
        }
        public string senderPhone
        {
            get;
            set;
        }
        public int status
        {
            get;
            set;
        }
        public string synergyContent
        {
            get;
            set;
        }
        public string synergyStationCode
        {
            get;
            set;
        }
        public string synergyStationName
        {
            get;
            set;
        }
        public string synergyType
        {
            get;
            set;
        }
        public string waybillNo
        {
            get;
            set;
        }
        /// <summary>
        /// createTime is text, not DateTime, so no parsing or format check happens here.
        /// </summary>
        public string createTime
        {
            get;
            set;
        }
        public string createUserCode
        {
            get;
            set;
        }
        public string createUserName
        {
            get;
            set;
        }
        public string createStationCode
        {
            get;
            set;
        }
    }
}
