using System.Collections.Generic;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 基本响应类
    /// </summary>
    public abstract class BaseResponse
    {
        /// <summary>
        /// 不同步原因
        /// </summary>
        public string FailMessage { get; set; }
        /// <summary>
        /// 有没有下一页
        /// </summary>
        public int HavaNextPage { get; set;}
        /// <summary>
        /// 同步是否成功
        /// </summary>
        public int RetVal { get; set;}
        /// <summary>同步成功（RetVal 取值）</summary>
        public const int RT_SUCCESS = (int)C5.Mdm.Service.Contract.RetVal.Common;
        /// <summary>有下一页（HavaNextPage 取值）</summary>
        public const int HEVA = (int)HavaNextPageType.Have;
    }

    /// <summary>
    /// 基本数据响应（不分页）
    /// </summary>
    public class BasicDataResponse<T> : BaseResponse
    {
        /// <summary>
        /// 所有数据
        /// </summary>
        public List<T> SyncRecords { get; set; }
    }

    /// <summary>
    /// 基本数据响应（分页）
    /// </summary>
    public class PageBasicDataResponse<T> : BasicDataResponse<T>
    {
        /// <summary>
        /// 符合条件的所有数据数量
        /// </summary>
        public int TotalNum { get; set;}

    }
}
