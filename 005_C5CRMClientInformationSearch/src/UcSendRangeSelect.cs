/*
 * Formats one station's contact details and its delivery and no-delivery areas into a read-only
 * memo, one labelled line each; CtrlFShowSearch focuses that memo and selects all its text.
 */
using System.Text;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 网点派送范围：显示选中网点的联系方式和派送/不派送范围
    /// </summary>
    public partial class UcSendRangeSelect : UcBaseControl
    {
        public UcSendRangeSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示网点派送范围，为空时清空
        /// </summary>
        public void SetData(StationDataInfo stationDataInfo)
        {
            // A null station clears the memo instead of leaving the previous station's text on
            // screen.
            if (stationDataInfo == null)
            {
                memoRange.Text = string.Empty;
                return;
            }
            // Fields are concatenated as they are, so a null field leaves its label with nothing
            // after it, since string concatenation treats null as empty.
            StringBuilder text = new StringBuilder();
            text.AppendLine("网点名称：" + stationDataInfo.StationName + "    网点编号：" + stationDataInfo.StationCode);
            text.AppendLine("负责人：" + stationDataInfo.HandlerName + "    电话：" + stationDataInfo.HandlerTel);
            text.AppendLine("查询电话：" + stationDataInfo.QueryTel + "    传真：" + stationDataInfo.Fax);
            text.AppendLine("地址：" + stationDataInfo.AdressAmply);
            text.AppendLine("派送范围：" + stationDataInfo.ServeArea);
            text.AppendLine("不派送范围：" + stationDataInfo.StopArea);
            // ServeDate and ServeDay share one line, joined by a single space.
            text.AppendLine("派送时间：" + stationDataInfo.ServeDate + " " + stationDataInfo.ServeDay);
            text.AppendLine("特殊服务：" + stationDataInfo.EspecialServe);
            text.AppendLine("备注：" + stationDataInfo.Remark);
            memoRange.Text = text.ToString();
        }

        /// <summary>
        /// 快捷键查询：把焦点放到派送范围文本上，供查找
        /// </summary>
        public void CtrlFShowSearch()
        {
            memoRange.Focus();
            memoRange.SelectAll();
        }
    }
}
