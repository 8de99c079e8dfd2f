using System.Collections.Generic;
using C5.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// CRM统计查询基础(包含列表和集合型数据的传输)
    /// </summary>
    [System.Serializable]
    public class CrmExtendCriterion: BaseContractExtendInfo
    {
        /// <summary>
        /// 集合属性 1
        /// </summary>
        private List<string> extend6;
        /// <summary>
        ///  集合属性
        /// </summary>
        public List<string> Extend6
        {
            // The list properties return null until assigned; readers must handle null and empty
            // lists.
            get { return extend6; }
            set { extend6 = value; }
        }

        /// <summary>
        /// 集合属性 2
        /// </summary>
        private List<string> extend7;
        /// <summary>
        /// 集合属性
        /// </summary>
        public List<string> Extend7
        {
            get { return extend7; }
            set { extend7 = value; }
        }

        /// <summary>
        /// 集合属性 3
        /// </summary>
        private List<int> extend8;
        /// <summary>
        /// 集合属性
        /// </summary>
        public List<int> Extend8
        {
            // Extend8 holds ints, while Extend6 and Extend7 hold strings.
            get { return extend8; }
            set { extend8 = value; }
        }
    }
}
