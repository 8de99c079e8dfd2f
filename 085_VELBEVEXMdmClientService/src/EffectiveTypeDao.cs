/*
 * Reads and writes rows of the BT_EffectiveType table using Dapper over a connection built from
 * the shared Const.DataSource setting. Store decides between Insert and Update by first asking
 * FindById how many rows carry the object's Id. Every method opens its own connection and releases
 * it before returning, so the methods share no connection or transaction state. Reads come back
 * either as an untyped DataTable through IDbHelper or as a typed EffectiveTypeInfo list filtered
 * by version.
 */
#pragma warning disable 1591

namespace VELBEVEX.Mdm.Client.Service
{
    using System;
	using System.Data;
	using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
	using Dapper;
	using Dapper.Data;
	using Smart.Data;
	using global::Client.Service.Contract;

	/// <summary>
	/// EffectiveType Data Access Component.
	/// </summary>
	class EffectiveTypeDao
	{
        #region 基础操作

		/// <summary>
		/// 保存 EffectiveType 信息对象到数据库.
		/// </summary>
		/// <param name="obj">EffectiveTypeInfo 信息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void Store(EffectiveTypeInfo obj) {
            //新增
            if (FindById(obj)<=0)
                 this.Insert(obj);
            else
                //更新
                this.Update(obj);
		}

		/// <summary>
		/// 新增 EffectiveType 信息对象到数据库.
		/// </summary>
		/// <param name="obj">EffectiveTypeInfo 信息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void Insert(EffectiveTypeInfo obj) {
            // A new DbFactory is built on every call. The connection it creates goes back through
            // factory.Release in the finally block, whether the insert succeeds or throws.
            DbFactory factory = new DbFactory(VELBEVEX.Mdm.Client.Service.Const.DataSource);
            IDbConnection conn = factory.CreateDbConnection();
			try{
                
                var paramter = new DynamicParameters();
                // The caller supplies the key value, because the insert does not generate one.
                // Store avoids a second row with the same Id by checking FindById first.
                paramter.Add("ID",obj.Id);
                // ParentId is always written as null, whatever the object holds.
                paramter.Add("ParentId",null);
                paramter.Add("Code",obj.Code);
                // Name must not be null, because Trim runs before any SQL is sent. Leading and
                // trailing spaces are dropped, so " Daily " is stored as "Daily".
                paramter.Add("Name",obj.Name.Trim());
                paramter.Add("EnglishName",obj.EnglishName);
                paramter.Add("Description",obj.Description);
                paramter.Add("OutName",obj.OutName);
                paramter.Add("UseRange",obj.UseRange);
                paramter.Add("Status",obj.Status);
                paramter.Add("VersionNo",obj.VersionNo);

                // Dapper binds each @name in the statement to the DynamicParameters entry with the
                // same name.
                conn.Execute(@" INSERT INTO [dbo].[BT_EffectiveType]
           ([ID]
           ,[ParentId]
           ,[Code]
           ,[Name]
           ,[EnglishName]
           ,[Description]
           ,[OutName]
           ,[UseRange]
           ,[Status]
           ,[VersionNo])
     VALUES
           (@ID 
           ,@ParentId
           ,@Code
           ,@Name
           ,@EnglishName
           ,@Description
           ,@OutName
           ,@UseRange
           ,@Status
           ,@VersionNo
)", paramter); 
					
			}catch(Exception ex){
				// The exception reaches the caller, and the finally block still releases the
				// connection first.
				throw ex;
			}finally{
                factory.Release(conn);
			}
		}

		/// <summary>
		/// 更新 EffectiveType 信息对象到数据库.
		/// </summary>
		/// <param name="obj">EffectiveTypeInfo 信息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void Update(EffectiveTypeInfo obj) {
            DbFactory factory = new DbFactory(VELBEVEX.Mdm.Client.Service.Const.DataSource);
            IDbConnection conn = factory.CreateDbConnection();
			try{
                
                var paramter = new DynamicParameters();
                // The same Id both sets and locates the row, so the key never changes. If no row
                // has this Id, the statement changes nothing and raises no error.
                paramter.Add("ID",obj.Id);
                // As in Insert, an update always overwrites the stored ParentId with null.
                paramter.Add("ParentId",null);
                paramter.Add("Code",obj.Code);
                // As in Insert, a null Name throws here before the connection is used for any
                // command.
                paramter.Add("Name",obj.Name.Trim());
                paramter.Add("EnglishName",obj.EnglishName);
                paramter.Add("Description",obj.Description);
                paramter.Add("OutName",obj.OutName);
                paramter.Add("UseRange",obj.UseRange);
                paramter.Add("Status",obj.Status);
                paramter.Add("VersionNo",obj.VersionNo);

                conn.Execute(@"UPDATE [dbo].[BT_EffectiveType]
   SET [ID] = @ID
      ,[ParentId] = @ParentId
      ,[Code] = @Code
      ,[Name] = @Name
      ,[EnglishName] = @EnglishName
      ,[Description] = @Description
      ,[OutName] = @OutName
      ,[UseRange] = @UseRange
      ,[Status] = @Status
      ,[VersionNo] = @VersionNo
 WHERE [ID] = @ID", paramter); 
					
			}catch(Exception ex){
				throw ex;
			}finally{
                factory.Release(conn);
			}
		}

		/// <summary>
		/// 从数据库里删除 EffectiveType 信息对象.
		/// </summary>
		/// <param name="obj">EffectiveTypeInfo 信息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public void Delete(EffectiveTypeInfo obj) {
            DbFactory factory = new DbFactory(VELBEVEX.Mdm.Client.Service.Const.DataSource);
            IDbConnection conn = factory.CreateDbConnection();
			try{
                var paramter = new DynamicParameters();
                paramter.Add("ID",obj.Id);
                // Only rows whose ID equals obj.Id are removed. An Id with no matching row is not
                // an error.
                conn.Execute(@"DELETE FROM [dbo].[BT_EffectiveType] WHERE [ID] = @ID;", paramter);  
			}catch(Exception ex){
				throw ex;
			}finally{
                factory.Release(conn);
			}
        }

        /// <summary>
        /// 系统清空生效方式
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteAll()
        {
            DbFactory factory = new DbFactory(VELBEVEX.Mdm.Client.Service.Const.DataSource);
            IDbConnection conn = factory.CreateDbConnection();
            try
            {
                // TRUNCATE empties the whole table, with no filter and no parameters.
                conn.Execute(@"TRUNCATE TABLE BT_EffectiveType");

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                factory.Release(conn);
            }
        }

		/// <summary>
		/// 通过 ID 在数据库里得到 EffectiveType 信息对象数量.
		/// </summary>
        /// <param name="obj">EffectiveTypeInfo 信息对象</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
		public int FindById(EffectiveTypeInfo obj) {
            DbFactory factory = new DbFactory(VELBEVEX.Mdm.Client.Service.Const.DataSource);
            IDbConnection conn = factory.CreateDbConnection();
            try{
                var paramter = new DynamicParameters();
                paramter.Add("ID",obj.Id);
                // Counts the rows with this Id. Store treats 0 as a new object to insert and any
                // higher count as one to update. The count and the write that follows run on
                // separate connections.
                return conn.ExecuteScalar<int>(@"SELECT COUNT(*) FROM [dbo].[BT_EffectiveType] WHERE [ID] = @ID", paramter);
			}catch(Exception ex){
				throw ex;
			}finally{
                factory.Release(conn);
			}
		}

        #endregion


        #region 扩展操作

        /// <summary>
        /// 获取全部生效方式
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable FindEffectiveType()
        {
            // The using block disposes the helper when the method exits, including when the query
            // throws.
            using (IDbHelper dbHelper = DbHelperFactory.CreateDbHelper(VELBEVEX.Mdm.Client.Service.Const.DataSource))
            {
                try
                {
                    // Every row's Removed column is the constant bit 0, so it always reads false
                    // no matter what the table stores. All rows are returned, with no version
                    // filter.
                    String sql =@"
                        SELECT  dbo.BT_EffectiveType.ID ,
                            dbo.BT_EffectiveType.Code ,
                            dbo.BT_EffectiveType.ParentId ,
                            dbo.BT_EffectiveType.Code ,
                            dbo.BT_EffectiveType.Name ,
                            dbo.BT_EffectiveType.EnglishName ,
                            dbo.BT_EffectiveType.Description ,
                            dbo.BT_EffectiveType.OutName ,
                            dbo.BT_EffectiveType.UseRange ,
                            dbo.BT_EffectiveType.Status ,
                            CONVERT(bit, 0) AS [Removed],
                            dbo.BT_EffectiveType.VersionNo
                        FROM    dbo.BT_EffectiveType";
                    // Only the first table of the returned DataSet is used. A table with no rows
                    // gives an empty DataTable.
                    return dbHelper.ExecuteDataSet(CommandType.Text, sql).Tables[0];
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
        }

        /// <summary>
        /// 基础资料抓取：获取表中指定版本的字段
        /// </summary>
        /// <param name="versionNo">版本号</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IList<EffectiveTypeInfo> FindAllByVersion(decimal versionNo)
        {
            DbFactory factory = new DbFactory(VELBEVEX.Mdm.Client.Service.Const.DataSource);
            IDbConnection conn = factory.CreateDbConnection();
            try
            {
                // Dapper maps columns to EffectiveTypeInfo properties by name. ID and Status are
                // not selected, so those properties keep their default values on the returned
                // objects. Removed is read from the table here, unlike FindEffectiveType, which
                // fixes it at 0. If no row matches versionNo, the result is an empty list.
                return conn.Query<EffectiveTypeInfo>(@"SELECT Code,
                                                            ParentId,
                                                           Name,
                                                           EnglishName,
                                                           Description,
                                                           OutName,
                                                           UseRange,
                                                           Removed,
                                                           VersionNo FROM dbo.BT_EffectiveType WHERE VersionNo=@VersionNo",
                                    new { VersionNo =versionNo})
                                    .AsList();

            }
            catch (Exception ex)
            {
                // The exception reaches the caller after the finally block has released the
                // connection.
                throw ex;
            }
            finally
            {
                factory.Release(conn);
            }
        }
        #endregion
    }
}
