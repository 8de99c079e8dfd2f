/*
 * Holds settable filter values with no logic of its own, so each property stays null, zero or
 * DateTime.MinValue until a caller sets it.
 */
using System;

namespace Midero.Entity
{
    public class FeeFormulaCritertion
    {
        /// <summary>
        /// Start and end times are strings, so no date parsing or range check happens here.
        /// </summary>
        public string StartTime { get; set; }

        public string EndTime { get; set; }

        public string StartGroupName { get; set; }

        public string EndGroupName { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// This is a separate property from CreateOrgCode, and setting one leaves the other
        /// unchanged.
        /// </summary>
        public string Create_org_code { get; set; }

        public string SettCode { get; set; }

        public string DesOrgCode { get; set; }

        public string EffectiveTypeCode { get; set; }

        public decimal Weight { get; set; }

        public int calculateType { get; set; }

        public DateTime CreateTime { get; set; }

        public string StartGroupCode { get; set; }

        public string EndGroupCode { get; set; }

        /// <summary>
        /// 计费类型 : -1=全部, 1=计泡, 2=计重
        /// </summary>
        public int ChargeType { get; set; }

        /// <summary>
        /// 创建机构代码，单个
        /// </summary>
        public string CreateOrgCode { get; set; }

        public decimal UpWeight { get; set; }

        public string UpEffectiveTypeCode { get; set; }

        public string UpDesOrgCode { get; set; }
    }
}
