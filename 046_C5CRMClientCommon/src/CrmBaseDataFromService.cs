/*
 * Static lookups for the CRM client's base data: problem and knowledge categories, complaint
 * sources, stock phrases, staff configuration, international problem types, notice settings, order
 * channels and goods types. Most methods load a whole table through a Dao's FindAll(true). They
 * then narrow it in memory with a DataView RowFilter or DataTable.Select, and hand back either a
 * ToTable copy or a single row from FirstOrDefault. The filter and Id methods call the unfiltered
 * loader first, so they depend on it. The staff queries read the station and login name from
 * AuthManager.AuthUserInfo, so they need a logged-in user. The international and notice queries
 * run SQL through WcfDataAccessHelper instead.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Common; 
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Utility;
using CrmBaseDataService = C5.CRM.Client.Service.CrmBaseDataService;
using AuthManager = NORRAREL.SecurityCenter.Core.AuthManager;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// Holds no state; every member is static and rebuilds its filter string on each call. Filtered
    /// tables are new copies made by ToTable, while the single-row lookups return rows of the
    /// source table itself.
    /// </summary>
    public class CrmBaseDataFromService
    {

        #region 基础项目表

        /// <summary>
        /// 获取问题大类
        /// </summary>
        /// <returns></returns>
        public static DataTable FindBigProblem()
        {
            // Returns the full table, including rows whose DELETE_TAG is not 0; the filtered
            // overloads below drop those rows.
            return new BigProblemDao().FindAll(true);
        }

        /// <summary>
        /// 通过dept_code获取问题大类
        /// </summary>
        /// <returns></returns>
        public static DataTable FindBigProblem(string depCode)
        {
            var dataView = FindBigProblem().DefaultView;
            // Each value is embedded in single quotes, so depCode "D01" gives DEPT_CODE='D01' AND
            // DELETE_TAG='0'.
            dataView.RowFilter = string.Format("DEPT_CODE='{0}' AND DELETE_TAG='{1}'", depCode, 0);
            // ToTable copies only the rows visible through the filter into a new table.
            return dataView.ToTable();
        }

        /// <summary>
        /// 获取问题大类
        /// </summary>
        /// <returns></returns>
        public static DataTable FindBigProblemByParameter(int typeCode, int complaintType)
        {
            var dataView = FindBigProblem().DefaultView;
            // Both ints are formatted as decimal text; typeCode 1 and complaintType 2 give
            // TYPE_CODE='1' AND DELETE_TAG='0' AND COMPLAINT_TYPE='2'.
            dataView.RowFilter = string.Format("TYPE_CODE='{0}' AND DELETE_TAG='{1}' AND COMPLAINT_TYPE='{2}'",
                typeCode,
                0,
                complaintType);
            return dataView.ToTable();
        }

        /// <summary>
        /// 根据ID获取大问题
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DataRow FindBigProblemById(string id)
        {
            // Select returns matching rows of the full table, not copies. FirstOrDefault yields
            // null when the id is missing or the row is marked deleted, and takes the first row if
            // several match.
            return FindBigProblem().Select(string.Format("ID='{0}' AND DELETE_TAG='{1}'", id, 0)).FirstOrDefault();
        }

        /// <summary>
        /// 根据投诉类型(投诉或者表扬)获取大问题
        /// </summary>
        /// <param name="typeCode"></param>
        /// <returns></returns>
        public static DataTable FindBigProblemByTypeCode(string typeCode)
        {
            var dataView = FindBigProblem().DefaultView;
            // Same filter as the depCode overload but on TYPE_CODE, with the type code passed in
            // as a string.
            dataView.RowFilter = string.Format("TYPE_CODE='{0}' AND DELETE_TAG='{1}'", typeCode, 0);
            return dataView.ToTable();
        }

        /// <summary>
        /// 获取大知识类
        /// </summary>
        /// <returns></returns>
        public static DataTable FindBigKnowledge()
        {
            return new BigKnowledgeDao().FindAll(true);
        }

        /// <summary>
        /// 根据主键查找大知识点
        /// </summary>
        /// <returns></returns>
        public static DataRow FindBigKnowledgeById(string id)
        {
            // Returns null when no non-deleted row has this ID.
            return FindBigKnowledge().Select(string.Format("DELETE_TAG='{0}' AND ID='{1}'", 0, id)).FirstOrDefault();
        }

        /// <summary>
        /// 获取中知识类
        /// </summary>
        /// <returns></returns>
        public static DataTable FindMidKnowledge()
        {
            return new MiddleKnowledgeDao().FindAll(true);
        }

        /// <summary>
        /// 根据主键查找中知识点
        /// </summary>
        /// <returns></returns>
        public static DataRow FindMidKnowledgeByBig(string id)
        {
            // Matches the middle category's own ID column; lookups by parent category go through
            // FindCbbMidKnowledgeByBig.
            return FindMidKnowledge().Select(string.Format("DELETE_TAG='{0}' AND ID='{1}'", 0, id)).FirstOrDefault();
        }

        /// <summary>
        /// 中知识类及其所属大知识类：Id（中类ID）、Title（大类标题）、Keyword（中类标题）
        /// </summary>
        public static DataTable FindBigAndMidKnowledge()
        {
            // The columns are added without a type, so they default to string and every value is
            // stored as text.
            var result = new DataTable();
            result.Columns.Add("Id");
            result.Columns.Add("Title");
            result.Columns.Add("Keyword");
            // The non-deleted big categories are fetched once into an array, which is then scanned
            // for each middle category.
            var bigs = FindBigKnowledge().Select("DELETE_TAG='0'");
            foreach (DataRow mid in FindMidKnowledge().Select("DELETE_TAG='0'"))
            {
                // IDs are compared through ToString, so an integer key and a text key still match;
                // a mid row with BIG_KNOWLEDGE_ID 3 pairs with the big row whose ID is 3.
                var big = bigs.FirstOrDefault(b => b["ID"].ToString() == mid["BIG_KNOWLEDGE_ID"].ToString());
                // A middle category whose parent is deleted or absent is left out of the result.
                if (big != null)
                {
                    result.Rows.Add(mid["ID"], big["BIG_KNOWLEDGE_TITLE"], mid["MID_KNOWLEDGE_TITLE"]);
                }
            }
            return result;
        }

        /// <summary>
        /// 获取小知识类
        /// </summary>
        /// <returns></returns>
        public static DataTable FindSmallKnowledge()
        {
            return new SmallKnowledgeDao().FindAll(true);
        }

        /// <summary>
        /// 根据大知识类获取中知识
        /// </summary>
        /// <returns></returns>
        public static DataTable FindCbbMidKnowledgeByBig(int bigKnowledgeId)
        {
            // a view of its own: a filter on the cached table's DefaultView would also hide rows from the lists bound to that table
            var dataView = new DataView(FindMidKnowledge());
            // bigKnowledgeId 5 yields DELETE_TAG='0' AND BIG_KNOWLEDGE_ID='5'.
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' AND BIG_KNOWLEDGE_ID='{1}'", 0, bigKnowledgeId);
            return dataView.ToTable();
        }

        /// <summary>
        /// 根据中知识类获取小知识
        /// </summary>
        /// <returns></returns>
        public static DataTable FindCbbSmallKnowledgeByMid(int midKonwledgeId)
        {
            // Unlike FindCbbMidKnowledgeByBig, this sets the filter on the table's own
            // DefaultView, so the filter remains on that view after the call.
            var dataView = FindSmallKnowledge().DefaultView;
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' AND MID_KNOWLEDGE_ID='{1}'", 0, midKonwledgeId);
            return dataView.ToTable();
        }

        /// <summary>
        /// 获取小问题
        /// </summary>
        /// <returns></returns>
        public static DataTable FindSmallProblem()
        {
            return new SmallProblemDao().FindAll(true);
        }

        /// <summary>
        /// 根据ID 查询问题
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DataRow FindSmallProById(int id)
        {
            // Returns null when the id is absent or deleted.
            return FindSmallProblem().Select(string.Format("ID='{0}' AND DELETE_TAG='{1}'", id, 0))
                .FirstOrDefault();
        }

        /// <summary>
        /// 根据大问题的ID编号获取小问题
        /// </summary>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public static DataTable FindSmallProByParentId(int parentId)
        {
            var dataView = FindSmallProblem().DefaultView;
            // Selects the non-deleted small problems whose BIG_PROBLEM_ID equals parentId, e.g. 4
            // gives BIG_PROBLEM_ID='4'.
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' AND BIG_PROBLEM_ID='{1}'", 0, parentId);
            return dataView.ToTable();
        }

        /// <summary>
        /// 获取投诉来源
        /// </summary>
        /// <returns></returns>
        public static DataTable FindComplaintSource()
        {
            // Returns the full table with no delete filter.
            return new ComplaintSourceDao().FindAll(true);
        }



        #endregion

        #region 常用语

        /// <summary>
        /// 获取常用语
        /// </summary>
        public static DataTable FindOftenLanguageConfig()
        {
            // Returns all phrases, deleted ones included; FindOftenLanguageByStation narrows them.
            return new OftenLanguageConfigDao().FindAll(true);
        }



        /// <summary>
        /// 根据站点查询对应常用语
        /// </summary>
        /// <returns></returns>
        public static DataTable FindOftenLanguageByStation(string stationId)
        {
            var dataView = FindOftenLanguageConfig().DefaultView;
            // A phrase is kept when it is not deleted and either IS_PUBLISH is '0' or
            // CREATE_STATION_CODE equals stationId. A station therefore sees the rows with
            // IS_PUBLISH '0' plus the ones it created itself.
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' AND (IS_PUBLISH='0'OR CREATE_STATION_CODE='{1}')", 0,
                stationId);
            return dataView.ToTable();
        }

        #endregion

        #region 人员管理

        /// <summary>
        /// 根据管理员获取人员
        /// </summary>
        /// <param name="isSuperManager"></param>
        /// <returns></returns>
        public static DataTable FindUserByHead(bool isSuperManager)
        {
            // Each staff query starts from the full staff configuration table and differs only in
            // the filter it applies.
            var dataView = new StaffConfigDao().FindAll(true).DefaultView;
            if (!isSuperManager)
            {
                // Non-super users see only staff at their own station whose HEAD_USER_CODE equals
                // their login name.
                dataView.RowFilter = string.Format("DELETE_TAG={0} ", 0) +
                                     string.Format("AND CREATE_STATION_CODE='{0}' ",
                                         AuthManager.AuthUserInfo.StationId) +
                                     string.Format("AND HEAD_USER_CODE='{0}'", AuthManager.AuthUserInfo.LoginName);

                return dataView.ToTable();
            }
            // Super managers get every non-deleted staff row at the current station, whatever the
            // head user.
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' ", 0) +
                                 string.Format("AND CREATE_STATION_CODE='{0}' ", AuthManager.AuthUserInfo.StationId);
            return dataView.ToTable();
        }

        /// <summary>
        /// 根据转派领导code查询维护表
        /// </summary>
        /// <param name="headUserCode"></param>
        /// <returns></returns>
        public static DataTable FindBeforUserInfoByHead(string headUserCode)
        {
            var dataView = new StaffConfigDao().FindAll(true).DefaultView;
            // BEFORE_OR_BACK is matched against 1, the value also used by
            // FindAllBeforeStaffUserInfo and FindAllBeforeStaffHeader. The station always comes
            // from the logged-in user; only the head code comes from the caller.
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' ", 0) +
                                 string.Format("AND BEFORE_OR_BACK='{0}' ", 1) +
                                 string.Format("AND CREATE_STATION_CODE='{0}' ", AuthManager.AuthUserInfo.StationId) +
                                 string.Format("AND HEAD_USER_CODE='{0}'", headUserCode);
            return dataView.ToTable();
        }

        /// <summary>
        /// 查询转派人员是自己的人员，转派领导是当前登录人
        /// </summary>
        /// <returns></returns>
        public static DataTable FindBeforeStaffUserInfo()
        {
            // Passes the current user's login name as the head code.
            return FindBeforUserInfoByHead(AuthManager.AuthUserInfo.LoginName);
        }

        /// <summary>
        /// 查询该投诉类型的领导
        /// </summary>
        /// <param name="complaintType"></param>
        /// <returns></returns>
        public static DataTable FindHeadUser(ComplaintType complaintType) {
            var dataView = new StaffConfigDao().FindAll(true).DefaultView;

            //优质服务直接获取站点领导
            if (complaintType == (ComplaintType.OptimumService))
            {
                // The OptimumService case matches COMPLAINT_TYPE exactly, using the enum's integer
                // value unquoted.
                dataView.RowFilter = string.Format("DELETE_TAG='{0}' ", 0) +
                                 string.Format("AND CREATE_STATION_CODE='{0}' ", AuthManager.AuthUserInfo.StationId) +
                                 string.Format("AND COMPLAINT_TYPE={0}", (int)ComplaintType.OptimumService);
            }
            else
            {
                // Any other type selects rows whose COMPLAINT_TYPE differs from OptimumService, so
                // the given complaintType itself plays no further part in the filter.
                dataView.RowFilter = string.Format("DELETE_TAG='{0}' ", 0) +
                                 string.Format("AND CREATE_STATION_CODE='{0}' ", AuthManager.AuthUserInfo.StationId) +
                                 string.Format("AND COMPLAINT_TYPE <> '{0}'", (int)ComplaintType.OptimumService);
            }

            

            var dataTable = dataView.ToTable();
            // Rows are grouped on the HEAD_USER_CODE and HEAD_USER_NAME pair, so a leader
            // appearing on several staff rows yields one group. ListToDataTable then turns the
            // list of groups into the returned table.
            return dataTable.AsEnumerable()
                .GroupBy(row => new { HeadUserCode = row.Field<string>("HEAD_USER_CODE"), HeadUserName = row.Field<string>("HEAD_USER_NAME") })
                .ToList().ListToDataTable();
        }

        /// <summary>
        /// 根据投诉类型查询所有后续处理人
        /// </summary>
        /// <param name="complaintType"></param>
        /// <returns></returns>
        public static DataTable FindBackStaffByComplaint(ComplaintType complaintType)
        {
            var dataView = new StaffConfigDao().FindAll(true).DefaultView;
            // Unlike FindHeadUser, this puts the caller's complaint type straight into the filter,
            // with BEFORE_OR_BACK fixed at 0.
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' ", 0) +
                                 string.Format("AND CREATE_STATION_CODE='{0}' ", AuthManager.AuthUserInfo.StationId) +
                                 string.Format("AND COMPLAINT_TYPE={0} ", (int)complaintType) +
                                 string.Format("AND BEFORE_OR_BACK='{0}' ", 0);
            return dataView.ToTable();
        }
        /// <summary>
        /// 根据当前登录人查询需要后续处理人
        /// </summary>
        /// <returns></returns>
        public static DataTable FindBackStaffUserInfo()
        {
            var dataView = new StaffConfigDao().FindAll(true).DefaultView;
            // Same as FindAllBackStaffUserInfo but further narrowed to rows whose head user is the
            // current login.
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' ", 0) +
                                 string.Format("AND BEFORE_OR_BACK='{0}' ", 0) +
                                 string.Format("AND HEAD_USER_CODE='{0}' ", AuthManager.AuthUserInfo.LoginName) +
                                 string.Format("AND CREATE_STATION_CODE='{0}' ", AuthManager.AuthUserInfo.StationId);

            return dataView.ToTable();
        }
        /// <summary>
        /// 获取本站所有后续处理人
        /// </summary>
        /// <returns></returns>
        public static DataTable FindAllBackStaffUserInfo()
        {
            var dataView = new StaffConfigDao().FindAll(true).DefaultView;
            // Station-wide: every non-deleted row with BEFORE_OR_BACK 0 at the logged-in user's
            // station, whoever the head user is.
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' ", 0) +
                                 string.Format("AND BEFORE_OR_BACK='{0}' ", 0) +
                                 string.Format("AND CREATE_STATION_CODE='{0}' ", AuthManager.AuthUserInfo.StationId);
            return dataView.ToTable();
        }

        /// <summary>
        /// The result is filtered by the given station code.
        /// </summary>
        public static DataTable FindAllBackStaffUserInfoByStation(string stationCode)
        {
            var dataView = new StaffConfigDao().FindAll(true).DefaultView;
            // Takes the station from the argument rather than from AuthManager, so the result can
            // cover a station other than the user's own.
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' ", 0) +
                                 string.Format("AND BEFORE_OR_BACK='{0}' ", 0) +
                                 string.Format("AND CREATE_STATION_CODE='{0}' ", stationCode);
            return dataView.ToTable();
        }
        /// <summary>
        /// 获取本站所有维护人员
        /// </summary>
        /// <returns></returns>
        public static DataTable FindAllBeforeStaffUserInfo()
        {
            var dataView = new StaffConfigDao().FindAll(true).DefaultView;
            // Mirrors FindAllBackStaffUserInfo with BEFORE_OR_BACK 1 instead of 0.
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' ", 0) +
                                 string.Format("AND BEFORE_OR_BACK='{0}' ", 1) +
                                 string.Format("AND CREATE_STATION_CODE='{0}' ", AuthManager.AuthUserInfo.StationId);
            return dataView.ToTable();
        }
        /// <summary>
        /// 获取本站所有维护人员的领导
        /// </summary>
        /// <returns></returns>
        public static DataTable FindAllBeforeStaffHeader()
        {
            var dataView = new StaffConfigDao().FindAll(true).DefaultView;
            // Uses the same filter as FindAllBeforeStaffUserInfo, then groups the rows like
            // FindHeadUser so that each head user appears once.
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' ", 0) +
                                 string.Format("AND BEFORE_OR_BACK='{0}' ", 1) +
                                 string.Format("AND CREATE_STATION_CODE='{0}' ", AuthManager.AuthUserInfo.StationId);

            var dataTable = dataView.ToTable();
            return dataTable.AsEnumerable()
                .GroupBy(row => new { HeadUserCode = row.Field<string>("HEAD_USER_CODE"), HeadUserName = row.Field<string>("HEAD_USER_NAME") })
                .ToList().ListToDataTable();
        }

        #endregion

        #region 国际问题类型

        /// <summary>
        /// 国际中类维护用的问题大类（Crm_BigProblem_All）
        /// </summary>
        public static DataTable FindBigProblemMid()
        {
            // Runs the query directly and takes the first table of the result. The parameter list
            // is empty because the SQL has no parameters, and no delete filter is applied to this
            // source.
            return WcfDataAccessHelper.ExecuteDataset("SELECT * FROM Crm_BigProblem_All", new[] { "Crm_BigProblem_All" },
                new List<ParameterInfo>()).Tables[0];
        }

        /// <summary>
        /// 根据ID获取国际问题大类（Crm_BigProblem_All）
        /// </summary>
        public static DataRow FindBigProblemByIdMid(string id)
        {
            // Matches on the column named Id; returns null when no row matches.
            return FindBigProblemMid().Select(string.Format("Id='{0}'", id)).FirstOrDefault();
        }

        /// <summary>
        /// 根据业务类型获取国际问题大类（Crm_BigProblem_All）
        /// </summary>
        public static DataTable FindBigProblemByParameterMid(int typeCode)
        {
            var dataView = FindBigProblemMid().DefaultView;
            // typeCode 2 gives TypeCode='2'; every matching row is kept because this source has no
            // delete column in the filter.
            dataView.RowFilter = string.Format("TypeCode='{0}'", typeCode);
            return dataView.ToTable();
        }

        /// <summary>
        /// 国际小类维护用的问题大类（t_bse_tc_int_big_problem_qhd）
        /// </summary>
        public static DataTable FindBigProblemSmall()
        {
            // Deleted rows are excluded in the SQL through is_delete = 0, so the lookups built on
            // this need no delete condition.
            return WcfDataAccessHelper.ExecuteDataset("SELECT * FROM t_bse_tc_int_big_problem_qhd WHERE is_delete = 0",
                new[] { "t_bse_tc_int_big_problem_qhd" }, new List<ParameterInfo>()).Tables[0];
        }

        /// <summary>
        /// 国际小类维护用的问题中类（t_bse_tc_int_mid_problem_qhd）
        /// </summary>
        public static DataTable FindMidProblemSmall()
        {
            // Also excludes deleted rows in the SQL, for the middle-problem table.
            return WcfDataAccessHelper.ExecuteDataset("SELECT * FROM t_bse_tc_int_mid_problem_qhd WHERE is_delete = 0",
                new[] { "t_bse_tc_int_mid_problem_qhd" }, new List<ParameterInfo>()).Tables[0];
        }

        /// <summary>
        /// 根据ID获取国际问题大类（t_bse_tc_int_big_problem_qhd）
        /// </summary>
        public static DataRow FindBigProblemByIdSmall(string id)
        {
            // Looks up the id column of the already-filtered big problem table; returns null when
            // it is missing.
            return FindBigProblemSmall().Select(string.Format("id='{0}'", id)).FirstOrDefault();
        }

        /// <summary>
        /// 根据问题大类获取国际问题中类
        /// </summary>
        public static DataTable FindBigProblemByParameterSmall(int bigProblemId)
        {
            var dataView = FindMidProblemSmall().DefaultView;
            // Filters the middle-problem table, so this returns the middle categories under
            // bigProblemId, e.g. 7 gives big_problem_id='7'.
            dataView.RowFilter = string.Format("big_problem_id='{0}'", bigProblemId);
            return dataView.ToTable();
        }

        #endregion

        #region 通知

        /// <summary>
        /// 通知类型：NOTICE_TYPE（通知路径）、NOTICE_TYPE_NAME、NOTICE_TYPE_ID
        /// </summary>
        public static DataTable FindNoticeType()
        {
            // PATH is aliased to NOTICE_TYPE, so callers read the notice path under that column
            // name.
            return WcfDataAccessHelper.ExecuteDataset("SELECT PATH AS NOTICE_TYPE, NOTICE_TYPE_NAME, NOTICE_TYPE_ID FROM QUERY_NOTICE_TYPE",
                new[] { "QUERY_NOTICE_TYPE" }, new List<ParameterInfo>()).Tables[0];
        }

        /// <summary>
        /// 登录通知配置：ID、REMARK（配置类型）
        /// </summary>
        public static DataTable FindLoginNoticeConfig()
        {
            // The SQL aliases the columns to ID and REMARK, and callers read them under those
            // names.
            return WcfDataAccessHelper.ExecuteDataset("SELECT LOGINNOTICECONFIGID AS ID, LOGINNOTICECONFIGTYPE AS REMARK FROM T_SYSADM_LOGINNOTICECONFIG",
                new[] { "T_SYSADM_LOGINNOTICECONFIG" }, new List<ParameterInfo>()).Tables[0];
        }

        #endregion

        /// <summary>
        /// 查询订单渠道
        /// </summary>
        /// <returns></returns>
        public static DataTable FindOrderChannel()
        {
            // Returns the Dao's full table with no filter.
            return new OrderChannelDao().FindAll(true);
        }

        /// <summary>
        /// 货物类型
        /// </summary>
        /// <returns></returns>
        public static DataTable FindGoodsType()
        {
            // Returns the Dao's full table with no filter.
            return new GoodTypeDao().FindAll(true);
        }

        /// <summary>
        /// 查询该站点的全部领导
        /// </summary>
        /// <returns></returns>
        public static DataTable FindAllHeadUser()
        {
            // Filters on station only, across every complaint type and both BEFORE_OR_BACK values.
            var dataView = new StaffConfigDao().FindAll(true).DefaultView;
            dataView.RowFilter = string.Format("DELETE_TAG='{0}' ", 0) +
                                 string.Format("AND CREATE_STATION_CODE='{0}' ", AuthManager.AuthUserInfo.StationId);

            var dataTable = dataView.ToTable();
            // Groups the station's rows by head code and name as in FindHeadUser, so each leader
            // appears once.
            return dataTable.AsEnumerable()
                .GroupBy(row => new { HeadUserCode = row.Field<string>("HEAD_USER_CODE"), HeadUserName = row.Field<string>("HEAD_USER_NAME") })
                .ToList().ListToDataTable();
        }
    }
}
