/*
 * Maps DistrictInfo objects onto the T_MDM_DISTRICT table of the basic-data SQLite database, keyed
 * by ID. Store tries Update and inserts when no row was changed, so a single call adds or replaces
 * a district. Insert and Update bind fifteen string parameters. All but one are copied from the
 * object; SIMPLE_PINYIN is computed from Name through PinyinHelper.ToChineseSpell on every write.
 * Delete and FindById use only the ID.
 */
using C5.Mdm.Service.Contract;
using System;
using System.Data.SQLite;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using C5.Mdm.Client.Service;

namespace C5.ExpImage.Client.Service
{
    class DistrictDao
    {
        #region SQL
        /// <summary>
        /// Parent and full-path columns are stored as plain values. This class does not check that
        /// PARENT_ID or FULL_PATH_ID refer to stored rows.
        /// </summary>
        const string INSERT_T_MDM_DISTRICT = "INSERT INTO T_MDM_DISTRICT(ID,CODE,NAME,PIN_YIN,SIMPLE_PINYIN,"
                                                               + "PARENT_ID,PARENT_CODE,DISTRICT_LEVEL,FULL_PATH_ID,FULL_PATH_NAME,"
                                                               + "ENGLISH_NAME,POSTAL_CODE,DESCRIPTION,STATUS,VERSION_NO) "
                                                               + " VALUES (@ID,@CODE,@NAME,@PIN_YIN,@SIMPLE_PINYIN,"
                                                               + "@PARENT_ID,@PARENT_CODE,@DISTRICT_LEVEL,@FULL_PATH_ID,@FULL_PATH_NAME,"
                                                               + "@ENGLISH_NAME,@POSTAL_CODE,@DESCRIPTION,@STATUS,@VERSION_NO)";
        /// <summary>
        /// Rewrites every column except ID, including SIMPLE_PINYIN, so each update refreshes the
        /// derived value from the Name passed in.
        /// </summary>
        const string UPDATE_T_MDM_DISTRICT = "UPDATE T_MDM_DISTRICT SET "
                                                               + "CODE=@CODE,NAME=@NAME,PIN_YIN=@PIN_YIN,SIMPLE_PINYIN=@SIMPLE_PINYIN,"
                                                               + "PARENT_ID=@PARENT_ID,PARENT_CODE=@PARENT_CODE,DISTRICT_LEVEL=@DISTRICT_LEVEL,"
                                                               + "FULL_PATH_ID=@FULL_PATH_ID,FULL_PATH_NAME=@FULL_PATH_NAME,"
                                                               + "ENGLISH_NAME=@ENGLISH_NAME,POSTAL_CODE=@POSTAL_CODE,DESCRIPTION=@DESCRIPTION,"
                                                               + "STATUS=@STATUS,VERSION_NO=@VERSION_NO "
                                                               + "WHERE(ID = @ID)";
        const string DELETE_T_MDM_DISTRICT = "DELETE FROM T_MDM_DISTRICT WHERE (ID=@ID)";
        /// <summary>
        /// Returns a count rather than the row, so callers get 0 when the ID is absent.
        /// </summary>
        const string SELECT_BY_ID = "SELECT COUNT(ID) FROM T_MDM_DISTRICT WHERE (ID=@ID)";
        #endregion
        #region CRUD
        /// <summary>
        /// Upsert by ID: a return from Update below 1 means no row matched, and Insert runs
        /// instead. A null obj throws when Update reads its properties.
        /// </summary>
        public void Store(DistrictInfo obj)
        {
            if (Update(obj) < 1)
            {
                Insert(obj);
            }
        }
        /// <summary>
        /// Returns the ExecuteNonQuery result for the insert. The key comes from obj.Id.
        /// </summary>
        public int Insert(DistrictInfo obj)
        {
            // All fifteen parameters are typed as strings, including DISTRICT_LEVEL. The
            // assignments below rely on each entry's index, so adding a column means keeping this
            // array, the SQL and the index list aligned in both Insert and Update.
            SQLiteParameter[] param = {
								  new SQLiteParameter("@ID",System.Data.DbType.String),    
								  new SQLiteParameter("@CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@PIN_YIN",System.Data.DbType.String),    
								  new SQLiteParameter("@SIMPLE_PINYIN",System.Data.DbType.String),    
								  new SQLiteParameter("@PARENT_ID",System.Data.DbType.String),    
								  new SQLiteParameter("@PARENT_CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@DISTRICT_LEVEL",System.Data.DbType.String),    
								  new SQLiteParameter("@FULL_PATH_ID",System.Data.DbType.String),    
								  new SQLiteParameter("@FULL_PATH_NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@ENGLISH_NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@POSTAL_CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@DESCRIPTION",System.Data.DbType.String),    
								  new SQLiteParameter("@STATUS",System.Data.DbType.String),    
								  new SQLiteParameter("@VERSION_NO",System.Data.DbType.String)
								 };

            param[0].Value = obj.Id;
            param[1].Value = obj.Code;
            param[2].Value = obj.Name;
            // PIN_YIN is copied straight from the PingYing property, unlike SIMPLE_PINYIN on the
            // next line.
            param[3].Value = obj.PingYing;
            // SIMPLE_PINYIN is derived from Name, not read from obj, so the stored value always
            // follows whatever PinyinHelper.ToChineseSpell returns for the current Name.
            param[4].Value = PinyinHelper.ToChineseSpell(obj.Name);
            param[5].Value = obj.ParentId;
            param[6].Value = obj.ParentCode;
            // DISTRICT_LEVEL takes Level, bound as a string like every other parameter here.
            param[7].Value = obj.Level;
            param[8].Value = obj.FullPathId;
            param[9].Value = obj.FullPathName;
            param[10].Value = obj.EnglishName;
            param[11].Value = obj.PostalCode;
            param[12].Value = obj.Description;
            param[13].Value = obj.Status;
            param[14].Value = obj.VersionNo;
            return SQLiteFactory.BasicDataDB().ExecuteNonQuery(INSERT_T_MDM_DISTRICT, param);
        }

        /// <summary>
        /// Mirrors Insert's mapping exactly. Store uses the returned value to decide whether to
        /// fall back to Insert.
        /// </summary>
        public int Update(DistrictInfo obj)
        {
            SQLiteParameter[] param = {
								  new SQLiteParameter("@ID",System.Data.DbType.String),    
								  new SQLiteParameter("@CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@PIN_YIN",System.Data.DbType.String),    
								  new SQLiteParameter("@SIMPLE_PINYIN",System.Data.DbType.String),    
								  new SQLiteParameter("@PARENT_ID",System.Data.DbType.String),    
								  new SQLiteParameter("@PARENT_CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@DISTRICT_LEVEL",System.Data.DbType.String),    
								  new SQLiteParameter("@FULL_PATH_ID",System.Data.DbType.String),    
								  new SQLiteParameter("@FULL_PATH_NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@ENGLISH_NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@POSTAL_CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@DESCRIPTION",System.Data.DbType.String),    
								  new SQLiteParameter("@STATUS",System.Data.DbType.String),    
								  new SQLiteParameter("@VERSION_NO",System.Data.DbType.String)
								 };

            param[0].Value = obj.Id;
            param[1].Value = obj.Code;
            param[2].Value = obj.Name;
            param[3].Value = obj.PingYing;
            // Recomputed on each update, so renaming a district also changes this column.
            param[4].Value = PinyinHelper.ToChineseSpell(obj.Name);
            param[5].Value = obj.ParentId;
            param[6].Value = obj.ParentCode;
            param[7].Value = obj.Level;
            param[8].Value = obj.FullPathId;
            param[9].Value = obj.FullPathName;
            param[10].Value = obj.EnglishName;
            param[11].Value = obj.PostalCode;
            param[12].Value = obj.Description;
            param[13].Value = obj.Status;
            param[14].Value = obj.VersionNo;
            return SQLiteFactory.BasicDataDB().ExecuteNonQuery(UPDATE_T_MDM_DISTRICT, param);
        }
        /// <summary>
        /// Deletes by obj.Id only. The affected-row result is discarded, so deleting an absent ID
        /// goes unnoticed.
        /// </summary>
        public void Delete(DistrictInfo obj)
        {
            SQLiteParameter[] param = {
								  new SQLiteParameter("@ID",System.Data.DbType.String)}; ;
            param[0].Value = obj.Id;
            SQLiteFactory.BasicDataDB().ExecuteNonQuery(DELETE_T_MDM_DISTRICT, param);
        }
        /// <summary>
        /// Converts the scalar COUNT to int. For example, two rows sharing the ID would give 2, and
        /// none gives 0.
        /// </summary>
        public int FindById(DistrictInfo obj)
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
