/*
 * FetchAll returns null instead of a table, so callers must check for null before reading rows.
 */
using System.Data;
using Midero.Entity;



namespace Midero.BLL
{
    public class TMdmEmpBll
    {
        /// <summary>
        /// 查询M_EMP表
        /// </summary>
        /// <returns></returns>
        public DataTable FetchAll()
        {
            return null;
        }
    }
}
