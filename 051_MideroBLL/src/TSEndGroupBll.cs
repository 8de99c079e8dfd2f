/*
 * Both methods return null without querying anything, and FindGroupNameByCri does not read its
 * code argument. Callers receive no table.
 */
using System.Data;
using Midero.Entity;


namespace Midero.BLL
{
    public class TSEndGroupBll
    {
        /// <summary>
        /// 查询S_END_GROUP表
        /// </summary>
        /// <returns></returns>
        public DataTable FetchAll()
        {
            return null;
        }

        public DataTable FindGroupNameByCri(string code)
        {
            return null;
        }
    }
}
