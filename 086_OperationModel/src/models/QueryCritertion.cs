/*
 * Holds the filter values for a shipment query as settable properties, with no checks or logic
 * between them. The constructor records an optional login org code and sets ExpType to 10.
 */
using System;
using System.Collections.Generic;

namespace models
{
    /// <summary>
    /// 快件查询条件对象
    /// </summary>
    public class QueryCritertion
    {
        /// <summary>
        /// Calling with no argument leaves LoginOrgCode null.
        /// </summary>
        public QueryCritertion(string loginOrgCode=null)
        {
            this.LoginOrgCode = loginOrgCode;
            this.ExpType = 10;
        }

        private DateTime start;
        private DateTime end;
        private int op;
        private string org;
        private List<String> arr;
        /// <summary>
        /// sign and issueStatus are public fields with no property wrapper, so callers read and
        /// write them directly.
        /// </summary>
        public int sign = 0;
        private int num;
        private int expType = 0;
        private string currentOrgCode;
        public int issueStatus;
        private string loginOrgCode;

        public DateTime startTime
        {
            get { return start; } 
            set { start = value; }
        }
        public  DateTime endTime
        {
            get { return end; }
            set { end = value; }
        }
        public int opCode
        {
            get { return op; }
            set { op = value; }
        }
        public string orgCode
        {
            get { return org; }
            set { org = value; }
        }
        /// <summary>
        /// The setter keeps the caller's list reference, so later changes to that list show here;
        /// it stays null until assigned.
        /// </summary>
        public List<string> waybillNo
        {
            get { return arr; }
            set { arr = value; }
        }
        public int count
        {
            get { return num; }
            set { num = value; }
        }
        public int ExpType
        {
            get { return expType; }
            set { expType = value; }
        }
        public string CurrentOrgCode
        {
            get { return currentOrgCode; }
            set { currentOrgCode = value; }
        }
        public string LoginOrgCode
        {
            get { return loginOrgCode; }
            set { loginOrgCode = value; }
        }
    }
}
