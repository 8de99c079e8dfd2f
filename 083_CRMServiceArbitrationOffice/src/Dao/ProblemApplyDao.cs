/*
 * Maps each problem-item operation onto a named SQL-map statement run through the iBATIS-based
 * data access layer, so each data method is a thin wrapper: it turns a short local statement name
 * into a statement id with WrapStatementName and hands that id plus one parameter to an inherited
 * Execute helper. The constructor must run first, because it assigns the DAO manager and the
 * namespace value this class uses; the class declares no other fields. Reads return one record, a
 * list, a page or a scalar, and writes return the affected-row count or nothing. Every void
 * method, plus GetDistrict and GetConfigure, rejects a null argument before any statement is
 * built.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Core.Serviceability.Exceptions;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Exceptions;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.IDao;
using CRM.Service.ArbitrationOffice.Contract;
using IBatisNet.DataAccess;


namespace CRM.Service.ArbitrationOffice.Dao
{
    /// <summary>
    /// Inherits WrapStatementName and the Execute helpers from BaseSqlMapDao and fulfils
    /// IProblemApplyDao, so each call depends only on its argument and the two values the
    /// constructor assigns.
    /// </summary>
    public class ProblemApplyDao : BaseSqlMapDao, IProblemApplyDao
    {
        public ProblemApplyDao(IDaoManager daoManager)
        {
            // Assigned through the inherited DaoManager property; the constructor is the only
            // place this class sets it, so an instance built any other way would have nothing
            // assigned here.
            this.DaoManager = daoManager;
            // Every statement name passed to WrapStatementName below is a short local name such as
            // "GetById"; because this assignment happens in the constructor, it is in place before
            // any of those calls can run.
            sqlMapNamespace = "ProblemApply";
        }
        /// <summary>
        /// 添加问题件
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public void InsertProblemApplyInfo(ProblemApplyInfo obj)
        {
            // Rejecting null here means no statement id is built and nothing reaches the database;
            // the exception carries the parameter name "obj" so the failing argument is easy to
            // locate.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlId = WrapStatementName("InsertProblemApplyInfo");
            // Whatever ExecuteInsert returns is discarded, so callers of this method get no
            // generated key or result back.
            base.ExecuteInsert(sqlId, obj);
        }

        /// <summary>
        /// 问题件申请
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public void InsuredInsertProblemApplyInfo(ProblemApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // A separate statement from InsertProblemApplyInfo with the same parameter type, so
            // callers pass the same ProblemApplyInfo shape and choose the insert path only by
            // which method they call.
            string sqlId = WrapStatementName("InsuredInsertProblemApplyInfo");
            base.ExecuteInsert(sqlId, obj);
        }

        /// <summary>
        /// 问题件列表查询
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ProblemApplyInfo> ProblemApplyFindPage(PageCriterion<ProblemApplyCriterion> obj)
        {
            // Both type arguments of the paging helper are needed: ProblemApplyInfo is the row
            // type of the returned page and ProblemApplyCriterion matches the filter held inside
            // the PageCriterion wrapper.
            string sqlId = WrapStatementName("ProblemApplyFind_select");
            return base.ExecuteQueryForPageList<ProblemApplyInfo, ProblemApplyCriterion>(sqlId, obj);
        }

        /// <summary>
        /// 客服复核需取消的问题件类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int ProblemApplyUpdate(ProblemApplyInfo obj)
        {
            // No null guard here; the returned count tells the caller whether a record matched,
            // for example 1 for one changed row and 0 when the filter matched nothing.
            string sqlId = WrapStatementName("ProblemApply_Update_Problem");
            return base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 保价问题件
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public ProblemApplyInfo GetDistrict(ProblemApplyCriterion obj)
        {
            // Guarded so that a null criterion fails with ArgumentNullException instead of being
            // sent as a statement parameter.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlId = WrapStatementName("ProblemApplyFindDistrict");
            // Uses the single-object query, so the statement is expected to match at most one row
            // for the result to map to one ProblemApplyInfo.
            return base.ExecuteQueryForObject<ProblemApplyInfo>(sqlId, obj);
        }

        /// <summary>
        /// 保价问题件修改
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int DistrictUpdate(ProblemApplyInfo obj)
        {
            // Takes the same ProblemApplyInfo type that GetDistrict returns, so a record read
            // there can be changed and passed straight back here; the returned count shows whether
            // any row was written.
            string sqlId = WrapStatementName("ProblemApplyUpdateDistrict");
            return base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 重单扣款,申请状态更改
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int ArbitrageRejectUpdate(ProblemApplyInfo obj)
        {
            // This and the next two methods each run their own statement with the same
            // ProblemApplyInfo parameter; choosing the method chooses the statement, and nothing
            // in this class branches on the record's contents.
            string sqlId = WrapStatementName("updateArbitrageReject");
            return base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 重单扣款
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int ArbitrageUpdate(ProblemApplyInfo obj)
        {
            string sqlId = WrapStatementName("updateArbitrage");
            // Returns the affected-row count, so a result of 0 lets the caller detect that no
            // record matched the values in obj.
            return base.ExecuteUpdate(sqlId, obj);
        }
        /// <summary>
        /// 分公司重单扣款
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int ArbitrageBranchUpdate(ProblemApplyInfo obj)
        {
            string sqlId = WrapStatementName("updateArbitrageBranch");
            // Same parameter type as ArbitrageUpdate but a distinct statement, so the branch-level
            // change can differ from the general one without any flag in obj.
            return base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 修改问题件状态,IsRevokePass
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int ProblemStateUpdate(ProblemApplyInfo obj)
        {
            // The statement id is UpdateStateRepeal, which does not echo the method name; trace
            // this update by that statement name.
            string sqlId = WrapStatementName("UpdateStateRepeal");
            return base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// GetById
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ProblemApplyInfo GetById(string id)
        {
            var sqlId = WrapStatementName("GetById");
            // The id string itself is the statement parameter rather than a field of an object, so
            // the statement must bind a single scalar value.
            return base.ExecuteQueryForObject<ProblemApplyInfo>(sqlId, id);
        }

        /// <summary>
        /// 根据运单号=获取未撤销的投诉信息
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        public IList<ProblemApplyInfo> GetByWaybillNoNotRevoke(string waybillNo)
        {
            string sqlId = WrapStatementName("GetByWaybillNoNotRevoke");
            // Returns a list, so a waybill number matching several records yields all of them, and
            // a number matching none yields an empty list rather than null under iBATIS list
            // queries.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, waybillNo);
        }

        /// <summary>
        /// 问题件支付状态(PayState)
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int PayStateUpdate(ProblemApplyInfo obj)
        {
            // Returns the affected-row count, letting callers confirm the pay state was written
            // for the record identified in obj.
            string sqlId = WrapStatementName("PayStateUpdate");
            return base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// Same paging call and criterion type as ProblemApplyFindPage but a different statement,
        /// so a caller can switch between the two queries without changing its arguments.
        /// </summary>
        public PageData<ProblemApplyInfo> GetReferData(PageCriterion<ProblemApplyCriterion> criterion)
        {
            string sqlId = WrapStatementName("ProblemApply_Select");
            return base.ExecuteQueryForPageList<ProblemApplyInfo, ProblemApplyCriterion>(sqlId, criterion);
        }

        /// <summary>
        /// 问题件更新预分单人
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public void UpdateProcess(ProblemApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlId = WrapStatementName("ProblemApplyUpdateProcess");
            // The row count from ExecuteUpdate is not returned, so callers cannot learn from this
            // method how many records changed.
            base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 问题件更新预分单人
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public void UpdateTemp(ProblemApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // Shares its summary with UpdateProcess; the only difference between the two methods
            // is the statement they run, ProblemApplyUpdateTemp here.
            string sqlId = WrapStatementName("ProblemApplyUpdateTemp");
            base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 获取问题件数据1天内的数据、，用于数据监控页面
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ProblemApplyInfo> GetDataMonitoring(PageCriterion<ProblemApplyCriterion> criterion)
        {
            // The statement is named GetDateMonitoring while the method is GetDataMonitoring;
            // match the statement spelling exactly when tracing this query.
            string sqlId = WrapStatementName("GetDateMonitoring");
            return base.ExecuteQueryForPageList<ProblemApplyInfo, ProblemApplyCriterion>(sqlId, criterion);
        }

        /// <summary>
        /// 问题件待审核查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ProblemApplyInfo> FindVerifyed(ProblemApplyCriterion criterion)
        {
            string sqlId = WrapStatementName("problemapply_select_verifyed");
            // Returns a plain list rather than a page, so every row matching the criterion is
            // loaded in one call.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, criterion);
        }
        /// <summary>
        /// 修改问题件状态,ApplyState
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int ApplyStateUpdate(ProblemApplyInfo obj)
        {
            string sqlId = WrapStatementName("UpdateApplyState");
            // A separate statement from ProblemStateUpdate, so changing ApplyState here does not
            // go through UpdateStateRepeal and vice versa.
            return base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 根据运单号获取
        /// </summary>
        /// <returns></returns>
        public IList<ProblemApplyInfo> SelectWaybillNo(string waybillNo)
        {
            string sqlId = WrapStatementName("SelectWaybillNo");
            // The raw waybill string is the parameter; unlike GetByWaybillNoNotRevoke this runs
            // SelectWaybillNo, so the two can return different subsets for the same number.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, waybillNo);
        }
        /// <summary>
        /// 问题件类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int ApplyTypeUpdate(ProblemApplyInfo obj)
        {
            string sqlId = WrapStatementName("UpdateApplyType");
            // Returns the affected-row count; the type change applies only to rows matched by the
            // values in obj.
            return base.ExecuteUpdate(sqlId, obj);
        }
        
        /// <summary>
        /// 更新重单扣款撤销状态
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpdateArbitrageRevoke(ProblemApplyInfo obj)
        {
            string sqlId = WrapStatementName("updateArbitrageRevoke");
            // Returns the affected-row count, so a caller can tell whether the revoke state was
            // stored for the targeted record.
            return base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 根据工号，获取所属部门
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string selectDepartment(int value)
        {
            var sqlId = WrapStatementName("selectDepartment");
            // The int is the sole scalar parameter and the single result is mapped to string, so
            // the statement must yield one string-valued column.
            return base.ExecuteQueryForObject<string>(sqlId, value);
        }
        /// <summary>
        /// 获取转派任务导出数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ProblemApplyInfo> TransferRecordExportFind(ProblemApplyCriterion obj)
        {
            string sqlId = WrapStatementName("TransferRecordExportFind");
            // Returns the full list for export with no paging, so large criteria load every
            // matching row into memory at once.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, obj);
        }

        /// <summary>
        /// 根据运单号查询全部
        /// </summary>
        /// <param name="WaybillNo"></param>
        /// <returns></returns>
        public int SelectWaybillNoCount(string WaybillNo)
        {
            string sqlId = WrapStatementName("SelectWaybillNoCount");
            // A scalar count query: the waybill string is the parameter and the single result maps
            // to int, so for example three matching records come back as 3.
            return base.ExecuteQueryForObject<int>(sqlId, WaybillNo);
        }

        /// <summary>
        /// 更新预分单人= ProcessRemark  
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int ProcessRemarkUpdate(ProblemApplyInfo obj)
        {
            string sqlId = WrapStatementName("ProcessRemark_Update");
            // The statement id ProcessRemark_Update is spelled with an underscore unlike the
            // method name; the count it returns shows how many rows took the new value.
            return base.ExecuteUpdate(sqlId, obj);
        }


        /// <summary>
        /// 复核状态
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public void ExamineUpdate(ProblemApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlId = WrapStatementName("ProblemApply_Examine");
            // Guarded like the other void updates; the row count is discarded, so success is
            // signalled only by the absence of an exception.
            base.ExecuteUpdate(sqlId, obj);
        }
        /// <summary>
        /// 延时稽核查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ProblemApplyInfo> FindExtendedAudit(ProblemApplyCriterion criterion)
        {
            string sqlId = WrapStatementName("ProblemapplyExtendedAudit_select");
            // Returns every matching row as a list; the criterion object is passed as-is, so only
            // fields the statement reads affect the filter.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, criterion);
        }
        /// <summary>
        /// 分公司更新预分单人
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public void IsBranchUpdate(ProblemApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlId = WrapStatementName("ProblemApply_IsBranch");
            // Runs ProblemApply_IsBranch, a different statement from UpdateProcess, though both
            // take a ProblemApplyInfo and return nothing.
            base.ExecuteUpdate(sqlId, obj);
        }

        public ProblemApplyInfo GetConfigure(ProblemApplyCriterion obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlId = WrapStatementName("ProblemApply_GetConfigure");
            // Null is rejected before the statement is built; the single-object query expects at
            // most one matching row.
            return base.ExecuteQueryForObject<ProblemApplyInfo>(sqlId, obj);
        }

        public IList<ProblemApplyInfo> ComplaintExport(ProblemApplyCriterion obj)
        {
            string sqlId = WrapStatementName("ComplaintExport");
            // Export query with no paging and no null guard; the criterion is handed directly to
            // the list query.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, obj);
        }

        /// <summary>
        /// UpdateRevokeReport
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateRevokeReport(ProblemApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlId = WrapStatementName("updateapply_RevokeReport");
            // Guarded against null; UpdateReport below uses the same shape with a different
            // statement, so the method called decides which report field change runs.
            base.ExecuteUpdate(sqlId, obj);
        }
        /// <summary>
        /// UpdateReport
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateReport(ProblemApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlId = WrapStatementName("ProblemApply_Report");
            // The statement id is ProblemApply_Report; as with the other void updates, the
            // affected-row count is not passed back.
            base.ExecuteUpdate(sqlId, obj);
        }


        /// <summary>
        /// 获取问题件数据
        /// </summary>
        /// <returns></returns>

        public IList<ProblemApplyInfo> FindProblemApplyInfo()
        {
            string sqlId = WrapStatementName("FindWorkInfo");
            // Passes null as the parameter, so the statement takes no filter and its result
            // depends only on the data present when it runs.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, null);
        }
        /// <summary>
        /// 获取需要立案问题件类型
        /// </summary>
        /// <returns></returns>

        public IList<ProblemApplyInfo> FindNeedCaseInfo(ProblemApplyCriterion obj)
        {
            string sqlId = WrapStatementName("FindNeedCaseInfo");
            // Takes a criterion, unlike FindProblemApplyInfo, so the same kind of list can be
            // narrowed by the caller's filter.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, obj);
        }

        /// <summary>
        /// 根据问题类型修预分单人改状态
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateAccordingType(ProblemApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlId = WrapStatementName("UpdateAccordingType");
            // Guarded against null before building the statement id; the update applies to
            // whatever rows the statement matches from obj's values.
            base.ExecuteUpdate(sqlId, obj);
        }


        /// <summary>
        /// 修改预分单人
        /// </summary>
        /// <param name="obj"></param>
        public void UpdatePerson(ProblemApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlId = WrapStatementName("UpdatePerson");
            // Same guard and void shape as UpdateAccordingType but a separate statement, so the
            // two can change different columns for the same record.
            base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 更改问题件类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpdateSmallType(ProblemApplyInfo obj)
        {
            string sqlId = WrapStatementName("UpdateSmallType");
            // Returns the affected-row count, so 0 means no record matched the values in obj and
            // nothing was changed.
            return base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 根据运单号查询天猫库存订单 是否冻结状态为1（繁忙） 还是0(正常)
        /// </summary>
        /// <returns></returns>
        public int SelectWaybillNoByTaobao(string waybillNo)
        {
            string sqlId = WrapStatementName("SelectWaybillNoByTaobao");
            // The waybill string is the only parameter and the single result maps to int; the
            // caller reads the state from that number.
            return base.ExecuteQueryForObject<int>(sqlId, waybillNo);
        }

        /// <summary>
        /// 修改问题件到件扫描将信息状态改为 刷单赔付协商中
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpdateFillBrushXieShang(ProblemApplyInfo obj)
        {
            string sqlId = WrapStatementName("UpdateFillBrushXieShang");
            // Returns the affected-row count so a caller can check whether the state change
            // reached any record.
            return base.ExecuteUpdate(sqlId, obj);
        }


        /// <summary>
        /// 客服独审的时候调用，问题件类型需要为退回/发错件，运单号有刷单标识，问题件明细状态为未处理
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ProblemApplyInfo> FindFillBrushInfo(ProblemApplyCriterion criterion)
        {
            string sqlId = WrapStatementName("FindFillBrushInfo");
            // List query with the criterion passed unchanged; every matching row is returned, with
            // no paging.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, criterion);
        }

        /// <summary>
        /// 经分中心的时候调用，问题件类型需要为退回/发错件，运单号有刷单标识，问题件明细状态为分公司限时件处理
        /// </summary>
        /// <returns></returns>
        public IList<ProblemApplyInfo> FindCenterFillBrushInfo()
        {
            string sqlId = WrapStatementName("FindCenterFillBrushInfo");
            // Takes no parameter, so unlike FindFillBrushInfo the caller cannot narrow the result;
            // the statement alone decides which rows return.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, null);
        }

        /// <summary>
        /// 丢件
        /// </summary>
        /// <returns></returns>
        public IList<ProblemApplyInfo> FindInfo()
        {
            string sqlId = WrapStatementName("FindInfo");
            // Parameterless like FindCenterFillBrushInfo; the returned list reflects the data at
            // call time.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, null);
        }

        /// <summary>
        /// 系统自动退回
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int SystemRejectUpdate(ProblemApplyInfo obj)
        {
            string sqlId = WrapStatementName("SystemReject_update");
            // Returns the affected-row count, so a batch caller can tell how many records the
            // statement moved.
            return base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 丢件
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpdateState(ProblemApplyInfo obj)
        {
            string sqlId = WrapStatementName("UpdateState");
            // Shares its summary with FindInfo; this one writes through UpdateState and returns
            // how many rows changed.
            return base.ExecuteUpdate(sqlId, obj);
        }
        /// <summary>
        /// 快件包损问题件
        /// </summary>
        /// <returns></returns>

        public IList<ProblemApplyInfo> FindPackageInfo(ProblemApplyCriterion obj)
        {
            string sqlId = WrapStatementName("FindPackageInfo");
            // Takes a criterion, so unlike FindInfo the caller's filter values are passed into the
            // statement.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, obj);
        }


        /// <summary>
        /// 快件包损更新预分单人
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public void UpdatePackageProcess(ProblemApplyInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlId = WrapStatementName("ProblemApplyPackageUpdateProcess");
            // Guarded against null; runs ProblemApplyPackageUpdateProcess, a separate statement
            // from UpdateProcess though the parameter type is the same.
            base.ExecuteUpdate(sqlId, obj);
        }

        /// <summary>
        /// 根据袋号查询问题件
        /// </summary>
        /// <param name="no">袋子编号</param>
        /// <returns>问题件备案信息实体类</returns>
        public IList<ProblemApplyInfo> FindBagNo(string no)
        {
            string sqlId = WrapStatementName("FindByBagCode");
            // The method is FindBagNo but the statement is FindByBagCode; the bag number string is
            // bound as the single parameter.
            return base.ExecuteQueryForList<ProblemApplyInfo>(sqlId, no);
        } 
        
        public IList<ArbitrationConsultInfo> FindArbitrationConsultInfo(ArbitrationConsultCriterion criterion)
        {
            // The only query here typed on ArbitrationConsultInfo and its own criterion, so its
            // rows map to a different type than ProblemApplyInfo.
            return ExecuteQueryForList<ArbitrationConsultInfo>(WrapStatementName("FindArbitrationConsultInfo"), criterion);
        }

        public int AbnormalStationTimeUpdate(ProblemApplyInfo obj)
        {
            // Returns the affected-row count; no null guard, so obj is handed straight to the
            // update.
            return ExecuteUpdate(WrapStatementName("AbnormalStationTimeUpdate"), obj);
        }

        public PageData<ProblemApplyInfo> ProblemApplyFindPageSHG(PageCriterion<ProblemApplyCriterion> obj)
        {
            // Paged like ProblemApplyFindPage; ProblemApplyFindPageSHGExport below runs a
            // different statement that takes the bare criterion without a page wrapper.
            return ExecuteQueryForPageList<ProblemApplyInfo, ProblemApplyCriterion>(WrapStatementName("ProblemApplyFindPageSHG"), obj);
        }

        public IList<ProblemApplyInfo> ProblemApplyFindPageSHGExport(ProblemApplyCriterion obj)
        {
            // Loads all matching rows without paging, taking the plain criterion rather than the
            // PageCriterion used by the paged version.
            return ExecuteQueryForList<ProblemApplyInfo>(WrapStatementName("ProblemApplyFindPageSHGExport"), obj);
        }

        public int UpdateReferListByTime(ProblemApplyCriterion obj)
        {
            // The parameter is a criterion rather than a record, so the update can touch many
            // rows; the count returned shows how many, for example 12 when twelve records match.
            return ExecuteUpdate(WrapStatementName("UpdateReferListByTime"), obj);
        }

        public IList<ProblemApplyInfo> FindWorryInfo(ProblemApplyCriterion obj)
        {
            // List query with the criterion passed unchanged; UpdateWorryInfo below writes through
            // a separate statement.
            return ExecuteQueryForList<ProblemApplyInfo>(WrapStatementName("FindWorryInfo"), obj);
        }

        public int UpdateWorryInfo(ProblemApplyInfo obj)
        {
            // Returns the affected-row count, so 0 signals that no record matched the values in
            // obj.
            return ExecuteUpdate(WrapStatementName("UpdateWorryInfo"), obj);
        }

        public IList<RemindInfo> SelectRemindInfo(string remindType)
        {
            // The remind type string is the single parameter and each row maps to RemindInfo
            // rather than ProblemApplyInfo.
            return ExecuteQueryForList<RemindInfo>(WrapStatementName("SelectRemindInfo"), remindType);
        }

        public IList<RecordingsUploadInfo> GetRecordingsByApplyId(string applyId)
        {
            // The apply id string is the single parameter; rows map to RecordingsUploadInfo, so
            // several uploads for one id come back as several list items.
            return ExecuteQueryForList<RecordingsUploadInfo>(WrapStatementName("GetRecordingsByApplyId"), applyId);
        }

        public IList<NMProblemApplyPicInfo> GetProblemApplyPicInfo(string problemId)
        {
            // The problem id string is the single parameter and each row maps to
            // NMProblemApplyPicInfo, one list item per matching row.
            return ExecuteQueryForList<NMProblemApplyPicInfo>(WrapStatementName("GetProblemApplyPicInfo"), problemId);
        }
        public IList<System.Collections.IDictionary> GetWorkOrderStatistical(ProblemApplyCriterion obj)
        {
            // Each element is a dictionary rather than a typed entity, so callers read each
            // statistic by its key.
            return ExecuteQueryForList<System.Collections.IDictionary>(WrapStatementName("GetWorkOrderStatistical"), obj);
        }
    }
}
