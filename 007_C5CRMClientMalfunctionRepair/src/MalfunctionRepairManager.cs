/*
 * Gives a single shared MalfunctionRepairManager and passes the problem-type lookup straight to
 * BaseDataService.FindSmallProblem.
 */
using System.Collections.Generic;
using C5.CRM.Service.MalfunctionRepair.Contract;

namespace C5.CRM.Client.MalfunctionRepair
{
    /// <summary>
    /// 故障报修的客户端公共数据
    /// </summary>
    public class MalfunctionRepairManager
    {
        /// <summary>
        /// This instance is created once per process. The constructor is still public, so other
        /// instances can exist.
        /// </summary>
        private static readonly MalfunctionRepairManager commonInstance = new MalfunctionRepairManager();

        public static MalfunctionRepairManager GetCommonInstance()
        {
            return commonInstance;
        }

        /// <summary>
        /// 某问题类型的全部故障小类（含所属大类）
        /// </summary>
        public IList<SmallProblemInfo> GetAllProblemInfos(int problemType)
        {
            // The service result is returned unchanged, with no caching or filtering.
            return BaseDataService.FindSmallProblem(problemType);
        }
    }
}
