/*
 * Holds one record as a plain mutable property bag with no validation. Time values are kept as
 * strings, so any parsing or formatting falls to the code that reads them.
 */
namespace Operation.Model
{
    public class ExpFrontTaking
    {
        public string id { get; set; }
        public string waybillNo { get; set; }
        /// <summary>
        /// Stored as a double, so weights carry binary floating-point rounding and should be
        /// compared with a tolerance.
        /// </summary>
        public double weighWeight { get; set; }
        public string orgCode { get; set; }
        public string createTime { get; set; }
        public string modifyTime { get; set; }
        public string createUserCode { get; set; }
        public string createUserName { get; set; }
        public string modifyUserCode { get; set; }
        public string empCode { get; set; }
        public string empName { get; set; }
        public string auxOpCode { get; set; }
        public string frequencyNo { get; set; }
        public string remark { get; set; }
        public string uploadTime { get; set; }
        public string effectiveTypeCode { get; set; }
        public string customerCode { get; set; }
        public string customerName { get; set; }
        /// <summary>
        /// Unlike auxOpCode, this is numeric, so it defaults to 0 when unset.
        /// </summary>
        public int opCode { get; set; }
    }
}
