/*
 * Records one logged query about an order: who ran it (UserCode, StationCode), when (CreateTime),
 * which order (OrderNo) and the query text (SelectInfo). Unlike the upload model it has no base
 * class, and its private fields have plain accessors with no checks.
 */
using System;
using NORRAREL.Framework.Data;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// All fields start null because no constructor assigns them.
    /// </summary>
    public class LogOrderSelectInfo
    {
        ///<summary>
        ///Id
        ///</summary>
        private string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        ///<summary>
        ///UserCode
        ///</summary>
        private string userCode;
        public string UserCode
        {
            get { return userCode; }
            set { userCode=value;}
        }
    
        ///<summary>
        ///StationCode
        ///</summary>
        private string stationCode;
        public string StationCode
        {
            get { return stationCode; }
            set { stationCode=value;}
        }
    
        ///<summary>
        ///CreateTime
        ///</summary>
        private DateTime? createTime;
        /// <summary>
        /// Nullable, so an entry with no time set is allowed and reads as null.
        /// </summary>
        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime=value;}
        }
    
        ///<summary>
        ///OrderNo
        ///</summary>
        private string orderNo;
        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo=value;}
        }
    
        ///<summary>
        ///SelectInfo
        ///</summary>
        private string selectInfo;
        /// <summary>
        /// Free text stored as given, with no length or format limit.
        /// </summary>
        public string SelectInfo
        {
            get { return selectInfo; }
            set { selectInfo=value;}
        }
        
    }
}
