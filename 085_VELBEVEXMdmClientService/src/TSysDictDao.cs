/*
 * Synchronises the tsysDict table with a complete list of dictionary entries in one call. For each
 * entry it decides whether to insert or update by matching Ids against the rows already stored.
 */
using System.Collections.Generic;
using System.Linq;
using StationManager.Security.Model;
using Dapper;
using Dapper.Data;

namespace VELBEVEX.Mdm.Client.Service
{
    public class TSysDictDao
    {
        #region 集合操作

        /// <summary>
        /// The caller's list is modified. Entries found in the table are removed from it, so
        /// afterwards it holds only the entries that were inserted.
        /// </summary>
        public bool SaveTsysDicts(List<TSysDict> list)
        {
            var db = new DbFactory(@"mdm");
            var conn = db.CreateDbConnection();
            const string CountSql = @"select count(1) from tsysDict";
            const string BatteSql = @"delete from  tsysDict";
            const string SearchSql = @"select * from tsysDict where id in @nos";
            const string InsertSql = @"INSERT INTO tsysDict( Id, CODE, NAME, TYPE, DICT_Type, DICT_ParentCode, DICT_ParentID, DICT_Mask, COMPANYCODE, DICT_MASK_CONDITION, PYA, PYZ, DICT_EXTENDED_FIELD1, DICT_EXTENDED_FIELD2, DICT_EXTENDED_FIELD3, CreateTime, CreateUser, ModifyTime, ModifyUser, DICT_STATUS, VERSIONNO ) VALUES(
                            @Id,@Code,@Name,@Type,@DictType,@DictParentCode,@DictParentId,@DictMask,@CompanyCode,@DictMaskCondition,@Pya,@Pyz,@DictExtendedField1,@DictExtendedField2,@DictExtendedField3,@CreateTime,@CreateUser,@ModifyTime,@ModifyUser,@DictStatus,@VersionNo)";
            const string UpdateSql = @"update tsysDict set CODE=@Code,NAME=@Name,TYPE=@Type,DICT_Type=@DictType,DICT_ParentCode=@DictParentCode,
                                        DICT_ParentID=@DictParentId,DICT_Mask=@DictMask,COMPANYCODE=@CompanyCode,DICT_MASK_CONDITION=@DictMaskCondition,PYA=@Pya,PYZ=@Pyz,DICT_EXTENDED_FIELD1=@DictExtendedField1,DICT_EXTENDED_FIELD2=@DictExtendedField2,DICT_EXTENDED_FIELD3=@DictExtendedField3,CreateTime=@CreateTime,CreateUser=@CreateUser,ModifyTime=@ModifyTime,ModifyUser=@ModifyUser,DICT_STATUS=@DictStatus,VERSIONNO=@VersionNo where ID=@Id";

            try
            {
                //先查询数据行数，当数据行数多于传入数据时需要清空表
                int sum = conn.ExecuteScalar<int>(CountSql);
                // Example: the table holds ids 1,2,3 and the list holds 2,4. Since 3 > 2, the
                // table is emptied, the lookup below finds nothing, and both entries are inserted.
                // With table ids 1,2 and list ids 2,3,4, nothing is deleted and row 1 stays.
                if (sum > list.Count)
                {
                    conn.Execute(BatteSql);
                }

                //按ID进行匹配
                var dict = conn.Query<TSysDict>(SearchSql, new { nos = list.Select(s => s.Id) }, null, true).ToDictionary(d => d.Id, d => d.Code);
                var addlist = new List<TSysDict>();
                // Walks backwards so that RemoveAt does not shift the indexes still to be visited.
                for (int i = list.Count - 1; i >= 0; i--)
                {
                    if (dict.Keys.Contains(list[i].Id))
                    {
                        addlist.Add(list[i]);
                        list.RemoveAt(i);
                    }
                }

                int i1 = 0;
                // Dapper runs each statement once per list element and returns the summed
                // affected-row count. A result of true means at least one row was inserted or
                // updated.
                i1 = i1 + conn.Execute(InsertSql, list);
                int i2 = i1 + conn.Execute(UpdateSql, addlist);
                return i2 > 0;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                db.Release(conn);
            }
        }
        #endregion 集合操作
    }
}
