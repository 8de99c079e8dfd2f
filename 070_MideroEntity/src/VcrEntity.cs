/*
 * Holds one connection entry as a request model: network address and port, credentials, employee
 * and creating organisation.
 */
namespace Midero.Entity
{
    using Midero.Utility;
    using System;
    using System.Runtime.CompilerServices;

    public class VcrEntity : BaseRequestModel
    {
        public string createOrgCode { get; set; }

        public DateTime createTime { get; set; }

        public string empCode { get; set; }

        public string empName { get; set; }

        /// <summary>
        /// Like port, this is a value type, so it reads as 0 when unset. The string fields read as
        /// null.
        /// </summary>
        public long id { get; set; }

        public string ip { get; set; }

        public int port { get; set; }

        public string pwd { get; set; }

        public string rid { get; set; }

        public string userName { get; set; }
    }
}
