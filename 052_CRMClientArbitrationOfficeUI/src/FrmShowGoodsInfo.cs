/*
 * Shows caller-built goods text read-only. Load copies ProblemValue into the memo once, so the
 * caller must set it before showing the form, and later changes are not displayed.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 物品信息窗口：只读显示调用方拼好的包裹物品明细（每个包裹一行）
    /// </summary>
    public partial class FrmShowGoodsInfo : FrmBase
    {
        /// <summary>
        /// 要显示的物品明细文本
        /// </summary>
        public string ProblemValue { get; set; }

        public FrmShowGoodsInfo()
        {
            InitializeComponent();
        }

        private void FrmShowGoodsInfo_Load(object sender, EventArgs e)
        {
            txtGoodsInfo.Text = ProblemValue;
        }
    }
}
