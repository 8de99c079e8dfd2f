/*
 * Shows one LhBrSimple record read-only: the title names its organisation, year and month, and
 * every readable property becomes a name and value row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BusinessReport
{
    /// <summary>
    /// 某月运营数据明细（只读）：列出该月记录的各项数据；op 0 营业部查看，1 总部查看
    /// </summary>
    public partial class FrmBusinessDetail : FrmBase
    {
        public FrmBusinessDetail(LhBrSimple model, int op)
        {
            InitializeComponent();
            // op 1 appends the headquarters marker; any other value adds nothing.
            Text = string.Format("{0} {1}年{2}月运营数据{3}", model.createOrgName, model.year, model.month, op == 1 ? "（总部）" : string.Empty);
            // Indexed properties are skipped because GetValue with null index arguments cannot
            // read them.
            foreach (var property in typeof(LhBrSimple).GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
            {
                object value = property.GetValue(model, null);
                // Null values show as an empty cell.
                lvDetail.Items.Add(new ListViewItem(new[] { property.Name, value == null ? string.Empty : value.ToString() }));
            }
        }
    }
}
