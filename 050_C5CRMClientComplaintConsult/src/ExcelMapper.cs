/*
 * Holds one mapping between an Excel column, a DataTable column and an entity property, together
 * with the kind of conversion to apply to the value. Both column indexes start at -1 until a
 * caller sets real positions, and Convert stays None unless the three-argument constructor or a
 * setter gives it another kind. The constructors chain in order: defaults first, then the two
 * names, then the conversion.
 */
using System;
using System.Reflection;
using C5.CRM.Common.Util;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.ComplaintConsult
{
    public class ExcelMapper
    {
        /// <summary>
        /// Excel列序号
        /// </summary>
        public int ExcelColumnIndex { get; set; }

        /// <summary>
        /// Datatable列序号
        /// </summary>
        public int DataColumnIndex { get; set; }

        /// <summary>
        /// Datatable列名
        /// </summary>
        public string DataColumnName { get; set; }

        /// <summary>
        /// Excel列名
        /// </summary>
        public string ExcelColumnName { get; set; }

        /// <summary>
        /// 对应实体的属性名
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// 对应实体的属性对象
        /// </summary>
        public PropertyInfo PropertyOfT { get; set; }

        /// <summary>
        /// 类型转换方法
        /// </summary>
        public ConvertType Convert { get; set; }

        /// <summary>
        /// Kinds of conversion a mapping can ask for; None is the first member, so it is the
        /// default value of Convert.
        /// </summary>
        public enum ConvertType
        {
            None,
            Customize,
            Station,
            ComplaintSource,
            BigProblem,
            SmallProblem,
            Province,
            City,
            TimeToNumeric,
            ValidationStationCode,
            Enum
        }

        /// <summary>
        /// Per-mapping function that takes an object and returns an object.
        /// </summary>
        public Func<object, object> CustomizeConvert { get; set; }

        public Type EnumType { get; set; }

        /// <summary>
        /// Sets both indexes to -1, which no zero-based column can have, so an unset position is
        /// distinct from column 0.
        /// </summary>
        public ExcelMapper()
        {
            ExcelColumnIndex = -1;
            DataColumnIndex = -1;
        }

        /// <summary>
        /// 基本构造
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        /// <param name="excelColumnName">excel列名</param>
        public ExcelMapper(string propertyName, string excelColumnName) : this()
        {
            PropertyName = propertyName;
            ExcelColumnName = excelColumnName;
        }

        /// <summary>
        /// 带有类型转换
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        /// <param name="excelColumnName">excel列名</param>
        /// <param name="convert">列类型</param>
        public ExcelMapper(string propertyName, string excelColumnName, ConvertType convert) : this(propertyName, excelColumnName)
        {
            Convert = convert;
        }
    }
}
