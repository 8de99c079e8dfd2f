using System;
namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 时效数据外网下载类
    /// </summary> 
    [Serializable]
    public class MdmRutTimeEffectiveInfo : BaseInfo
    {
        #region 对象属性
        /// <summary>
        /// Id
        /// </summary> 
        public string Id { get; set; }
        /// <summary>
        /// OrigOrgCode
        /// </summary> 
        public string OrigOrgCode { get; set; }
        /// <summary>
        /// DestOrgCode
        /// </summary> 
        public string DestOrgCode { get; set; }
        /// <summary>
        /// TakingTime
        /// </summary> 
        public string TakingTime { get; set; }
        /// <summary>
        /// EffectiveCode
        /// </summary> 
        public string EffectiveCode { get; set; }
        /// <summary>
        /// Status
        /// </summary> 
        public string Status { get; set; }
        #endregion
    }
}
