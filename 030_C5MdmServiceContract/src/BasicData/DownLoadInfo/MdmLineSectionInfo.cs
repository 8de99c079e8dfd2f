namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// Carries one segment of a transport route from a start site to an end site. Line holds the
    /// owning route as an object, while LineID, LineNo and LineStatus repeat route fields as flat
    /// values, so a consumer can read either. LineSectionLength is a double and LineSectionOrder a
    /// float, so order values can be fractional and compare as floating point. LineFrequencyDetails
    /// is typed as object, so its shape depends entirely on what the sender or serializer puts
    /// there.
    /// </summary>
    public class MdmLineSectionInfo : BaseInfo
    {
        /// <summary>
        /// 所属线路
        /// </summary>
        public MdmLineInfo Line { set; get; }
        /// <summary>
        /// 起点部门编码
        /// </summary>
        public string StartOrgCode { set; get; }
        /// <summary>
        /// 起点部门名称
        /// </summary>
        public string StartOrgName { set; get; }
        /// <summary>
        /// 起点部门类型
        /// </summary>
        public string StartOrgType { set; get; }
        /// <summary>
        /// 终点部门编码
        /// </summary>
        public string EndOrgCode { set; get; }
        /// <summary>
        /// 终点部门名称
        /// </summary>
        public string EndOrgName { set; get; }
        /// <summary>
        /// 终点部门类型
        /// </summary>
        public string EndOrgType { set; get; }
        /// <summary>
        /// 所属路段
        /// </summary>
        public string LineSection { set; get; }
        /// <summary>
        /// 所属路段编码
        /// </summary>
        public string LineSectionCode { set; get; }
        /// <summary>
        /// 段长
        /// </summary>
        public double LineSectionLength { set; get; }
        /// <summary>
        /// 段顺序
        /// </summary>
        public float LineSectionOrder { set; get; }
        /// <summary>
        /// 段名称
        /// </summary>
        public string LineSectionName { set; get; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { set; get; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { set; get; }
        /// <summary>
        /// 线路各派费详情
        /// </summary>
        public object LineFrequencyDetails { set; get; }
        /// <summary>
        /// 线路标识
        /// </summary>
        public string LineID { set; get; }
        /// <summary>
        /// 线路编码
        /// </summary>
        public string LineNo { set; get; }
        /// <summary>
        /// 线路状态
        /// </summary>
        public float LineStatus { set; get; }
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { set; get; }

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public MdmLineSectionInfo()
        {
        }
    }
}
