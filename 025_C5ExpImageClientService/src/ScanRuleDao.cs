/*
 * Stores scan rules in the T_MDM_SCAN_RULE table of the basic-data SQLite database, keyed by the
 * Id of a ScanRuleInfo. Store tries Update and falls back to Insert when the returned count is
 * below 1. Insert and Update each build 13 named string parameters in one fixed order and assign
 * values by index, so both arrays must stay aligned. Delete and FindById bind only the Id.
 */
using C5.Mdm.Service.Contract;
using System;
using System.Data;
using System.Data.SQLite;

namespace C5.ExpImage.Client.Service
{
    /// <summary>
    /// 扫描规则对象持久层
    /// </summary>
    internal class ScanRuleDao
    {
        #region DML
        /// <summary>
        /// SQLite binds by @ name, so this column order need not match the parameter array. What
        /// must agree is the array order and the index assignments inside Insert and Update.
        /// </summary>
        private const string INSERT_T_MDM_SCAN_RULE =
            "INSERT INTO T_MDM_SCAN_RULE(ID,CODE,PREFIX,POSTFIX,SCAN_LENGTH,REMARK,USED,VERSION_NO,STATUS,NAME,ENGLISH_NAME,CHAR_TYPE,MAT_CODE) VALUES (@ID,@CODE,@PREFIX,@POSTFIX,@SCAN_LENGTH,@REMARK,@USED,@VERSION_NO,@STATUS,@NAME,@ENGLISH_NAME,@CHAR_TYPE,@MAT_CODE)";

        /// <summary>
        /// ID is left out of SET and serves only as the match key, so a rule's Id is never changed
        /// here.
        /// </summary>
        private const string UPDATE_T_MDM_SCAN_RULE =
            "UPDATE T_MDM_SCAN_RULE SET CODE=@CODE,PREFIX=@PREFIX,POSTFIX=@POSTFIX,SCAN_LENGTH=@SCAN_LENGTH,REMARK=@REMARK,USED=@USED,VERSION_NO=@VERSION_NO,STATUS=@STATUS,NAME=@NAME,ENGLISH_NAME=@ENGLISH_NAME,CHAR_TYPE=@CHAR_TYPE,MAT_CODE=@MAT_CODE WHERE(ID=@ID)";

        private const string DELETE_T_MDM_SCAN_RULE = "DELETE FROM T_MDM_SCAN_RULE WHERE (ID=@ID)";

        /// <summary>
        /// This returns a count rather than row data: 0 when the Id is absent.
        /// </summary>
        private const string SELECT_BY_ID = "SELECT COUNT(ID) FROM T_MDM_SCAN_RULE WHERE (ID=@ID)";
        #endregion

        #region 方法
        /// <summary>
        /// 保存、有则更新，没有则Insert
        /// </summary>
        /// <param name="obj"></param>
        public void Store(ScanRuleInfo obj)
        {
            // On a first sync of a rule, no row matches, Update returns 0, and the rule is
            // inserted. A later sync of the same Id returns 1 and stops after the update.
            if (Update(obj) < 1)
            {
                Insert(obj);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj"></param>
        public int Insert(ScanRuleInfo obj)
        {
            // There are 13 entries here, matched by index to the assignments below. SCAN_LENGTH is
            // bound as DbType.String, like every other column.
            SQLiteParameter[] parameters = {
 														new SQLiteParameter("@ID",DbType.String),
 														new SQLiteParameter("@CODE",DbType.String),
 														new SQLiteParameter("@PREFIX",DbType.String),
 														new SQLiteParameter("@POSTFIX",DbType.String),
 														new SQLiteParameter("@SCAN_LENGTH",DbType.String),
 														new SQLiteParameter("@REMARK",DbType.String),
 														new SQLiteParameter("@USED",DbType.String),
 														new SQLiteParameter("@VERSION_NO",DbType.String),
 														new SQLiteParameter("@STATUS",DbType.String),
 														new SQLiteParameter("@NAME",DbType.String),
 														new SQLiteParameter("@ENGLISH_NAME",DbType.String),
 														new SQLiteParameter("@CHAR_TYPE",DbType.String),
 														new SQLiteParameter("@MAT_CODE",DbType.String)};
            parameters[0].Value = obj.Id;
            parameters[1].Value = obj.Code;
            parameters[2].Value = obj.Prefix;
            parameters[3].Value = obj.Postfix;
            // ScanLength sits at index 4, matching @SCAN_LENGTH in the array above.
            parameters[4].Value = obj.ScanLength;
            parameters[5].Value = obj.Remark;
            parameters[6].Value = obj.Used;
            parameters[7].Value = obj.VersionNo;
            parameters[8].Value = obj.Status;
            parameters[9].Value = obj.Name;
            parameters[10].Value = obj.EnglishName;
            parameters[11].Value = obj.CharType;
            parameters[12].Value = obj.MatCode;

            // Returns the affected-row count from ExecuteNonQuery; Store ignores this result.
            return SQLiteFactory.BasicDataDB().ExecuteNonQuery(INSERT_T_MDM_SCAN_RULE, parameters);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj"></param>
        public int Update(ScanRuleInfo obj)
        {
            // This array must keep exactly the same order as the one in Insert, because both
            // methods fill values through the same indexes 0 to 12.
            SQLiteParameter[] parameters = {
 														new SQLiteParameter("@ID",DbType.String),
 														new SQLiteParameter("@CODE",DbType.String),
 														new SQLiteParameter("@PREFIX",DbType.String),
 														new SQLiteParameter("@POSTFIX",DbType.String),
 														new SQLiteParameter("@SCAN_LENGTH",DbType.String),
 														new SQLiteParameter("@REMARK",DbType.String),
 														new SQLiteParameter("@USED",DbType.String),
 														new SQLiteParameter("@VERSION_NO",DbType.String),
 														new SQLiteParameter("@STATUS",DbType.String),
 														new SQLiteParameter("@NAME",DbType.String),
 														new SQLiteParameter("@ENGLISH_NAME",DbType.String),
 														new SQLiteParameter("@CHAR_TYPE",DbType.String),
 														new SQLiteParameter("@MAT_CODE",DbType.String)};
            parameters[0].Value = obj.Id;
            parameters[1].Value = obj.Code;
            parameters[2].Value = obj.Prefix;
            parameters[3].Value = obj.Postfix;
            parameters[4].Value = obj.ScanLength;
            parameters[5].Value = obj.Remark;
            parameters[6].Value = obj.Used;
            parameters[7].Value = obj.VersionNo;
            parameters[8].Value = obj.Status;
            parameters[9].Value = obj.Name;
            parameters[10].Value = obj.EnglishName;
            parameters[11].Value = obj.CharType;
            parameters[12].Value = obj.MatCode;

            // Store reads this count, and a value below 1 means no row had this Id.
            return SQLiteFactory.BasicDataDB().ExecuteNonQuery(UPDATE_T_MDM_SCAN_RULE, parameters);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj"></param>
        public void Delete(ScanRuleInfo obj)
        {
            SQLiteParameter[] parameters = {
 														new SQLiteParameter("@ID",DbType.String)
												   																};
            // obj must not be null because its Id is read directly.
            parameters[0].Value = obj.Id;

            // The result is discarded, so a missing Id deletes nothing and reports nothing.
            SQLiteFactory.BasicDataDB().ExecuteNonQuery(DELETE_T_MDM_SCAN_RULE, parameters);
        }

        /// <summary>
        /// 根据条件查找
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int FindById(ScanRuleInfo obj)
        {
            SQLiteParameter[] parameters = {
 														new SQLiteParameter("@ID",DbType.String)
												   																};
            parameters[0].Value = obj.Id;

            // Returns the number of rows with this Id, narrowed to int; the result is 0 when the
            // Id is absent.
            return Convert.ToInt32(SQLiteFactory.BasicDataDB().ExecuteScalar(SELECT_BY_ID, parameters));
        }
        #endregion
    }
}
