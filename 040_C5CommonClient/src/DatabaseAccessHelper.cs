/*
 * Prepares DataRow content for saving. The GetInsertNoValue overloads build parameterized INSERT
 * text for a single row, and GetConstantValue stamps audit columns on a DataSet's first table
 * according to each row's state. The insert builders list only the columns that have a value in
 * the row. Each of those columns gets an "@column" placeholder and a ParameterInfo that holds only
 * the name, so parameter values must be supplied elsewhere. When a key column is named, it
 * receives the sSeq text inline in place of a placeholder.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using StationManager.Security.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;

namespace C5.Common.Client
{
    public class DatabaseAccessHelper
    {
        public BatchParamInfo GetInsertNoValue(DataRow dr, string sTableName, string sSeq, string sKey)
        {
            BatchParamInfo param = new BatchParamInfo("", new List<ParameterInfo>());
            param.SqlString = "Insert Into " + sTableName + "(";
            string sValueString = " values (";
            foreach (DataColumn dc in dr.Table.Columns)
            {
                // Reading a value from a deleted row throws, so no values are read for a row in
                // the Deleted state: every column is listed, each gets the sSeq text, and no
                // parameters are added.
                if (dr.RowState == DataRowState.Deleted)
                {
                    param.SqlString += dc.ColumnName + ",";
                    sValueString += sSeq + ",";
                }
                else
                {
                    if (sKey != dc.ColumnName)
                    {
                        if (dr[dc.ColumnName] != DBNull.Value)
                        {
                            param.SqlString += dc.ColumnName + ",";
                            sValueString = sValueString + "@" + dc.ColumnName + ",";

                            param.ParameterList.Add(new ParameterInfo { Name = dc.ColumnName });
                        }
                    }
                    else
                    {
                        param.SqlString += dc.ColumnName + ",";
                        sValueString += sSeq + ",";
                    }
                }
            }
            // Each column adds a trailing comma, and dropping the last character of both lists
            // removes it before the closing parentheses are appended.
            param.SqlString = param.SqlString.Substring(0, param.SqlString.Length - 1);
            sValueString = sValueString.Substring(0, sValueString.Length - 1);
            param.SqlString += ")" + sValueString + ");";
            return param;
        }

        /// <summary>
        /// Works like the key-based overload, except that the columns named by staionCode and
        /// stationName are always left out and the Deleted row state is not handled separately.
        /// </summary>
        public BatchParamInfo GetInsertNoValue(DataRow dr, string sTableName, string sSeq, string sKey, string staionCode, string stationName)
        {
            BatchParamInfo param = new BatchParamInfo("", new List<ParameterInfo>());
            param.SqlString = string.Format("Insert Into {0}(", sTableName);
            string sValueString = " values (";
            foreach (DataColumn dc in dr.Table.Columns)
            {
                if (sKey != dc.ColumnName)
                {
                    if (dr[dc.ColumnName] != DBNull.Value && dc.ColumnName != staionCode && dc.ColumnName != stationName)
                    {
                        param.SqlString += dc.ColumnName + ",";
                        sValueString += string.Format("@{0},", dc.ColumnName);

                        param.ParameterList.Add(new ParameterInfo { Name = dc.ColumnName });
                    }
                }
                else
                {
                    param.SqlString += dc.ColumnName + ",";
                    sValueString += sSeq + ",";
                }
            }
            param.SqlString = param.SqlString.Substring(0, param.SqlString.Length - 1);
            sValueString = sValueString.Substring(0, sValueString.Length - 1);
            param.SqlString += string.Format("){0});", sValueString);
            return param;
        }

        /// <summary>
        /// Without a key, every column with a non-null value becomes a placeholder and a parameter,
        /// and DBNull columns are left out of the statement entirely.
        /// </summary>
        public BatchParamInfo GetInsertNoValue(DataRow dr, string sTableName)
        {
            BatchParamInfo param = new BatchParamInfo("", new List<ParameterInfo>());
            param.SqlString = "Insert Into " + sTableName + "(";
            string sValueString = " values (";
            foreach (DataColumn dc in dr.Table.Columns)
            {
                if (dr[dc.ColumnName] != DBNull.Value)
                {
                    param.SqlString += dc.ColumnName + ",";
                    sValueString = sValueString + "@" + dc.ColumnName + ",";

                    param.ParameterList.Add(new ParameterInfo { Name = dc.ColumnName });
                }
            }
            param.SqlString = param.SqlString.Substring(0, param.SqlString.Length - 1);
            sValueString = sValueString.Substring(0, sValueString.Length - 1);
            param.SqlString += ")" + sValueString + ");";
            return param;
        }

        /// <summary>
        /// Only Tables[0] is processed, and it must contain all the Create*, Update* and IsDeleted
        /// columns named below or the row indexer throws; OperatedTime is optional and checked
        /// first. Unchanged rows are left as they are, and the same DataSet is returned.
        /// </summary>
        public DataSet GetConstantValue(DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Added)
                {
                    dr["CreateStationId"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                    dr["CreatePerson"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                    dr["CreateName"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
                    dr["CreateTime"] = CoreTime.SystemTime;
                    dr["UpdateStationId"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                    dr["UpdatePerson"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                    dr["UpdateName"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
                    dr["UpdateTime"] = CoreTime.SystemTime;
                    if (dr.Table.Columns.Contains("OperatedTime"))
                    {
                        dr["OperatedTime"] = CoreTime.SystemTime;
                    }
                    dr["IsDeleted"] = DeleteTagType.Notdelete;
                }
                else if (dr.RowState == DataRowState.Modified)
                {
                    dr["UpdateStationId"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                    dr["UpdatePerson"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                    dr["UpdateName"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
                    dr["UpdateTime"] = CoreTime.SystemTime;
                }
                else if (dr.RowState == DataRowState.Deleted)
                {
                    // RejectChanges turns a deleted row back into an unchanged one with its
                    // original values so it can be written to. The assignments that follow make it
                    // Modified, turning the deletion into an update that marks IsDeleted.
                    dr.RejectChanges();
                    dr["UpdateStationId"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
                    dr["UpdatePerson"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;
                    dr["UpdateName"] = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.UserName;
                    dr["UpdateTime"] = CoreTime.SystemTime;
                    dr["IsDeleted"] = DeleteTagType.Delete;
                }
            }
            return ds;
        }
    }
}
