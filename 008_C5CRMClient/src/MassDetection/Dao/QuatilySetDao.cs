/*
 * Reads the quality big, mid and small type settings through a remote dataset call and returns
 * them as DataTables, scalar strings, counts with score totals, or a typed list. Each public
 * method builds parameterized SQL and runs it through Query, which returns the first table of the
 * result. Scalar and CountAndScore wrap Query for single-value and aggregate reads. Every list
 * query drops rows whose FLAG is 1, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.MassDetection.Dao
{
    /// <summary>
    /// 质量大类、中类、小类维护的数据访问
    /// </summary>
    public class QuatilySetDao
    {
        /// <summary>
        /// 大类下有效的中间项个数及其分数合计(大类维护删除校验)
        /// </summary>
        public int SearchMidCountByBigId(string bigId, out int score)
        {
            // SUM over no matching rows yields NULL, so CountAndScore turns that case into a score
            // of 0.
            string sql = "SELECT COUNT(1) CNT,SUM(RATE) SCORE FROM QUATILY_TARGET_SET WHERE QC_BIG_ID = :BigId AND QC_MID_DISABLED_FLAG = 0";
            return CountAndScore(sql, "BigId", bigId, out score);
        }

        /// <summary>
        /// 中类下未删除的小类个数及其分数合计(中类维护删除校验)
        /// </summary>
        public int SearchSmallCountByMidId(string midId, out int score)
        {
            // FLAG <> 1 also drops rows whose FLAG is NULL, because a comparison with NULL is
            // never true in SQL.
            string sql = "SELECT COUNT(1) CNT,SUM(SCORE) SCORE FROM CWK_QUALITY_SMALL_TYPE WHERE QUALITY_MID_TYPE_ID = :MidId AND FLAG <> 1";
            return CountAndScore(sql, "MidId", midId, out score);
        }

        /// <summary>
        /// 所有未删除的质量大类
        /// </summary>
        public DataTable FindQualityBigType()
        {
            string sql = "SELECT ID,NAME,GROUP_CODE,VALID_FLAG,COMPLAINT_TYPE,QUALITY_BIG_SCORE FROM TBLQUALITY_BIG WHERE FLAG <> 1";
            // The parameter list is empty because the statement has no placeholders; Query still
            // needs a list.
            return Query(sql, new List<ParameterInfo>());
        }

        /// <summary>
        /// 部门下大类所用的质量分组(值列GROUP_CODE/QualityGroup，显示列GroupCode/Value)
        /// </summary>
        public DataTable FindQualityBigTypeGroupCodeByDeptCode(string deptCode)
        {
            // GROUP_CODE is selected twice so the raw code stays in GROUP_CODE and is also exposed
            // as the QualityGroup value column.
            string sql = "SELECT DISTINCT GROUP_CODE,GROUP_CODE QualityGroup FROM TBLQUALITY_BIG WHERE FLAG <> 1 AND DEPT_CODE = :DeptCode";
            DataTable dataTable = Query(sql, new List<ParameterInfo> { new ParameterInfo("DeptCode", deptCode) });
            // GroupCode and Value start empty and are filled row by row in the loop below.
            dataTable.Columns.Add("GroupCode");
            dataTable.Columns.Add("Value");
            foreach (DataRow row in dataTable.Rows)
            {
                int code;
                // A numeric code is shown as the description of that QualityCode value, for
                // example "2" becomes the text of (QualityCode)2, while a non-numeric code such as
                // "abc" is shown unchanged.
                string groupName = int.TryParse(row["GROUP_CODE"].ToString(), out code) ? EnumDescription.GetFieldText((QualityCode)code) : row["GROUP_CODE"].ToString();
                row["GroupCode"] = groupName;
                row["Value"] = groupName;
            }
            return dataTable;
        }

        /// <summary>
        /// 本网点某分组、有效标记、投诉类型下的质量大类
        /// </summary>
        public DataTable FindQualityBigTypeCodeByCreateStationCodeGroupCode(string createStationCode, int groupCode, int validFlag, int complaintType)
        {
            // NAME is returned a second time as BigTypeCode, so callers can bind either column
            // name.
            string sql = @"SELECT ID,NAME,NAME BigTypeCode,QUALITY_BIG_SCORE FROM TBLQUALITY_BIG WHERE FLAG <> 1 AND CREATE_STATION_CODE = :CreateStationCode
AND GROUP_CODE = :GroupCode AND VALID_FLAG = :ValidFlag AND COMPLAINT_TYPE = :ComplaintType";
            List<ParameterInfo> parameterInfos = new List<ParameterInfo>
            {
                new ParameterInfo("CreateStationCode", createStationCode),
                new ParameterInfo("GroupCode", groupCode),
                new ParameterInfo("ValidFlag", validFlag),
                new ParameterInfo("ComplaintType", complaintType)
            };
            return Query(sql, parameterInfos);
        }

        /// <summary>
        /// 所有未删除的质量中类(带所属大类)
        /// </summary>
        public DataTable FindAllQualityMidType()
        {
            // The inner join leaves out mid types whose big type is deleted or missing, since both
            // FLAG filters must pass.
            string sql = @"SELECT M.ID Id,M.NAME Name,B.COMPLAINT_TYPE ComplaintType,B.GROUP_CODE QualityGroup,B.ID QualityBigTypeId,B.NAME QualityBigTypeName
FROM CWK_QUALITY_MID_TYPE M INNER JOIN TBLQUALITY_BIG B ON M.QUALITY_BIG_TYPE_ID = B.ID WHERE M.FLAG <> 1 AND B.FLAG <> 1";
            return Query(sql, new List<ParameterInfo>());
        }

        /// <summary>
        /// 某大类下未删除的质量中类
        /// </summary>
        public DataTable FindQualityMidTypeByBigTypeId(int bigTypeId)
        {
            string sql = "SELECT ID Id,NAME Name,SCORE,SELECTION_TYPE FROM CWK_QUALITY_MID_TYPE WHERE FLAG <> 1 AND QUALITY_BIG_TYPE_ID = :BigTypeId";
            return Query(sql, new List<ParameterInfo> { new ParameterInfo("BigTypeId", bigTypeId) });
        }

        /// <summary>
        /// 大类分数
        /// </summary>
        public string FindQualityBigTypeScore(int bigTypeId)
        {
            // Scalar returns an empty string when the id matches no row, and also when the column
            // is NULL, because DBNull converts to an empty string.
            return Scalar("SELECT QUALITY_BIG_SCORE FROM TBLQUALITY_BIG WHERE ID = :Id", bigTypeId);
        }

        /// <summary>
        /// 中类分数
        /// </summary>
        public string FindQualityMidTypeScore(int midTypeId)
        {
            return Scalar("SELECT SCORE FROM CWK_QUALITY_MID_TYPE WHERE ID = :Id", midTypeId);
        }

        /// <summary>
        /// 中类的选择类型(必选/可选)
        /// </summary>
        public string FindQualityMidTypeSelectionType(int midTypeId)
        {
            return Scalar("SELECT SELECTION_TYPE FROM CWK_QUALITY_MID_TYPE WHERE ID = :Id", midTypeId);
        }

        /// <summary>
        /// 某质量分组(及投诉类型)下有效的质检小类(扣分项)
        /// </summary>
        public IList<QualitySmallTypeInfo> FindQualitySmallType(int groupCode, int? complaintType)
        {
            string sql = @"SELECT S.ID,S.NAME,S.QUALITY_MID_TYPE_ID,S.SCORE,S.VALID_FLAG FROM CWK_QUALITY_SMALL_TYPE S
INNER JOIN CWK_QUALITY_MID_TYPE M ON S.QUALITY_MID_TYPE_ID = M.ID INNER JOIN TBLQUALITY_BIG B ON M.QUALITY_BIG_TYPE_ID = B.ID
WHERE S.FLAG <> 1 AND B.GROUP_CODE = :GroupCode";
            List<ParameterInfo> parameterInfos = new List<ParameterInfo> { new ParameterInfo("GroupCode", groupCode) };
            // A null complaintType adds no filter, so small types from every complaint type in the
            // group are returned.
            if (complaintType.HasValue)
            {
                sql += " AND B.COMPLAINT_TYPE = :ComplaintType";
                parameterInfos.Add(new ParameterInfo("ComplaintType", complaintType.Value));
            }
            List<QualitySmallTypeInfo> smallTypes = new List<QualitySmallTypeInfo>();
            foreach (DataRow row in Query(sql, parameterInfos).Rows)
            {
                // VALID_FLAG NULL becomes 0, and CheckFlag starts as "0" for every item.
                smallTypes.Add(new QualitySmallTypeInfo
                {
                    SmallTypeId = Convert.ToInt32(row["ID"]),
                    SmallTypeName = row["NAME"].ToString(),
                    MidTypeId = Convert.ToInt32(row["QUALITY_MID_TYPE_ID"]),
                    SmallTypeScore = Convert.ToInt32(row["SCORE"]),
                    ValidFlag = row["VALID_FLAG"] == DBNull.Value ? 0 : Convert.ToInt32(row["VALID_FLAG"]),
                    CheckFlag = "0"
                });
            }
            return smallTypes;
        }

        private static DataTable Query(string sql, List<ParameterInfo> parameterInfos)
        {
            // Only one result table is named, and only the first table of the dataset is used.
            return WcfDataAccessHelper.ExecuteDataset(sql, new[] { "Table" }, parameterInfos).Tables[0];
        }

        private static string Scalar(string sql, int id)
        {
            DataTable dataTable = Query(sql, new List<ParameterInfo> { new ParameterInfo("Id", id) });
            // Only the first column of the first row is read; any further rows are ignored.
            return dataTable.Rows.Count > 0 ? dataTable.Rows[0][0].ToString() : string.Empty;
        }

        private static int CountAndScore(string sql, string name, string id, out int score)
        {
            DataTable dataTable = Query(sql, new List<ParameterInfo> { new ParameterInfo(name, id) });
            // score is set before the early return because an out parameter must be assigned on
            // every path.
            score = 0;
            // The aggregate normally returns one row even when nothing matches; this guard still
            // yields 0 and 0 if no row comes back.
            if (dataTable.Rows.Count == 0)
            {
                return 0;
            }
            DataRow row = dataTable.Rows[0];
            // For a mid id with no small types, COUNT is 0 and SUM is NULL, so score stays 0 and
            // the method returns 0.
            if (row["SCORE"] != DBNull.Value && row["SCORE"].ToString() != string.Empty)
            {
                score = Convert.ToInt32(row["SCORE"]);
            }
            // The count gets the same NULL and empty-text check as the score before it is
            // converted.
            return row["CNT"] == DBNull.Value || row["CNT"].ToString() == string.Empty ? 0 : Convert.ToInt32(row["CNT"]);
        }
    }
}
