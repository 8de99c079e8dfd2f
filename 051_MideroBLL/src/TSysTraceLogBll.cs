/*
 * Saves trace log entries by handing each TSysTraceLog to a TSysTraceLogDao that each instance
 * creates.
 */
using Midero.Dal;
using Midero.Entity;

namespace Midero.BLL
{
    public class TSysTraceLogBll
    {

        Midero.Dal.TSysTraceLogDao dao;

        public TSysTraceLogBll()
        {
            dao = new TSysTraceLogDao();
        }

        /// <summary>
        /// 保存跟踪日志
        /// </summary>
        public bool SaveTraceLog(TSysTraceLog log)
        {
            // The success flag comes straight from the DAO.
            return dao.SaveTraceLog(log);
        }


    }
}
