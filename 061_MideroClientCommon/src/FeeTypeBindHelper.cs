/*
 * Fills DevExpress LookUpEdit drop-downs with Key/Value items. Each binding method resets the
 * editor's null text and columns and builds a list of EnumStringComBoxInfo. It can put an entry
 * with an empty key, labelled LHComboCommonValue.ComboAllValue, at the front, then binds the list
 * with Key as value and Value as display and selects the first item. One binder copies a string
 * dictionary as is; the other treats each value as an LhFeeType and keeps rows with status 01,
 * optionally of a single type. The short overloads forward with addAll set to true, and any
 * exception clears the data source and goes to ExceptionHelper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Core;
using Midero.Entity;
using System.Runtime.CompilerServices;

namespace Midero.Client.Common
{
    public class FeeTypeBindHelper
    {
        /// <summary>
        /// 使用枚举类型绑定
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitLookUpEdit(LookUpEdit lookUpEdit, Dictionary<string, string> dictionary)
        {
            InitLookUpEdit(lookUpEdit, dictionary, true);
        }

        #region 使用枚举绑定控件

        /// <summary>
        /// 使用枚举类型绑定
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitFeeTypeUpEdit(LookUpEdit lookUpEdit, Dictionary<string, object> dictionary, string type)
        {
            InitFeeTypeUpEdit(lookUpEdit, dictionary, true, type);
        }

        #endregion

        #region 使用枚举绑定控件

        /// <summary>
        /// 使用枚举类型绑定
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitFeeTypeUpEdit(LookUpEdit lookUpEdit, Dictionary<string, object> dictionary, bool addAll, string type)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                // Columns are cleared first because a display column is added below on every call;
                // without this, rebinding the same editor would stack duplicate columns.
                lookUpEdit.Properties.Columns.Clear();

                List<EnumStringComBoxInfo> info = new List<EnumStringComBoxInfo>();
                foreach (var de in dictionary)
                {
                    // Every value must be an LhFeeType; any other object makes this cast throw,
                    // which lands in the catch block and leaves the editor with no data source.
                    LhFeeType lhFeeType = (LhFeeType)de.Value;
                    // A null or empty type means no type filter: every row with status 01 is kept
                    // whatever its type.
                    if (!string.IsNullOrEmpty(type))
                    {
                        if (lhFeeType.type == type && lhFeeType.status == "01")
                        {
                            info.Add(new EnumStringComBoxInfo { Key = lhFeeType.code, Value = lhFeeType.name });
                        }
                    }
                    else
                    {
                        if (lhFeeType.status == "01")
                        {
                            info.Add(new EnumStringComBoxInfo { Key = lhFeeType.code, Value = lhFeeType.name });
                        }
                    }
                }

                if (addAll)
                {
                    EnumStringComBoxInfo cbi = new EnumStringComBoxInfo
                    {
                        Key = string.Empty,
                        Value = LHComboCommonValue.ComboAllValue
                    };
                    // Inserted at index 0 so the all entry is the one selected by default further
                    // down.
                    info.Insert(0, cbi);
                }

                lookUpEdit.Properties.DataSource = info;
                // These strings must match the EnumStringComBoxInfo property names; EditValue then
                // holds a Key such as a fee code, not the display text.
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));

                // An empty list leaves the current selection untouched; with addAll true the list
                // always has at least one item.
                if (info.Count > 0)
                {
                    lookUpEdit.EditValue = info[0].Key;
                    //控件默认选择第一项
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                //设置数据源为空 
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.Client);
            }
        }
        #endregion

        #region 使用枚举绑定控件

        /// <summary>
        /// 使用枚举类型绑定
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitLookUpEdit(LookUpEdit lookUpEdit, Dictionary<string, string> dictionary, bool addAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                List<EnumStringComBoxInfo> info = new List<EnumStringComBoxInfo>();
                foreach (var de in dictionary)
                {
                    // Items follow the dictionary's enumeration order, and their keys are unique
                    // because they come from dictionary keys.
                    info.Add(new EnumStringComBoxInfo { Key = de.Key, Value = de.Value });
                }
                if (addAll)
                {
                    EnumStringComBoxInfo cbi = new EnumStringComBoxInfo
                    {
                        Key = string.Empty,
                        Value = LHComboCommonValue.ComboAllValue
                    };
                    info.Insert(0, cbi);
                }

                lookUpEdit.Properties.DataSource = info;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", ""));

                if (info.Count > 0)
                {
                    lookUpEdit.EditValue = info[0].Key;
                    //控件默认选择第一项
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                //设置数据源为空 
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.Client);
            }
        }
        #endregion
    }
}
