/*
 * Turns an enum type into bindable lists for DevExpress LookUpEdit, grid repository lookups and
 * RadioGroup controls. Each initializer asks EnumDescription.GetFieldTexts for the enum's entries
 * and copies them into key/text pairs. It then sets those pairs as the control's data source or
 * items, with "Key" as the stored value and "Value" as the shown text. The LookUpEdit initializers
 * can put a shared "all" entry from ComboCommonValue first and select the first row. If building a
 * lookup fails, its data source is cleared and the exception goes to ExceptionHelper.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using StationManager.Security.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace C5.Common.Client
{
    /// <summary>
    /// 根据枚举类初始化LookUpEdit、RepositoryItemLookUpEdit、RadioGroup
    /// </summary>
    public class EnumComBoxInfo
    {
        /// <summary>
        /// Key holds the enum's integer value and is bound as ValueMember; Value is the text bound
        /// as DisplayMember, while Text and Name are set only by the EnumDescription constructor.
        /// </summary>
        public int Key { get; set; }
        public string Value { get; set; }
        public string Text { get; set; }
        public string Name { get; set; }

        public EnumComBoxInfo()
        {
        }

        /// <summary>
        /// 由枚举描述构造：Key 为枚举值，Value/Text/Name 为显示文本
        /// </summary>
        public EnumComBoxInfo(EnumDescription description)
        {
            Key = description.EnumValue;
            Value = Text = Name = description.EnumDisplayText;
        }
    }

    /// <summary>
    /// 根据枚举类初始化LookUpEdit、RepositoryItemLookUpEdit、RadioGroup
    /// </summary>
    public class EnumComBoxInfoStringKey
    {
        /// <summary>
        /// Key holds the enum field's name rather than its number, for lookups whose stored value
        /// must be a string.
        /// </summary>
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public static class EnumBindHelper
    {
        /// <summary>
        /// Adds the "all" entry by default.
        /// </summary>
        public static void InitLookUpEdit(this LookUpEdit lookUpEdit, Type type)
        {
            InitLookUpEdit(lookUpEdit, type, true);
        }

        public static void InitLookUpEdit(this LookUpEdit lookUpEdit, Type type, bool addAll)
        {
            try
            {
                // Columns are cleared first so that a repeated call replaces the single display
                // column instead of adding another one.
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                EnumDescription[] _FieldTexts = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> lstDataSource = new List<EnumComBoxInfo>();
                foreach (EnumDescription enumDiscrip in _FieldTexts)
                {
                    lstDataSource.Add(new EnumComBoxInfo() { Key = enumDiscrip.EnumValue, Value = enumDiscrip.EnumDisplayText });
                }

                // With addAll, the "all" entry goes to index 0, which makes it the entry selected
                // below; e.g. an enum with two entries yields three rows, with the "all" key
                // selected.
                if (addAll)
                {
                    EnumComBoxInfo all = new EnumComBoxInfo() { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
                    lstDataSource.Insert(0, all);
                }

                lookUpEdit.Properties.DataSource = lstDataSource;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                // EditValue and ItemIndex both point at the first row, so the editor opens with a
                // value instead of the empty NullText.
                if (lstDataSource.Count > 0)
                {
                    lookUpEdit.EditValue = lstDataSource[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Clearing the data source leaves the editor empty rather than half-bound when
                // building the list or binding fails.
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }


        }

        public static void InitLookUpEditByFieldName(LookUpEdit lookUpEdit, Type type, bool addAll)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                EnumDescription[] _FieldTexts = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfoStringKey> lstDataSource = new List<EnumComBoxInfoStringKey>();
                foreach (EnumDescription enumDiscrip in _FieldTexts)
                {
                    // FieldName becomes the key, so EditValue ends up as the enum member's name
                    // string, not its number.
                    lstDataSource.Add(new EnumComBoxInfoStringKey() { Key = enumDiscrip.FieldName, Value = enumDiscrip.EnumDisplayText });
                }

                if (addAll)
                {
                    // The shared "all" key is converted to its string form so that every key in
                    // the list has the same type.
                    EnumComBoxInfoStringKey all = new EnumComBoxInfoStringKey() { Key = ComboCommonValue.ComboAllKey.ToString(), Value = ComboCommonValue.ComboAllValue };
                    lstDataSource.Insert(0, all);
                }

                lookUpEdit.Properties.DataSource = lstDataSource;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                if (lstDataSource.Count > 0)
                {
                    lookUpEdit.EditValue = lstDataSource[0].Key;
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }


        }

        /// <summary>
        /// Unlike the LookUpEdit version, this one adds no "all" entry, sets no current value and
        /// does not clear the existing column list before adding the Value column.
        /// </summary>
        public static void InitRepositoryItemLookUpEdit(this RepositoryItemLookUpEdit lookUpEdit, Type type)
        {
            lookUpEdit.NullText = string.Empty;
            try
            {
                EnumDescription[] _FieldTexts = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> lstDataSource = new List<EnumComBoxInfo>();
                foreach (EnumDescription enumDiscrip in _FieldTexts)
                {
                    lstDataSource.Add(new EnumComBoxInfo() { Key = enumDiscrip.EnumValue, Value = enumDiscrip.EnumDisplayText });
                }
                lookUpEdit.DataSource = lstDataSource;
                lookUpEdit.ValueMember = "Key";
                lookUpEdit.DisplayMember = "Value";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("Value", ""));
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex);
            }

        }
        public static void Add()
        {
        }

        public static void InitRadioGroup(this RadioGroup radioGroup, Type type)
        {
            try
            {
                // The update lock is released in the finally block, so the items are unlocked even
                // if reading the enum throws; exceptions are not caught here and reach the caller.
                radioGroup.Properties.Items.BeginUpdate();
                EnumDescription[] _FieldTexts = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfo> lstDataSource = new List<EnumComBoxInfo>();
                foreach (EnumDescription enumDiscrip in _FieldTexts)
                {
                    lstDataSource.Add(new EnumComBoxInfo() { Key = enumDiscrip.EnumValue, Value = enumDiscrip.EnumDisplayText });
                }

                radioGroup.Properties.Items.Clear();
                if (lstDataSource.Count > 0)
                {
                    // One column per item lays all radio buttons out in a single row, and turning
                    // AutoHeight off keeps the control's own height.
                    radioGroup.Properties.Columns = lstDataSource.Count;
                    radioGroup.Properties.AutoHeight = false;
                    foreach (EnumComBoxInfo csource in lstDataSource)
                    {
                        radioGroup.Properties.Items.Add(new RadioGroupItem(csource.Key, csource.Value));
                    }
                }
            }
            finally
            {
                radioGroup.Properties.Items.EndUpdate();
            }
            radioGroup.SelectedIndex = 0;


        }
    }
}
