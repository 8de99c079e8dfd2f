/*
 * Passes the customer query straight to one TMdmCustomerDao shared by every instance, and returns
 * its DataTable unchanged.
 */
using System.Data;
using Midero.Entity;
using Midero.Dal;



namespace Midero.BLL
{
    public class TMdmCustomerBll
    {
        static readonly TMdmCustomerDao dao = new TMdmCustomerDao() ;
        
        /// <summary>
        /// 查询出分公司公网下的所有客户
        /// </summary>
        /// <returns>返回客户表的code，name</returns>
        public DataTable FetchAll()
        {
            return dao.FetchAll();
        }
    }
}
