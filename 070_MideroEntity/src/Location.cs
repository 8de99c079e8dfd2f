using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    /// <summary>
    /// Groups the provinces shown under one named heading in a location picker; a null province
    /// list leaves the heading with nothing to show.
    /// </summary>
    public class ProvinceInfo
    {
        public string name { get; set; }
        public List<ProvinceModel> province { get; set; }
    }

    public class ProvinceModel
    {
        public string code { get; set; }
        public string name { get; set; }
        /// <summary>
        /// The display flag and index are stored independently, so a hidden province still keeps
        /// its position in the order.
        /// </summary>
        public bool display { get; set; }
        public int index { get; set; }

    }

    /// <summary>
    /// Marked Serializable so district records can go through binary or session serialization; any
    /// type added as a field must also be serializable.
    /// </summary>
    [Serializable]
    public class TMdmDistrict
    {
        /// <summary>
        /// 省份名称
        /// </summary>
        public string provinceName { get; set; }
        /// <summary>
        /// 所属省份ID
        /// </summary>
        public string provinceId { get; set; }
        /// <summary>
        /// 区块ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 区块编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 区块名称
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 区块父级ID
        /// </summary>
        public string parentId { get; set; }
        /// <summary>
        /// 父級Code
        /// </summary>
        public string parentCode { get; set; }
        /// <summary>
        /// 区块等级 1 省 2 市 3区 4镇
        /// </summary>
        public int districtLevel { get; set; }
        /// <summary>
        /// 区块完整地址
        /// </summary>
        public string fullPathName { get; set; }
        /// <summary>
        /// 版本号 暂时只做记录 未做逻辑
        /// </summary>
        public long versionNo { get; set; }
        /// <summary>
        /// 状态 0无效 1有效
        /// </summary>
        public string status { get; set; }
    }
}
