/*
 * Plain data record of public get/set properties with no logic, so each field holds its type's
 * default (null strings, zero numbers) until a caller assigns it.
 */
namespace Operation.Model
{
    public class ExpFrontContainer
    {
        public string id { get; set; }
        public string waybillNo { get; set; }
        public double weighWeight { get; set; }
        public string orgCode { get; set; }
        public string createTime { get; set; }
        public string previousOrgCode { get; set; }
        public string nextOrgCode { get; set; }
        public string modifyTime { get; set; }
        public string createUserCode { get; set; }
        public string createUserName { get; set; }
        public string modifyUserCode { get; set; }
        public string frequencyNo { get; set; }
        /// <summary>
        /// Typed int here, while ExpFrontHandon and ExpFrontSignature declare expType as a string,
        /// so values need conversion when copied between them.
        /// </summary>
        public int expType { get; set; }
        public string remark { get; set; }
        public string effectiveTypeCode { get; set; }
        public string ioType { get; set; }
        public string auxOpCode { get; set; }
        public string uploadTime { get; set; }
        public int opCode { get; set; }
    }
}
