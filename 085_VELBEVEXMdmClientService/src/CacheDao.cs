/*
 * Keeps local copies of master data in step with incoming batches and with a remote service, with
 * GetCacheData choosing a handler by CacheType. For the list-carrying types, a handler writes each
 * item into a table of the "txcache" database inside one transaction, checking each row for
 * existence first. It then fills the matching CacheEntity dictionary and records the batch's
 * highest versionNo through VersionDao. The fee-type, effective-type and price-group handlers
 * instead post a request to the configured txcache address and add the returned items to their
 * dictionaries. In this code the dictionaries are only added to and never overwritten, so the
 * first object seen for a key is the one that stays.
 */
using Midero.Cache;
using Midero.Entity;
using Midero.Entity.Criterion;
using Client.Service.Contract;
using Dapper;
using Dapper.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// Keeps only the service address and the version store between calls; each database handler
    /// opens its own connection and releases it in a finally block.
    /// </summary>
    public class CacheDao
    {
        /// <summary>
        /// Base address of the "txcache" service element. The HTTP handlers append their "api/..."
        /// path to it by plain concatenation, so the base must already end where that path can
        /// follow directly.
        /// </summary>
        private string Address = string.Empty;
        /// <summary>
        /// Used only by SaveMaxVersion to persist the highest version number of each applied batch.
        /// </summary>
        private VersionDao versionDao;
        public CacheDao()
        {
            Address = ServiceConfigs.GetServiceElement("txcache").ServiceAddress;
            versionDao = new VersionDao();
        }
        /// <summary>
        /// Dispatches on cacheType; model must be a List of the type that the case expects. A null
        /// model or a list of the wrong type returns without touching the database, the cache or
        /// the version store. For the list cases, the upsert and cache fill run before the version
        /// is saved, so a batch whose write throws never advances the stored version.
        /// </summary>
        public void GetCacheData(CacheType cacheType, object model = null)
        {
            switch (cacheType)
            {
                case CacheType.TSalesmanAccount:  // 取得揽件员
                    // A null model and a model of the wrong type both end quietly here and at the
                    // next check, with no error raised to the caller.
                    if (model == null) return;
                    List<LhSalesmanAccount> ml = model as List<LhSalesmanAccount>;
                    if (ml == null) return;
                    GetSalesmanAccount(ml);
                    // The count check keeps Max from running over an empty list, so an empty batch
                    // records no version at all.
                    if (ml.Count == 0) return;
                    // The maximum is turned into text and parsed as long. For example, versionNo
                    // values 5, 9 and 7 give Max 9, then "9", then 9L.
                    SaveMaxVersion(BasicDataType.LhSalesmanAccount, long.Parse(ml.Max(m => m.versionNo).ToString()));
                    break;
                case CacheType.TSysDict:   // 取得公共字典，用于取收件详情内快件类型
                    if (model == null) return;
                    List<TSysDict> msys = model as List<TSysDict>;
                    if (msys == null) return;
                    // Unlike the other list cases, this one records no version after the write.
                    SaveCusDict(msys);            
                    break;
                case CacheType.TMdmDict:  //  取得字典信息
                    if (model == null) return;
                    List<TMdmDict> mld = model as List<TMdmDict>;
                    if (mld == null) return;
                    GetDict(mld);
                    if (mld.Count == 0) return;
                    SaveMaxVersion(BasicDataType.DictInfo, mld.Max(m => m.versionNo));
                    break;
                case CacheType.TMdmDistrict: //  取得地区信息
                    if (model == null) return;
                    List<TMdmDistrict> mld1 = model as List<TMdmDistrict>;
                    if (mld1 == null) return;
                    GetDistrict(mld1);
                    if (mld1.Count == 0) return;
                    SaveMaxVersion(BasicDataType.DistrictInfo, mld1.Max(m => m.versionNo));
                    break;
                case CacheType.LHStationInfo: //  取得网点信息
                    if (model == null) return;
                    List<LhStationInfo> ml1 = model as List<LhStationInfo>;
                    if (ml1 == null) return;
                    GetOrgs(ml1);
                    if (ml1.Count == 0) return;
                    SaveMaxVersion(BasicDataType.TreeNode, ml1.Max(m => m.versionNo));
                    break;
                case CacheType.IncreaseSalesmanAccounts: //  取得人员信息 + 扩展
                    if (model == null) return;
                    List<LhSalesmanAccountExt> ml2 = model as List<LhSalesmanAccountExt>;
                    if (ml2 == null) return;
                    GetSalesmanAccountExt(ml2);
                    if (ml2.Count == 0) return;
                    SaveMaxVersion(BasicDataType.LhSalesmanAccountExt, long.Parse(ml2.Max(m => m.versionNo).ToString()));
                    break;
                case CacheType.LhFeeType:  // 获取收费类型
                    // This case and the two below ignore model and fetch their data from the
                    // service over HTTP.
                    GetLhFeeType();
                    break;
                case CacheType.MdmEffectiveType:  // 生效类型
                    GetTMdmEffectiveType();
                    break;
                case CacheType.DeliveryFeePriceGroup:   //专递费价格分组
                    GetDeliveryFeePriceGroup();
                    break;
                // Any other CacheType is a no-op.
                default:
                    break;
            }
        }

        //保存最大版本
        private void SaveMaxVersion(BasicDataType dataType, long maxVersionNo)
        {
            // The version record is scoped by data type name, module "txcache" and the logged-in
            // user's station, so each station keeps its own version per data type.
            MdmVersionInfo model = new MdmVersionInfo
            {
                BasicDataType = dataType.ToString(),
                BelongModule = "txcache",
                StationCode = AuthManager.AuthUserInfo.StationId,
                Version = maxVersionNo
            };
            versionDao.Store(model);
        }
        /// <summary>
        /// Upserts stations by code in one transaction and then fills CacheEntity.Orginzations with
        /// the previously stored rows followed by the new batch. Any exception rolls back every
        /// write in the batch and is rethrown to GetCacheData.
        /// </summary>
        public void GetOrgs(List<LhStationInfo> addList)
        {
            string sqlInsert = @"INSERT INTO [dbo].[LhStationInfo]
           ([code],[name],[categeryCode],[categeryName],[orgTypeCode],[orgLevel]
           ,[parentId],[topParentId],[isValid],[provinceCode],[cityCode],[districtCode],[versionNo],[addTime])
     VALUES
           (@code,@name,@categeryCode,@categeryName,@orgTypeCode,@orgLevel
           ,@parentId, @topParentId, @isValid, @provinceCode, @cityCode, @districtCode, @versionNo,@addTime)";
            string sqlUpdate = @"UPDATE [dbo].[LhStationInfo]
              SET [name] = @name
                 ,[categeryCode] = @categeryCode
                 ,[categeryName] = @categeryName
                 ,[orgTypeCode] = @orgTypeCode
                 ,[orgLevel] = @orgLevel
                 ,[parentId] = @parentId
                 ,[topParentId] = @topParentId
                 ,[isValid] = @isValid
                 ,[provinceCode] = @provinceCode
                 ,[cityCode] = @cityCode
                 ,[districtCode] = @districtCode
                 ,[versionNo] = @versionNo
            WHERE code = @code";
            // Reads every stored station, not only those of the current station, before any write
            // so the cache can be seeded with existing rows.
            string selectSql = " select * from LhStationInfo as sys";
            // Existence is tested by code, the same key the update's WHERE uses.
            string selectItemSql = " select count(1) from LhStationInfo where code = @code";
            DbFactory dbFactory = new DbFactory("txcache");
            IDbConnection conn = dbFactory.CreateDbConnection();
            IDbTransaction tran = conn.BeginTransaction();
            try
            {
                // The read shares the transaction, so it sees the table as it was before this
                // batch. The batch is then appended, putting old rows first and new items last.
                List<LhStationInfo> ListOld = conn.Query<LhStationInfo>(selectSql, transaction: tran).ToList();
                ListOld.AddRange(addList);
                // Each item costs one count query plus one insert or update. If addList holds the
                // same code twice, the first occurrence inserts and the second, seeing its own
                // earlier write in the transaction, updates.
                foreach (LhStationInfo model in addList)
                {
                    if (conn.ExecuteScalar<long>(selectItemSql, new { code = model.code }, tran) > 0)
                    {
                        conn.Execute(sqlUpdate, model, tran);
                    }
                    else
                    {
                        conn.Execute(sqlInsert, model, tran);
                    }
                }
                // Commit comes before the cache fill, so the dictionary is touched only after all
                // rows are stored.
                tran.Commit();
                // Because Add runs only for absent keys and stored rows precede the batch, a code
                // that exists both in the table and in addList stays cached as the pre-update row.
                // A code already in the dictionary from an earlier call is never replaced.
                foreach (var item in ListOld)
                {
                    if (!CacheEntity.Orginzations.ContainsKey(item.code))
                    {
                        CacheEntity.Orginzations.Add(item.code, item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Undoes every insert and update of this batch before the exception propagates.
                // The connection is still released in finally.
                tran.Rollback();
                throw ex;
            }
            finally { dbFactory.Release(conn); }
        }
        //保存收发方式
        private void SaveCusDict(List<TSysDict> addList)
        {
            // Upserts the public dictionary rows keyed by id. The cache is filled from addList
            // alone, without the rows already stored.
            string sqlInsert = @"INSERT INTO [dbo].[TSysDict]
           ([id],[code],[name],[type]
           ,[isValid],[matching]
           ,[orderCode],[addWho],[addTime]
           ,[modifyWho],[modifyTime],[versionNo])
     VALUES
           (@id,@code,@name,@type
           ,@isValid, @matching
           ,@orderCode, @addWho,@addTime
           ,@modifyWho, @modifyTime,@versionNo)";
            string sqlUpdate = @"UPDATE [dbo].[TSysDict]
              SET [code] = @code,
                 [name] = @name
                 ,[type] = @type
                 ,[isValid] = @isValid
                 ,[matching] = @matching
                 ,[orderCode] = @orderCode
                 ,[addWho] = @addWho
                 ,[addTime] = @addTime
                 ,[modifyWho] = @modifyWho
                 ,[modifyTime] = @modifyTime
                 ,[versionNo] = @versionNo
            WHERE id = @id";
            string selectSql = " select * from TSysDict as sys";
            // Rows are looked up by id here, the same key the update and the lookup below use.
            string selectItemSql = " select count(1) from TSysDict where id = @id";
            DbFactory dbFactory = new DbFactory("txcache");
            IDbConnection conn = dbFactory.CreateDbConnection();
            IDbTransaction tran = conn.BeginTransaction();
            try
            {
                List<TSysDict> ListOld = new List<TSysDict>();
                ListOld = conn.Query<TSysDict>(selectSql, transaction: tran).ToList();
                ListOld.AddRange(addList);
                foreach (TSysDict model in addList)
                {
                    // Existence is checked by id, the same key the update matches on.
                    if (conn.ExecuteScalar<long>(selectItemSql, new { id = model.id }, tran) > 0)
                    {
                        conn.Execute(sqlUpdate, model, tran);
                    }
                    else
                    {
                        conn.Execute(sqlInsert, model, tran);
                    }
                }
                // Here the dictionary is filled before Commit and from the batch only. An id
                // already cached keeps its existing entry.
                foreach (var item in addList)
                {
                    if (!CacheEntity.SysDict.ContainsKey(item.id))
                    {
                        CacheEntity.SysDict.Add(item.id, item);
                    }
                }
                // Commit is the last step of the try block, so a failure anywhere above, including
                // during the cache fill, rolls back the whole batch.
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally { dbFactory.Release(conn); }
        }
        /// <summary>
        /// Upserts dictionary rows keyed by id and seeds CacheEntity.Dicts with stored rows
        /// followed by the batch, committing before the cache fill.
        /// </summary>
        private void GetDict(List<TMdmDict> addList)
        {
            DbFactory dbFactory = new DbFactory("txcache");
            IDbConnection conn = dbFactory.CreateDbConnection();

            string sqlInsert = @"INSERT INTO [dbo].[TMdmDict]
           ([id],[code],[name],[type],[status],[remark]
           ,[orderCode],[addWho],[addTime],[modifyWho]
           ,[modifyTime],[versionNo])
     VALUES
           (@id,@code,@name,@type
           ,@status, @remark, @orderCode, @addWho, @addTime
           ,@modifyWho,@modifyTime,@versionNo)";
            string sqlUpdate = @"UPDATE [dbo].[TMdmDict]
              SET [code] = @code
                 ,[name] = @name
                 ,[type] = @type
                 ,[status] = @status
                 ,[remark] = @remark
                 ,[orderCode] = @orderCode
                 ,[addWho] = @addWho
                 ,[addTime] = @addTime
                 ,[modifyWho] = @modifyWho
                 ,[modifyTime] = @modifyTime
                 ,[versionNo] = @versionNo
            WHERE id = @id";
            string selectSql = " select * from TMdmDict as sys";
            string selectItemSql = " select count(1) from TMdmDict where id = @id";
            IDbTransaction tran = conn.BeginTransaction();
            try
            {
                // Copies type into TypeName on every incoming item before any write. Rows read
                // back from the table do not pass through this line.
                addList.ForEach(f => f.TypeName = f.type);
                List<TMdmDict> ListOld = conn.Query<TMdmDict>(selectSql, transaction: tran).ToList();
                ListOld.AddRange(addList);
                foreach (TMdmDict model in addList)
                {
                    // Existence is checked by id, matching the update's WHERE clause. The insert
                    // supplies id explicitly.
                    if (conn.ExecuteScalar<long>(selectItemSql, new { id = model.id }, tran) > 0)
                    {
                        conn.Execute(sqlUpdate, model, tran);
                    }
                    else
                    {
                        conn.Execute(sqlInsert, model, tran);
                    }
                }
                tran.Commit();
                // Stored rows come first, so an id present in both the table and the batch is
                // cached as its pre-update row.
                foreach (var item in ListOld)
                {
                    if (!CacheEntity.Dicts.ContainsKey(item.id))
                    {
                        CacheEntity.Dicts.Add(item.id, item);
                    }
                }
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally { dbFactory.Release(conn); }
        }
        /// <summary>
        /// Upserts districts keyed by code and seeds CacheEntity.Districts with stored rows
        /// followed by the batch, after the commit.
        /// </summary>
        private void GetDistrict(List<TMdmDistrict> addList)
        {
            DbFactory dbFactory = new DbFactory("txcache");
            IDbConnection conn = dbFactory.CreateDbConnection();

            string sqlInsert = @"INSERT INTO [dbo].[TMdmDistrict]
           ([code],[parentCode],[oldCode],[flag],[sprellName],[regionIdName],[regionName],[level]
           ,[pinyin],[simplifiedPy],[findWords],[isLhLimitPartitionOrg],[expressCode]
           ,[isValid],[versionNo])
     VALUES
           (@code,@parentCode,@oldCode,@flag,@sprellName,@regionIdName,@regionName
           ,@level,@pinyin,@simplifiedPy,@findWords,@isLhLimitPartitionOrg
           ,@expressCode,@isValid,@versionNo)";
            string sqlUpdate = @"UPDATE [dbo].[TMdmDistrict]
              SET [code] = @code
                 ,[parentCode] = @parentCode
                 ,[oldCode] = @oldCode
                 ,[flag] = @flag
                 ,[sprellName] = @sprellName
                 ,[regionIdName] = @regionIdName
                 ,[regionName] = @regionName
                 ,[level] = @level
                 ,[pinyin] = @pinyin
                 ,[simplifiedPy] = @simplifiedPy
                 ,[findWords] = @findWords
                 ,[isLhLimitPartitionOrg] = @isLhLimitPartitionOrg
                 ,[expressCode] = @expressCode
                 ,[isValid] = @isValid
                 ,[versionNo] = @versionNo
            WHERE code = @code";
            string selectSql = " select * from TMdmDistrict as sys";
            // Lookup is by code; the update also assigns code, which leaves it unchanged because
            // the WHERE matches on the same value.
            string selectItemSql = " select count(1) from TMdmDistrict where code = @code";
            IDbTransaction tran = conn.BeginTransaction();
            try
            {
                List<TMdmDistrict> ListOld = conn.Query<TMdmDistrict>(selectSql, transaction: tran).ToList();
                ListOld.AddRange(addList);
                foreach (TMdmDistrict model in addList)
                {
                    if (conn.ExecuteScalar<long>(selectItemSql, new { code = model.code }, tran) > 0)
                    {
                        conn.Execute(sqlUpdate, model, tran);
                    }
                    else
                    {
                        conn.Execute(sqlInsert, model, tran);
                    }
                }
                tran.Commit();
                foreach (var item in ListOld)
                {
                    if (!CacheEntity.Districts.ContainsKey(item.code))
                    {
                        CacheEntity.Districts.Add(item.code, item);
                    }
                }
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally { dbFactory.Release(conn); }
        }
        /// <summary>
        /// Upserts salesman accounts keyed by code, but reads and caches only the accounts whose
        /// createOrgCode equals the logged-in user's station.
        /// </summary>
        private void GetSalesmanAccount(List<LhSalesmanAccount> addList)
        {
            // Read once so that the query filter and the cache filter below use the same station
            // value.
            string stationCode = AuthManager.AuthUserInfo.StationId;
            DbFactory dbFactory = new DbFactory("txcache");
            IDbConnection conn = dbFactory.CreateDbConnection();

            string sqlInsert = @"INSERT INTO [dbo].[LhSalesmanAccount]
           ([code],[name],[password],[createOrgCode],[createOrgName],[orgTypeCode],[versionNo],[modifyTime])
     VALUES
           (@code,@name,@password,@createOrgCode,@createOrgName,@orgTypeCode
           ,@versionNo,@modifyTime)";
            string sqlUpdate = @"UPDATE [dbo].[LhSalesmanAccount]
              SET [name] = @name ,
               [password] = @password
               , [createOrgCode] = @createOrgCode ,
               [createOrgName] = @createOrgName 
                 , [orgTypeCode] = @orgTypeCode
                 , [versionNo] = @versionNo,
[modifyTime] = @modifyTime
            WHERE code = @code";
            // Restricts the pre-existing rows to the current station. Every item in addList is
            // still written, whatever its createOrgCode.
            string selectSql = "select * from LhSalesmanAccount where createOrgCode = @stationCode";
            string selectItemSql = " select count(1) from LhSalesmanAccount where code = @code";
            IDbTransaction tran = conn.BeginTransaction();
            try
            {
                List<LhSalesmanAccount> ListOld = conn.Query<LhSalesmanAccount>(selectSql, new { stationCode = stationCode }, transaction: tran).ToList();
                ListOld.AddRange(addList);
                foreach (LhSalesmanAccount model in addList)
                {
                    // An unset modifyTime (DateTime.MinValue) is replaced with the local current
                    // time before the write, and the change is made on the caller's own objects.
                    // It applies to inserts and updates alike.
                    if (model.modifyTime == DateTime.MinValue)
                        model.modifyTime = DateTime.Now;
                    if (conn.ExecuteScalar<long>(selectItemSql, new { code = model.code }, tran) > 0)
                    {
                        conn.Execute(sqlUpdate, model, tran);
                    }
                    else
                    {
                        conn.Execute(sqlInsert, model, tran);
                    }
                }
                tran.Commit();
                // The batch is filtered again by station here, so accounts of other stations are
                // stored in the table but never reach SalesmanAccounts. For example, with station
                // "A", an item whose createOrgCode is "B" is written but not cached.
                foreach (var item in ListOld.Where(l => l.createOrgCode == stationCode))
                {
                    if (!CacheEntity.SalesmanAccounts.ContainsKey(item.code))
                    {
                        CacheEntity.SalesmanAccounts.Add(item.code, item);
                    }
                }
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally { dbFactory.Release(conn); }
        }
        /// <summary>
        /// Writes the extended account batch into the same LhSalesmanAccount table and with the
        /// same SQL as GetSalesmanAccount. It differs in reading every stored account without a
        /// station filter and caching into AccountsExt.
        /// </summary>
        private void GetSalesmanAccountExt(List<LhSalesmanAccountExt> addList)
        {
            DbFactory dbFactory = new DbFactory("txcache");
            IDbConnection conn = dbFactory.CreateDbConnection();

            string sqlInsert = @"INSERT INTO [dbo].[LhSalesmanAccount]
           ([code],[name],[password],[createOrgCode],[createOrgName],[orgTypeCode],[versionNo],[modifyTime])
     VALUES
           (@code,@name,@password,@createOrgCode,@createOrgName,@orgTypeCode
           ,@versionNo,@modifyTime)";
            string sqlUpdate = @"UPDATE [dbo].[LhSalesmanAccount]
              SET [name] = @name ,
               [password] = @password
               , [createOrgCode] = @createOrgCode ,
               [createOrgName] = @createOrgName 
                 , [orgTypeCode] = @orgTypeCode
                 , [versionNo] = @versionNo,
[modifyTime] = @modifyTime
            WHERE code = @code";
            // Unlike GetSalesmanAccount, there is no createOrgCode condition, so accounts of all
            // stations are loaded into the cache.
            string selectSql = "select * from LhSalesmanAccount";
            string selectItemSql = " select count(1) from LhSalesmanAccount where code = @code";
            IDbTransaction tran = conn.BeginTransaction();
            try
            {
                // Table rows are mapped onto LhSalesmanAccountExt, so fields of that type with no
                // matching column keep their default values.
                List<LhSalesmanAccountExt> ListOld = conn.Query<LhSalesmanAccountExt>(selectSql, transaction: tran).ToList();
                ListOld.AddRange(addList);
                foreach (LhSalesmanAccountExt model in addList)
                {
                    // Same default as in GetSalesmanAccount: a MinValue modifyTime becomes the
                    // current local time on the caller's object.
                    if (model.modifyTime == DateTime.MinValue)
                        model.modifyTime = DateTime.Now;
                    if (conn.ExecuteScalar<long>(selectItemSql, new { code = model.code }, tran) > 0)
                    {
                        conn.Execute(sqlUpdate, model, tran);
                    }
                    else
                    {
                        conn.Execute(sqlInsert, model, tran);
                    }
                }
                tran.Commit();
                // Rows already stored come first, so for a shared code the pre-update row is the
                // one cached in AccountsExt.
                foreach (var item in ListOld)
                {
                    if (!CacheEntity.AccountsExt.ContainsKey(item.code))
                    {
                        CacheEntity.AccountsExt.Add(item.code, item);
                    }
                }
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw ex;
            }
            finally { dbFactory.Release(conn); }
        }
        /// <summary>
        /// 获取收费类型
        /// </summary>
        private void GetLhFeeType()
        {
            // Posts a criterion built for the current station to the fee-type endpoint and adds
            // each returned type to CacheEntity.LhFeeType by code. It involves no database or
            // version record.
            try
            {
                LhFeeTypeCritertion critertion = new LhFeeTypeCritertion();
                // The station code scopes the request to the logged-in user's station.
                critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;               
                critertion.menuName = MenuNameType.BaseInfo.ToString();
                critertion.actionName = "GetLhFeeType";
                critertion.moduleName = ModelType.TS.ToString();
                ResultMap model = LHHttpHelper.SendJsonData(Address + "api/FeeTypeAction/GetLhFeeTypeList", critertion);
                // Any status other than 200 leaves the cache unchanged and reports nothing to the
                // caller.
                if (model.status != 200) return;
                var ltype = model.GetDefaultData<List<LhFeeType>>();
                // A missing or unreadable payload also returns quietly.
                if (ltype == null) return;
                // Codes already cached are skipped, including duplicates within the same response,
                // so the first type received for a code is kept.
                foreach (LhFeeType t in ltype)
                {
                    if (!CacheEntity.LhFeeType.ContainsKey(t.code))
                    {
                        CacheEntity.LhFeeType.Add(t.code, t);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures of the HTTP call or of the payload conversion propagate to
                // GetCacheData.
                throw ex;
            }
        }
        /// <summary>
        /// 生效类型
        /// </summary>
        private void GetTMdmEffectiveType()
        {
            try
            {
                // Uses the plain BaseRequestModel and carries no station code, unlike the other
                // two HTTP requests.
                BaseRequestModel critertion = new BaseRequestModel();
                critertion.menuName = MenuNameType.BaseInfo.ToString();
                critertion.actionName = "EffectiveType";
                critertion.moduleName = ModelType.TS.ToString();
                ResultMap model = LHHttpHelper.SendJsonData(Address + "api/TEffectiveTypeAction/EffectiveTypeList", critertion);
                // On any status other than 200, or on null data below, the method returns without
                // changing TEffectiveType.
                if (model.status != 200) return;
                var ltype = model.GetDefaultData<List<TMdmEffectiveType>>();
                if (ltype == null) return;
                // Effective types are keyed by code, and an existing entry wins over a later one
                // with the same code.
                foreach (TMdmEffectiveType t in ltype)
                {
                    if (!CacheEntity.TEffectiveType.ContainsKey(t.code))
                    {
                        CacheEntity.TEffectiveType.Add(t.code, t);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 专递费价格分组
        /// </summary>
        private void GetDeliveryFeePriceGroup()
        {
            try
            {
                // Scoped to the current station, like the fee-type request.
                LhDeliveryFeeCritertion critertion = new LhDeliveryFeeCritertion();
                critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                critertion.menuName = MenuNameType.BaseInfo.ToString();
                critertion.actionName = "getGroupCodeList";
                critertion.moduleName = ModelType.TS.ToString();
                ResultMap model = LHHttpHelper.SendJsonData(Address + "api/DeliveryFeePriceGroupAction/getGroupCodeList", critertion);
                // A non-200 status or null data leaves DeliveryFeePriceGroup unchanged.
                if (model.status != 200) return;
                var ltype = model.GetDefaultData<List<LhDeliveryFeePriceGroup>>();
                if (ltype == null) return;
                foreach (LhDeliveryFeePriceGroup t in ltype)
                {
                    // Groups are keyed by groupCode rather than code, so two items with the same
                    // groupCode leave only the first in the cache.
                    if (!CacheEntity.DeliveryFeePriceGroup.ContainsKey(t.groupCode))
                    {
                        CacheEntity.DeliveryFeePriceGroup.Add(t.groupCode, t);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
