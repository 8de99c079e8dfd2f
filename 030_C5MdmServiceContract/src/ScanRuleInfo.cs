namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 条码扫描规则
    /// </summary>
    public class ScanRuleInfo : MdmBaseInfo
    {
        /// <summary>前缀</summary>
        public string Prefix { get; set; }
        /// <summary>后缀</summary>
        public string Postfix { get; set; }
        /// <summary>条码长度</summary>
        public string ScanLength { get; set; }
        /// <summary>字符类型</summary>
        public string CharType { get; set; }
        /// <summary>备注</summary>
        public string Remark { get; set; }
        /// <summary>是否启用</summary>
        public string Used { get; set; }
        /// <summary>物料编码</summary>
        public string MatCode { get; set; }
    }
}
