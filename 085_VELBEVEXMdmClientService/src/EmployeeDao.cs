/*
 * Persists employee-with-organization records to the RES_Employee table and reads them back. Each
 * public method opens its own connection under the same named connection string and releases it in
 * a finally block; the class holds no fields, so calls share no state beyond the database. Store
 * chooses between UPDATE and INSERT by counting rows with the employee's Id, while Insert and
 * Update each run one of those statements unconditionally. Delete and FindById read only the Id.
 * The writers bind one shared set of underscore-prefixed parameters from an EmployeeOrgInfo and
 * its Emp, and FindAllUser filters by the signed-in user's station.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;
using Client.Service.Contract;
using Dapper;
using Dapper.Data;
using Smart.Data;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace VELBEVEX.Mdm.Client.Service
{
	/// <summary>
	/// Data access for RES_Employee with no instance state, so an instance can be created per use;
	/// every method builds and releases its own connection.
	/// </summary>
	internal class EmployeeDao
	{
		/// <summary>
		/// Upsert keyed on obj.Emp.Id, with a COUNT query picking the branch. For example, Id 42
		/// with one existing row takes the UPDATE path, and with no row it takes the INSERT path.
		/// The check and the write run as two separate statements on the same connection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Store(EmployeeOrgInfo obj)
		{
			// The same name is passed in all six methods of this class, so changing the target
			// database means changing every occurrence.
			DbFactory dbFactory = new DbFactory("VELBEVEX.Mdm.Mysql.ConnectionStr");
			IDbConnection dbConnection = dbFactory.CreateDbConnection();
			// The connection is obtained before the try, so if CreateDbConnection throws, the
			// finally is never entered and Release is not called.
			try
			{
				// Parameter names carry a leading underscore to match the @_ placeholders in the
				// SQL text. Dapper binds by name, so renaming a parameter requires the same rename
				// in the statement.
				DynamicParameters param = new DynamicParameters();
				param.Add("_Id", obj.Emp.Id, null, null, null, null, null);
				// Any count above zero, not only exactly one, selects the update path.
				if (dbConnection.ExecuteScalar<int>("SELECT COUNT(*) FROM RES_Employee WHERE Id=@_Id", param, null, null, null) > 0)
				{
					// Update branch: the bindings mirror those in the Update method, including
					// version and status taken from the outer obj rather than obj.Emp.
					DynamicParameters dp = new DynamicParameters();
					dp.Add("_Id", obj.Emp.Id, null, null, null, null, null);
					dp.Add("_Code", obj.Emp.Code, null, null, null, null, null);
					dp.Add("_Name", obj.Emp.Name, null, null, null, null, null);
					dp.Add("_EnglishName", obj.Emp.EnglishName, null, null, null, null, null);
					dp.Add("_InService", obj.Emp.InService, null, null, null, null, null);
					dp.Add("_Used", obj.Emp.Used, null, null, null, null, null);
					dp.Add("_Remark", obj.Emp.Remark, null, null, null, null, null);
					dp.Add("_Sex", obj.Emp.Sex, null, null, null, null, null);
					dp.Add("_BirthPlace", obj.Emp.BirthPlace, null, null, null, null, null);
					// BirthDate, Fax, Office and OfficePhone are never read from obj; they are
					// bound to empty strings, so every save overwrites whatever those columns
					// held.
					dp.Add("_BirthDate", "", null, null, null, null, null);
					dp.Add("_Eduction", obj.Emp.Eduction, null, null, null, null, null);
					dp.Add("_HomeAddress", obj.Emp.HomeAddress, null, null, null, null, null);
					dp.Add("_HomePhone", obj.Emp.HomePhone, null, null, null, null, null);
					dp.Add("_Fax", "", null, null, null, null, null);
					dp.Add("_Email", obj.Emp.Email, null, null, null, null, null);
					dp.Add("_Office", "", null, null, null, null, null);
					dp.Add("_OfficePhone", "", null, null, null, null, null);
					dp.Add("_UsePda", obj.Emp.UsePda, null, null, null, null, null);
					dp.Add("_ScanCode", obj.Emp.ScanCode, null, null, null, null, null);
					dp.Add("_DisplayOrder", obj.Emp.DisplayOrder, null, null, null, null, null);
					// The lower-case _status comes from obj.Emp.Status and is a separate column
					// from _Sts further down; both appear in the statement.
					dp.Add("_status", obj.Emp.Status, null, null, null, null, null);
					dp.Add("_Responsibility", obj.Emp.Responsibility, null, null, null, null, null);
					dp.Add("_Job", obj.Emp.Job, null, null, null, null, null);
					// OutSource is always bound to null, so each save clears that column.
					dp.Add("_OutSource", null, null, null, null, null, null);
					// PinyinName is recomputed from Emp.Name on every write, which keeps it in
					// step with the stored name instead of taking it from the input.
					dp.Add("_PinyinName", PinyinHelper.ToChineseSpell(obj.Emp.Name), null, null, null, null, null);
					// In this branch VersionNo and Sts come from obj itself. The insert branch
					// below reads them from obj.Emp, so the two paths can store different values
					// for the same input.
					dp.Add("_VersionNo", obj.VersionNo, null, null, null, null, null);
					dp.Add("_Sts", obj.Status, null, null, null, null, null);
					dp.Add("_IsMaster", obj.IsMaster, null, null, null, null, null);
					dp.Add("_DirectConnect", obj.DirectConnect, null, null, null, null, null);
					dp.Add("_BelongOrgId", obj.BelongOrgId, null, null, null, null, null);
					dp.Add("_OrgId", obj.OrgId, null, null, null, null, null);
					dp.Add("_OriginBelongOrgId", obj.OriginBelongOrgId, null, null, null, null, null);
					dp.Add("_OriginOrgId", obj.OriginOrgId, null, null, null, null, null);
					// Only the row whose Id matches is changed, and Id itself is not in the SET
					// list. The affected-row count returned by Execute is ignored, so zero matches
					// raise nothing.
					dbConnection.Execute("UPDATE RES_Employee SET Code=@_Code,Name=@_Name,EnglishName=@_EnglishName,InService=@_InService,Used=@_Used,Remark=@_Remark,Sex=@_Sex,BirthPlace=@_BirthPlace,BirthDate=@_BirthDate,Eduction=@_Eduction,HomeAddress=@_HomeAddress,HomePhone=@_HomePhone,Fax=@_Fax,Email=@_Email,Office=@_Office,OfficePhone=@_OfficePhone,UsePda=@_UsePda,ScanCode=@_ScanCode,DisplayOrder=@_DisplayOrder,status=@_status,Responsibility=@_Responsibility,Job=@_Job,OutSource=@_OutSource,PinyinName=@_PinyinName,VersionNo=@_VersionNo,Sts=@_Sts,IsMaster=@_IsMaster,DirectConnect=@_DirectConnect,BelongOrgId=@_BelongOrgId,OrgId=@_OrgId,OriginBelongOrgId=@_OriginBelongOrgId,OriginOrgId=@_OriginOrgId WHERE Id=@_Id", dp, null, null, null);
				}
				else
				{
					// Insert branch: the same bindings and statement as the Insert method.
					DynamicParameters dynamicParameters = new DynamicParameters();
					dynamicParameters.Add("_Id", obj.Emp.Id, null, null, null, null, null);
					dynamicParameters.Add("_Code", obj.Emp.Code, null, null, null, null, null);
					dynamicParameters.Add("_Name", obj.Emp.Name, null, null, null, null, null);
					dynamicParameters.Add("_EnglishName", obj.Emp.EnglishName, null, null, null, null, null);
					dynamicParameters.Add("_InService", obj.Emp.InService, null, null, null, null, null);
					dynamicParameters.Add("_Used", obj.Emp.Used, null, null, null, null, null);
					dynamicParameters.Add("_Remark", obj.Emp.Remark, null, null, null, null, null);
					dynamicParameters.Add("_Sex", obj.Emp.Sex, null, null, null, null, null);
					dynamicParameters.Add("_BirthPlace", obj.Emp.BirthPlace, null, null, null, null, null);
					dynamicParameters.Add("_BirthDate", "", null, null, null, null, null);
					dynamicParameters.Add("_Eduction", obj.Emp.Eduction, null, null, null, null, null);
					dynamicParameters.Add("_HomeAddress", obj.Emp.HomeAddress, null, null, null, null, null);
					dynamicParameters.Add("_HomePhone", obj.Emp.HomePhone, null, null, null, null, null);
					dynamicParameters.Add("_Fax", "", null, null, null, null, null);
					dynamicParameters.Add("_Email", obj.Emp.Email, null, null, null, null, null);
					dynamicParameters.Add("_Office", "", null, null, null, null, null);
					dynamicParameters.Add("_OfficePhone", "", null, null, null, null, null);
					dynamicParameters.Add("_UsePda", obj.Emp.UsePda, null, null, null, null, null);
					dynamicParameters.Add("_ScanCode", obj.Emp.ScanCode, null, null, null, null, null);
					dynamicParameters.Add("_DisplayOrder", obj.Emp.DisplayOrder, null, null, null, null, null);
					dynamicParameters.Add("_status", obj.Emp.Status, null, null, null, null, null);
					dynamicParameters.Add("_Responsibility", obj.Emp.Responsibility, null, null, null, null, null);
					dynamicParameters.Add("_Job", obj.Emp.Job, null, null, null, null, null);
					dynamicParameters.Add("_OutSource", null, null, null, null, null, null);
					dynamicParameters.Add("_PinyinName", PinyinHelper.ToChineseSpell(obj.Emp.Name), null, null, null, null, null);
					// Here VersionNo and Sts are taken from obj.Emp, unlike the update branch
					// above.
					dynamicParameters.Add("_VersionNo", obj.Emp.VersionNo, null, null, null, null, null);
					dynamicParameters.Add("_Sts", obj.Emp.Status, null, null, null, null, null);
					dynamicParameters.Add("_IsMaster", obj.IsMaster, null, null, null, null, null);
					dynamicParameters.Add("_DirectConnect", obj.DirectConnect, null, null, null, null, null);
					dynamicParameters.Add("_BelongOrgId", obj.BelongOrgId, null, null, null, null, null);
					dynamicParameters.Add("_OrgId", obj.OrgId, null, null, null, null, null);
					dynamicParameters.Add("_OriginBelongOrgId", obj.OriginBelongOrgId, null, null, null, null, null);
					dynamicParameters.Add("_OriginOrgId", obj.OriginOrgId, null, null, null, null, null);
					dbConnection.Execute("INSERT INTO RES_Employee (Id,Code,Name,EnglishName,InService,Used,Remark,Sex,BirthPlace,BirthDate,Eduction,HomeAddress,HomePhone,Fax,Email,Office,OfficePhone,UsePda,ScanCode,DisplayOrder,status,Responsibility,Job,OutSource,PinyinName,VersionNo,Sts,IsMaster,DirectConnect,BelongOrgId,OrgId,OriginBelongOrgId,OriginOrgId)VALUES(@_Id,@_Code,@_Name,@_EnglishName,@_InService,@_Used,@_Remark,@_Sex,@_BirthPlace,@_BirthDate,@_Eduction,@_HomeAddress,@_HomePhone,@_Fax,@_Email,@_Office,@_OfficePhone,@_UsePda,@_ScanCode,@_DisplayOrder,@_status,@_Responsibility,@_Job,@_OutSource,@_PinyinName,@_VersionNo,@_Sts,@_IsMaster,@_DirectConnect,@_BelongOrgId,@_OrgId,@_OriginBelongOrgId,@_OriginOrgId)", dynamicParameters, null, null, null);
				}
			}
			catch (Exception ex)
			{
				// Rethrows to the caller; the finally below still releases the connection as the
				// exception leaves the method.
				throw ex;
			}
			finally
			{
				// Runs on both success and failure, handing the connection back to the factory
				// that created it; each DbFactory-based method ends this way.
				dbFactory.Release(dbConnection);
			}
		}

		/// <summary>
		/// Unconditional INSERT with the same bindings as the insert branch of Store. No existence
		/// check is made, so the outcome for an Id already in the table depends on the table's own
		/// constraints.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Insert(EmployeeOrgInfo obj)
		{
			DbFactory dbFactory = new DbFactory("VELBEVEX.Mdm.Mysql.ConnectionStr");
			IDbConnection dbConnection = dbFactory.CreateDbConnection();
			try
			{
				DynamicParameters dynamicParameters = new DynamicParameters();
				dynamicParameters.Add("_Id", obj.Emp.Id, null, null, null, null, null);
				dynamicParameters.Add("_Code", obj.Emp.Code, null, null, null, null, null);
				dynamicParameters.Add("_Name", obj.Emp.Name, null, null, null, null, null);
				dynamicParameters.Add("_EnglishName", obj.Emp.EnglishName, null, null, null, null, null);
				dynamicParameters.Add("_InService", obj.Emp.InService, null, null, null, null, null);
				dynamicParameters.Add("_Used", obj.Emp.Used, null, null, null, null, null);
				dynamicParameters.Add("_Remark", obj.Emp.Remark, null, null, null, null, null);
				dynamicParameters.Add("_Sex", obj.Emp.Sex, null, null, null, null, null);
				dynamicParameters.Add("_BirthPlace", obj.Emp.BirthPlace, null, null, null, null, null);
				dynamicParameters.Add("_BirthDate", "", null, null, null, null, null);
				dynamicParameters.Add("_Eduction", obj.Emp.Eduction, null, null, null, null, null);
				dynamicParameters.Add("_HomeAddress", obj.Emp.HomeAddress, null, null, null, null, null);
				dynamicParameters.Add("_HomePhone", obj.Emp.HomePhone, null, null, null, null, null);
				dynamicParameters.Add("_Fax", "", null, null, null, null, null);
				dynamicParameters.Add("_Email", obj.Emp.Email, null, null, null, null, null);
				dynamicParameters.Add("_Office", "", null, null, null, null, null);
				dynamicParameters.Add("_OfficePhone", "", null, null, null, null, null);
				dynamicParameters.Add("_UsePda", obj.Emp.UsePda, null, null, null, null, null);
				dynamicParameters.Add("_ScanCode", obj.Emp.ScanCode, null, null, null, null, null);
				dynamicParameters.Add("_DisplayOrder", obj.Emp.DisplayOrder, null, null, null, null, null);
				dynamicParameters.Add("_status", obj.Emp.Status, null, null, null, null, null);
				dynamicParameters.Add("_Responsibility", obj.Emp.Responsibility, null, null, null, null, null);
				dynamicParameters.Add("_Job", obj.Emp.Job, null, null, null, null, null);
				dynamicParameters.Add("_OutSource", null, null, null, null, null, null);
				dynamicParameters.Add("_PinyinName", PinyinHelper.ToChineseSpell(obj.Emp.Name), null, null, null, null, null);
				// VersionNo and Sts come from obj.Emp here, whereas Update reads both from obj.
				dynamicParameters.Add("_VersionNo", obj.Emp.VersionNo, null, null, null, null, null);
				dynamicParameters.Add("_Sts", obj.Emp.Status, null, null, null, null, null);
				dynamicParameters.Add("_IsMaster", obj.IsMaster, null, null, null, null, null);
				dynamicParameters.Add("_DirectConnect", obj.DirectConnect, null, null, null, null, null);
				dynamicParameters.Add("_BelongOrgId", obj.BelongOrgId, null, null, null, null, null);
				dynamicParameters.Add("_OrgId", obj.OrgId, null, null, null, null, null);
				dynamicParameters.Add("_OriginBelongOrgId", obj.OriginBelongOrgId, null, null, null, null, null);
				dynamicParameters.Add("_OriginOrgId", obj.OriginOrgId, null, null, null, null, null);
				dbConnection.Execute("INSERT INTO RES_Employee (Id,Code,Name,EnglishName,InService,Used,Remark,Sex,BirthPlace,BirthDate,Eduction,HomeAddress,HomePhone,Fax,Email,Office,OfficePhone,UsePda,ScanCode,DisplayOrder,status,Responsibility,Job,OutSource,PinyinName,VersionNo,Sts,IsMaster,DirectConnect,BelongOrgId,OrgId,OriginBelongOrgId,OriginOrgId)VALUES(@_Id,@_Code,@_Name,@_EnglishName,@_InService,@_Used,@_Remark,@_Sex,@_BirthPlace,@_BirthDate,@_Eduction,@_HomeAddress,@_HomePhone,@_Fax,@_Email,@_Office,@_OfficePhone,@_UsePda,@_ScanCode,@_DisplayOrder,@_status,@_Responsibility,@_Job,@_OutSource,@_PinyinName,@_VersionNo,@_Sts,@_IsMaster,@_DirectConnect,@_BelongOrgId,@_OrgId,@_OriginBelongOrgId,@_OriginOrgId)", dynamicParameters, null, null, null);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dbFactory.Release(dbConnection);
			}
		}

		/// <summary>
		/// Unconditional UPDATE by obj.Emp.Id. When no row has that Id, nothing changes and no
		/// error is raised, because the result of Execute is discarded.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Update(EmployeeOrgInfo obj)
		{
			DbFactory dbFactory = new DbFactory("VELBEVEX.Mdm.Mysql.ConnectionStr");
			IDbConnection dbConnection = dbFactory.CreateDbConnection();
			try
			{
				DynamicParameters dynamicParameters = new DynamicParameters();
				dynamicParameters.Add("_Id", obj.Emp.Id, null, null, null, null, null);
				dynamicParameters.Add("_Code", obj.Emp.Code, null, null, null, null, null);
				dynamicParameters.Add("_Name", obj.Emp.Name, null, null, null, null, null);
				dynamicParameters.Add("_EnglishName", obj.Emp.EnglishName, null, null, null, null, null);
				dynamicParameters.Add("_InService", obj.Emp.InService, null, null, null, null, null);
				dynamicParameters.Add("_Used", obj.Emp.Used, null, null, null, null, null);
				dynamicParameters.Add("_Remark", obj.Emp.Remark, null, null, null, null, null);
				dynamicParameters.Add("_Sex", obj.Emp.Sex, null, null, null, null, null);
				dynamicParameters.Add("_BirthPlace", obj.Emp.BirthPlace, null, null, null, null, null);
				dynamicParameters.Add("_BirthDate", "", null, null, null, null, null);
				dynamicParameters.Add("_Eduction", obj.Emp.Eduction, null, null, null, null, null);
				dynamicParameters.Add("_HomeAddress", obj.Emp.HomeAddress, null, null, null, null, null);
				dynamicParameters.Add("_HomePhone", obj.Emp.HomePhone, null, null, null, null, null);
				dynamicParameters.Add("_Fax", "", null, null, null, null, null);
				dynamicParameters.Add("_Email", obj.Emp.Email, null, null, null, null, null);
				dynamicParameters.Add("_Office", "", null, null, null, null, null);
				dynamicParameters.Add("_OfficePhone", "", null, null, null, null, null);
				dynamicParameters.Add("_UsePda", obj.Emp.UsePda, null, null, null, null, null);
				dynamicParameters.Add("_ScanCode", obj.Emp.ScanCode, null, null, null, null, null);
				dynamicParameters.Add("_DisplayOrder", obj.Emp.DisplayOrder, null, null, null, null, null);
				dynamicParameters.Add("_status", obj.Emp.Status, null, null, null, null, null);
				dynamicParameters.Add("_Responsibility", obj.Emp.Responsibility, null, null, null, null, null);
				dynamicParameters.Add("_Job", obj.Emp.Job, null, null, null, null, null);
				dynamicParameters.Add("_OutSource", null, null, null, null, null, null);
				dynamicParameters.Add("_PinyinName", PinyinHelper.ToChineseSpell(obj.Emp.Name), null, null, null, null, null);
				// VersionNo and Sts are read from obj, not obj.Emp, matching the update branch of
				// Store.
				dynamicParameters.Add("_VersionNo", obj.VersionNo, null, null, null, null, null);
				dynamicParameters.Add("_Sts", obj.Status, null, null, null, null, null);
				dynamicParameters.Add("_IsMaster", obj.IsMaster, null, null, null, null, null);
				dynamicParameters.Add("_DirectConnect", obj.DirectConnect, null, null, null, null, null);
				dynamicParameters.Add("_BelongOrgId", obj.BelongOrgId, null, null, null, null, null);
				dynamicParameters.Add("_OrgId", obj.OrgId, null, null, null, null, null);
				dynamicParameters.Add("_OriginBelongOrgId", obj.OriginBelongOrgId, null, null, null, null, null);
				dynamicParameters.Add("_OriginOrgId", obj.OriginOrgId, null, null, null, null, null);
				dbConnection.Execute("UPDATE RES_Employee SET Code=@_Code,Name=@_Name,EnglishName=@_EnglishName,InService=@_InService,Used=@_Used,Remark=@_Remark,Sex=@_Sex,BirthPlace=@_BirthPlace,BirthDate=@_BirthDate,Eduction=@_Eduction,HomeAddress=@_HomeAddress,HomePhone=@_HomePhone,Fax=@_Fax,Email=@_Email,Office=@_Office,OfficePhone=@_OfficePhone,UsePda=@_UsePda,ScanCode=@_ScanCode,DisplayOrder=@_DisplayOrder,status=@_status,Responsibility=@_Responsibility,Job=@_Job,OutSource=@_OutSource,PinyinName=@_PinyinName,VersionNo=@_VersionNo,Sts=@_Sts,IsMaster=@_IsMaster,DirectConnect=@_DirectConnect,BelongOrgId=@_BelongOrgId,OrgId=@_OrgId,OriginBelongOrgId=@_OriginBelongOrgId,OriginOrgId=@_OriginOrgId WHERE Id=@_Id", dynamicParameters, null, null, null);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dbFactory.Release(dbConnection);
			}
		}

		/// <summary>
		/// Removes the row matching obj.Emp.Id, reading nothing else from obj. A missing Id deletes
		/// nothing and raises nothing, since the row count from Execute is ignored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Delete(EmployeeOrgInfo obj)
		{
			DbFactory dbFactory = new DbFactory("VELBEVEX.Mdm.Mysql.ConnectionStr");
			IDbConnection dbConnection = dbFactory.CreateDbConnection();
			try
			{
				DynamicParameters param = new DynamicParameters();
				param.Add("_Id", obj.Emp.Id, null, null, null, null, null);
				dbConnection.Execute("Delete FROM RES_Employee WHERE Id=@_Id", param, null, null, null);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dbFactory.Release(dbConnection);
			}
		}

		/// <summary>
		/// Returns how many rows share obj.Emp.Id rather than an entity: 0 when the Id is absent
		/// and 1 for a single match. Any positive value means the Id exists.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int FindById(EmployeeOrgInfo obj)
		{
			DbFactory dbFactory = new DbFactory("VELBEVEX.Mdm.Mysql.ConnectionStr");
			IDbConnection dbConnection = dbFactory.CreateDbConnection();
			// Declared outside the try so it can be returned after the finally has released the
			// connection.
			int result;
			try
			{
				DynamicParameters param = new DynamicParameters();
				param.Add("_Id", obj.Emp.Id, null, null, null, null, null);
				result = dbConnection.ExecuteScalar<int>("SELECT COUNT(*) FROM RES_Employee WHERE Id=@_Id", param, null, null, null);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dbFactory.Release(dbConnection);
			}
			return result;
		}

		/// <summary>
		/// Loads every column of the employees whose BelongOrgId equals the current user's
		/// StationId, as a DataTable. Unlike the other methods it goes through IDbHelper rather
		/// than DbFactory and Dapper, so its parameters are built by the helper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataTable FindAllUser()
		{
			// Created before the try, so if creation fails, the Dispose in the finally is never
			// reached.
			IDbHelper dbHelper = DbHelperFactory.CreateDbHelper("VELBEVEX.Mdm.Mysql.ConnectionStr");
			DataTable result;
			try
			{
				// The filter value is read from AuthManager.AuthUserInfo at call time, so the rows
				// returned depend on who is signed in when this runs.
				DbParameter[] parameterValues = new DbParameter[]
				{
					dbHelper.CreateDbParameter("_BelongOrgId", AuthManager.AuthUserInfo.StationId)
				};
				// Only the first table of the returned data set is kept, matching the single
				// SELECT in the command text.
				result = dbHelper.ExecuteDataSet(CommandType.Text, " SELECT * FROM RES_Employee WHERE BelongOrgId=@_BelongOrgId ", parameterValues).Tables[0];
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Disposes the helper on both the success and the exception path, the counterpart
				// of Release in the other methods.
				dbHelper.Dispose();
			}
			return result;
		}
	}
}
