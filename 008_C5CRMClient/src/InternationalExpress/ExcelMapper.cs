/*
 * Describes how one named property is tied to a named spreadsheet column. It holds both column
 * positions, a reflected property, a chosen conversion kind, an optional custom converter and an
 * enum type, all as settable properties for callers to read and fill in.
 */
using System;
using System.Reflection;

namespace C5.CRM.Client.InternationalExpress
{
    public class ExcelMapper
    {
        public ExcelMapper()
        {
            // Both indexes start at -1, so an unresolved position can't be mistaken for the first
            // column.
            ExcelColumnIndex = -1;
            DataColumnIndex = -1;
        }

        public ExcelMapper(string propertyName, string excelColumnName)
            : this()
        {
            PropertyName = propertyName;
            ExcelColumnName = excelColumnName;
        }

        /// <summary>
        /// Chains through the two-argument constructor, which runs the parameterless one first, so
        /// both indexes still start at -1 here.
        /// </summary>
        public ExcelMapper(string propertyName, string excelColumnName,ConvertType convert)
            : this(propertyName, excelColumnName)
        {

            Convert = convert;



        }

        public int ExcelColumnIndex { get; set; }

        public int DataColumnIndex { get; set; }

        public string DataColumnName { get; set; }

        public string ExcelColumnName { get; set; }

        public string PropertyName { get; set; }

        public PropertyInfo PropertyOfT { get; set; }

        public ConvertType Convert { get; set; }

        public Func<Object, Object> CustomizeConvert { get; set; }

        public Type EnumType { get; set; }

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
    }
}
