namespace Midero.Client.Codsett
{
    public partial class FrmCodMonitor
    {
        /// <summary>
        /// 导入、导出 Excel 的错误信息
        /// </summary>
        private string _errorMsg;
    }
}
