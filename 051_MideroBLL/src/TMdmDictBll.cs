/*
 * Reads two dictionary lists through a TMdmDictDao that the constructor creates, one per instance
 * of this class. Each method returns the dao's list unchanged.
 */
using System.Collections.Generic;
using Midero.Entity;
using Midero.Dal;



namespace Midero.BLL
{
    public class TMdmDictBll
    {
        private TMdmDictDao dao;
        /// <summary>
        /// 查询M_DICT表
        /// </summary>
        /// <returns></returns>
        public List<TMdmDict> FindExpressDealStatus()
        {

            return dao.FindExpressDealStatus();
        }

        /// <summary>
        /// 查询问题件原因
        /// </summary>
        /// <returns></returns>
        public List<TMdmDict> FindProblemReason()
        {
            return dao.FindProblemReason();
        }

        public TMdmDictBll() 
        {
            dao = new TMdmDictDao();
        }
    }
}
