namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// Cash summary. Each *Zs count has a matching *Je amount; counts are int, amounts are decimal.
    /// </summary>
    public class CapitalCashInfo
    {
        /// <summary>
        /// 部门赔付次数
        /// </summary>
        public int byZs { get; set; }
        /// <summary>
        /// 未生成支出单次数
        /// </summary>
        public int wsyZs { get; set; }
        /// <summary>
        /// 已生成支出单次数
        /// </summary>
        public int esyZs { get; set; }
        /// <summary>
        /// 已生成收益单次数
        /// </summary>
        public int ysyZs { get; set; }
        /// <summary>
        /// 未扣款次数
        /// </summary>
        public int wyZs { get; set; }
        /// <summary>
        /// 已扣款次数
        /// </summary>
        public int yyZs { get; set; }
        /// <summary>
        /// 未解冻次数
        /// </summary>
        public int wjZs { get; set; }
        /// <summary>
        /// 已解冻次数
        /// </summary>
        public int yjZs { get; set; }
        /// <summary>
        /// 部门赔付金额
        /// </summary>
        public decimal byJe { get; set; }
        /// <summary>
        /// 未生成支出单金额
        /// </summary>
        public decimal wsyJe { get; set; }
        /// <summary>
        /// 已生成支出单金额
        /// </summary>
        public decimal esyJe { get; set; }
        /// <summary>
        /// 已生成收益单金额
        /// </summary>
        public decimal ysyJe { get; set; }
        /// <summary>
        /// 未扣款金额
        /// </summary>
        public decimal wyJe { get; set; }
        /// <summary>
        /// 已扣款金额
        /// </summary>
        public decimal yyJe { get; set; }
        /// <summary>
        /// 未解冻金额
        /// </summary>
        public decimal wjJe { get; set; }
        /// <summary>
        /// 已解冻金额
        /// </summary>
        public decimal yjJe { get; set; }
        /// <summary>
        /// 虚拟总额
        /// </summary>
        public decimal xjZe { get; set; }
        /// <summary>
        /// 虚拟总冒金额
        /// </summary>
        public decimal xjZmJe { get; set; }
        /// <summary>
        /// 未入账虚拟收入
        /// </summary>
        public string wrzxjSr { get; set; }
        /// <summary>
        /// 未入账虚拟支出
        /// </summary>
        public string wrzxjZc { get; set; }
        /// <summary>
        /// 账户余额
        /// </summary>
        public decimal pdYe { get; set; }
        /// <summary>
        /// 账户透支
        /// </summary>
        public decimal pdCy { get; set; }
        /// <summary>
        /// 盘点备注
        /// </summary>
        public string remark { get; set; }
    }
}
