/*
 * Reuses the batch waybill query's lookup and page building inside a control: both public methods
 * delegate to one lazily created FrmManyNumberQuery, which renders into this control's browser.
 */
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.InformationSearch.UserControls
{
    /// <summary>
    /// 运单信息(批量查单页面嵌入用)
    /// </summary>
    public partial class UcManyWaybillSelect : UcBaseControl
    {
        /// <summary>
        /// 查询与页面组装沿用批量查单
        /// </summary>
        private FrmManyNumberQuery query;

        public UcManyWaybillSelect()
        {
            InitializeComponent();
        }

        private FrmManyNumberQuery Query
        {
            // Created on first use and reused afterwards; the control's Dispose override also
            // disposes it.
            get { return query ?? (query = new FrmManyNumberQuery()); }
        }

        /// <summary>
        /// 运单基本信息
        /// </summary>
        public JgWaybillAllInfo WaybillBaseInfo(string waybillNo)
        {
            return Query.WaybillBaseInfo(waybillNo);
        }

        /// <summary>
        /// 显示运单信息
        /// </summary>
        public void BillBaseInfors(JgWaybillAllInfo billInfo, string[] waybillNumbers)
        {
            Query.BillBaseInfors(billInfo, waybillNumbers, webBrowser1);
        }
    }
}
