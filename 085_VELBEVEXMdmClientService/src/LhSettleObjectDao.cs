/*
 * Reads and writes rows of the LH_SETTLE_OBJECT table through Dapper. Each method builds its own
 * DbFactory for the CLIENT_EVMDB_DB constant, opens a connection and hands it back to the factory
 * in a finally block. Store picks an insert or an update by first looking the id up with FindById,
 * so one Store call makes two round trips on two connections. FindAllByVersion returns a bounded
 * slice of rows above a version number, so a caller can pass the highest version from one slice to
 * fetch the next. Statements use colon-prefixed bind parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Client.Service.Contract;
using Dapper.Data;
using Dapper;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// 结算对象
    /// </summary>
    public class LhSettleObjectDao
    {	
	    /// <summary>
        /// 保存或更新记录
        /// </summary>
        /// <param name="info"></param>
        public void Store(LhSettleObject info)
        {
            // FindById returning null means no row has this id, so the record is inserted;
            // otherwise Update overwrites every column except ID. The lookup and the write run on
            // separate connections with no transaction around them, and the bool result of Save or
            // Update is discarded.
            if (FindById(info.Id) == null)
                Save(info);
            else
                Update(info);
        }

	    /// <summary>
        /// 查找全部对象
        /// </summary>
        /// <returns></returns>
        public IList<LhSettleObject> FindAll()
        {
            // A new factory and connection are made per call; the finally block releases the
            // connection whether the query returns or throws.
            DbFactory EbDbFactory = new DbFactory(DalConstant.CLIENT_EVMDB_DB);
            var dbConn = EbDbFactory.CreateDbConnection();
            string commandText = @"SELECT  U.ID, U.CODE, U.NAME, U.PARENT_ID, U.SIMPLE_PINYIN, U.SETTLE_TYPE, U.OBJECT_TYPE, U.USED, U.STATUS, U.CREATE_TIME, U.VERSION_NO
            FROM LH_SETTLE_OBJECT U ";

            try
            {
                // Dapper maps the selected columns onto LhSettleObject properties by name, and
                // ToList reads every row before finally releases the connection.
                return dbConn.Query<LhSettleObject>(commandText).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                EbDbFactory.Release(dbConn);
            }
        }

	    /// <summary>
        /// 根据ID查询对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public LhSettleObject FindById(string id)
        {
            DbFactory EbDbFactory = new DbFactory(DalConstant.CLIENT_EVMDB_DB);
            var dbConn = EbDbFactory.CreateDbConnection();
            string commandText = @"SELECT  U.ID, U.CODE, U.NAME, U.PARENT_ID, U.SIMPLE_PINYIN, U.SETTLE_TYPE, U.OBJECT_TYPE, U.USED, U.STATUS, U.CREATE_TIME, U.VERSION_NO
            FROM LH_SETTLE_OBJECT U WHERE U.ID = :Id";
            // The id is sent as a bind parameter rather than being placed in the SQL text.
            var dyParam = new Dapper.DynamicParameters();
            dyParam.Add(":Id", id);

            try
            {
                // All matching rows are read, and only the first one is returned; with no ORDER
                // BY, if several rows shared an id, the one returned is whichever the database
                // yields first.
                var lhSettleObj = dbConn.Query<LhSettleObject>(commandText, dyParam).ToList();
                if (lhSettleObj.Count > 0)
                {
                    return lhSettleObj[0];
                }

                // A null here is what Store uses to decide on an insert.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                EbDbFactory.Release(dbConn);
            }
        }

	    /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteById(string id)
        {
            DbFactory EbDbFactory = new DbFactory(DalConstant.CLIENT_EVMDB_DB);
            var dbConn = EbDbFactory.CreateDbConnection();
            string commandText = @"delete from LH_SETTLE_OBJECT U WHERE U.ID = :Id";
            var dyParam = new Dapper.DynamicParameters();
            dyParam.Add(":Id", id);

            try
            {
                // Execute returns the affected row count, so the result is false when no row had
                // this id.
                return dbConn.Execute(commandText, dyParam) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                EbDbFactory.Release(dbConn);
            }
        }

	        
		/// <summary>
	    /// 保存对象
	    /// </summary>
	    /// <param name="info"></param>
	    /// <returns></returns>
	    public bool Save(LhSettleObject info)
        {
            DbFactory EbDbFactory = new DbFactory(DalConstant.CLIENT_EVMDB_DB);
            var dbConn = EbDbFactory.CreateDbConnection();
            string commandText = @"INSERT INTO WAYBILL.LH_SETTLE_OBJECT (    ID,    CODE,    NAME,    PARENT_ID,    SIMPLE_PINYIN,    SETTLE_TYPE,    OBJECT_TYPE,    USED,    STATUS,    CREATE_TIME,    VERSION_NO) 
                                    VALUES(    :Id,    :Code,    :Name,    :Parent_id,    :Simple_pinyin,    :Settle_type,    :Object_type,    :Used,    :Status,    :Create_time,    :Version_no)";
            // The parameters match the column list one for one; CREATE_TIME and VERSION_NO are
            // taken from info as given, not filled in here.
            var dyParam = new Dapper.DynamicParameters();
		    dyParam.Add(":Id", info.Id);
		    dyParam.Add(":Code", info.Code);
		    dyParam.Add(":Name", info.Name);
		    dyParam.Add(":Parent_id", info.Parent_id);
		    dyParam.Add(":Simple_pinyin", info.Simple_pinyin);
		    dyParam.Add(":Settle_type", info.Settle_type);
		    dyParam.Add(":Object_type", info.Object_type);
		    dyParam.Add(":Used", info.Used);
		    dyParam.Add(":Status", info.Status);
		    dyParam.Add(":Create_time", info.Create_time);
		    dyParam.Add(":Version_no", info.Version_no);

            try
            {
                // True when the insert reports at least one affected row.
                return dbConn.Execute(commandText, dyParam) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                EbDbFactory.Release(dbConn);
            }
	    }


	    /// <summary>
	    /// 更新对象
	    /// </summary>
	    /// <param name="info"></param>
	    /// <returns></returns>
	    public bool Update(LhSettleObject info)
        {
            DbFactory EbDbFactory = new DbFactory(DalConstant.CLIENT_EVMDB_DB);
            var dbConn = EbDbFactory.CreateDbConnection();
            // Every column except ID is overwritten, CREATE_TIME and VERSION_NO included, so a
            // caller must carry the original create time and intended version in info to keep
            // them.
            string commandText = @"UPDATE WAYBILL.LH_SETTLE_OBJECT 
                                    SET CODE = :Code,    NAME = :Name,    PARENT_ID = :Parent_id,    SIMPLE_PINYIN = :Simple_pinyin,    SETTLE_TYPE = :Settle_type,    OBJECT_TYPE = :Object_type,    USED = :Used,    
                                    STATUS = :Status,    CREATE_TIME = :Create_time,    VERSION_NO = :Version_no
                                    WHERE ID = :Id";
		    var dyParam = new Dapper.DynamicParameters();
		    dyParam.Add(":Code", info.Code);
		    dyParam.Add(":Name", info.Name);
		    dyParam.Add(":Parent_id", info.Parent_id);
		    dyParam.Add(":Simple_pinyin", info.Simple_pinyin);
		    dyParam.Add(":Settle_type", info.Settle_type);
		    dyParam.Add(":Object_type", info.Object_type);
		    dyParam.Add(":Used", info.Used);
		    dyParam.Add(":Status", info.Status);
		    dyParam.Add(":Create_time", info.Create_time);
		    dyParam.Add(":Version_no", info.Version_no);
		    dyParam.Add(":Id", info.Id);

            try
            {
                // False means no row matched info.Id and nothing was changed.
                return dbConn.Execute(commandText, dyParam) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                EbDbFactory.Release(dbConn);
            }
	    }

	    /// <summary>
        /// 按版本号获取对象
        /// </summary>
        /// <param name="versionNo"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public IList<LhSettleObject> FindAllByVersion(decimal versionNo, int count = 2000)
        {
            DbFactory EbDbFactory = new DbFactory(DalConstant.CLIENT_EVMDB_DB);
            var dbConn = EbDbFactory.CreateDbConnection();
            // Rows above versionNo are sorted in the inner query and ROWNUM is applied after,
            // so this returns up to count rows with the lowest versions.
            string commandText = @"select * from (select * from LH_SETTLE_OBJECT t where t.version_no > :P_VERSION_NO order by t.version_no) where rownum <= :P_COUNT";

            try
            {
                // The anonymous object binds P_VERSION_NO and P_COUNT by name. For example, with
                // stored versions 5, 7, 8 and 9, versionNo 5 and count 2 return the rows at 7 and
                // 8; passing 8 next returns the row at 9. With the default count, at most 2000
                // rows come back per call.
                return dbConn.Query<LhSettleObject>(commandText, new { P_VERSION_NO = versionNo, P_COUNT = count }).AsList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                EbDbFactory.Release(dbConn);
            }
        }

    }//end class
}
