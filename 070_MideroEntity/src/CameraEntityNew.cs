/*
 * Plain data classes for cameras: CameraEntityNew groups a list of CameraDetail records with its
 * own ip, name, port and pwd values, and each CameraDetail repeats those four fields and adds
 * record data such as monitorNo, opCode and wayBillNo.
 */
using System;
using System.Collections.Generic;


namespace Midero.Entity
{
    public class CameraDetail :BaseRequestModel
    {
        public DateTime createTime { get; set; }

        public string monitorHost { get; set; }

        public string monitorNo { get; set; }

        public string opCode { get; set; }

        public string opCodeName { get; set; }

        public string orgCode { get; set; }

        public string wayBillNo { get; set; }

        public int idx { get; set; }

        public string remark { get; set; }

        public string ip { get; set; }

        public string name { get; set; }

        public int port { get; set; }

        public string pwd { get; set; }

        public string rid { get; set; }
    }

    public class CameraEntityNew
    {
        /// <summary>
        /// Starts cameras as an empty list, so callers can add to it without a null check; the
        /// public setter can still replace it with null.
        /// </summary>
        public CameraEntityNew()
        {
            this.cameras = new List<CameraDetail>();
        }

        public List<CameraDetail> cameras { get; set; }

        public string ip { get; set; }

        public string name { get; set; }

        public int port { get; set; }

        public string pwd { get; set; }
    }
}
