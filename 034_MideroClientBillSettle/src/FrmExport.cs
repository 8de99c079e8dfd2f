/*
 * Lets the user pick an export template and mode. Each button raises DoHandle with a mode number,
 * the selected template code and the letter checkbox state, then closes the form. The template
 * list always begins with a built-in default entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 导出方式选择：按模板导出全部、按结算客户分别导出或保存到服务端；选择后经 DoHandle 回传（导出方式、模板编码、是否勾选）
    /// </summary>
    public partial class FrmExport : FrmBase
    {
        /// <summary>
        /// 导出方式：1 按结算客户分文件，2 全部导出，3 保存
        /// </summary>
        public event Action<int?, string, bool> DoHandle;

        public FrmExport(List<LhBillTempInfo> tempInfos)
        {
            InitializeComponent();
            // The built-in "default" entry always comes first. Any supplied entry with the same
            // code is dropped, so lookup keys stay unique.
            var temps = new List<LhBillTempInfo> { new LhBillTempInfo { code = "default", name = "默认模板" } };
            if (tempInfos != null) temps.AddRange(tempInfos.Where(t => t.code != "default"));
            lukTemp.Properties.ValueMember = "code";
            lukTemp.Properties.DisplayMember = "name";
            lukTemp.Properties.DataSource = temps;
            // Preselects the built-in entry, so a template code is passed even if the user never
            // touches the lookup.
            lukTemp.EditValue = "default";
        }

        private void Export(int opType)
        {
            // With no subscriber nothing is reported, but the form still closes.
            if (DoHandle != null)
                DoHandle(opType, Convert.ToString(lukTemp.EditValue), chkLetter.Checked);
            Close();
        }

        private void btnSettCode_Click(object sender, EventArgs e)
        {
            Export(1);
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            Export(2);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Export(3);
        }
    }
}
