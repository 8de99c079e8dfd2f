namespace C5.Mdm.Service.Contract
{
    #region 行政区划

    /// <summary>
    /// 行政区划
    /// </summary>
    public class DistrictInfo : MdmBaseInfo
    {
        /// <summary>
        /// 地区ID
        /// </summary>
        public string FullPathId
        {
            get;
            set;
        }
        /// <summary>
        /// 地区名称
        /// </summary>
        public string FullPathName
        {
            get;
            set;
        }

        /// <summary>
        /// 地区等级 
        /// </summary>
        public int Level
        {
            // Level is an int, so a district sent without a level reads as 0; a missing level
            // cannot be told apart from a zero one.
            get;
            set;
        }
        /// <summary>
        /// 上级地区代码 
        /// </summary> 
        public string ParentCode
        {
            // The parent is held both by code and by id as plain strings, and nothing here keeps
            // the two consistent.
            get;
            set;
        }
        /// <summary>
        /// 上级地区ID 
        /// </summary>
        public string ParentId
        {
            get;
            set;
        }
        /// <summary>
        /// 地区拼音
        /// </summary>
        public string PingYing
        {
            get;
            set;
        }

        /// <summary>
        /// 邮编
        /// </summary>
        public string PostalCode
        {
            get;
            set;
        }

        /// <summary>
        /// 简拼
        /// </summary>
        public string SimplePingYing
        {
            get;
            set;
        }
    }
    #endregion

}
