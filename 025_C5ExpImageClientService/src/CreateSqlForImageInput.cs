/*
 * Supplies the CREATE TABLE statements for two local tables: the waybill input table and the image
 * download table. Each static method builds a fresh list holding one statement and returns it,
 * leaving execution to the caller. Every column is declared COLLATE NOCASE, the case-insensitive
 * collation built into SQLite, so equality and ordering on text values ignore ASCII letter case.
 * Neither statement uses IF NOT EXISTS, so running one against a database that already has the
 * table fails.
 */
using System.Collections.Generic;

namespace C5.ExpImage.Client.Service
{
    /// <summary>
    /// Has no access modifier, so the class is internal; it has no fields and only returns SQL
    /// text.
    /// </summary>
    class CreateSqlForImageInput
    {
        /// <summary>
        /// 创建电子面单输入库建表语句
        /// </summary>
        /// <returns></returns>
        public static IList<string> CreateWayBillInputDBTableSql()
        {
            // Returned as an IList so that each entry can be run as its own statement; this list
            // holds a single CREATE TABLE.
            IList<string> listSql = new List<string>();
                        // ID is the only key, so several rows may share a WAYBILL_NO, and because
                        // the key is NOCASE, IDs that differ only in letter case collide. SQLite
                        // does not enforce the lengths in VARCHAR(n) or the precision in
                        // DECIMAL(10, 2), so longer or finer values are neither truncated nor
                        // rejected. COLLATE on numeric columns such as OP_CODE or WEIGHT only
                        // matters when text is stored in them.
                        listSql.Add(@"CREATE TABLE T_IMAGE_INPUT_WAYBILL(
                        ID VARCHAR(50) PRIMARY KEY NOT NULL COLLATE NOCASE,
	                    WAYBILL_NO VARCHAR(50) NOT NULL COLLATE NOCASE,
	                    EXP_TYPE VARCHAR(2) NULL COLLATE NOCASE,
	                    OP_CODE INT NULL COLLATE NOCASE,
	                    EFFECTIVE_TYPE_CODE VARCHAR(50) NULL COLLATE NOCASE,
	                    EXPRESS_CONTENT_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        AUX_OP_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        SOURCE_ORG_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        DES_ORG_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        PKG_QTY INT NULL COLLATE NOCASE,
                        WEIGHT DECIMAL(10, 2) NULL COLLATE NOCASE,
                        PKG_VOLUME DECIMAL(10, 2) NULL COLLATE NOCASE,
                        PKG_LENGTH DECIMAL(10, 2) NULL COLLATE NOCASE,
                        PKG_WIDTH DECIMAL(10, 2) NULL COLLATE NOCASE,
                        PKG_HEIGHT DECIMAL(10, 2) NULL COLLATE NOCASE,
                        BILL_TYPE VARCHAR(50) NULL COLLATE NOCASE,
                        TRANSPORT_TYPE_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        TRANS_AMT DECIMAL(10, 2) NULL COLLATE NOCASE,
                        TO_TRANS_FEE DECIMAL(10, 2) NULL COLLATE NOCASE,
                        SERVICE_FEE DECIMAL(10, 2) NULL COLLATE NOCASE,
                        GOODS_FEE DECIMAL(10, 2) NULL COLLATE NOCASE,
                        COLLECTION_FEE DECIMAL(10, 2) NULL COLLATE NOCASE,
                        SEND_TIME DATETIME NULL COLLATE NOCASE,
                        SEND_CONTENT VARCHAR(255) NULL COLLATE NOCASE,
                        IS_SEND_MSG VARCHAR(2) NULL COLLATE NOCASE,
                        IP_ADDRESS VARCHAR(50) NULL COLLATE NOCASE,
                        DEVICE_TYPE VARCHAR(50) NULL COLLATE NOCASE,
                        VERSION_NO VARCHAR(50) NULL COLLATE NOCASE,
                        SENDER_PHONE VARCHAR(50) NULL COLLATE NOCASE,
                        SENDER_USER_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        SENDER_USER_NAME VARCHAR(50) NULL COLLATE NOCASE,
                        SENDER_TEL VARCHAR(50) NULL COLLATE NOCASE,
                        SENDER_AREA VARCHAR(50) NULL COLLATE NOCASE,
                        SENDER_AREA_APP VARCHAR(200) NULL COLLATE NOCASE,
                        RECEIVE_PHONE VARCHAR(50) NULL COLLATE NOCASE,
                        RECEIVE_USER_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        RECEIVE_USER_NAME VARCHAR(50) NULL COLLATE NOCASE,
                        RECEIVE_TEL VARCHAR(50) NULL COLLATE NOCASE,
                        RECEIVE_AREA VARCHAR(50) NULL COLLATE NOCASE,
                        RECEIVE_AREA_APP VARCHAR(200) NULL COLLATE NOCASE,
                        CREATE_TIME DATETIME NULL COLLATE NOCASE,
                        CREATE_ORG_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        CREATE_TERMINAL VARCHAR(50) NULL COLLATE NOCASE,
                        CREATE_USER_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        CREATE_USER_NAME VARCHAR(255) NULL COLLATE NOCASE,
                        MODIFY_ORG_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        MODIFY_TERMINAL VARCHAR(50) NULL COLLATE NOCASE,
                        MODIFY_USER_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        MODIFY_USER_NAME VARCHAR(255) NULL COLLATE NOCASE,
                        MODIFY_TIME DATETIME NULL COLLATE NOCASE,
                        IS_DELETE VARCHAR(2) NULL COLLATE NOCASE,
                        REMARK VARCHAR(255) NULL COLLATE NOCASE,
                        UPLOAD_STATUS VARCHAR(2) NULL COLLATE NOCASE,
                        UPLOAD_MSG VARCHAR(255) NULL COLLATE NOCASE,
                        UPLOAD_COUNT INT NULL COLLATE NOCASE,
                        EXTEND1 INT NULL COLLATE NOCASE,
                        EXTEND2 INT NULL COLLATE NOCASE,
                        EXTEND3 DECIMAL(10, 2) NULL COLLATE NOCASE,
                        EXTEND4 DECIMAL(10, 2) NULL COLLATE NOCASE,
                        EXTEND5 DATETIME NULL COLLATE NOCASE,
                        EXTEND6 DATETIME NULL COLLATE NOCASE,
                        EXTEND7 VARCHAR(50) NULL COLLATE NOCASE,
                        EXTEND8 VARCHAR(50) NULL COLLATE NOCASE,
                        EXTEND9 VARCHAR(255) NULL COLLATE NOCASE,
                        EXTEND10 VARCHAR(255) NULL COLLATE NOCASE,
                        EXTEND11 VARCHAR(512) NULL COLLATE NOCASE,
                        EXTEND12 VARCHAR(512) NULL COLLATE NOCASE,
                        EXTEND13 NVARCHAR(50) NULL COLLATE NOCASE,
                        EXTEND14 NVARCHAR(50) NULL COLLATE NOCASE,
                        EXTEND15 NVARCHAR(255) NULL COLLATE NOCASE,
                        EXTEND16 NVARCHAR(255) NULL COLLATE NOCASE,
                        EXTEND17 NVARCHAR(512) NULL COLLATE NOCASE,
                        EXTEND18 NVARCHAR(512) NULL COLLATE NOCASE,
                        TAKE_USER_CODE VARCHAR(50) NULL COLLATE NOCASE,
                        TAKE_USER_NAME VARCHAR(255) NULL COLLATE NOCASE,
                        CPU_ID VARCHAR(50) NULL COLLATE NOCASE)");
            // A new list is built on every call, so a caller that changes the returned list does
            // not affect later calls.
            return listSql;
        }

        /// <summary>
        /// 创建影像下载输入库建表语句
        /// </summary>
        /// <returns></returns>
        public static IList<string> CreateImgInputDBTableSql()
        {
            // Same shape as the waybill method: a new one-statement list on every call.
            IList<string> listSql = new List<string>();
            // Here WAYBILL_NO is nullable and declared VARCHAR(20), unlike the NOT NULL
            // VARCHAR(50) column in T_IMAGE_INPUT_WAYBILL. Only ID is a key, so DOWNLOAD_ID and
            // WAYBILL_NO may repeat across rows. DOWNLOAD_TIME and INPUT_SINGLE_TIME are declared
            // DATE, which SQLite gives the same numeric affinity as DATETIME, so the declared type
            // does not strip a time part.
            listSql.Add(@"CREATE TABLE T_IMAGE_DOWNLOAD_WAYBILL(
                      ID VARCHAR(50) PRIMARY KEY NOT NULL COLLATE NOCASE,
                      DOWNLOAD_ID VARCHAR(50) NULL COLLATE NOCASE,
                      WAYBILL_NO VARCHAR(20) NULL COLLATE NOCASE,
                      DOWNLOAD_PERSON_ID VARCHAR(50) NULL COLLATE NOCASE,
                      DOWNLOAD_STATION_CODE VARCHAR(50) NULL COLLATE NOCASE,
                      DOWNLOAD_TIME DATE NULL COLLATE NOCASE,
                      INPUT_SINGLE_TIME DATE NULL COLLATE NOCASE,
                      STATUS CHAR(1) NULL COLLATE NOCASE,
                      WAYBILL_TYPE CHAR(1) NULL COLLATE NOCASE)");

            return listSql;
        }
    }
}
