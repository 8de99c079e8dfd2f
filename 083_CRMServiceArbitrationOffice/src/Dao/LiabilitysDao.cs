/*
 * Maps each data operation on LiabilitysInfo records to the statement of the same name in the
 * "Liabilitys" SQL map and runs it through the base class's insert, update, delete, single-object,
 * list and paged-query helpers. The constructor must run first. It stores the DAO manager and sets
 * the namespace that WrapStatementName uses with every statement name, and each method relies on
 * both. No method adds logic beyond an argument guard or building a parameter object. The
 * filtering, joins and column mapping for each call are therefore set by the mapped statement, not
 * by this class.
 */
using IBatisNet.DataAccess;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.IDao;
using System;
namespace CRM.Service.ArbitrationOffice.Dao
{
    public class LiabilitysDao : BaseSqlMapDao, ILiabilitysDao
    {
        #region 组件构造函数
         
        /// <summary>
        /// Both assignments have to happen before any query: sqlMapNamespace is the prefix every
        /// WrapStatementName call here relies on to find its statement.
        /// </summary>
        public LiabilitysDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "Liabilitys";
        }
        #endregion

        #region 组件接口实现

        public void Insert(LiabilitysInfo obj)
        {
            // Null is rejected before any database work. The check covers only the reference, so a
            // LiabilitysInfo with empty fields is still inserted as given.
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = this.WrapStatementName("Insert");
            base.ExecuteInsert(sqlMapName, obj);
        }

        public void Update(LiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // Update and UpdateApplyState make the same base call with the same argument type and
            // differ only in statement name, so which columns change is decided by the mapping.
            string sqlMapName = this.WrapStatementName("Update");
            base.ExecuteUpdate(sqlMapName, obj);
        }

        /// <summary>
        /// 更新申请赔偿状态
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateApplyState(LiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = this.WrapStatementName("UpdateApplyState");
            base.ExecuteUpdate(sqlMapName, obj);
        }

        /// <summary>
        /// There is no null guard here, so a null liabilitysid reaches the GetById statement
        /// unchanged and the result is whatever single object that statement yields.
        /// </summary>
        public LiabilitysInfo GetById(string liabilitysid)
        {
            string sqlMapName = this.WrapStatementName("GetById");
            return this.ExecuteQueryForObject<LiabilitysInfo>(sqlMapName, liabilitysid);
        }

        /// <summary>
        /// Returns a list rather than one object, so several liability rows can share one applyId.
        /// </summary>
        public IList<LiabilitysInfo> FindByApplyId(string applyId)
        {
            string sqlMapName = this.WrapStatementName("FindByApplyId");
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, applyId);
        }

        /// <summary>
        /// FragmentFindPage, FindPage and Find take the same PageCriterion and differ only in
        /// statement name. Each hands the wrapped LiabilitysCriterion to ExecuteQueryForPageList
        /// and returns its PageData.
        /// </summary>
        public PageData<LiabilitysInfo> FragmentFindPage( PageCriterion<LiabilitysCriterion> criterion)
        {
            return base.ExecuteQueryForPageList<LiabilitysInfo, LiabilitysCriterion>(this.WrapStatementName("FragmentFindPage"), criterion);
        }

        /// <summary>
        /// The same LiabilitysCriterion type used for paging is passed bare here, and the
        /// statement's rows come back as one unpaged list, as suits an export.
        /// </summary>
        public IList<LiabilitysInfo> ExportRewardPunish(LiabilitysCriterion obj)
        {
            string sqlMapName = this.WrapStatementName("ExportRewardPunish");
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, obj);
        }

        public PageData<LiabilitysInfo> FindPage(PageCriterion<LiabilitysCriterion> criterion)
        {
            return base.ExecuteQueryForPageList<LiabilitysInfo, LiabilitysCriterion>(this.WrapStatementName("FindPage"), criterion);
        }

        /// <summary>
        /// Same paged path, but the result type is LiabilitysEmployeeInfo, so the FindForEmployee
        /// statement must map its columns onto that type's properties instead of LiabilitysInfo's.
        /// </summary>
        public PageData<LiabilitysEmployeeInfo> FindForEmployee(PageCriterion<LiabilitysCriterion> criterion)
        {
            return base.ExecuteQueryForPageList<LiabilitysEmployeeInfo, LiabilitysCriterion>(this.WrapStatementName("FindForEmployee"), criterion);
        }

        public PageData<LiabilitysInfo> Find(PageCriterion<LiabilitysCriterion> criterion)
        {
            return base.ExecuteQueryForPageList<LiabilitysInfo, LiabilitysCriterion>(this.WrapStatementName("Find"), criterion);
        }

        /// <summary>
        /// 更新聚合数据接口，库存数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UnionAllByStationName(LiabilitysInfo obj)
        {
            // This runs as a single-object query, not through ExecuteUpdate, so the statement must
            // produce one integer value, which is returned to the caller.
            string sqlMapName = this.WrapStatementName("UnionAllByStationName");          
            return this.ExecuteQueryForObject<int>(sqlMapName,obj);
        }


        /// <summary>
        /// 新增申请赔偿默认数据
        /// </summary>
        /// <param name="obj"></param>
        public void InsertLiabilitys(LiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // This shares the guard and base call with Insert but names a separate statement, so
            // the two can write different column sets from the same object.
            string sqlMapName = this.WrapStatementName("InsertLiabilitys");
            base.ExecuteInsert(sqlMapName, obj);
        }

        /// <summary>
        /// 罚款查询公打-->少打--->扩散
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<LiabilitysInfo> PunishmentFind(LiabilitysCriterion obj)
        {
            string sqlMapName = this.WrapStatementName("PunishmentFind");
            // The fixed order named in the summary comes from the PunishmentFind statement, since
            // the list is returned here without any sorting.
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, obj);

        }

        /// <summary>
        /// 更新罚款、赔偿状态
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int StateUpdate(LiabilitysInfo obj)
        {
            // Unlike Update, this returns the integer produced by ExecuteUpdate to the caller.
            // UpdateMoney, UpdateState and UpdateStateAppleReject follow the same pattern, and
            // none of the four guards against a null argument.
            string sqlMapName = this.WrapStatementName("StateUpdate");
            return this.ExecuteUpdate(sqlMapName, obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        public void Delete(string id)
        {
            // Only null is rejected here, so an empty string id reaches the Delete statement
            // unchanged.
            if(id==null)
            {
                throw new ArgumentNullException("id");
            }
            string sqlMapName = this.WrapStatementName("Delete");
            base.ExecuteDelete(sqlMapName,id);
        }

        /// <summary>
        /// 查询罚款
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public IList<LiabilitysInfo> GetPunishmentFind(string applyId)
        {
            string sqlMapName = this.WrapStatementName("GetPunishmentFind");
            // GetPunishmentFind and GetRewardFind both pass the bare applyId string and differ
            // only in statement name.
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, applyId);
        }

        /// <summary>
        /// 赔款查询公打-->少打--->扩散
        /// </summary>
        /// <param name="applyId"></param>
        /// <param name="isReward"></param>
        /// <returns></returns>
        public IList<LiabilitysInfo> RewardStationFind(string applyId, bool isReward)
        {
            // The two arguments are packed into a new LiabilitysInfo because the statement takes a
            // single parameter object. For example, RewardStationFind("A1", true) sends ApplyId
            // "A1" and IsReward true, with every other property left at its default.
            LiabilitysInfo obj = new LiabilitysInfo();
            obj.ApplyId = applyId;
            obj.IsReward = isReward;
            string sqlMapName = this.WrapStatementName("RewardStationFind");
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, obj);
        }

        /// <summary>
        /// 查询大于30天未回复件
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<LiabilitysInfo> FindTimeOut(LiabilitysCriterion criterion)
        {
            // The 30-day limit in the summary is not applied in this method; any time cut-off
            // comes from the FindTimeOut statement and the criterion passed in.
            string sqlMapName = this.WrapStatementName("FindTimeOut");
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, criterion);
        }
        /// <summary>
        /// 查询时限提醒导出页数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<LiabilitysInfo> ExportFind(LiabilitysCriterion obj)
        {
            string sqlMapName = this.WrapStatementName("ExportFind");
            // ExportFind and ExportFindHistory take the same criterion type and return unpaged
            // lists. They differ only in the statement that selects the rows.
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, obj);
        }
        /// <summary>
        /// 赔款处罚管理已完结导出
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<LiabilitysInfo> ExportFindHistory(LiabilitysCriterion obj)
        {
            string sqlMapName = this.WrapStatementName("ExportFindHistory");
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, obj);
        }

        /// <summary>
        /// 更新审批通过仲裁员
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateArbitrageUser(LiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            // UpdateArbitrageUser and UpdateApplyArbitrageUser differ only in statement name, and
            // both discard the value returned by ExecuteUpdate.
            string sqlMapName = this.WrapStatementName("UpdateArbitrageUser");
            base.ExecuteUpdate(sqlMapName, obj);
        }
        /// <summary>
        /// 更新申请赔偿审批通过仲裁员
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateApplyArbitrageUser(LiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = this.WrapStatementName("UpdateApplyArbitrageUser");
            base.ExecuteUpdate(sqlMapName, obj);
        }
        /// <summary>
        /// 网点自动赔偿修改状态
        /// </summary>
        /// <param name="obj"></param>
        public void StationUpdateState(LiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            string sqlMapName = this.WrapStatementName("StationUpdateState");
            // The value from ExecuteUpdate is dropped, so callers cannot tell from this method how
            // the update went unless it throws.
            base.ExecuteUpdate(sqlMapName, obj); 
        }

        /// <summary>
        /// 更新金额
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpdateMoney(LiabilitysInfo obj)
        {
            string sqlMapName = this.WrapStatementName("UpdateMoney");
            return this.ExecuteUpdate(sqlMapName, obj);
        }

        /// <summary>
        /// 苹果数据导入页数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<LiabilitysInfo> FindAppleOvertime(LiabilitysCriterion obj)
        {
            string sqlMapName = this.WrapStatementName("FindAppleOvertime");
            // The statement runs with the whole criterion as its parameter, and its rows are
            // returned unpaged.
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, obj);
        }

        /// <summary>
        /// 查询数据作废如通过再次提交时
        /// 先再次查询作废路由节点数是否存在
        /// 如果存在修改他的问题件状态为已报问题件状态
        /// 责任类型为泛配错分责任 冻结此问题件的赔偿单 和 罚款单
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int FindFastExtendedCount(LiabilitysCriterion obj)
        {
            string sqlMapName = this.WrapStatementName("FindFastExtendedCount");
            // This method only reads one integer from FindFastExtendedCount. The state changes and
            // freezing described in the summary are not made here.
            return this.ExecuteQueryForObject<int>(sqlMapName, obj);
        }


        /// <summary>
        /// 查询作废申诉作废路由节点数是否存在
        /// 如果存在修改他的问题件状态为作废申诉状态
        /// 责任类型为作废申诉 赔偿的put为1 罚款的put为2
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int FindAppealCount(LiabilitysCriterion obj)
        {
            string sqlMapName = this.WrapStatementName("FindAppealCount");
            // FindAppealCount also returns just the integer the statement yields and writes
            // nothing itself.
            return this.ExecuteQueryForObject<int>(sqlMapName, obj);
        }

        /// <summary>
        /// 判断运单号是否打印运单，需要再次驳回扣款金额司机金额乘以100之后新增到问题件表，前提是路由节点为36（已打印好运单）路由节点   该问题件需要再次扣款
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int FindNewPunishCount(LiabilitysCriterion obj)
        {
            string sqlMapName = this.WrapStatementName("FindNewPunishCount");
            // The re-deduction and the multiply-by-100 step described in the summary are not done
            // here; this method returns only the count the statement yields.
            return this.ExecuteQueryForObject<int>(sqlMapName, obj);
        }
        /// <summary>
        /// 赔偿查询公打-->少打--->扩散
        /// </summary>
        /// <param name="applyId"></param>
        /// <returns></returns>
        public IList<LiabilitysInfo> GetRewardFind(string applyId)
        {
            string sqlMapName = this.WrapStatementName("GetRewardFind");
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, applyId);
        }

        public IList<LiabilitysInfo> FindProblemInfo()
        {
            string sqlMapName = this.WrapStatementName("FindProblemInfo");
            // The statement runs with a null parameter object, so it takes no filter from the
            // caller and any selection is fixed in the mapping.
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, null);
        }

        /// <summary>
        /// 更新该问题件的处理时限外为不通过 状态为申诉失败
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpdateState(LiabilitysInfo obj)
        {
            string sqlMapName = this.WrapStatementName("UpdateState");
            return this.ExecuteUpdate(sqlMapName, obj);
        }

        /// <summary>
        /// 苹果数据最终解释权解释 待审核修改超时退回的件
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<LiabilitysInfo> FindAppleData(LiabilitysCriterion criterion)
        {
            string sqlMapName=this.WrapStatementName("FindAppleData");
            // Uses the same criterion type as the other finders, and the list comes back unpaged.
            return this.ExecuteQueryForList<LiabilitysInfo>(sqlMapName, criterion);
        }

        /// <summary>
        /// 已打印好运单 最终结果驳回
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int UpdateStateAppleReject(LiabilitysInfo obj)
        {
            string sqlMapName = this.WrapStatementName("UpdateStateAppleReject");
            return this.ExecuteUpdate(sqlMapName, obj);
        }
        #endregion
        public IList<LiabilitysEmployeeInfo> FindForEmployeeExport(LiabilitysCriterion obj)
        {
            // This is the unpaged counterpart of FindForEmployee. It has the same
            // LiabilitysEmployeeInfo result type but takes the bare criterion and returns the
            // statement's rows as a plain list.
            return ExecuteQueryForList<LiabilitysEmployeeInfo>(WrapStatementName("FindForEmployeeExport"), obj);
        }
    }
}
