using System;

namespace Midero.Entity
{
    /// <summary>
    /// 收寄客户分组
    /// </summary>
    [Serializable]
    public class LhEndGroupKey : BaseRequestModel
    {
        #region 属性

        /// <summary>
        /// 分组编码
        /// </summary>
        public string groupCode { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public long versionNo { get; set; }

        #endregion

    }
}
