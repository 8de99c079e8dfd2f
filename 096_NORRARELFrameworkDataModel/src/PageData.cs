using System;
using System.Collections.Generic;

namespace NORRAREL.Framework.Data.Model
{
    ///<summary>
    /// 分页返回结果
    ///</summary>
    [Serializable]
    public class PageData<T>
    {
        /// <summary>
        /// 当前页数据
        /// </summary>
        public IList<T> DataBody { get; set; }

        /// <summary>
        /// 总条数
        /// </summary>
        public int TotalRecords { get; set; }
    }
}
