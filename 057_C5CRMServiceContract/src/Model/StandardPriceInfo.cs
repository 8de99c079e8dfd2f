/*
 * Models a standard-price lookup in three layers. StandardPriceInfo pairs the query, a
 * StandardRateQueryInfo, with outcome text and a ServerData payload. ServerData in turn holds a
 * success flag, a message and a list of Data rows, each naming an effective type with its
 * deadline, prices and weights. Every outcome value, prices and weights included, is stored as a
 * string, so callers must parse before doing arithmetic. The lowercase property names are public
 * members, so renaming them breaks any caller bound to them.
 */
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    public class StandardPriceInfo : CrmExtendInfo
    {
        private StandardRateQueryInfo _standardRateQueryInfo;

        /// <summary>
        /// The query this price answers; null until a caller assigns it.
        /// </summary>
        public StandardRateQueryInfo StandardRateQueryInfo
        {
            get { return _standardRateQueryInfo; }
            set { _standardRateQueryInfo = value; }
        }

        private string _result;
        public string result
        {
            get { return _result; }
            set { _result = value; }
        }
        private string _money;
        public string Money
        {
            get { return _money; }
            set { _money = value; }
        }

        /// <summary>
        /// Null until assigned, so code reading Serverdata.data must check each level for null
        /// first.
        /// </summary>
        private ServerData _serverdata;

        public ServerData Serverdata
        {
            get { return _serverdata; }
            set { _serverdata = value; }
        }
        private string _netType;

        public string NetType
        {
            get { return _netType; }
            set { _netType = value; }
        }
    }
    public class ServerData
    {
        /// <summary>
        /// Null rather than an empty list when no rows have been set.
        /// </summary>
        private List<Data> _data;

        public List<Data> data
        {
            get { return _data; }
            set { _data = value; }
        }

        private string _success;

        /// <summary>
        /// The success flag is text rather than bool, so it has to be tested by string comparison.
        /// </summary>
        public string success
        {
            get { return _success; }
            set { _success = value; }
        }

        private string _msg;

        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
    }

    public class Data
    {
        private string _EffectiveTypeCode;

        public string EffectiveTypeCode
        {
            get { return _EffectiveTypeCode; }
            set { _EffectiveTypeCode = value; }
        }

        private string _EffectiveTypeName;

        public string EffectiveTypeName
        {
            get { return _EffectiveTypeName; }
            set { _EffectiveTypeName = value; }
        }

        private string _Deadline;

        public string Deadline
        {
            get { return _Deadline; }
            set { _Deadline = value; }
        }

        private string _price;

        public string price
        {
            get { return _price; }
            set { _price = value; }
        }

        private string _continuedPrice;

        public string continuedPrice
        {
            get { return _continuedPrice; }
            set { _continuedPrice = value; }
        }

        private string _firstWeightPrice;

        public string firstWeightPrice
        {
            get { return _firstWeightPrice; }
            set { _firstWeightPrice = value; }
        }

        private string _firstWeight;

        public string firstWeight
        {
            get { return _firstWeight; }
            set { _firstWeight = value; }
        }
    }
}
