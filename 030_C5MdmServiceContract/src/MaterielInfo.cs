namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 物料包信息
    /// </summary>
    public class MaterielInfo : BaseInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 物料代码
        /// </summary>
        public string MaterialCode { get; set; }
        /// <summary>
        /// 开始备件总开始号
        /// </summary>
        public string StartNo { get; set; }
        /// <summary>
        /// 结束备件总开始号
        /// </summary>
        public string EndNo { get; set; }
        //物料包数量
        public int Qty { get; set; }
        /// <summary>
        /// 备件总包的数量
        /// </summary>
        public int SpecQty { get; set; }
        /// <summary>
        /// 创建网点代码
        /// </summary>
        public string OrgCode { get; set; }
        /// <summary>
        /// 创建网点名称
        /// </summary>
        public string OrgName { get; set; }
        /// <summary>
        /// 创建网点类型
        /// </summary>
        public string OrgType { get; set; }
        /// <summary>
        /// 创建员工代码
        /// </summary>
        public string CreateUserCode { get; set; }
        /// <summary>
        /// 创建员工名称
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// -1:上级已下发并保存,1:待省公司发往省代,7:总公司发往转运中心,23:省公司发往市代,29:已建包待下单,30:已下单待拆包,31:已建包已拆包
        /// 池州，省代-市代平台，已建包已拆包,33:已入库
        /// </summary>
        public int Steps { get; set; }
        /// <summary>
        /// 上级单位编码
        /// </summary>
        public string ParentOrgCode{ get; set; }
        /// <summary>
        /// 过期时间
        /// </summary>
        public string ExpireTime { get; set; }
        /// <summary>
        /// 物料包状态0：未激活1：已激活
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 物料包激活类型
        /// </summary>
        public string ActivedType { get; set; }
        /// <summary>
        /// 物料名称
        /// </summary>
        public string MaterialName { get; set; }
        /// <summary>
        /// 物料包最后操作时间
        /// </summary>
        public string IsOpen { get; set; }
        /// <summary>
        /// 物料包取消类型
        /// </summary>
        public string InvalidType { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 修改人代码
        /// </summary>
        public string ModifyUserCode { get; set; }
        /// <summary>
        /// 修改人名称
        /// </summary>
        public string ModifyUserName { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string ModifyTime { get; set; }
        /// <summary>
        /// 使用状态
        /// </summary>
        public string UsedStatus { get; set; }
    }
}
