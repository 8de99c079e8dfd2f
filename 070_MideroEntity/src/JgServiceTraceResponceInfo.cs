/*
 * Holds waybill, organisation, operation, employee and container fields, two timestamps and a
 * weight as public settable properties. There are no methods or checks, so callers fill and read
 * every member directly.
 */
using System;

namespace Midero.Entity
{
    public class JgServiceTraceResponceInfo
    {
        public string Id { get; set; }
        public string WaybillNo { get; set; }
        /// <summary>
        /// DateTime is a value type, so a record that never sets this reads DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime OpTime { get; set; }
        public string FrequencyNo { get; set; }
        public string OpOrgCode { get; set; }
        public string OpOrgName { get; set; }
        public string OpCode { get; set; }
        public string OpName { get; set; }
        public string PreviousOrgCode { get; set; }
        public string PreviousOrgName { get; set; }
        public string NextOrgCode { get; set; }
        public string NextOrgName { get; set; }
        public string OpEmpCode { get; set; }
        public string OpEmpName { get; set; }
        public string EmpCode { get; set; }
        public string EmpName { get; set; }
        public string IoType { get; set; }
        public string ContainerNo { get; set; }
        /// <summary>
        /// This also falls back to DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime UpLoadTime { get; set; }
        public string EffectiveTypeCode { get; set; }
        public string EffectiveTypeName { get; set; }
        /// <summary>
        /// This defaults to 0 when unset, so an unset weight looks the same as a real zero.
        /// </summary>
        public double Weight { get; set; }
        public string OrderInfo { get; set; }
        public string DirectOperation { get; set; }
    }
}
