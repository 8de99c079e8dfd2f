/*
 * Plain settable data record with no logic. Its properties match ExpFrontSignature one for one,
 * including the string expType and string time fields, so a mapping between the two is a direct
 * field-to-field copy.
 */
namespace Operation.Model
{
    public class ExpFrontHandon
    {
        public string id { get; set; }
        public string waybillNo { get; set; }
        public string expType { get; set; }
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
        /// <summary>
        /// Kept as text, like the other time fields; no format is checked.
        /// </summary>
        public string uploadTime { get; set; }
        public int opCode { get; set; }
    }
}
