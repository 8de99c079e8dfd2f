/*
 * Data-only record whose properties mirror ExpFrontHandon exactly; unset strings stay null and
 * opCode stays zero, since nothing here assigns defaults.
 */
namespace Operation.Model
{
    public class ExpFrontSignature
    {
        public string id { get; set; }
        public string waybillNo { get; set; }
        /// <summary>
        /// A string here, unlike the int expType on ExpFrontContainer.
        /// </summary>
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
        public string uploadTime { get; set; }
        public int opCode { get; set; }
    }
}
