namespace CRM.Service.ArbitrationOffice.Dao
{
    using System;
    using System.Collections.Generic;
    using IBatisNet.DataAccess;
    using NORRAREL.Framework.Data.DataAccess;
    using NORRAREL.Framework.Data.Model;
    using CRM.Service.ArbitrationOffice.Contract;
    using CRM.Service.ArbitrationOffice.IDao;

    /// <summary>
    /// 分派责任人Data Access Object (sqlMap).
    /// </summary>
    public class ProblemInsuredLiabilitysDao : BaseSqlMapDao, IProblemInsuredLiabilitysDao
    {
        public ProblemInsuredLiabilitysDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            // Every statement name below is wrapped with this namespace, so it must match the
            // namespace declared in the sqlMap file, or each call fails to find its statement at
            // run time.
            sqlMapNamespace = "ProblemInsuredLiabilitys";
        }

        public void Insert(InsuredLiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Insert");
            ExecuteInsert(statementName, obj);
        }

        public void Update(InsuredLiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Update");
            ExecuteUpdate(statementName, obj);
        }

        public void Delete(InsuredLiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Delete");
            ExecuteDelete(statementName, obj);
        }

        public InsuredLiabilitysInfo GetById(InsuredLiabilitysInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // The statement id is "GetByID" with capital D, unlike the method name; sqlMap ids are
            // matched exactly, so keep this spelling in step with the mapping file.
            String statementName = WrapStatementName("GetByID");
            return ExecuteQueryForObject<InsuredLiabilitysInfo>(statementName, obj);
        }

        /// <summary>
        /// No null check here, unlike the other methods: a null criterion is passed straight to the
        /// sqlMap, and what it returns then depends on how the Find statement handles a missing
        /// parameter.
        /// </summary>
        public IList<InsuredLiabilitysInfo> Find(InsuredLiabilitysCriterion obj)
        {
            String statementName = WrapStatementName("Find");
            return ExecuteQueryForList<InsuredLiabilitysInfo>(statementName, obj);
        }

        /// <summary>
        /// The page criterion carries both the filter and the paging values; the base class runs
        /// the "FindPage" statement and wraps the rows in PageData.
        /// </summary>
        public PageData<InsuredLiabilitysInfo> FindPage(PageCriterion<InsuredLiabilitysCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            return ExecuteQueryForPageList<InsuredLiabilitysInfo, InsuredLiabilitysCriterion>(WrapStatementName("FindPage"), obj);
        }
    }
}
namespace CRM.Service.ArbitrationOffice.Dao
{
    using System;
    using System.Collections.Generic;
    using IBatisNet.DataAccess;
    using NORRAREL.Framework.Data.DataAccess;
    using NORRAREL.Framework.Data.Model;
    using CRM.Service.ArbitrationOffice.Contract;
    using CRM.Service.ArbitrationOffice.IDao;

    /// <summary>
    /// 字典Data Access Object (sqlMap).
    /// </summary>
    public class DictDao : BaseSqlMapDao, IDictDao
    {
        public DictDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "Dict";
        }

        public void Insert(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Insert");
            ExecuteInsert(statementName, obj);
        }

        public void Update(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Update");
            ExecuteUpdate(statementName, obj);
        }

        public void Delete(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("Delete");
            ExecuteDelete(statementName, obj);
        }

        public AoDictInfo GetById(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("GetByID");
            return ExecuteQueryForObject<AoDictInfo>(statementName, obj);
        }

        /// <summary>
        /// Returns a single object, so the GetByCode statement is expected to match at most one row
        /// per code; zero rows gives no dictionary entry.
        /// </summary>
        public AoDictInfo GetByCode(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("GetByCode");
            return ExecuteQueryForObject<AoDictInfo>(statementName, obj);
        }

        /// <summary>
        /// Unlike GetByCode, this returns every entry of the type carried in obj, possibly an empty
        /// list.
        /// </summary>
        public IList<AoDictInfo> GetByType(AoDictInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            String statementName = WrapStatementName("GetByType");
            return ExecuteQueryForList<AoDictInfo>(statementName, obj);
        }

        public IList<AoDictInfo> Find(AoDictCriterion obj)
        {
            String statementName = WrapStatementName("Find");
            return ExecuteQueryForList<AoDictInfo>(statementName, obj);
        }

        public PageData<AoDictInfo> FindPage(PageCriterion<AoDictCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            return ExecuteQueryForPageList<AoDictInfo, AoDictCriterion>(WrapStatementName("FindPage"), obj);
        }
    }
}
namespace CRM.Service.ArbitrationOffice.Dao
{
    using System;
    using System.Collections.Generic;
    using IBatisNet.DataAccess;
    using NORRAREL.Framework.Data.DataAccess;
    using NORRAREL.Framework.Data.Model;
    using CRM.Service.ArbitrationOffice.Contract;
    using CRM.Service.ArbitrationOffice.IDao;

    /// <summary>
    /// 问题件Data Access Object (sqlMap).
    /// </summary>
    public class WrongPiecesDao : BaseSqlMapDao, IWrongPiecesDao
    {
        public WrongPiecesDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "WrongPieces";
        }
        /// <summary>
        /// 获取运单问题件信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public PageData<ProblemReportInfo> GetStationWrongPiecesInfos(PageCriterion<ProblemApplyCriterion> obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            return ExecuteQueryForPageList<ProblemReportInfo, ProblemApplyCriterion>(WrapStatementName("FindPage"), obj);
        }
        /// <summary>
        /// 获取运单问题件信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<ProblemReportInfo> FindProblemReportInfosByWaybill(ProblemApplyCriterion obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            return ExecuteQueryForList<ProblemReportInfo>(WrapStatementName("Find"), obj);
        }
        /// <summary>
        /// 插入运单问题件
        /// </summary>
        /// <param name="obj"></param>
        public void InsertProblemReportInfo(ProblemReportInfo obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            ExecuteInsert(WrapStatementName("Insert"), obj);
        }
    }
}
namespace CRM.Service.ArbitrationOffice.Dao
{
    using System;
    using System.Collections.Generic;
    using IBatisNet.DataAccess;
    using NORRAREL.Framework.Data.DataAccess;
    using NORRAREL.Framework.Data.Model;
    using CRM.Service.ArbitrationOffice.Contract;
    using CRM.Service.ArbitrationOffice.IDao;

    /// <summary>
    /// 奖励报表Data Access Object (sqlMap).
    /// </summary>
    public class RewardReportDao : BaseSqlMapDao, IRewardReportDao
    {
        public RewardReportDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "RewardReport";
        }


        /// <summary>
        /// 获取汇总数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<RewardReportInfo> GetSummaryData(PageCriterion<RewardReportCriterion> criterion)
        {
            String statementName = WrapStatementName("GetSummaryData");
            return ExecuteQueryForPageList<RewardReportInfo, RewardReportCriterion>(statementName, criterion);
        }


        /// <summary>
        /// 导出汇总数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<RewardReportInfo> ExportSummaryData(RewardReportCriterion obj)
        {
            String statementName = WrapStatementName("ExportSummaryData");
            return ExecuteQueryForList<RewardReportInfo>(statementName, obj);
        }


        /// <summary>
        /// 获取明细数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<RewardReportInfo> GetDetailData(PageCriterion<RewardReportCriterion> criterion)
        {
            String statementName = WrapStatementName("GetDetailData");
            return ExecuteQueryForPageList<RewardReportInfo, RewardReportCriterion>(statementName, criterion);
        }


        /// <summary>
        /// 获取投诉接单员统计报表数据 
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<RewardReportInfo> GetBeComplaintsData(PageCriterion<RewardReportCriterion> criterion)
        {
            String statementName = WrapStatementName("GetBeComplaintsData");
            return ExecuteQueryForPageList<RewardReportInfo, RewardReportCriterion>(statementName, criterion);
        }


        /// <summary>
        /// 导出投诉接单员统计报表数据 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<RewardReportInfo> ExportBeComplaintsData(RewardReportCriterion obj)
        {
            String statementName = WrapStatementName("ExportBeComplaintsData");
            return ExecuteQueryForList<RewardReportInfo>(statementName, obj);
        }


        /// <summary>
        /// 获取奖励明细报表详细数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<RewardReportInfo> GetBeComplaintsDetailData(PageCriterion<RewardReportCriterion> criterion)
        {
            String statementName = WrapStatementName("GetBeComplaintsDetailData");
            return ExecuteQueryForPageList<RewardReportInfo, RewardReportCriterion>(statementName, criterion);
        }
    }
}
namespace CRM.Service.ArbitrationOffice.Dao
{
    using System;
    using System.Collections.Generic;
    using IBatisNet.DataAccess;
    using NORRAREL.Framework.Data.DataAccess;
    using NORRAREL.Framework.Data.Model;
    using CRM.Service.ArbitrationOffice.Contract;
    using CRM.Service.ArbitrationOffice.IDao;

    /// <summary>
    /// 系统产生投诉报表Data Access Object (sqlMap).
    /// </summary>
    public class StationApplyStatisticsDao : BaseSqlMapDao, IStationApplyStatisticsDao
    {
        public StationApplyStatisticsDao(IDaoManager daoManager)
        {
            DaoManager = daoManager;
            sqlMapNamespace = "StationApplyStatistics";
        }

        /// <summary>
        /// 分页获取投诉申请数据
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<StationApplyStatisticsInfo> GetStationApplyData(PageCriterion<StationApplyStatisticsCriterion> criterion)
        {
            // Criterion is dereferenced without a null check, so a null page criterion or a null
            // inner Criterion throws NullReferenceException rather than ArgumentNullException. A
            // null DealDepartmentId matches neither id and selects the "Another" statement.
            String statementName = null;

            //根据处理部门判断语句
            if (criterion.Criterion.DealDepartmentId == "db4c562b-2639-4fd7-987d-04c41c95e3df")
            {
                statementName = WrapStatementName("GetStationApplyDataGC");
            }
            else if (criterion.Criterion.DealDepartmentId == "14920bde-70c6-42ad-8b9c-a58b85ab81f4")
            {
                statementName = WrapStatementName("GetStationApplyDataEB");
            }
            else
            {
                statementName = WrapStatementName("GetStationApplyDataAnother");
            }

            return ExecuteQueryForPageList<StationApplyStatisticsInfo, StationApplyStatisticsCriterion>(statementName, criterion);
        }

        /// <summary>
        /// 导出投诉申请统计数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IList<StationApplyStatisticsInfo> ExportSummaryData(StationApplyStatisticsCriterion obj)
        {
            // Same three-way choice as GetStationApplyData, keyed on the criterion itself rather
            // than on a page wrapper; a null obj throws NullReferenceException here.
            String statementName = null;

            //根据处理部门判断语句
            if (obj.DealDepartmentId == "db4c562b-2639-4fd7-987d-04c41c95e3df")
            {
                // For this department the export uses the unsuffixed "ExportSummaryData" statement
                // while the paged query uses "GetStationApplyDataGC"; renaming either statement in
                // the sqlMap means updating this mapping by hand.
                statementName = WrapStatementName("ExportSummaryData");
            }
            else if (obj.DealDepartmentId == "14920bde-70c6-42ad-8b9c-a58b85ab81f4")
            {
                statementName = WrapStatementName("ExportSummaryDataEB");
            }
            else
            {
                statementName = WrapStatementName("ExportSummaryDataAnother");
            }

            return ExecuteQueryForList<StationApplyStatisticsInfo>(statementName, obj);
        }
    }
}
