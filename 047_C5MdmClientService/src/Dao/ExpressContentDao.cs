/*
 * Serves the express content table as a fixed two-row DataTable built in code, with no web API
 * call. FindExpressContent reads through NewFindExpressContent, and Store does nothing.
 */
using System.Collections.Generic;
using System.Data;
using C5.Mdm.Service.Contract;
using NORRAREL.Framework.Client.DataAccess;


namespace C5.Mdm.Client.Service.Dao
{
    public class ExpressContentDao : IDao.IExpressContentDao
    {
        public void Store(List<ExpressContentInfo> obj)
        {

        }

        /// <summary>
        /// 新取快件内容表全部内容，无API接口
        /// </summary>
        /// <returns></returns>
        public DataTable NewFindExpressContent()
        {
            DataTable returnTable = DataCache.GetData<DataTable>("NewExpressContent");
            // Any cached table is returned, even an empty one.
            if (returnTable != null)
            {
                return returnTable;
            }
            returnTable = new DataTable();

            returnTable.Columns.Add("ID", typeof(string));

            returnTable.Columns.Add("CODE", typeof(string));

            returnTable.Columns.Add("NAME", typeof(string));

            returnTable.Columns.Add("ENGLISH_NAME", typeof(string));

            returnTable.Columns.Add("DESCRIPTION", typeof(string));

            returnTable.Columns.Add("VERSION_NO", typeof(string));

            returnTable.Columns.Add("STATUS", typeof(string));
            // Values fill the seven columns in the order they were added: ID, CODE, NAME,
            // ENGLISH_NAME, DESCRIPTION, VERSION_NO, STATUS; DESCRIPTION is null in both rows.
            returnTable.Rows.Add("0001", "DOC", "文件", "file", null, "1428910539670", "VALID");
            returnTable.Rows.Add("0002", "PKG", "包裹", "package", null, "1428910701038", "VALID");

            // No expiry is passed here, unlike the 12-hour entries the other DAO classes write.
            DataCache.SetData("NewExpressContent", returnTable);
            return returnTable;
        }

        public DataTable FindExpressContent()
        {
            return this.NewFindExpressContent();
        }
    }

}
