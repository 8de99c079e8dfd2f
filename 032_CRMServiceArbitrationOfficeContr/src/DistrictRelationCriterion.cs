using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 市区关系实体
    /// </summary>
    [Serializable]
    public class DistrictRelationCriterion
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int Id
        {
            // Non-nullable int key, so an unset criterion reads 0.
            set;
            get;
        }
        /// <summary>
        /// 寄件省份3位码
        /// </summary>
        public string SendProvinceCode
        {
            // Province codes are described as 3-character codes; nothing here checks the length.
            set;
            get;
        }
        /// <summary>
        /// 寄件省份
        /// </summary>
        public string SendProvinceName
        {
            get;
            set;
        }

        /// <summary>
        /// 目的省份3位码
        /// </summary>
        public string PurposeProvinceCode
        {
            set;
            get;
        }
        /// <summary>
        /// 目的省份
        /// </summary>
        public string PurposeProvinceName
        {
            get;
            set;
        }

        /// <summary>
        /// 行政区域
        /// </summary>
        public string DistrictName
        {
            get;
            set;
        }


        /// <summary>
        /// 行政区域
        /// </summary>
        public string DistrictCode
        {
            get;
            set;
        }


        /// <summary>
        /// 纯匹配返地区部退件问题件 0 公司件 1 地区部退件
        /// </summary>
        public string IsDepartment
        {
            // String holding "0" or "1" as described, so comparisons are string comparisons.
            get;
            set;
        }

        /// <summary>
        /// 删除标识
        /// </summary>
        public string DeleteTag
        {
            get; set;
        }
    }
}
