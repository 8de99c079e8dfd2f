/*
 * Reads the group records for one station. The constructor stores the signed-in user's StationId,
 * and FetchAll passes it to a single static TSStartGroupDao that every instance shares.
 */
using System.Collections.Generic;
using Midero.Entity;
using Midero.Dal;
using System.Data;

namespace Midero.BLL
{
    public class TSStartGroupBll
    {
 	 private static readonly TSStartGroupDao dao = new TSStartGroupDao();

        /// <summary>
        /// 获取上车交接班组集合
        /// </summary>
        /// <returns></returns>
        public IList<TSStartGroup> FetchAll()
        {
            return dao.FetchAll(this.createOrgCode);
        }

        public System.Data.DataTable FindGroupNameByCri(string code)
        {
            return null;
        }

        public System.Data.DataTable FindAllByCri(string code)
        {
            return null;
        }

        private string createOrgCode;

        public TSStartGroupBll()
        {
            // The station is read once here, so an existing instance keeps using it even if the
            // signed-in station changes later.
            createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;
        }


    }
}
