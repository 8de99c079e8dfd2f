/*
 * Fills DevExpress LookUpEdit drop-downs from typed lists. One overload uses reflection to copy
 * each public property of T into a DataTable, can put an "all" row first, and on failure unbinds
 * the control and reports the error. The other binds the list directly. Both show only the display
 * column and select the first entry when the list has items.
 */
using C5.CRM.Client.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 查找编辑控件下拉框绑定数据集
    /// </summary>
    public static class ControlBindHelper
    {
        /// <summary>
        /// 查找编辑控件下拉框绑定数据集
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="list"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <param name="isAddAll"></param>
        public static void InitLookUpControl<T>(LookUpEdit lookUpEdit, IList<T> list, string name, string value, bool isAddAll) where T : class
        {
            try
            {
                List<PropertyInfo> pList = new List<PropertyInfo>();
                DataTable dt = new DataTable();
                //获取所有的属性
                var propertyArry = typeof(T).GetProperties();
                pList = propertyArry.ToList();
                // Each property becomes a column of that property's type, keyed by its name, so
                // later row assignments by name must fit that type.
                Array.ForEach(propertyArry, p => 
                {
                    pList.Add(p);
                    //创建数据列的名称
                    dt.Columns.Add(p.Name, p.PropertyType);
                });
                // The "all" row sets only the name and value columns, and other columns stay
                // DBNull. It is added before the list rows, so it sits at index 0.
                if (isAddAll)//判断是否添加全部
                {
                    DataRow row = dt.NewRow();
                    row[name] = "全部";
                    row[value] = "";
                    dt.Rows.Add(row);
                }
                foreach (T i in list)
                {
                    DataRow row = dt.NewRow();
                    pList.ForEach(p => row[p.Name] = p.GetValue(i, null));
                    //添加数据行
                    dt.Rows.Add(row);
                }
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = value;
                lookUpEdit.Properties.DisplayMember = name;
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(name, ""));

                // This checks the source list, not the table. With isAddAll set, index 0 is the
                // "all" row, and an empty list selects nothing even though that row exists.
                if (list.Count > 0)
                {
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception e)
            {
                // On any failure, including a null list, the control is left with no data source
                // before the error goes to ExceptionHelper with the SHOW policy.
                lookUpEdit.Properties.DataSource = null;
                ExceptionHelper.HandleException(e, PolicyEmnu.SHOW);
            }
        }

        /// <summary>
        /// 查找编辑控件下拉框绑定数据集
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="list"></param>
        /// <param name="columns"></param>
        /// <param name="isAddAll"></param>
        public static void InitLookUpControl<T>(LookUpEdit lookUpEdit, IList<T> list, string[] columns, bool isAddAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = list;
            // columns needs at least two entries: index 0 is the value member, and index 1 is the
            // display member and the only visible column.
            lookUpEdit.Properties.ValueMember = columns[0];
            lookUpEdit.Properties.DisplayMember = columns[1];
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(columns[1], ""));

            if (list != null && list.Count > 0)
            {
                lookUpEdit.ItemIndex = 0;
            }
        }
    }
}
