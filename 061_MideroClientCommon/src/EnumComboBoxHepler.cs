/*
 * Turns enum types into key/text lists through EnumDescription.GetFieldTexts and binds them to
 * DevExpress LookUpEdit controls, grid RepositoryItemLookUpEdit items, and RadioGroup controls.
 * The LookUpEdit methods share one pattern: reset NullText and columns, build the list, bind Key
 * as value and Value as display, add a single "Value" column, then select the first entry. They
 * differ only in extras such as a leading "all" row, excluded enum values, a positive default
 * value, or using the enum field name instead of its number as the key. When binding fails, these
 * methods set the data source to null and pass the exception to ExceptionHelper rather than
 * rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Utility;

namespace Midero.Client.Common
{
    /// <summary>
    /// Row type for enums bound by numeric value: Key holds EnumValue and Value holds the display
    /// text.
    /// </summary>
    public class EnumComBoxInfo
    {
        public int Key { get; set; }
        public string Value { get; set; }
    }
    /// <summary>
    /// Row type for the string-keyed variant, where Key holds the enum member's field name.
    /// </summary>
    public class EnumComBoxInfoStr
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// 公用Combox绑定枚举方法
    /// </summary>
    public class EnumBindHelper
    {
        #region 枚举类型绑定LookupCombox
        /// <summary>
        /// 根据类型获得LookUpEdit
        /// </summary>
        /// <param name="lookUpEdit">绑定Combox控件</param>
        /// <param name="type">枚举类型枚举类型</param>
        public static void InitLookUpEdit(LookUpEdit lookUpEdit, Type type)
        {
            // This overload always adds the "all" row.
            InitLookUpEdit(lookUpEdit, type, true);
        }


        /// <summary>
        /// 设置LookupCombox方法
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="type"></param>
        /// <param name="addAll"></param>
        public static void InitLookUpEdit(LookUpEdit lookUpEdit, Type type, bool addAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                var fieldTexts = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> comBoxInfos = new List<EnumComBoxInfo>();
                foreach (EnumDescription enumDescription in fieldTexts)
                {
                    comBoxInfos.Add(new EnumComBoxInfo
                            {
                                Key = enumDescription.EnumValue,
                                Value = enumDescription.EnumDisplayText
                            });
                }
                // The "all" row is inserted at index 0 after the enum rows are built, so it
                // becomes the item selected further down.
                if (addAll)
                {
                    EnumComBoxInfo allInfo = new EnumComBoxInfo
                        {
                            Key = LHComboCommonValue.ComboAllKey,
                            Value = LHComboCommonValue.ComboAllValue
                        };
                    comBoxInfos.Insert(0, allInfo);
                }
                lookUpEdit.Properties.DataSource = comBoxInfos;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value",""));
                // The count check keeps an empty enum from indexing an empty list; EditValue is
                // then left unset.
                if (comBoxInfos.Count > 0)
                {
                    // EditValue and ItemIndex are both pointed at the first row so the selected
                    // value and the highlighted row agree.
                    lookUpEdit.EditValue = comBoxInfos[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 设置LookupCombox的枚举类型不是int
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="type"></param>
        /// <param name="addAllName"></param>
        public static void InitLookUpEditStr(LookUpEdit lookUpEdit, Type type, string addAllName = "")
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                var fieldTexts = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfoStr> comBoxInfos = new List<EnumComBoxInfoStr>();
                foreach (EnumDescription enumDescription in fieldTexts)
                {
                    comBoxInfos.Add(new EnumComBoxInfoStr
                    {
                        Key = enumDescription.FieldName,
                        Value = enumDescription.EnumDisplayText
                    });
                }
                // The "all" row is added only when a caption is supplied, and its key is an empty
                // string so it cannot collide with a member name.
                if (!string.IsNullOrEmpty(addAllName))
                {
                    EnumComBoxInfoStr allInfo = new EnumComBoxInfoStr
                    {
                        Key = "",
                        Value = addAllName
                    };
                    comBoxInfos.Insert(0, allInfo);
                }
                lookUpEdit.Properties.DataSource = comBoxInfos;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                if (comBoxInfos.Count > 0)
                {
                    lookUpEdit.EditValue = comBoxInfos[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 根据类型获得LookUpEdit
        /// </summary>
        /// <param name="lookUpEdit">绑定Combox控件</param>
        /// <param name="type">枚举类型枚举类型</param>
        public static void BindLookUpEdit(LookUpEdit lookUpEdit, Type type, int defaultValue = -02)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                var fieldTexts = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> comBoxInfos = new List<EnumComBoxInfo>();
                foreach (EnumDescription enumDescription in fieldTexts)
                {
                    comBoxInfos.Add(new EnumComBoxInfo
                    {
                        Key = enumDescription.EnumValue,
                        Value = enumDescription.EnumDisplayText
                    });
                }

                lookUpEdit.Properties.DataSource = comBoxInfos;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                if (comBoxInfos.Count > 0)
                {
                    lookUpEdit.EditValue = comBoxInfos[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
                // Applied after the first-item selection, so it wins. For example, with entries 1,
                // 2, 3 and defaultValue 3, EditValue ends as 3. The value is not checked against
                // the list.
                if (defaultValue > 0)
                {
                    lookUpEdit.EditValue = defaultValue;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 根据类型将某些按钮除外获得LookUpEdit
        /// </summary>
        /// <param name="lookUpEdit">绑定Combox控件</param>
        /// <param name="type">枚举类型类型</param>
        /// <param name="notShow">具体的类型</param>
        public static void BindLookUpEditBut(LookUpEdit lookUpEdit, Type type, int defaultValue, params int[] notShow)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                var fieldTexts = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> comBoxInfos = new List<EnumComBoxInfo>();
                foreach (EnumDescription enumDescription in fieldTexts)
                {
                    // The LINQ Contains scans the array for each enum field, which is cheap for
                    // the usual handful of exclusions.
                    if (notShow.Contains(enumDescription.EnumValue))
                        continue;

                    comBoxInfos.Add(new EnumComBoxInfo
                    {
                        Key = enumDescription.EnumValue,
                        Value = enumDescription.EnumDisplayText
                    });
                }
                lookUpEdit.Properties.DataSource = comBoxInfos;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                if (comBoxInfos.Count > 0)
                {
                    lookUpEdit.EditValue = comBoxInfos[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
                // Same rule as the other overloads: a positive defaultValue replaces the first-row
                // selection. A defaultValue that was excluded through notShow can still be set
                // here.
                if (defaultValue > 0)
                {
                    lookUpEdit.EditValue = defaultValue;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 根据类型将某些按钮除外获得LookUpEdit【这个方法只是比上边的多了一个List的参数，其他一样】
        /// </summary>
        /// <param name="lookUpEdit">绑定Combox控件</param>
        /// <param name="type">枚举类型类型</param>
        /// <param name="notShow">具体的类型</param>
        public static void BindLookUpEditBut(LookUpEdit lookUpEdit, Type type, List<int> notShow, int defaultValue = -02)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                var fieldTexts = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> comBoxInfos = new List<EnumComBoxInfo>();
                foreach (EnumDescription enumDescription in fieldTexts)
                {
                    // List<int>.Contains performs the same value match as the array version above.
                    if (notShow.Contains(enumDescription.EnumValue))
                        continue;

                    comBoxInfos.Add(new EnumComBoxInfo
                    {
                        Key = enumDescription.EnumValue,
                        Value = enumDescription.EnumDisplayText
                    });
                }
                lookUpEdit.Properties.DataSource = comBoxInfos;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                if (comBoxInfos.Count > 0)
                {
                    lookUpEdit.EditValue = comBoxInfos[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
                // The positive-only default rule matches the array overload.
                if (defaultValue > 0)
                {
                    lookUpEdit.EditValue = defaultValue;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }
        #endregion

        #region  由于DataGrid也要做枚举类型的显示，特别加以实现


        /// <summary>
        /// This variant is for grid columns: it sets no selection and adds no "all" row, because
        /// the grid cell supplies the value and the repository item maps it to text through Key.
        /// </summary>
        public static void InitRepositoryItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit, Type type)
        {
            // NullText is set before the try block, so it stays applied even if building the list
            // fails.
            lookUpEdit.NullText = string.Empty;
            try
            {
                // Here the list is built with a LINQ projection, but the Key and Value mapping is
                // the same as in the LookUpEdit methods.
                EnumDescription[] fieldTexts = EnumDescription.GetFieldTexts(type);
                var comBoxInfos = fieldTexts.Select(enumDescription =>
                                                    new EnumComBoxInfo
                                                        {
                                                            Key = enumDescription.EnumValue,
                                                            Value = enumDescription.EnumDisplayText
                                                        }).
                    ToList();
                lookUpEdit.DataSource = comBoxInfos;
                lookUpEdit.ValueMember = "Key";
                lookUpEdit.DisplayMember = "Value";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("Value", ""));
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                // Failures are handled the same way as in the LookUpEdit methods: the grid editor
                // loses its source and the exception is reported.
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex);
            }
        }
        #endregion


        /// <summary>
        /// 添加方法
        /// </summary>
        public static void Add()
        {
        }


        #region RadioGroup控件的绑定【枚举类型】

        /// <summary>
        /// RadioGroup固定填充单选框选项方法 
        /// </summary>
        /// <param name="radioGroup">要绑定的Radio组件</param>
        /// <param name="type">枚举数据</param>  
        public static void InitRadioGroup(RadioGroup radioGroup, Type type)
        {
            // There is no catch block here, so enum lookup errors propagate to the caller. The
            // finally block only makes sure EndUpdate balances BeginUpdate.
            try
            {
                // BeginUpdate batches the Clear and Add calls so the control repaints once, at
                // EndUpdate.
                radioGroup.Properties.Items.BeginUpdate();
                var fieldTexts = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> comBoxInfos = new List<EnumComBoxInfo>();
                foreach (EnumDescription enumDescription in fieldTexts)
                {
                    comBoxInfos.Add(new EnumComBoxInfo
                    {
                        Key = enumDescription.EnumValue,
                        Value = enumDescription.EnumDisplayText
                    });
                }

                // Existing items are cleared only after the new list is built, so repeated calls
                // replace the options rather than appending to them.
                radioGroup.Properties.Items.Clear();
                if (comBoxInfos.Count > 0)
                {
                    // Setting Columns to the item count lays every option out in a single row. For
                    // example, three enum members give three columns.
                    radioGroup.Properties.Columns = comBoxInfos.Count;
                    // AutoHeight is turned off whenever options are added, so the control keeps
                    // the height the layout gives it instead of sizing to its items.
                    radioGroup.Properties.AutoHeight = false;
                    foreach (EnumComBoxInfo entity in comBoxInfos)
                    {
                        // Each radio item stores the numeric enum value, so the group's EditValue
                        // is an int.
                        radioGroup.Properties.Items.Add(new RadioGroupItem(entity.Key, entity.Value));
                    }
                }
            }
            finally
            {
                radioGroup.Properties.Items.EndUpdate();
            }
            // Selection is set after EndUpdate, outside the try block, so it runs only when the
            // fill succeeded and the items are committed.
            radioGroup.SelectedIndex = 0;
        }

        #endregion
    }
}
