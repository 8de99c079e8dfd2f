using System;

namespace Midero.Entity
{
    /// <summary>
    /// MDM物料下发表
    /// </summary>
    [Serializable]
    public class TMdmActivedMaterial
    {
        /// <summary>
        /// Start and end numbers are strings, so any ordering or range check on them compares text
        /// rather than numeric values. Nothing here ties qty, specQty or the number range together,
        /// so a used count above the stored count is not rejected. isOpen uses 1 for open and 0 for
        /// closed, steps uses 0 for normal and 1 for abnormal, and both default to 0. The two time
        /// fields default to DateTime.MinValue when never assigned.
        /// </summary>
        public TMdmActivedMaterial() { }

        /// <summary>
        /// 物料ID
        /// </summary>
        public string activedMaterialId { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public string materialCode { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        public string materialName { get; set; }

        /// <summary>
        /// 物料起始编码
        /// </summary>
        public string startNo { get; set; }

        /// <summary>
        /// 物料终止编码
        /// </summary>
        public string endNo { get; set; }

        /// <summary>
        /// 入库数量
        /// </summary>
        public int qty { get; set; }

        /// <summary>
        /// 已使用数量
        /// </summary>
        public int specQty { get; set; }

        /// <summary>
        /// 是否打开：1打开 0关闭
        /// </summary>
        public int isOpen { get; set; }

        /// <summary>
        /// 有效时间
        /// </summary>
        public DateTime expireTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 网点编码
        /// </summary>
        public string orgCode { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string orgName { get; set; }

        /// <summary>
        /// 网点类型
        /// </summary>
        public string orgType { get; set; }

        /// <summary>
        /// 父级机构编码
        /// </summary>
        public string parentOrgCode { get; set; }

        /// <summary>
        /// 激活类别
        /// </summary>
        public string activedType { get; set; }

        /// <summary>
        /// 0 正常，1 非正常
        /// </summary>
        public int steps { get; set; }

        /// <summary>
        /// 作废类别
        /// </summary>
        public string invalidType { get; set; }

        /// <summary>
        /// 物料使用状态
        /// </summary>
        public string usedStatus { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 流转状态
        /// </summary>
        public string transferStatus { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public long versionNo { get; set; }

        /// <summary>
        /// 创建网点编码
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
    }
}
