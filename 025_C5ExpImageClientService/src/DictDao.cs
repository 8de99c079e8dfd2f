/*
 * Keeps rows of the T_MDM_DICT table in the basic-data SQLite database in step with DictInfo
 * objects, keyed by ID. Store is the write path. It runs Update first and falls back to Insert
 * when the update reports no changed row, so one call either overwrites or adds a record. Insert
 * and Update bind the same fifteen string-typed parameters from the same properties. Delete and
 * FindById bind only ID, and every statement is run through SQLiteFactory.BasicDataDB().
 */
using C5.Mdm.Service.Contract;
using C5.Mdm.Client.Service;
using System;
using System.Data.SQLite;
using NORRAREL.Framework.Utility;
namespace C5.ExpImage.Client.Service
{
    class DictDao
    {
        #region SQL
        /// <summary>
        /// The column list and the VALUES list pair up by parameter name. A new column needs an
        /// entry here, in UPDATE_T_MDM_DICT, and in the parameter arrays and index assignments of
        /// both Insert and Update.
        /// </summary>
        const string INSERT_T_MDM_DICT = "INSERT INTO T_MDM_DICT(ID,TYPE,NAME,VALUE,DESCRIPTION,DISPLAYORDER,"
                                                   + "START_DATE,END_DATE,SCAN_CODE,REMARK,EXTEND_ATT1,"
                                                   + "CAN_MODIFY_CODE,CODE,STATUS,VERSION_NO) "
                                                   + " VALUES (@ID,@TYPE,@NAME,@VALUE,@DESCRIPTION,@DISPLAYORDER,"
                                                   + "@START_DATE,@END_DATE,@SCAN_CODE,@REMARK,@EXTEND_ATT1,"
                                                   + "@CAN_MODIFY_CODE,@CODE,@STATUS,@VERSION_NO)";
        /// <summary>
        /// ID appears only in the WHERE clause, so an update never changes a row's key. When no row
        /// has the given ID, the statement changes nothing.
        /// </summary>
        const string UPDATE_T_MDM_DICT = "UPDATE T_MDM_DICT SET " + "TYPE=@TYPE,NAME=@NAME,VALUE=@VALUE,"
                                               + "DESCRIPTION=@DESCRIPTION,DISPLAYORDER=@DISPLAYORDER,"
                                               + "START_DATE=@START_DATE,END_DATE=@END_DATE,SCAN_CODE=@SCAN_CODE,"
                                               + "REMARK=@REMARK,EXTEND_ATT1=@EXTEND_ATT1,"
                                               + "CAN_MODIFY_CODE=@CAN_MODIFY_CODE,CODE=@CODE,STATUS=@STATUS,VERSION_NO=@VERSION_NO " + "WHERE(ID=@ID)";
        const string DELETE_T_MDM_DICT = "DELETE FROM T_MDM_DICT WHERE (ID=@ID)";
        /// <summary>
        /// Counts rows rather than reading them, so the caller learns only how many rows carry the
        /// ID, 0 when there are none.
        /// </summary>
        const string SELECT_BY_ID = "SELECT COUNT(ID) FROM T_MDM_DICT WHERE (ID=@ID)";
        #endregion
        #region CRUD
        /// <summary>
        /// Upsert by ID: if Update's return is below 1, the record is inserted instead. FindById is
        /// not consulted. A null obj throws as soon as Update reads obj.Id.
        /// </summary>
        public void Store(DictInfo obj)
        {
            if (Update(obj) < 1)
            {
                Insert(obj);
            }
        }
        /// <summary>
        /// Returns what ExecuteNonQuery reports for the insert. The ID is taken from obj and
        /// nothing is generated here.
        /// </summary>
        public int Insert(DictInfo obj)
        {
            // Every parameter is declared DbType.String, including DISPLAYORDER and the two dates.
            // The assignments below address each entry by its position in this array, so the order
            // here must match them.
            SQLiteParameter[] param = {
								  new SQLiteParameter("@ID",System.Data.DbType.String),    
                                  new SQLiteParameter("@TYPE",System.Data.DbType.String),    
								  new SQLiteParameter("@NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@VALUE",System.Data.DbType.String),    
								  new SQLiteParameter("@DESCRIPTION",System.Data.DbType.String),    
								  new SQLiteParameter("@DISPLAYORDER",System.Data.DbType.String),    
								  new SQLiteParameter("@START_DATE",System.Data.DbType.String),    
								  new SQLiteParameter("@END_DATE",System.Data.DbType.String),    
								  new SQLiteParameter("@SCAN_CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@REMARK",System.Data.DbType.String),    
								  new SQLiteParameter("@EXTEND_ATT1",System.Data.DbType.String),    
								  new SQLiteParameter("@CAN_MODIFY_CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@STATUS",System.Data.DbType.String),    
								  new SQLiteParameter("@VERSION_NO",System.Data.DbType.String)};

            param[0].Value = obj.Id;
            param[1].Value = obj.Type;
            param[2].Value = obj.Name;
            param[3].Value = obj.Value;
            param[4].Value = obj.Description;
            param[5].Value = obj.DisplayOrder;
            // The START_DATE column is filled from the FromDate property; the two names differ.
            param[6].Value = obj.FromDate;
            param[7].Value = obj.EndDate;
            param[8].Value = obj.ScanCode;
            param[9].Value = obj.Remark;
            param[10].Value = obj.ExtendAtt1;
            param[11].Value = obj.CanModifyCode;
            param[12].Value = obj.Code;
            param[13].Value = obj.Status;
            param[14].Value = obj.VersionNo;
            return SQLiteFactory.BasicDataDB().ExecuteNonQuery(INSERT_T_MDM_DICT, param);
        }

        /// <summary>
        /// Uses the same parameter set and property mapping as Insert. Store reads the return value
        /// to decide whether an insert is needed.
        /// </summary>
        public int Update(DictInfo obj)
        {
            SQLiteParameter[] param = {
								  new SQLiteParameter("@ID",System.Data.DbType.String),    
                                  new SQLiteParameter("@TYPE",System.Data.DbType.String),    
								  new SQLiteParameter("@NAME",System.Data.DbType.String),    
								  new SQLiteParameter("@VALUE",System.Data.DbType.String),    
								  new SQLiteParameter("@DESCRIPTION",System.Data.DbType.String),    
								  new SQLiteParameter("@DISPLAYORDER",System.Data.DbType.String),    
								  new SQLiteParameter("@START_DATE",System.Data.DbType.String),    
								  new SQLiteParameter("@END_DATE",System.Data.DbType.String),    
								  new SQLiteParameter("@SCAN_CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@REMARK",System.Data.DbType.String),    
								  new SQLiteParameter("@EXTEND_ATT1",System.Data.DbType.String),    
								  new SQLiteParameter("@CAN_MODIFY_CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@CODE",System.Data.DbType.String),    
								  new SQLiteParameter("@STATUS",System.Data.DbType.String),    
								  new SQLiteParameter("@VERSION_NO",System.Data.DbType.String)};

            param[0].Value = obj.Id;
            param[1].Value = obj.Type;
            param[2].Value = obj.Name;
            param[3].Value = obj.Value;
            param[4].Value = obj.Description;
            param[5].Value = obj.DisplayOrder;
            param[6].Value = obj.FromDate;
            param[7].Value = obj.EndDate;
            param[8].Value = obj.ScanCode;
            param[9].Value = obj.Remark;
            param[10].Value = obj.ExtendAtt1;
            param[11].Value = obj.CanModifyCode;
            param[12].Value = obj.Code;
            param[13].Value = obj.Status;
            param[14].Value = obj.VersionNo;
            return SQLiteFactory.BasicDataDB().ExecuteNonQuery(UPDATE_T_MDM_DICT, param);
        }
        /// <summary>
        /// Removes the row whose ID equals obj.Id. The ExecuteNonQuery result is discarded, so an
        /// ID with no row is not reported back.
        /// </summary>
        public void Delete(DictInfo obj)
        {
            SQLiteParameter[] param = {
								  new SQLiteParameter("@ID",System.Data.DbType.String)}; 
            param[0].Value = obj.Id;
            SQLiteFactory.BasicDataDB().ExecuteNonQuery(DELETE_T_MDM_DICT, param);
        }
        /// <summary>
        /// ExecuteScalar hands back the COUNT as an object, which is converted to int. For example,
        /// one stored row with that ID yields 1 and none yields 0.
        /// </summary>
        public int FindById(DictInfo obj)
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
