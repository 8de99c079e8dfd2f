using System;
namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 产品数据外网下载类
    /// </summary> 
    [Serializable]
    public class MdmProductInfo : BaseInfo
    {
        #region 对象属性
        /// <summary>
        /// Id
        /// </summary> 
        public string Id { get; set; }
        /// <summary>
        /// EffectiveTypeID
        /// </summary> 
        public string EffectiveTypeID { get; set; }
        /// <summary>
        /// ExpressContentID
        /// </summary> 
        public string ExpressContentID { get; set; }
        /// <summary>
        /// BusinessTypeID
        /// </summary> 
        public string BusinessTypeID { get; set; }
        /// <summary>
        /// Name
        /// </summary> 
        public string Name { get; set; }
        /// <summary>
        /// EnglishName
        /// </summary> 
        public string EnglishName { get; set; }
        /// <summary>
        /// Code
        /// </summary> 
        public string Code { get; set; }
        /// <summary>
        /// Description
        /// </summary> 
        public string Description { get; set; }
        /// <summary>
        /// Status
        /// </summary> 
        public string Status { get; set; }
        /// <summary>
        /// CreateUserCode
        /// </summary> 
        public string CreateUserCode { get; set; }
        /// <summary>
        /// CreateOrgCode
        /// </summary> 
        public string CreateOrgCode { get; set; }
        /// <summary>
        /// CreateTime
        /// </summary> 
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// ModifyTime
        /// </summary> 
        public DateTime? ModifyTime { get; set; }
        /// <summary>
        /// ModifyUserCode
        /// </summary> 
        public string ModifyUserCode { get; set; }
        /// <summary>
        /// ModifyOrgCode
        /// </summary> 
        public string ModifyOrgCode { get; set; }
        /// <summary>
        /// EffectiveTypeCode
        /// </summary> 
        public string EffectiveTypeCode { get; set; }
        /// <summary>
        /// ExpressContentCode
        /// </summary> 
        public string ExpressContentCode { get; set; }
        /// <summary>
        /// BusinessTypeCode
        /// </summary> 
        public string BusinessTypeCode { get; set; }
        #endregion
    }
}
