using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 区部关系表
    /// </summary>
    [Serializable]
    public class DistrictRelationInfo
    {

        /// <summary>  
        /// 序列
        /// </summary> 
        public int Id { get; set; }

        /// <summary>  
        /// 始发省编码
        /// </summary> 
        public string SendProvinceCode { get; set; }

        /// <summary>  
        /// 始发省名称
        /// </summary> 
        public string SendProvinceName { get; set; }

        /// <summary>  
        /// 目的省编码
        /// </summary> 
        public string PurposeProvinceCode { get; set; }

        /// <summary>  
        /// 目的省名称
        /// </summary> 
        public string PurposeProvinceName { get; set; }

        /// <summary>  
        /// 区部名称
        /// </summary> 
        public string DistrictName { get; set; }

        /// <summary>  
        /// 区部编码
        /// </summary> 
        public string DistrictCode { get; set; }

        /// <summary>  
        /// 是否是部级（Y：是部级     N：非部级）
        /// </summary> 
        public string IsDepartment { get; set; }

        /// <summary>  
        /// 是否有效（默认Y）
        /// </summary> 
        public string DeleteTag { get; set; }

        /// <summary>  
        /// 版本号
        /// </summary> 
        public decimal? VersionNo { get; set; }




    }
}
