/*
 * Picks one of three paged statements in the "ReportDetail" namespace for the completed-details
 * report, based on two fields of the criterion, and returns the resulting PageData.
 */
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using IBatisNet.DataAccess;
using CRM.Service.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.IDao;

namespace CRM.Service.ArbitrationOffice.Dao
{
    public class ReportDetailDao : BaseSqlMapDao, IReportDetailDao
    {
        public ReportDetailDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "ReportDetail";
        }
        /// <summary>
        /// 完结数据，包含修改背书，对外模式
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ReportDetailInfo> CompleteDetailsReport(PageCriterion<ReportDetailCriterion> criterion)
        {
            // Starts as null, but every branch below assigns it from a base-class paged query
            // before it is returned.
            PageData<ReportDetailInfo> CompleteList = null;
            // Only isDesProvinve equal to 1 leads to the two completed-detail statements; any
            // other value, for example 0 or 2, falls through to "FindPage". Both criterion and
            // criterion.Criterion are dereferenced without a check, so a null in either raises
            // NullReferenceException.
            if (criterion.Criterion.isDesProvinve == 1)
            {
                // This is an exact, case-sensitive string comparison. With isDesProvinve 1 and
                // DistrictId equal to this literal, "AfterCompleteDetailsReport" runs. Any other
                // DistrictId, including null, selects "CompleteDetailsReport".
                if (criterion.Criterion.DistrictId == "代理网点")
                {
                    var statement1 = this.WrapStatementName("AfterCompleteDetailsReport");
                    CompleteList = base.ExecuteQueryForPageList<ReportDetailInfo, ReportDetailCriterion>(statement1, criterion);
                }
                else
                {
                    var statement2 = this.WrapStatementName("CompleteDetailsReport");
                    CompleteList = base.ExecuteQueryForPageList<ReportDetailInfo, ReportDetailCriterion>(statement2, criterion);
                }
            }
            else
            {
                var statement = this.WrapStatementName("FindPage");
                CompleteList = base.ExecuteQueryForPageList<ReportDetailInfo, ReportDetailCriterion>(statement, criterion);
            }
            return CompleteList;
        }
    }
}
