/*
 * Loads the big-problem, small-problem and small-child-problem lists and the complaint-source list
 * from an HTTP service, keeps them in DataCache as DataSets, and binds them to DevExpress
 * LookUpEdit controls. Control runs from an Init method to the matching public loader
 * (AllBigProblem, AllSmallProblem, AllSmallChildProblem, ComplaintSource), which checks the cache.
 * On a miss the loader calls a private Get method to post the request, turns the returned items
 * into a one-table DataSet with ToDataTable, and caches it. State shared across calls is the
 * static hostIp base address and the DataCache entries, keyed by fixed strings plus the filter
 * argument. The Init methods catch every failure and leave the edit with no data source.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NORRAREL.Framework.Client.Net;
using C5.Mdm.Client.Service;
using C5.Common.Client;
using C5.Common;
using C5.CRM.Client.ComplaintConsult.Model;

namespace C5.CRM.Client.ComplaintConsult
{
    public class BNetProblemType
    {
        /// <summary>
        /// Read once when the class is first initialized; every request URL is this value followed
        /// by a fixed path, so a later change to the "BNetUrl" setting is not seen by this class.
        /// </summary>
        private static string hostIp = C5.Common.Client.SystemData.GetStringValue("BNetUrl");
        /// <summary>
        /// Each loader names its DataTable with one of these constants, and the matching Init
        /// method looks for that same name before binding, so the two uses must stay identical.
        /// </summary>
        const string bigTableName = "CRM_B_BIG_PROBLEM";
        const string smallTableName = "CRM_B_SMALL_PROBLEM";
        const string smallChildTableName = "CRM_B_SMALL_CHILD_PROBLEM";
        const string complaintSourceTableName = "CRM_B_COMPLAINT_SROUCE";

        /// <summary>
        /// 所有一级目录
        /// </summary>
        /// <returns></returns>
        
        private static BodyResponse<DataBody<BigProSearchRespInfo>> GetAllBigProblem()
        {
            // Asks for every big-problem record in a single page rather than paging through
            // results.
            BigProSearchReqsInfo reqs = new BigProSearchReqsInfo();
            reqs.PageNo = "1";
            reqs.Start = "1";
            // Int32.MaxValue becomes the string "2147483647", so one page is large enough to hold
            // all records.
            reqs.Limit = Int32.MaxValue.ToString();
            reqs.OrderBySort = "ASC";
            reqs.OrderByField = "Id";
            // The three problem queries all send Valid as "0"; the complaint-source query sends no
            // such field.
            reqs.Valid = "0";
            string url = hostIp + "/v1/basic/big_problem/getPage";
            // There is no try/catch here, so a failed request throws into AllBigProblem's catch,
            // which returns null.
            var res = EncryptHttpHelper.OpenHttpRequest<DataBody<BigProSearchRespInfo>, BigProSearchReqsInfo>(url, reqs);
            return res;
        }

        /// <summary>
        /// 所有二级目录
        /// </summary>
        /// <param name="bigproblem"></param>
        /// <returns></returns>
        private static BodyResponse<DataBody<SmallProSearchRespInfo>> GetAllSmallProblem(string bigproblem)
        {
            try
            {
                string smallhost = hostIp + "/v1/basic/small_problem/getPage";
                SmallProSearchReqsInfo reqs = new SmallProSearchReqsInfo();
                // The filter is sent only for a real id: for null, "" or "-1" BigProblemId stays
                // unset and the full list is requested; for "12" only rows under big problem 12
                // are asked for.
                if (!String.IsNullOrEmpty(bigproblem) && bigproblem != "-1")
                {
                    reqs.BigProblemId = bigproblem;
                }
                reqs.PageNo = "1";
                reqs.Start = "1";
                reqs.Limit = Int32.MaxValue.ToString();
                reqs.OrderBySort = "ASC";
                reqs.OrderByField = "Id";
                
                reqs.Valid = "0";
                var smallres = EncryptHttpHelper.OpenHttpRequest<DataBody<SmallProSearchRespInfo>, SmallProSearchReqsInfo>(smallhost, reqs);
                return smallres;
            }
            catch (Exception ex)
            {
                // On any exception null is returned; AllSmallProblem then returns an empty DataSet
                // without caching it, so the next call tries the request again.
                Exception ex1 = new Exception("二级目录查询条件获取失败:", ex);
                return null;
            }
           
        }

        /// <summary>
        /// 二级目录第二列取数
        /// </summary>
        /// <param name="smallproblem"></param>
        /// <returns></returns>
        private static BodyResponse<DataBody<SmallChildSearchRespInfo>> GetAllSmallChildProblem(string smallproblem)
        {
            try
            {
                string smallhost = hostIp + "/v1/basic/small_child_problem/getPage";
                SmallChildSearchReqsInfo reqs = new SmallChildSearchReqsInfo();
                // Same rule as the small-problem query: null, "" and "-1" request the unfiltered
                // child list.
                if (!String.IsNullOrEmpty(smallproblem) && smallproblem != "-1")
                {
                    reqs.SmallProblemId = smallproblem;
                }
                reqs.PageNo = "1";
                reqs.Start = "1";
                reqs.Limit = Int32.MaxValue.ToString();
                reqs.OrderBySort = "ASC";
                reqs.OrderByField = "Id";
                
                reqs.Valid = "0";
                var smallres = EncryptHttpHelper.OpenHttpRequest<DataBody<SmallChildSearchRespInfo>, SmallChildSearchReqsInfo>(smallhost, reqs);
                return smallres;
            }
            catch (Exception ex)
            {
                // A failure returns null, which AllSmallChildProblem turns into an uncached empty
                // DataSet.
                Exception ex1 = new Exception("二级目录查询条件获取失败:", ex);
                return null;
            }

        }

        /// <summary>
        /// 投诉来源
        /// </summary>
        /// <returns></returns>
        private static BodyResponse<DataBody<ComplaintSourceRespInfo>> GetComplaintSource()
        {
            try
            {
                string smallhost = hostIp + "/v1/basic/complaint_source/getPage";
                // Only pageNo and limit are sent, with no ordering, so the rows come back in the
                // order the service chooses.
                JObject reqs = new JObject();
                reqs["pageNo"] = "1";
                reqs["limit"] = Int32.MaxValue.ToString();
                var smallres = EncryptHttpHelper.OpenHttpRequest<DataBody<ComplaintSourceRespInfo>, JObject>(smallhost, reqs);
                return smallres;
            }
            catch (Exception ex)
            {
                Exception ex1 = new Exception("二级目录查询条件获取失败:", ex);
                return null;
            }

        }

        /// <summary>
        /// 初始化一级目录
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitBigType(LookUpEdit lookUpEdit,bool isAddAll)
        {
            try
            {
              
                // An empty NullText means that when no item is selected the edit shows no
                // placeholder text.
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // AllBigProblem returns null on an exception and an empty DataSet when nothing was
                // fetched; both cases end in the catch below.
                DataSet dsTemp = BNetProblemType.AllBigProblem();
                DataTable dt = new DataTable();
                if (dsTemp.Tables.Contains(bigTableName))
                {
                    // The table is found by name but read by index 0; this works because a set
                    // from ToDataTable holds exactly one table.
                    dt = dsTemp.Tables[0].Copy();
                }
                else
                {
                    // A null table makes the later dt.NewRow or dt.Rows call throw, which sends
                    // control to the catch.
                    dt = null;
                }
                if (isAddAll)
                {
                    // The "all" entry is inserted at index 0, so it is listed first and becomes
                    // the initial selection.
                    var row = dt.NewRow();
                    row["Id"] = ComboCommonValue.ComboAllKey;
                    row["ProblemName"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(row, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "ProblemName";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProblemName", "一级目录"));
                // The initial value is the Id of the first row, as an Int32: the all-key when
                // isAddAll is set, otherwise the first record in ascending Id order. An empty
                // table with isAddAll false throws here and ends in the catch.
                lookUpEdit.EditValue = Convert.ToInt32(dt.Rows[0]["Id"]);
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                // Whatever step failed, the edit ends with no data source; settings made before
                // the failure, such as the cleared columns, stay in place.
                lookUpEdit.Properties.DataSource = null;
            }


        }

        /// <summary>
        /// 初始化二级目录第一列
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="bigproblem">一级目录</param>
        public static void InitSmallType(LookUpEdit lookUpEdit, string bigproblem,bool isAddAll)
        {
            try
            {
         
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // Calls passing null or "" share the cache entry "BNetSmallDs". A call passing
                // "-1" uses "BNetSmallDs-1", even though it sends the same unfiltered request.
                DataSet dsTemp = BNetProblemType.AllSmallProblem(bigproblem);
                DataTable dt = new DataTable();
                if (dsTemp.Tables.Contains(smallTableName))
                {
                    dt = dsTemp.Tables[0].Copy();
                }
                else
                {
                    dt = null;
                }
                if (isAddAll)
                {
                    var row = dt.NewRow();
                    row["Id"] = ComboCommonValue.ComboAllKey;
                    row["ProblemName"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(row, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "ProblemName";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProblemName", "二级目录"));
                lookUpEdit.EditValue = Convert.ToInt32(dt.Rows[0]["Id"]);
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }


        }

        /// <summary>
        /// Passing null gives the unfiltered small-problem list and shares its cached set with the
        /// overload above when that overload is called with null or "".
        /// </summary>
        public static void InitSmallType(LookUpEdit lookUpEdit,  bool isAddAll)
        {
            try
            {

                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                DataSet dsTemp = BNetProblemType.AllSmallProblem(null);
                DataTable dt = new DataTable();
                if (dsTemp.Tables.Contains(smallTableName))
                {
                    dt = dsTemp.Tables[0].Copy();
                }
                else
                {
                    dt = null;
                }
                if (isAddAll)
                {
                    var row = dt.NewRow();
                    row["Id"] = ComboCommonValue.ComboAllKey;
                    row["ProblemName"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(row, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "ProblemName";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProblemName", "二级目录"));
                lookUpEdit.EditValue = Convert.ToInt32(dt.Rows[0]["Id"]);
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }

        }

        /// <summary>
        /// 初始化二级目录第二列
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitSmallChildType(LookUpEdit lookUpEdit,bool isAddAll)
        {
            try
            {
             
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                // The null argument requests every child row and reads or writes the cache entry
                // "BNetsmallChildDs".
                DataSet dsTemp = BNetProblemType.AllSmallChildProblem(null);
                DataTable dt = new DataTable();
                if (dsTemp.Tables.Contains(smallChildTableName))
                {
                    dt = dsTemp.Tables[0].Copy();
                }
                else
                {
                    dt = null;
                }

                if (isAddAll)
                {
                    var row = dt.NewRow();
                    row["Id"] = ComboCommonValue.ComboAllKey;
                    row["ProblemName"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(row, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "ProblemName";
                // The caption is the same text as the one used by the small-problem lists.
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProblemName", "二级目录"));
                lookUpEdit.EditValue = Convert.ToInt32(dt.Rows[0]["Id"]);
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        
        }

        /// <summary>
        /// Binds only the children of the given small problem; the cache entry is
        /// "BNetsmallChildDs" followed by smallproblem.
        /// </summary>
        public static void InitSmallChildType(LookUpEdit lookUpEdit,string smallproblem, bool isAddAll)
        {
            try
            {

                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                DataSet dsTemp = BNetProblemType.AllSmallChildProblem(smallproblem);
                DataTable dt = new DataTable();
                if (dsTemp.Tables.Contains(smallChildTableName))
                {
                    dt = dsTemp.Tables[0].Copy();
                }
                else
                {
                    dt = null;
                }

                if (isAddAll)
                {
                    var row = dt.NewRow();
                    row["Id"] = ComboCommonValue.ComboAllKey;
                    row["ProblemName"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(row, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Id";
                lookUpEdit.Properties.DisplayMember = "ProblemName";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProblemName", "二级目录"));
                lookUpEdit.EditValue = Convert.ToInt32(dt.Rows[0]["Id"]);
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }

        }

        /// <summary>
        /// Follows the same steps as the problem lists, but uses the lowercase columns "id" and
        /// "name" because ToDataTable names columns after the properties of
        /// ComplaintSourceRespInfo.
        /// </summary>
        public static void InitComplaintSource(LookUpEdit lookUpEdit, bool isAddAll)
        {
            try
            {

                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();
                DataSet dsTemp = BNetProblemType.ComplaintSource();
                DataTable dt = new DataTable();
                if (dsTemp.Tables.Contains(complaintSourceTableName))
                {
                    dt = dsTemp.Tables[0].Copy();
                }
                else
                {
                    dt = null;
                }
                if (isAddAll)
                {
                    var row = dt.NewRow();
                    row["id"] = ComboCommonValue.ComboAllKey;
                    row["name"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(row, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "id";
                lookUpEdit.Properties.DisplayMember = "name";
                lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "投诉来源"));
                // The first row's id becomes the initial value, so that value must convert to
                // Int32 or this line throws into the catch.
                lookUpEdit.EditValue = Convert.ToInt32(dt.Rows[0]["id"]);
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 获取一级目录所有数据
        /// </summary>
        /// <returns></returns>
        public static DataSet AllBigProblem()
        {
            try
            {
                // The cached DataSet is returned itself; InitBigType inserts its "all" row into
                // a copy of the table.
                var ds = C5.Mdm.Client.Service.DataCache.GetData<DataSet>("BNetBigDs");
                // Treats both a missing entry and a cached set without tables as a miss and
                // fetches again.
                if (ds == null || ds.Tables.Count < 1)
                {
                    DataSet logianalDs = new DataSet();
                    DataTable dtInfo = new DataTable();
                    BodyResponse<DataBody<BigProSearchRespInfo>> info = GetAllBigProblem();
                    // If the request returns null, an empty set is returned and nothing is cached.
                    // A response whose Data is null throws and ends in the catch, which returns
                    // null.
                    if (info != null)
                    {
                        logianalDs = C5.CRM.Client.ComplaintConsult.BNetProblemType.ToDataTable(info.Data.items, new string[] { bigTableName });
                        // A response with zero items still yields a set holding one empty table,
                        // which is cached; later calls return it because Tables.Count is 1.
                        C5.Mdm.Client.Service.DataCache.SetData("BNetBigDs", logianalDs);
                    }
                    return logianalDs;
                }
                else
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取二级目录所有数据
        /// </summary>
        /// <returns></returns>
        public static DataSet AllSmallProblem(string bigproblem)
        {
            try
            {
                // The cache key contains bigproblem, so each argument has its own cached set
                // until the cache entry is cleared.
                var ds = C5.Mdm.Client.Service.DataCache.GetData<DataSet>("BNetSmallDs" + bigproblem);
                // Example: bigproblem "12" reads and writes "BNetSmallDs12", so each big problem
                // has its own fetched list.
                if (ds == null || ds.Tables.Count < 1)
                {
                    DataSet logianalDs = new DataSet();
                    DataTable dtInfo = new DataTable();
                    BodyResponse<DataBody<SmallProSearchRespInfo>> info = GetAllSmallProblem(bigproblem);
                    if (info != null)
                    {
                        logianalDs = C5.CRM.Client.ComplaintConsult.BNetProblemType.ToDataTable(info.Data.items, new string[] { smallTableName });
                        C5.Mdm.Client.Service.DataCache.SetData("BNetSmallDs" + bigproblem, logianalDs);
                    }
                    return logianalDs;
                }
                else
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取二级目录所有数据
        /// </summary>
        /// <returns></returns>
        public static DataSet AllSmallChildProblem(string smallproblem)
        {
            try
            {
                // The cache key contains smallproblem, so each argument has its own cached set.
                var ds = C5.Mdm.Client.Service.DataCache.GetData<DataSet>("BNetsmallChildDs" + smallproblem);
                // The miss test and caching follow AllBigProblem; an uncached empty set comes back
                // when the request returns null.
                if (ds == null || ds.Tables.Count < 1)
                {
                    DataSet logianalDs = new DataSet();
                    DataTable dtInfo = new DataTable();
                    BodyResponse<DataBody<SmallChildSearchRespInfo>> info = GetAllSmallChildProblem(smallproblem);
                    if (info != null)
                    {
                        logianalDs = C5.CRM.Client.ComplaintConsult.BNetProblemType.ToDataTable(info.Data.items, new string[] { smallChildTableName });
                        C5.Mdm.Client.Service.DataCache.SetData("BNetsmallChildDs" + smallproblem, logianalDs);
                    }
                    return logianalDs;
                }
                else
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Loads complaint sources under the single cache key "BNetComplaintSourceDs", with the
        /// same miss, empty-set and null rules as AllBigProblem.
        /// </summary>
        public static DataSet ComplaintSource()
        {
            try
            {
                var ds = C5.Mdm.Client.Service.DataCache.GetData<DataSet>("BNetComplaintSourceDs");
                if (ds == null || ds.Tables.Count < 1)
                {
                    DataSet logianalDs = new DataSet();
                    DataTable dtInfo = new DataTable();
                    BodyResponse<DataBody<ComplaintSourceRespInfo>> info = GetComplaintSource();
                    if (info != null)
                    {
                        logianalDs = C5.CRM.Client.ComplaintConsult.BNetProblemType.ToDataTable(info.Data.items, new string[] { complaintSourceTableName });
                        C5.Mdm.Client.Service.DataCache.SetData("BNetComplaintSourceDs", logianalDs);
                    }
                    return logianalDs;
                }
                else
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary> 
        /// 泛型Model集合转换为DataSet 
        /// </summary> 
        /// <typeparam name="T"></typeparam> 
        /// <param name="list"></param> 
        /// <returns></returns> 
        public static DataSet ToDataTable<T>(IEnumerable<T> list, params string[] tableName)
        {
            DataSet ds = new DataSet();
            List<System.Reflection.PropertyInfo> pList = new List<System.Reflection.PropertyInfo>();
            Type type = typeof(T);
            // "Table1" is used only when no name is passed; any names after the first are ignored.
            string strTableName = "Table1";
            if (tableName.Length > 0)
            {
                strTableName = tableName[0];
            }
            // Makes one column per public instance property of T. A Nullable<T> property is
            // unwrapped because DataColumn cannot take a Nullable type, so int? Age becomes an
            // Int32 column named Age.
            DataTable dt = new DataTable(strTableName); Array.ForEach<System.Reflection.PropertyInfo>(type.GetProperties(), p =>
            {
                pList.Add(p);
                Type t = p.PropertyType;
                if (t.IsGenericType && t.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
                {
                    dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(t));
                }
                else
                {
                    dt.Columns.Add(p.Name, t);
                }
            });
            // Rows are added in the order the list yields them; a null list throws here.
            foreach (var item in list)
            {
                DataRow row = dt.NewRow();
                // A null property value, such as Age = null, is stored as DBNull.Value, which is
                // how DataRow represents a missing value.
                pList.ForEach(p => { var v = p.GetValue(item, null); row[p.Name] = v == null ? DBNull.Value : v; });
                dt.Rows.Add(row);
            }
            // The returned set holds exactly this one table, which the Init methods rely on when
            // they read Tables[0].
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
