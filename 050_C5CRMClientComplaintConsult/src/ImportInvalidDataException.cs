/*
 * Signals invalid import data with a message built from the given row number and column name.
 */
using System;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 导入数据无效：消息中给出第一条无效记录的行号和列名
    /// </summary>
    public class ImportInvalidDataException : Exception
    {
        /// <summary>
        /// rowIndex is printed exactly as passed, so the caller decides whether it counts from 0 or
        /// 1.
        /// </summary>
        public ImportInvalidDataException(string columnName, int rowIndex)
            : base(string.Format("第{0}条记录{1}无效", rowIndex, columnName)) { }
    }
}
