using System;
using System.Data;

namespace CRM.Service.ArbitrationOffice.Contract.ArbitrationOffice
{
    /// <summary>
    /// DataSetInfo 的摘要说明
    /// </summary>
    [Serializable]
    public class DataSetInfo
    {
        /// <summary>
        /// 响应执行结果数据集
        /// </summary>
        public DataSet Data { get; set; }
    }
}
