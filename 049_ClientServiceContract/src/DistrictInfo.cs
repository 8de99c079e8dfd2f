namespace Client.Service.Contract
{
    public class DistrictInfo : MdmBaseInfo
    {
        /// <summary>
        /// Nothing is set here, so Level starts at 0. An unset Level therefore reads the same as
        /// the listed level 0.
        /// </summary>
        public DistrictInfo()
            : base()
        {

        }
        /// <summary>
        /// 完整路径：1/2/3
        /// </summary>
        public string FullPathId { get; set; }
        /// <summary>
        /// 完整路径名称：全国/广东/广州
        /// </summary>
        public string FullPathName { get; set; }
        /// <summary>
        /// /级别:1，2，3，0
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// 上级代码
        /// </summary>
        public string ParentCode { get; set; }
        /// <summary>
        /// 上级主键
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// 拼音
        /// </summary>
        public string PingYing { get; set; }

        /// <summary>
        /// Kept as a string so leading zeros are not lost.
        /// </summary>
        public string PostalCode { get; set; }
        /// <summary>
        /// 简易版拼音
        /// </summary>
        public string SimplePingYing { get; set; }
    }
}
