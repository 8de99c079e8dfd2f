/*
 * Copies a DataTable into a new table with the same name, column names and rows, where each Int64
 * column becomes Int32 and every other column keeps its type.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace C5.Common.Client
{
    public static class ChangeDataTypeHelp
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable ChangeDataType(DataTable dataTable)
        {
            // Null input gives null, not an empty table.
            if (dataTable == null)
            {
                return null;
            }
            DataTable dtNew = new DataTable(dataTable.TableName);
            foreach (DataColumn dc in dataTable.Columns)
            {
                // Only exact Int64 columns are narrowed.
                if (dc.DataType == typeof(Int64))
                {
                    dtNew.Columns.Add(dc.ColumnName, typeof(Int32));
                }
                else
                {
                    dtNew.Columns.Add(dc.ColumnName, dc.DataType);
                }
            }

            foreach (DataRow dr in dataTable.Rows)
            {
                DataRow newRow = dtNew.NewRow();
                foreach (DataColumn dc in dataTable.Columns)
                {
                    // Values are matched by column name, so each source value lands in the
                    // same-named column of the new table.
                    newRow[dc.ColumnName] = dr[dc.ColumnName];
                }
                dtNew.Rows.Add(newRow);
            }
            return dtNew;
        }
    }
}
