/*
 * Plain data holder for one activation record of numbered materiel: its start and end number
 * range, quantities, owning and parent department, and several status flags.
 */
namespace Client.Service.Contract
{
    /// <summary>
    /// The flags IsOpen, UsedStatus, Status and TransferStatus are all strings. Callers must
    /// compare them against the codes listed in each property comment, such as "Y"/"N" or
    /// "0"/"1"/"2". ExpireTime and CreateTime are also strings, and nothing here checks their
    /// format.
    /// </summary>
    public class MaterielInfo
    {
        /// 激活记录编号
        public string ActivedMaterialID { get; set; }
        /// 物料单号
        public string MaterialCode { get; set; }
        /// 物料名称
        public string MaterialName { get; set; }
        /// 开始编号
        public string StartNo { get; set; }
        /// 结束编号
        public string EndNo { get; set; }
        /// 数量
        public int Qty { get; set; }
        /// 计量单位数量
        public int SpecQty { get; set; }
        /// 是否公开流转( Y是,N否)
        public string IsOpen { get; set; }
        /// 过期时间
        public string ExpireTime { get; set; }
        /// 激活时间
        public string CreateTime { get; set; }
        /// 部门类型
        public string OrgType { get; set; }
        /// 部门编码
        public string OrgCode { get; set; }
        /// 部门名称
        public string OrgName { get; set; }
        /// 上级部门编码
        public string ParentOrgCode { get; set; }
        /// 激活类型
        public string ActivedType { get; set; }
        /// 失效原因
        public string InvalidType { get; set; }
        /// 每次激活时包括的号段个数
        public int Steps { get; set; }
        /// 备注
        public string Memo { get; set; }
        /// 领用状态(0:未领用,1:已领用）
        public string UsedStatus { get; set; }
        /// 状态(0:正常,1:坏件报废,2:丢失报废)
        public string Status { get; set; }
        /// 转移状态(0:未转移;1:已转移)
        public string TransferStatus { get; set; }
        /// 版本号
        public long VersionNo { get; set; }
    }
}
