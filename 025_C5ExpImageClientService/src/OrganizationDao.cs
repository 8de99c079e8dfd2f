/*
 * Writes organization records into the T_MDM_ORG table of the basic-data SQLite database, keyed by
 * the Id of an OrganizationInfo. Store is the usual entry point. It runs Update first and calls
 * Insert only when Update reports fewer than one affected row, so callers need no existence check
 * beforehand. Insert and Update build the same 27 named parameters in the same order and fill them
 * by array index. SIMPLE_PINYIN is computed from Name rather than read from the object. Delete and
 * FindById bind only the Id, and every database call goes through SQLiteFactory.BasicDataDB() with
 * no state kept in the class between calls.
 */
using C5.Mdm.Service.Contract;
using System;
using System.Data;
using System.Data.SQLite;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.ExpImage.Client.Service
{
    /// <summary>
    /// 组织对象持久层
    /// </summary>
    internal class OrganizationDao
    {
        #region DML
        /// <summary>
        /// The column list and the VALUES list run in the same order, with one @-named placeholder
        /// per column. Adding a column here needs a matching placeholder, a new SQLiteParameter in
        /// both Insert and Update, and a value assignment at the next free index in each.
        /// </summary>
        private const string INSERT_T_MDM_ORG =
            "INSERT INTO T_MDM_ORG(ID,CODE,SCAN_CODE,NAME,ENGLISH_NAME,PIN_YIN,SIMPLE_PINYIN,PARENT_ID,WHOLE_ORG_ID,WHOLE_ORG_NAME,LEVELS,OPERATE_TYPE,REGULAR_CHAIN,TYPE,SYSTEM_END_DATE,DISPLAYORDER,DISPATH_DOMAIN,SUPPORT_FEE,DISTRICT_ID,DESCRIPTION,DISPLAY,USED,STATUS,VERSION_NO,CHANGE_WAYBILL_NO,IS_UPPER_COUNTY,SHORT_NAME) VALUES (@ID,@CODE,@SCAN_CODE,@NAME,@ENGLISH_NAME,@PIN_YIN,@SIMPLE_PINYIN,@PARENT_ID,@WHOLE_ORG_ID,@WHOLE_ORG_NAME,@LEVELS,@OPERATE_TYPE,@REGULAR_CHAIN,@TYPE,@SYSTEM_END_DATE,@DISPLAYORDER,@DISPATH_DOMAIN,@SUPPORT_FEE,@DISTRICT_ID,@DESCRIPTION,@DISPLAY,@USED,@STATUS,@VERSION_NO,@CHANGE_WAYBILL_NO,@IS_UPPER_COUNTY,@SHORT_NAME)";

        /// <summary>
        /// Every column except ID is overwritten. ID is used only as the WHERE key, so Update
        /// cannot change an organization's Id; a changed Id simply matches no row.
        /// </summary>
        private const string UPDATE_T_MDM_ORG =
            "UPDATE T_MDM_ORG SET CODE=@CODE,SCAN_CODE=@SCAN_CODE,NAME=@NAME,ENGLISH_NAME=@ENGLISH_NAME,PIN_YIN=@PIN_YIN,SIMPLE_PINYIN=@SIMPLE_PINYIN,PARENT_ID=@PARENT_ID,WHOLE_ORG_ID=@WHOLE_ORG_ID,WHOLE_ORG_NAME=@WHOLE_ORG_NAME,LEVELS=@LEVELS,OPERATE_TYPE=@OPERATE_TYPE,REGULAR_CHAIN=@REGULAR_CHAIN,TYPE=@TYPE,SYSTEM_END_DATE=@SYSTEM_END_DATE,DISPLAYORDER=@DISPLAYORDER,DISPATH_DOMAIN=@DISPATH_DOMAIN,SUPPORT_FEE=@SUPPORT_FEE,DISTRICT_ID=@DISTRICT_ID,DESCRIPTION=@DESCRIPTION,DISPLAY=@DISPLAY,USED=@USED,STATUS=@STATUS,VERSION_NO=@VERSION_NO,CHANGE_WAYBILL_NO=@CHANGE_WAYBILL_NO,IS_UPPER_COUNTY=@IS_UPPER_COUNTY,SHORT_NAME=@SHORT_NAME WHERE(ID=@ID)";

        /// <summary>
        /// Rows are removed by Id alone; no other field of the passed object plays any part.
        /// </summary>
        private const string DELETE_T_MDM_ORG = "DELETE FROM T_MDM_ORG WHERE (ID=@ID)";

        /// <summary>
        /// This counts matching rows rather than returning data, so FindById yields 0 when the Id
        /// is absent and otherwise the number of rows that carry that Id.
        /// </summary>
        private const string SELECT_BY_ID = "SELECT COUNT(ID) FROM T_MDM_ORG WHERE (ID=@ID)";
        #endregion

        #region 方法
        /// <summary>
        /// 保存、有则更新、没有则insert
        /// </summary>
        /// <param name="obj"></param>
        public void Store(OrganizationInfo obj)
        {
            // Update's result is the count returned by ExecuteNonQuery. A result of 0 means no row
            // had this Id, as on a record's first arrival, and the record is inserted instead.
            // Trying the update first overwrites an existing row in one statement, with no
            // separate FindById query.
            if (Update(obj) < 1)
            {
                // The Insert result is discarded, so Store gives the caller no count of rows
                // written.
                Insert(obj);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj"></param>
        public int Insert(OrganizationInfo obj)
        {
            // SQLite matches these parameters to the SQL by their @ names, but values are assigned
            // below by array index. The position of each entry here must therefore stay in step
            // with the assignments that follow. Every column is bound as DbType.String, including
            // LEVELS, DISPLAYORDER and SUPPORT_FEE.
            SQLiteParameter[] parameters = {
 														new SQLiteParameter("@ID",DbType.String),
 														new SQLiteParameter("@CODE",DbType.String),
 														new SQLiteParameter("@SCAN_CODE",DbType.String),
 														new SQLiteParameter("@NAME",DbType.String),
 														new SQLiteParameter("@ENGLISH_NAME",DbType.String),
 														new SQLiteParameter("@PIN_YIN",DbType.String),
                                                        new SQLiteParameter("@SIMPLE_PINYIN",DbType.String),
                                                        new SQLiteParameter("@PARENT_ID",DbType.String),
 														new SQLiteParameter("@WHOLE_ORG_ID",DbType.String),
 														new SQLiteParameter("@WHOLE_ORG_NAME",DbType.String),
 														new SQLiteParameter("@LEVELS",DbType.String),
 														new SQLiteParameter("@OPERATE_TYPE",DbType.String),
 														new SQLiteParameter("@REGULAR_CHAIN",DbType.String),
 														new SQLiteParameter("@TYPE",DbType.String),
 														new SQLiteParameter("@SYSTEM_END_DATE",DbType.String),
 														new SQLiteParameter("@DISPLAYORDER",DbType.String),
 														new SQLiteParameter("@DISPATH_DOMAIN",DbType.String),
 														new SQLiteParameter("@SUPPORT_FEE",DbType.String),
 														new SQLiteParameter("@DISTRICT_ID",DbType.String),
 														new SQLiteParameter("@DESCRIPTION",DbType.String),
 														new SQLiteParameter("@DISPLAY",DbType.String),
 														new SQLiteParameter("@USED",DbType.String),
 														new SQLiteParameter("@STATUS",DbType.String),
 														new SQLiteParameter("@VERSION_NO",DbType.String),
 														new SQLiteParameter("@CHANGE_WAYBILL_NO",DbType.String),
 														new SQLiteParameter("@IS_UPPER_COUNTY",DbType.String),
 														new SQLiteParameter("@SHORT_NAME",DbType.String)};
            // Index 0 is the Id, and the remaining indexes follow the declaration order above. For
            // example, index 6 is @SIMPLE_PINYIN and index 7 is @PARENT_ID.
            parameters[0].Value = obj.Id;
            parameters[1].Value = obj.Code;
            parameters[2].Value = obj.ScanCode;
            parameters[3].Value = obj.Name;
            parameters[4].Value = obj.EnglishName;
            parameters[5].Value = obj.PinYin;
            // SIMPLE_PINYIN is recomputed from Name through PinyinHelper.ToChineseSpell on every
            // write, so the stored value follows Name. PIN_YIN at index 5, by contrast, is copied
            // as given from obj.PinYin.
            parameters[6].Value = PinyinHelper.ToChineseSpell(obj.Name);
            // ParentOrgId feeds PARENT_ID, and Level further down feeds LEVELS. Property and
            // column names differ here, so trace a column by its index rather than by its name.
            parameters[7].Value = obj.ParentOrgId;
            parameters[8].Value = obj.WholeOrgId;
            parameters[9].Value = obj.WholeOrgName;
            parameters[10].Value = obj.Level;
            parameters[11].Value = obj.OperateType;
            parameters[12].Value = obj.RegularChain;
            parameters[13].Value = obj.Type;
            parameters[14].Value = obj.SystemEndDate;
            parameters[15].Value = obj.DisplayOrder;
            parameters[16].Value = obj.DispathDomain;
            parameters[17].Value = obj.SupportFee;
            parameters[18].Value = obj.DistrictId;
            parameters[19].Value = obj.Description;
            parameters[20].Value = obj.Display;
            parameters[21].Value = obj.Used;
            parameters[22].Value = obj.Status;
            parameters[23].Value = obj.VersionNo;
            parameters[24].Value = obj.ChangeWaybillNo;
            parameters[25].Value = obj.IsUpperCounty;
            parameters[26].Value = obj.ShortName;

            // Returns the affected-row count from ExecuteNonQuery. No transaction is opened here,
            // so each call stands on its own.
            return SQLiteFactory.BasicDataDB().ExecuteNonQuery(INSERT_T_MDM_ORG, parameters);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj"></param>
        public int Update(OrganizationInfo obj)
        {
            // This holds the same 27 entries in the same order as Insert, with @ID feeding only
            // the WHERE clause. A change to one array must be made to the other as well. Otherwise
            // a value is assigned to the wrong column or a placeholder is left without a
            // parameter.
            SQLiteParameter[] parameters = {
 														new SQLiteParameter("@ID",DbType.String),
 														new SQLiteParameter("@CODE",DbType.String),
 														new SQLiteParameter("@SCAN_CODE",DbType.String),
 														new SQLiteParameter("@NAME",DbType.String),
 														new SQLiteParameter("@ENGLISH_NAME",DbType.String),
 														new SQLiteParameter("@PIN_YIN",DbType.String),
                                                        new SQLiteParameter("@SIMPLE_PINYIN",DbType.String),
                                                        new SQLiteParameter("@PARENT_ID",DbType.String),
 														new SQLiteParameter("@WHOLE_ORG_ID",DbType.String),
 														new SQLiteParameter("@WHOLE_ORG_NAME",DbType.String),
 														new SQLiteParameter("@LEVELS",DbType.String),
 														new SQLiteParameter("@OPERATE_TYPE",DbType.String),
 														new SQLiteParameter("@REGULAR_CHAIN",DbType.String),
 														new SQLiteParameter("@TYPE",DbType.String),
 														new SQLiteParameter("@SYSTEM_END_DATE",DbType.String),
 														new SQLiteParameter("@DISPLAYORDER",DbType.String),
 														new SQLiteParameter("@DISPATH_DOMAIN",DbType.String),
 														new SQLiteParameter("@SUPPORT_FEE",DbType.String),
 														new SQLiteParameter("@DISTRICT_ID",DbType.String),
 														new SQLiteParameter("@DESCRIPTION",DbType.String),
 														new SQLiteParameter("@DISPLAY",DbType.String),
 														new SQLiteParameter("@USED",DbType.String),
 														new SQLiteParameter("@STATUS",DbType.String),
 														new SQLiteParameter("@VERSION_NO",DbType.String),
 														new SQLiteParameter("@CHANGE_WAYBILL_NO",DbType.String),
 														new SQLiteParameter("@IS_UPPER_COUNTY",DbType.String),
 														new SQLiteParameter("@SHORT_NAME",DbType.String)};
            parameters[0].Value = obj.Id;
            parameters[1].Value = obj.Code;
            parameters[2].Value = obj.ScanCode;
            parameters[3].Value = obj.Name;
            parameters[4].Value = obj.EnglishName;
            parameters[5].Value = obj.PinYin;
            // This uses the same Name-derived SIMPLE_PINYIN as Insert, so a row's spelling is
            // computed the same way whether it arrived by insert or by update.
            parameters[6].Value = PinyinHelper.ToChineseSpell(obj.Name);
            parameters[7].Value = obj.ParentOrgId;
            parameters[8].Value = obj.WholeOrgId;
            parameters[9].Value = obj.WholeOrgName;
            parameters[10].Value = obj.Level;
            parameters[11].Value = obj.OperateType;
            parameters[12].Value = obj.RegularChain;
            parameters[13].Value = obj.Type;
            parameters[14].Value = obj.SystemEndDate;
            parameters[15].Value = obj.DisplayOrder;
            parameters[16].Value = obj.DispathDomain;
            parameters[17].Value = obj.SupportFee;
            parameters[18].Value = obj.DistrictId;
            parameters[19].Value = obj.Description;
            parameters[20].Value = obj.Display;
            parameters[21].Value = obj.Used;
            parameters[22].Value = obj.Status;
            parameters[23].Value = obj.VersionNo;
            parameters[24].Value = obj.ChangeWaybillNo;
            parameters[25].Value = obj.IsUpperCounty;
            parameters[26].Value = obj.ShortName;

            // Store uses this return value. A 0 sends the record on to Insert, and 1 or more means
            // existing rows with this Id were overwritten.
            return SQLiteFactory.BasicDataDB().ExecuteNonQuery(UPDATE_T_MDM_ORG, parameters);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj"></param>
        public void Delete(OrganizationInfo obj)
        {
            // Only the Id is bound, and obj must not be null because obj.Id is read directly.
            SQLiteParameter[] parameters = {
 														new SQLiteParameter("@ID",DbType.String)
												   																};
            parameters[0].Value = obj.Id;

            // The affected-row count is discarded, so deleting an Id that is not in the table
            // finishes without any signal.
            SQLiteFactory.BasicDataDB().ExecuteNonQuery(DELETE_T_MDM_ORG, parameters);
        }

        /// <summary>
        /// 根据条件查找
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int FindById(OrganizationInfo obj)
        {
            SQLiteParameter[] parameters = {
 														new SQLiteParameter("@ID",DbType.String)
												   																};
            parameters[0].Value = obj.Id;

            // The scalar COUNT result is narrowed to int for the return value. Store does not use
            // this method, because it relies on Update's count instead.
            return Convert.ToInt32(SQLiteFactory.BasicDataDB().ExecuteScalar(SELECT_BY_ID, parameters));
        }
        #endregion
    }
}
