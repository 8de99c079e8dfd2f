/*
 * Copies user records into LH_VIEW_USER_INFO, updating rows whose USER_CODE already exists and
 * inserting the rest. SaveUsersInfo maps each ScUsers onto the nested LhUsers row shape and passes
 * them to SaveData in groups of at most 1000, all on one connection that is released at the end.
 * SaveData asks which codes in the group already exist, splits the group into an update list and
 * an insert list, and runs each through Dapper. The result only says whether any row changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Client.Service.Contract;
using Dapper.Data;
using Dapper;
using StationManager.Security.Model;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class LhUserDao
    {
        /// <summary>
        /// Property names match the parameter names of the insert and update statements, so Dapper
        /// binds them by name. Rows read back by the existence query fill only User_code and
        /// User_name.
        /// </summary>
        public class LhUsers
        {
            private string _id;                          /// 主键
            private string _User_code;                   /// 用户号
            private string _User_name;                   /// 用户名
            private string _Status;                      //状态
            private string _Station_code;                 ///所属网点
            private string _Branch_station_code;       ///所属分公司

            public string Id
            {
                get { return _id; }
                set { _id = value; }
            }


            public string User_code
            {
                get { return _User_code; }
                set { _User_code = value; }
            }


            public string User_name
            {
                get { return _User_name; }
                set { _User_name = value; }
            }


            public string Status
            {
                get { return _Status; }
                set { _Status = value; }
            }


            public string Station_code
            {
                get { return _Station_code; }
                set { _Station_code = value; }
            }


            public string Branch_station_code
            {
                get { return _Branch_station_code; }
                set { _Branch_station_code = value; }
            }


        }

        #region 方法

        /// <summary>
        /// An empty list runs no statements and returns false.
        /// </summary>
        public bool SaveUsersInfo(List<ScUsers> list)
        {
            DbFactory EbDbFactory = new DbFactory(DalConstant.CLIENT_EVMDB_DB);
            var dbConn = EbDbFactory.CreateDbConnection();

            string commandTextE = @"SELECT t.user_code,t.user_name  FROM LH_VIEW_USER_INFO t where t.user_code in :P_USER_CODE";
            string commandTextI = @"INSERT INTO LH_VIEW_USER_INFO (ID,USER_CODE,USER_NAME,STATUS,STATION_CODE,BRANCH_STATION_CODE) 
                                    VALUES(:Id,:User_code,:User_name,:Status,:Station_code,:Branch_station_code)";
            string commandTextU = @"UPDATE LH_VIEW_USER_INFO  SET USER_NAME=:User_name,STATUS=:Status,STATION_CODE=:Station_code,BRANCH_STATION_CODE=:Branch_station_code
                                    WHERE USER_CODE=:User_code";
            try
            {
                int effectRows = 0;
                List<LhUsers> lhUsers = new List<LhUsers>();
                foreach (ScUsers scUser in list)
                {
                    LhUsers user = new LhUsers();
                    // User_id is written to ID only on insert; updates match on USER_CODE and
                    // leave ID alone.
                    user.Id = scUser.User_id;
                    user.User_code = scUser.User_code;
                    user.User_name = scUser.User_name;
                    user.Status = scUser.State.ToString();
                    user.Station_code = scUser.Station_code;
                    // Jg_station_id is stored as the branch station code, and State is stored as
                    // its ToString text.
                    user.Branch_station_code = scUser.Jg_station_id;
                    lhUsers.Add(user);
                    // Flushes every 1000 users, so 2500 users go through as 1000, 1000, and then
                    // 500 after the loop.
                    if (lhUsers.Count % 1000 == 0)
                    {
                        effectRows += SaveData(lhUsers, dbConn, commandTextE, commandTextI, commandTextU);
                        // SaveData removes the matched users from the list it receives, so the
                        // list is cleared here before the next batch starts.
                        lhUsers.Clear();
                    }


                }

                if (lhUsers.Count > 0)
                {
                    // Sends whatever is left after the last full batch of 1000.
                    effectRows += SaveData(lhUsers, dbConn, commandTextE, commandTextI, commandTextU);
                    lhUsers.Clear();
                }


                return effectRows > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                EbDbFactory.Release(dbConn);
            }
        }

        private int SaveData(List<LhUsers> lhUsers, System.Data.IDbConnection dbConn, string commandTextE, string commandTextI, string commandTextU)
        {
            int effectRows = 0;
            // Dapper expands the sequence of codes into the IN list.
            var exits = dbConn.Query<LhUsers>(commandTextE, new { P_USER_CODE = lhUsers.Select(s => s.User_code) });
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (var t in exits)
            {
                // The guard keeps a repeated code in the table from making Add throw.
                if (!dic.ContainsKey(t.User_code))
                {
                    dic.Add(t.User_code, t.User_name);
                }
            }
            List<LhUsers> upLst = new List<LhUsers>();
            // The loop runs backwards so that RemoveAt does not shift entries still to be visited.
            // Afterwards, lhUsers holds only codes that are not in the table, and upLst holds the
            // rest. If the input repeats a new code, both entries stay in the insert list.
            for (int i = lhUsers.Count - 1; i >= 0; i--)
            {
                if (dic.Keys.Contains(lhUsers[i].User_code))
                {
                    upLst.Add(lhUsers[i]);
                    lhUsers.RemoveAt(i);
                }
            }


            // Given a list, Execute runs the statement once per element and sums the affected
            // counts. An empty list adds 0. The update matches every row carrying that USER_CODE.
            effectRows += dbConn.Execute(commandTextU, upLst);
            effectRows += dbConn.Execute(commandTextI, lhUsers);
            return effectRows;
        }
        #endregion
    }
}
