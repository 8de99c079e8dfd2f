/*
 * Carries one value-added service entry for a waybill, with audit fields recording who created and
 * modified it and when. It has no logic; WaybillInputInfo.ExpIncrementServices holds a list of
 * these entries.
 */
using System;

namespace C5.Exp.Service.Contract
{
    /// <summary>
    /// 运单的增值服务（到付、代收货款、保价），金额在IncrementAmt或Attribute1中
    /// </summary>
    public class ExpIncrementServiceInfo
    {
        public String Id { get; set; }

        /// <summary>
        /// 增值服务编码
        /// </summary>
        public String IncrementCode { get; set; }

        public String Attribute1 { get; set; }

        /// <summary>
        /// Nullable, so an entry can have no amount at all, which is different from an amount of 0.
        /// </summary>
        public Nullable<double> IncrementAmt { get; set; }

        public String Status { get; set; }

        public string CreateTime { get; set; }

        public String CreateUserCode { get; set; }

        public String CreateUserName { get; set; }

        public String CreateOrgCode { get; set; }

        public string ModifyTime { get; set; }

        public String ModifyUserCode { get; set; }

        public String ModifyUserName { get; set; }

        public String ModifyOrgCode { get; set; }
    }
}
