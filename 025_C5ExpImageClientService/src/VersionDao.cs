/*
 * Keeps a version number per basic-data type in T_MDM_VERSION. BASIC_DATA_TYPE is the lookup key,
 * and ID is a fresh GUID set on insert. StoreVersion counts the rows for a type first, then either
 * updates VERSION on those rows or inserts a new row. GetVersion reads one type's version and
 * reports 0 when no row exists. GetAllVersion loads every row into a list of MdmVersionInfo
 * objects.
 */
using C5.Mdm.Service.Contract;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace C5.ExpImage.Client.Service
{
    /// <summary>
    /// 基础数据版本Dao
    /// </summary>
    internal class VersionDao
    {
        #region DML

        /// <summary>
        /// Callers never supply ID, because a new GUID is generated on each insert. Every other
        /// statement here selects by BASIC_DATA_TYPE instead.
        /// </summary>
        private const string INSERT_VERSION = "INSERT INTO T_MDM_VERSION (ID,BASIC_DATA_TYPE,VERSION) VALUES (@ID,@BASIC_DATA_TYPE,@VERSION)";
        private const string DELETE_VERSION = "DELETE FROM T_MDM_VERSION WHERE BASIC_DATA_TYPE=@BASIC_DATA_TYPE";
        /// <summary>
        /// This changes VERSION on every row with the given type, not only one.
        /// </summary>
        private const string UPDATE_VERSION = "UPDATE T_MDM_VERSION SET VERSION = @VERSION WHERE BASIC_DATA_TYPE=@BASIC_DATA_TYPE";
        private const string SELECT_VERSION = "SELECT VERSION FROM T_MDM_VERSION WHERE BASIC_DATA_TYPE=@BASIC_DATA_TYPE";
        private const string SELECT_ALL_VERSION = "SELECT BASIC_DATA_TYPE,VERSION FROM T_MDM_VERSION";
        private const string FIND_VERSION = "SELECT COUNT(ID) FROM T_MDM_VERSION WHERE BASIC_DATA_TYPE=@BASIC_DATA_TYPE";
        #endregion

        /// <summary>
        /// 插入数据的版本
        /// </summary>
        /// <param name="mdmVersionInfo"></param>
        public void InsertVersion(MdmVersionInfo mdmVersionInfo)
        {
            SQLiteParameter[] parameters = {new SQLiteParameter("@ID",DbType.String),
 													new SQLiteParameter("@BASIC_DATA_TYPE",DbType.String),
 													new SQLiteParameter("@VERSION",DbType.String)};
            // A new GUID string on every call means the same type inserted twice gets two rows
            // with different IDs.
            parameters[0].Value = Guid.NewGuid().ToString();
            parameters[1].Value = mdmVersionInfo.BasicDataType;
            parameters[2].Value = mdmVersionInfo.Version;

            SQLiteFactory.BasicDataDB().ExecuteNonQuery(INSERT_VERSION, parameters);
        }

        /// <summary>
        /// 更新数据的版本
        /// </summary>
        /// <param name="mdmVersionInfo"></param>
        public void UpdateVersion(MdmVersionInfo mdmVersionInfo)
        {
            SQLiteParameter[] parameters = {new SQLiteParameter("@BASIC_DATA_TYPE",DbType.String),
 													new SQLiteParameter("@VERSION",DbType.String)};
            parameters[0].Value = mdmVersionInfo.BasicDataType;
            parameters[1].Value = mdmVersionInfo.Version;

            SQLiteFactory.BasicDataDB().ExecuteNonQuery(UPDATE_VERSION, parameters);
        }

        /// <summary>
        /// 删除版本
        /// </summary>
        /// <param name="mdmVersionInfo"></param>
        public void DeleteVersion(MdmVersionInfo mdmVersionInfo)
        {
            SQLiteParameter[] parameters = {new SQLiteParameter("@BASIC_DATA_TYPE",DbType.String)};
            parameters[0].Value = mdmVersionInfo.BasicDataType;

            SQLiteFactory.BasicDataDB().ExecuteNonQuery(DELETE_VERSION, parameters);
        }

        /// <summary>
        /// 查找版本
        /// </summary>
        /// <param name="mdmVersionInfo"></param>
        public int FindVersion(MdmVersionInfo mdmVersionInfo)
        {
            SQLiteParameter[] parameters = {new SQLiteParameter("@BASIC_DATA_TYPE",DbType.String)};
            parameters[0].Value = mdmVersionInfo.BasicDataType;

            return Convert.ToInt32(SQLiteFactory.BasicDataDB().ExecuteScalar(FIND_VERSION, parameters));
        }

        /// <summary>
        /// 存储基础数据版本
        /// </summary>
        /// <param name="mdmVersionInfo"></param>
        public void StoreVersion(MdmVersionInfo mdmVersionInfo)
        {
            // Existence is checked by count before writing. When FindVersion returns 0, a row is
            // inserted. When it returns 1 or more, the VERSION of those rows is updated in place.
            if (FindVersion(mdmVersionInfo) > 0)
            {
                UpdateVersion(mdmVersionInfo);
            }
            else
            {
                InsertVersion(mdmVersionInfo);
            }
        }

        /// <summary>
        /// 获得数据版本
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public long GetVersion(MdmVersionInfo obj)
        {
            SQLiteParameter[] parameters = { new SQLiteParameter("@BASIC_DATA_TYPE", DbType.String) };
            parameters[0].Value = obj.BasicDataType;
            // The first column of the first matching row is returned here. A null result is
            // treated as no row for this type.
            object result =  SQLiteFactory.BasicDataDB().ExecuteScalar(SELECT_VERSION, parameters);
            if (result == null)
            {
                // A type that has never been stored reads as version 0.
                return 0;
            }else
            {
                // The stored value is converted to long, so a stored 15 returns 15.
                return Convert.ToInt64(result);
            }
        }

        /// <summary>
        /// 获得所有的版本
        /// </summary>
        /// <param name="mdmVersionInfo"></param>
        /// <returns></returns>
        public List<MdmVersionInfo> GetAllVersion(MdmVersionInfo mdmVersionInfo)
        {
            // The whole table is read, whatever type the argument holds.
            SQLiteDataReader reader = SQLiteFactory.BasicDataDB().ExecuteReader(SELECT_ALL_VERSION, null);
            List<MdmVersionInfo> listVersionInfo = new List<MdmVersionInfo>();
            DataTable dt = new DataTable();
            // Loading the reader into a DataTable consumes it fully before any rows are turned
            // into objects.
            dt.Load(reader);
            // An empty table skips the loop, and the method returns an empty list rather than
            // null.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    MdmVersionInfo versionInfo = new MdmVersionInfo();
                    versionInfo.BasicDataType = dr["BASIC_DATA_TYPE"] == null ? "" : dr["BASIC_DATA_TYPE"].ToString();
                    // VERSION is read back through its text form and parsed, so a stored 12
                    // becomes 12L.
                    versionInfo.Version = dr["VERSION"] == null ? 0 : Int64.Parse(dr["VERSION"].ToString());

                    listVersionInfo.Add(versionInfo);
                }
            }
            return listVersionInfo;
        }
    }
}
