/*
 * Builds lists of items with Key and Value properties and binds them to DevExpress dropdown
 * editors, with Key as the stored value and Value as the shown text. Province entries come from
 * the shared organisation business object, and objection types and item types come from the
 * CacheBll singleton. Parameter lists are hard-coded per type name. The Bind and Init methods only
 * wire up a data source the caller supplies; InitComBox also builds its own source through
 * GetParameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Utility;
using System.Data;
using Midero.BLL;
using Midero.Entity;


namespace Midero.Client.Common
{
    public class DropDownListHelper
    {
        /// <summary>
        /// A single static instance, created once, serves every GetProvince call across all forms.
        /// </summary>
        private static readonly TMdmOrgBll _orgBll = new TMdmOrgBll();
        /// <summary>
        /// Works with any data source whose items expose Key and Value properties, such as the
        /// lists returned below. Clearing Columns first keeps repeated calls from stacking extra
        /// display columns.
        /// </summary>
        public static void BindLookUpEdit(LookUpEdit chkCmbUseType, object dataSource)
        {
            chkCmbUseType.Properties.NullText = string.Empty;
            chkCmbUseType.Properties.Columns.Clear();
            chkCmbUseType.Properties.DataSource = dataSource;
            chkCmbUseType.Properties.ValueMember = "Key";
            chkCmbUseType.Properties.DisplayMember = "Value";
            // 添加一个列
            chkCmbUseType.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
            // Preselects the first row so the editor does not open blank after binding.
            chkCmbUseType.ItemIndex = 0;
        }


        /// <summary>
        /// 设置省份下拉列表
        /// </summary>
        /// <param name="edit"></param>
        /// <param name="dataSource"></param>
        public static void InitProvinceType(CheckedComboBoxEdit edit, object dataSource)
        {
            // Static items are cleared because the entries come from DataSource; leftover items
            // would mix with the bound rows.
            edit.Properties.Items.Clear();
            edit.Properties.DisplayMember = "Value";
            edit.Properties.ValueMember = "Key";
            edit.Properties.DataSource = dataSource;
            edit.SelectionStart = 0;
        }


        /// <summary>
        /// 获取省份信息列表
        /// </summary>
        /// <param name="IsALL"></param>
        /// <returns></returns>
        public static IList<Combox> GetProvince(bool IsALL = false)
        {
            List<Combox> list = new List<Combox>();
            // The "ALL" entry is added before the provinces so it is always first and becomes the
            // default pick.
            if (IsALL)
            {
                list.Add(new Combox { Key = "ALL", Value = "--全部--" });
            }
            Dictionary<string, string> dic = _orgBll.GetProvince();
            // When the lookup returns null, the result is an empty list, or a list holding only
            // the "ALL" entry if IsALL is true.
            if (dic != null)
            {
                list.AddRange(dic.Select(s => new Combox { Key = s.Key, Value = s.Value }));
            }
            return list;
        }

        /// <summary>
        /// 获取异议类型列表
        /// </summary>
        /// <returns></returns>
        public static IList<Combox> GetEffectiveType()
        {
            List<Combox> list = new List<Combox>();
            var dic = CacheBll.Instance.GetExpEffectives();
            // Only the dictionary's values are used. Each value supplies code as Key and name as
            // Value, in the dictionary's enumeration order.
            var effectivelist = dic.Values;
            if (effectivelist.Count > 0)
            {
                foreach (var type in effectivelist)
                {
                    Combox c = new Combox() { Key = type.code, Value = type.name };
                    list.Add(c);
                }
                return list;
            }
            // An empty cache gives null here rather than an empty list, so callers must check for
            // null before binding.
            return null;
        }

        /// <summary>
        /// 获取物品类型
        /// </summary>
        /// <returns></returns>
        public static IList<Combox> GetMatType()
        {
            List<Combox> list = new List<Combox>();
            var dic = CacheBll.Instance.GetEffectiveRelations().Values.ToList();
            // Only relations whose type equals exactly "mat" are kept. The comparison is
            // case-sensitive, so "Mat" would be left out.
            var matAll = dic.Where(d => d.type == "mat").ToList();
            foreach (var alltype in matAll)
            {
                list.Add(new Combox() { Key = alltype.code, Value = alltype.name });
            }
            return list;
        }

        /// <summary>
        /// Fills the checked combo from the fixed lists in GetParameters. An unrecognised type name
        /// binds an empty list.
        /// </summary>
        public static void InitComBox(CheckedComboBoxEdit edit, string type)
        {
            edit.Properties.Items.Clear();
            edit.Properties.DisplayMember = "Value";
            edit.Properties.ValueMember = "Key";
            object dataSource = GetParameters(type);
            edit.Properties.DataSource = dataSource;
            edit.SelectionStart = 0;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static IList<Combox> GetParameters(string type)
        {
            List<Combox> list = new List<Combox>();
            // The type names are matched case-sensitively. Items appear in the order they are
            // added, not sorted by key, so "Sign" shows key 1 before key 0.
            if (type == "Sign")
            {
                list.Add(new Combox { Key = "1", Value = "已签收" });
                list.Add(new Combox { Key = "0", Value = "未签收" });
                list.Add(new Combox { Key = "2", Value = "异常签收" });
            }
            if (type == "Issue")
            {
                list.Add(new Combox { Key = "0", Value = "不是问题件" });
                list.Add(new Combox { Key = "1", Value = "本网点问题件" });
                list.Add(new Combox { Key = "2", Value = "分部问题件" });
            }
            return list;
        }
    }
}
