namespace Midero.Entity
{
    #region 往来账单-省区配置模型

    /// <summary>
    /// 往来账单-省区配置模型
    /// </summary>
    public class LhOrgConfig
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 创建单位编码
        /// </summary>
        public string createOrgCode { get; set; }

        /// <summary>
        /// 免计提统计工作日0次(默认工作日)，1次
        /// </summary>
        public int type { get; set; }

        /// <summary>
        /// 状态（状态是否生效1(通用型是否生效：是0 否1)）
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 所在全网公司ID
        /// </summary>
        public string wholeOrgId { get; set; }

        /// <summary>
        /// 上级ID
        /// </summary>
        public string parentId { get; set; }

        /// <summary>
        /// 区部编码
        /// </summary>
        public string districtId { get; set; }

        /// <summary>
        /// 省区编码
        /// </summary>
        public string province { get; set; }

        /// <summary>
        /// 省区名称
        /// </summary>
        public string provinceName { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string modifyUser { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime modifyTime { get; set; }

        /// <summary>
        /// 揽件查询天数
        /// </summary>
        public int outQueryDay { get; set; }

        /// <summary>
        /// 派件查询天数
        /// </summary>
        public int deliveryQueryDay { get; set; }

        /// <summary>
        /// 转件查询天数
        /// </summary>
        public int transferQueryDay { get; set; }

        /// <summary>
        /// 揽件孤单查询起始天数
        /// </summary>
        public int coningDay01 { get; set; }

        /// <summary>
        /// 揽件孤单查询起始天数
        /// </summary>
        public int coningDay02 { get; set; }

        /// <summary>
        /// 揽件孤单查询起始天数
        /// </summary>
        public int coningDay03 { get; set; }

        /// <summary>
        /// 揽件孤单查询起始天数
        /// </summary>
        public int coningDay04 { get; set; }

        /// <summary>
        /// 揽件孤单查询起始天数
        /// </summary>
        public int coningDay05 { get; set; }

        /// <summary>
        /// 揽件孤单查询起始天数
        /// </summary>
        public int coningDay06 { get; set; }

        /// <summary>
        /// 揽件孤单查询起始天数
        /// </summary>
        public int coningDay07 { get; set; }

        /// <summary>
        /// 揽件孤单查询起始天数
        /// </summary>
        public int coningDay08 { get; set; }

        /// <summary>
        /// 揽件孤单查询起始天数
        /// </summary>
        public int coningDay09 { get; set; }

        /// <summary>
        /// 揽件孤单查询起始天数
        /// </summary>
        public int coningDay10 { get; set; }

        /// <summary>
        /// 扩展字段1
        /// </summary>
        public string extend01 { get; set; }

        /// <summary>
        /// 扩展字段2 HRBP
        /// </summary>
        public string extend02 { get; set; }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        public string extend03 { get; set; }

        /// <summary>
        /// 扩展字段4
        /// </summary>
        public string extend04 { get; set; }

        /// <summary>
        /// 扩展字段5
        /// </summary>
        public string extend05 { get; set; }

        /// <summary>
        /// 扩展字段6
        /// </summary>
        public string extend06 { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public long versionNo { get; set; }

    }
    #endregion
}
