/*
 * Writes ExpressContentInfo objects to the T_MDM_EXPRESS_CONTENT table of the basic-data SQLite
 * database, keyed by ID. Store tries Update and falls back to Insert when no row changed. Both
 * bind eight string parameters, and PARENT_ID is always bound to null rather than read from the
 * object. Delete and FindById bind only the ID.
 */
using C5.Mdm.Service.Contract;
using System;
using System.Data.SQLite;
using NORRAREL.Framework.Utility;
using C5.Mdm.Client.Service;
namespace C5.ExpImage.Client.Service
{
    class ExpressContentDao
    {
        #region SQL
        const string INSERT_T_MDM_EXPRESS_CONTENT = "INSERT INTO T_MDM_EXPRESS_CONTENT(ID,PARENT_ID,CODE,NAME,ENGLISH_NAME,"
                                                   + "DESCRIPTION,VERSION_NO,STATUS) "
                                                   + " VALUES (@ID,@PARENT_ID,@CODE,@NAME,@ENGLISH_NAME,"
                                                   + "@DESCRIPTION,@VERSION_NO,@STATUS)";
        /// <summary>
        /// Sets PARENT_ID along with the other columns. Combined with the null binding in Update,
        /// any parent stored in a row becomes null on every update.
        /// </summary>
        const string UPDATE_T_MDM_EXPRESS_CONTENT = "UPDATE T_MDM_EXPRESS_CONTENT SET " + "PARENT_ID=@PARENT_ID,CODE=@CODE,NAME=@NAME,ENGLISH_NAME=@ENGLISH_NAME,"
                                               + "DESCRIPTION=@DESCRIPTION,VERSION_NO=@VERSION_NO,"
                                               + "STATUS=@STATUS" + " WHERE(ID=@ID)";
        const string DELETE_T_MDM_EXPRESS_CONTENT = "DELETE FROM T_MDM_EXPRESS_CONTENT WHERE (ID=@ID)";
        const string SELECT_BY_ID = "SELECT COUNT(ID) FROM T_MDM_EXPRESS_CONTENT WHERE (ID=@ID)";
        #endregion
        #region CRUD
        /// <summary>
        /// Upsert by ID: when Update's return is below 1, the record is inserted instead.
        /// </summary>
        public void Store(ExpressContentInfo obj)
        {
            if (Update(obj) < 1)
            {
                Insert(obj);
            }
        }
        /// <summary>
        /// Returns the ExecuteNonQuery result for the insert. The ID comes from obj.
        /// </summary>
        public int Insert(ExpressContentInfo obj)
        {
            SQLiteParameter[] param = {
								  new SQLiteParameter("@ID",System.Data.DbType.String),    
								  new SQLiteParameter("@PARENT_ID",System.Data.DbType.String),    
								  new SQLiteParameter("@CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@ENGLISH_NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@DESCRIPTION",System.Data.DbType.String),    
								  new SQLiteParameter("@VERSION_NO",System.Data.DbType.String),    
								  new SQLiteParameter("@STATUS",System.Data.DbType.String)};

            param[0].Value = obj.Id;
            // PARENT_ID is bound to null, not to any property of obj.
            param[1].Value = null;
            param[2].Value = obj.Code;
            param[3].Value = obj.Name;
            param[4].Value = obj.EnglishName;
            param[5].Value = obj.Description;
            param[6].Value = obj.VersionNo;
            param[7].Value = obj.Status;
            return SQLiteFactory.BasicDataDB().ExecuteNonQuery(INSERT_T_MDM_EXPRESS_CONTENT, param);
        }

        /// <summary>
        /// Uses the same eight parameters as Insert, and Store reads the returned count.
        /// </summary>
        public int Update(ExpressContentInfo obj)
        {
            SQLiteParameter[] param = {
								  new SQLiteParameter("@ID",System.Data.DbType.String),    
								  new SQLiteParameter("@PARENT_ID",System.Data.DbType.String),    
								  new SQLiteParameter("@CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@ENGLISH_NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@DESCRIPTION",System.Data.DbType.String),    
								  new SQLiteParameter("@VERSION_NO",System.Data.DbType.String),    
								  new SQLiteParameter("@STATUS",System.Data.DbType.String)
								 };

            param[0].Value = obj.Id;
            // Uses the same null binding as Insert. Because the UPDATE statement lists PARENT_ID,
            // a row's existing value is cleared by every update.
            param[1].Value = null;
            param[2].Value = obj.Code;
            param[3].Value = obj.Name;
            param[4].Value = obj.EnglishName;
            param[5].Value = obj.Description;
            param[6].Value = obj.VersionNo;
            param[7].Value = obj.Status;
            return SQLiteFactory.BasicDataDB().ExecuteNonQuery(UPDATE_T_MDM_EXPRESS_CONTENT, param);
        }
        /// <summary>
        /// Deletes by obj.Id only, discarding the affected-row result.
        /// </summary>
        public void Delete(ExpressContentInfo obj)
        {
            SQLiteParameter[] param = {
								  new SQLiteParameter("@ID",System.Data.DbType.String)}; ;
            param[0].Value = obj.Id;
            SQLiteFactory.BasicDataDB().ExecuteNonQuery(DELETE_T_MDM_EXPRESS_CONTENT, param);
        }
        /// <summary>
        /// Returns the COUNT for obj.Id converted to int, for example 0 when the ID is absent and 1
        /// when one row has it.
        /// </summary>
        public int FindById(ExpressContentInfo obj)
        {
            SQLiteParameter[] param = {
								  new SQLiteParameter("@ID",System.Data.DbType.String) 
								 };
            param[0].Value = obj.Id;
            return Convert.ToInt32(SQLiteFactory.BasicDataDB().ExecuteScalar(SELECT_BY_ID, param));
        }
        #endregion
    }
}
