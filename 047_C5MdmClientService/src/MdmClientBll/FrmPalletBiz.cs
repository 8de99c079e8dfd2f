namespace C5.Mdm.Client.Service.MdmClientBll
{
    /// <summary>
    /// 运单详情页面（html）公共样式
    /// </summary>
    public static class FrmPalletBiz
    {
        /// <summary>
        /// 查询结果排版样式，放在 html 头之后
        /// </summary>
        public static string layoutQuery = "<style type=\"text/css\">"
            + "table { width: 100%; border-collapse: collapse; }"
            + "td, th { border: 1px solid #ccc; padding: 2px 4px; font-size: 12px; }"
            + "th { background-color: #eee; }"
            + "</style>";
    }
}
