/*
 * Attribute that marks a property as an Excel export column and carries its caption; a property
 * can take only one, and the caption is set only through the constructor.
 */
using System;

namespace NORRAREL.Framework.Core.Attribute
{
    /// <summary>
    /// 导出Excel的列：标在属性上，参数为列标题
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ExeclFieldAttribute : System.Attribute
    {
        public ExeclFieldAttribute(string caption)
        {
            Caption = caption;
        }

        /// <summary>
        /// 列标题
        /// </summary>
        public string Caption { get; private set; }
    }
}
