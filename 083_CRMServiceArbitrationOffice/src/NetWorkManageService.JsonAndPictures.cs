/*
 * Exposes two service calls backed by the problem-apply data layer. The first turns the JSON
 * request text into a ProblemReportInfo and hands it to the typed InsertProblemReportInfo
 * overload. The second looks up appeal pictures by problem id through a DAO that is created on
 * first use.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Dao;
using CRM.Service.ArbitrationOffice.IDao;
using Newtonsoft.Json;
using NORRAREL.Framework.Data.DataAccess;

namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 网络管理：JSON 录入问题件，申诉图片
    /// </summary>
    public partial class NetWorkManageService
    {
        private IProblemApplyDao problemApplyDao;

        protected IProblemApplyDao ProblemApplyDao
        {
            // DaoObjectFactory builds the DAO on first access and caches it in problemApplyDao, so
            // later calls reuse the same instance.
            get { return problemApplyDao ?? (problemApplyDao = DaoObjectFactory.Instance.CreateDao<IProblemApplyDao, ProblemApplyDao>()); }
        }

        /// <summary>
        /// 问题件录入（JSON 请求）
        /// </summary>
        public ResponseBase InsertProblemReportInfo(string request)
        {
            // Nothing here catches Newtonsoft.Json deserialization errors, so they reach the
            // caller.
            return InsertProblemReportInfo(JsonConvert.DeserializeObject<ProblemReportInfo>(request));
        }

        /// <summary>
        /// 查询申诉提交的图片
        /// </summary>
        public IList<NMProblemApplyPicInfo> GetProblemApplyPicInfo(string problemId)
        {
            return ProblemApplyDao.GetProblemApplyPicInfo(problemId);
        }
    }
}
