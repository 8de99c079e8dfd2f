/*
 * Writes one TSysTraceLog as a row of T_SYS_TRACE_LOG in the test database with Dapper and reports
 * success as a boolean.
 */
using System;
using System.Data;
using Midero.Common;
using C5.Common;
using Midero.Entity;
using Dapper;
using Dapper.Data;

namespace Midero.Dal
{
    public class TSysTraceLogDao
    {
        /// <summary>
        /// 保存日志
        /// </summary>
        public bool SaveTraceLog(TSysTraceLog log)
        {
            DbFactory factory = new DbFactory(DataBaseName.test);
            IDbConnection connection = factory.CreateDbConnection();
            // Dapper binds each :NAME placeholder from the member of that name on log, so all
            // eighteen values, ID included, come from the caller. None is generated here.
            string sql = @"insert into T_SYS_TRACE_LOG(ID,OPERATE_TIME,USER_NO,USER_NAME,ORGCODE,ORGNAME,			
 LEVEL_ID,RELATION_CODE,	RELATION_NAME,SOURCEPAGE,			
 TARGETPAGE,OPERATE_CODE,OPERATE_CONTENT,OPERATE_THIRD,OPERATE_REMARK,OPERATE_TYPE,OPERATE_WAY,
 BIZTYPE) values (:ID,:OPERATE_TIME,:USER_NO,:USER_NAME,:ORGCODE,:ORGNAME,:LEVEL_ID,:RELATION_CODE,:RELATION_NAME,:SOURCEPAGE,:TARGETPAGE,:OPERATE_CODE,:OPERATE_CONTENT,:OPERATE_THIRD,:OPERATE_REMARK,:OPERATE_TYPE
 ,:OPERATE_WAY,:BIZTYPE)";
            try
            {
                // Returns true when at least one row was inserted. Any exception is logged with
                // its message and becomes false, and the finally block still releases the
                // connection.
                return connection.Execute(sql,log)>0;
            }
            catch (Exception err)
            {
                NLogger.Default.Error("保存日志读取站点数据出错：" + err.Message);
                return false;
            }
            finally
            {
                factory.Release(connection);
            }
        }



    }
}
