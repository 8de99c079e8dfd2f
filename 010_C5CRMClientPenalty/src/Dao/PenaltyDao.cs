/*
 * Client-side data access for complaint penalties. Most methods wrap one remote call made through
 * ServiceInvoker to the penalty or complaint consult service under the CRM module. Paged queries
 * are wrapped in a PageCriterion with a fixed ascending sort column. Write operations first stamp
 * the logged-in user's login name, user name, station and the current system time onto the duty or
 * appeal object, then send it. Two export methods fill a reply-status label on each returned row.
 * Small-problem and station-name lookups filter data tables returned by base-data services, and
 * orgTable runs a direct SQL query.
 */
using C5.Common;
using C5.Common.Client;
using C5.CRM.Client.Service;
using C5.CRM.Client.Service.Client;
using C5.CRM.Client.Util;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using System;
using System.Collections.Generic;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core.ServiceInvoker;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using Newtonsoft.Json;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.CRM.Client.Penalty.Dao
{
    public class PenaltyDao
    {
        private static PenaltyDao _instance;

        private PenaltyDao()
        {
        }

        /// <summary>
        /// Lazily creates the single shared instance on the first read and returns that same object
        /// on every later read.
        /// </summary>
        public static PenaltyDao Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new PenaltyDao();
                }
                return _instance;
            }
        }

        public ComplaintProblemInfo RetrieveComplaintDetail(string complaintId)
        {
            return ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(service => service.GetComplaintProblemById(complaintId), ModuleName.CRM);
        }

        /// <summary>
        /// Pages complaint problems for duty handling, sorted by complaint time ascending; the
        /// paging values are passed through unchanged to the service.
        /// </summary>
        public PageData<ComplaintProblemInfo> RetrieveComplaints(int pageIndex, int pageSize, ComplaintProblemCriterion criterion)
        {
            PageCriterion<ComplaintProblemCriterion> pageCriterion = new PageCriterion<ComplaintProblemCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "COMPLAINT_TIME",
                OrderType = OrderType.Asc
            };
            return ServiceInvoker.Invoke<IComplaintConsultService, PageData<ComplaintProblemInfo>>(service => service.FindPageComplaintProblemForDuty(pageCriterion), ModuleName.CRM);
        }

        /// <summary>
        /// Pages duty records, normally sorted by process time; criterion.ComplaintProblemCriterion
        /// must be non-null, because its ComplaintType is read before the call.
        /// </summary>
        public PageData<ComplaintProblemDutyInfo> RetrieveComplaintDuties(int pageIndex, int pageSize, ComplaintProblemDutyCriterion criterion)
        {
            PageCriterion<ComplaintProblemDutyCriterion> pageCriterion = new PageCriterion<ComplaintProblemDutyCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "PROCESS_TIME",
                OrderType = OrderType.Asc
            };
            // For ComplaintType 2 the sort column is switched to complaint time; any other type,
            // including null, keeps process time.
            if (criterion.ComplaintProblemCriterion.ComplaintType == 2)
            {
                pageCriterion.OrderField = "COMPLAINT_TIME";
            }
            return ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintProblemDutyInfo>>(service => service.FindProblemDutyPage(pageCriterion), ModuleName.CRM);
        }

        /// <summary>
        /// Runs the unpaged export, then fills the reply-status label on every row; a null or empty
        /// result is returned as is, without labelling.
        /// </summary>
        public IList<ComplaintProblemDutyInfo> ExprotComplaintDuties(ComplaintProblemDutyCriterion criterion)
        {
            IList<ComplaintProblemDutyInfo> list = ServiceInvoker.Invoke<IPenaltyService, IList<ComplaintProblemDutyInfo>>(service => service.ExprotComplaintDuties(criterion), ModuleName.CRM);
            if (list != null && list.Count > 0)
            {
                InitReturnMydValue(list);
            }
            return list;
        }

        /// <summary>
        /// Like RetrieveComplaintDuties but calls the general page query, always sorts by process
        /// time and does not look at ComplaintType.
        /// </summary>
        public PageData<ComplaintProblemDutyInfo> GeneralRetrieveComplaintDuties(int pageIndex, int pageSize, ComplaintProblemDutyCriterion criterion)
        {
            // Overwrites Extend3 on the caller's criterion object with the logged-in user's
            // station type, so the caller's object is changed and any value it had is lost.
            criterion.Extend3 = AuthManager.AuthUserInfo.StationType;
            PageCriterion<ComplaintProblemDutyCriterion> pageCriterion = new PageCriterion<ComplaintProblemDutyCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "PROCESS_TIME",
                OrderType = OrderType.Asc
            };
            return ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintProblemDutyInfo>>(service => service.FindGeneralProblemDutyPage(pageCriterion), ModuleName.CRM);
        }

        /// <summary>
        /// General-query counterpart of ExprotComplaintDuties, with the same labelling of a
        /// non-empty result.
        /// </summary>
        public IList<ComplaintProblemDutyInfo> ExprotGeneralComplaintDuties(ComplaintProblemDutyCriterion criterion)
        {
            IList<ComplaintProblemDutyInfo> list = ServiceInvoker.Invoke<IPenaltyService, IList<ComplaintProblemDutyInfo>>(service => service.ExprotGeneralComplaintDuties(criterion), ModuleName.CRM);
            if (list != null && list.Count > 0)
            {
                InitReturnMydValue(list);
            }
            return list;
        }

        /// <summary>
        /// 设置回访解决状态中文
        /// </summary>
        /// <param name="list"></param>
        private void InitReturnMydValue(IList<ComplaintProblemDutyInfo> list)
        {
            // Sets ReturnResolvedStatusName on each row's ComplaintProblem from its
            // ReturnResolvedStatus; every item's ComplaintProblem must be non-null.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // Codes 11 and 21 share the first label, codes 12 and 22 share the second, and
                    // every other value, including null, falls to the third label; for example, 22
                    // gets the second label.
                    if (item.ComplaintProblem.ReturnResolvedStatus == 11 || item.ComplaintProblem.ReturnResolvedStatus == 21)
                    {
                        item.ComplaintProblem.ReturnResolvedStatusName = "满意";
                    }
                    else if (item.ComplaintProblem.ReturnResolvedStatus == 12 || item.ComplaintProblem.ReturnResolvedStatus == 22)
                    {
                        item.ComplaintProblem.ReturnResolvedStatusName = "不满意";
                    }
                    else
                    {
                        item.ComplaintProblem.ReturnResolvedStatusName = "无";
                    }
                }
            }
        }

        /// <summary>
        /// 淘宝罚款投诉查询结果导出
        /// </summary>
        /// <param name="criterion">高级查询条件</param>
        /// <returns>查询结果集</returns>
        public IList<ComplaintProblemDutyInfo> ExprotTabaoComplaintDuties(ComplaintProblemDutyCriterion criterion)
        {
            // Unlike the other two exports, this result is returned without the reply-status label
            // being filled.
            return ServiceInvoker.Invoke<IPenaltyService, IList<ComplaintProblemDutyInfo>>(service => service.ExprotTabaoComplaintDuties(criterion), ModuleName.CRM);
        }

        /// <summary>
        /// 查询投诉扣罚情况
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public PageData<ComplaintProblemDutyInfo> RetrieveComplaintDutyReport(int pageIndex, int pageSize, ComplaintProblemDutyCriterion criterion)
        {
            // Paged report sorted by completion time ascending; the overload below returns the
            // whole unpaged list for the same criterion type.
            PageCriterion<ComplaintProblemDutyCriterion> pageCriterion = new PageCriterion<ComplaintProblemDutyCriterion>
            {
                PageIndex = pageIndex,
                PageSize = pageSize,
                Criterion = criterion,
                OrderField = "COMPLETE_TIME",
                OrderType = OrderType.Asc
            };

            return ServiceInvoker.Invoke<IPenaltyService, PageData<ComplaintProblemDutyInfo>>(service => service.FindProblemDutyReportPage(pageCriterion), ModuleName.CRM);
        }

        /// <summary>
        /// 查询投诉扣罚情况
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        public IList<ComplaintProblemDutyInfo> RetrieveComplaintDutyReport(ComplaintProblemDutyCriterion criterion)
        {
            return ServiceInvoker.Invoke<IPenaltyService, IList<ComplaintProblemDutyInfo>>(service => service.FindProblemDutyReport(criterion), ModuleName.CRM);
        }

        /// <summary>
        /// 回复
        /// </summary>
        /// <param name="dutyAppeal"></param>
        /// <param name="duty"></param>
        /// <param name="confirm"></param>
        public void ReplyPenalty(ComplaintDutyAppealInfo dutyAppeal, ComplaintDutyInfo duty, bool confirm)
        {
            // Stamps the appeal with the replying user, the user's station and the current time,
            // and links it to the duty through the duty's ComplaintId and Id before sending.
            dutyAppeal.AppealStationCode = AuthManager.AuthUserInfo.StationId;
            dutyAppeal.AppealTime = CoreTime.SystemTime;
            dutyAppeal.AppealUserCode = AuthManager.AuthUserInfo.LoginName;
            dutyAppeal.AppealUserName = AuthManager.AuthUserInfo.UserName;
            dutyAppeal.ComplaintId = duty.ComplaintId;
            dutyAppeal.DutyId = duty.Id;

            // LastReplyTime is set in both branches; only the branch chosen by confirm decides the
            // state code and whether the appeal count changes.
            duty.LastReplyTime = CoreTime.SystemTime;
            if (confirm)
            {
                // Confirming sets state 50 and stamps CompleteTime, and the appeal count is left
                // as it is.
                duty.StateId = 50;
                duty.CompleteTime = CoreTime.SystemTime;
            }
            else
            {
                // Declining adds one to the appeal count, for example 1 becomes 2, and sets state
                // 20.
                duty.AppealCount = duty.AppealCount + 1;
                duty.StateId = 20;
            }
            // Both mutated objects are sent together in one call; the caller's instances keep the
            // changes after return.
            ServiceInvoker.Invoke<IPenaltyService>(service => service.ReplyPenalty(dutyAppeal, duty), ModuleName.CRM);
        }

        /// <summary>
        /// 处理
        /// </summary>
        /// <param name="duty"></param>
        public void PunishDuty(ComplaintDutyInfo duty)
        {
            // For a non-null duty this resets it to state 10, gives it a new client-generated Id
            // and zero appeals, and records who processed it, from which station and when.
            if (duty != null)
            {
                duty.StateId = 10;
                // The Id comes from ClientPrimaryKeyHelper, so any Id already on the object is
                // replaced before it is sent.
                duty.Id = ClientPrimaryKeyHelper.ClientId;
                duty.AppealCount = 0;
                duty.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                duty.ProcessTime = CoreTime.SystemTime;
                duty.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                duty.ProcessUserName = AuthManager.AuthUserInfo.UserName;
            }
            ServiceInvoker.Invoke<IPenaltyService>(service => service.PunishDuty(duty), ModuleName.CRM);
        }

        /// <summary>
        /// 无责任处理
        /// </summary>
        /// <param name="complaintId"></param>
        public void PunishNoneDuty(string complaintId)
        {
            // Builds a fresh duty holding only the complaint id and the processor's details; no
            // state code, Id or appeal count is set on the client side.
            ComplaintDutyInfo duty = new ComplaintDutyInfo()
            {
                ComplaintId = complaintId,
                ProcessStationCode = AuthManager.AuthUserInfo.StationId,
                ProcessTime = CoreTime.SystemTime,
                ProcessUserCode = AuthManager.AuthUserInfo.LoginName,
                ProcessUserName = AuthManager.AuthUserInfo.UserName,
            };
            ServiceInvoker.Invoke<IPenaltyService>(service => service.PunishNoneDuty(duty), ModuleName.CRM);
        }

        /// <summary>
        /// 查询责任人申诉
        /// </summary>
        /// <param name="dutyId"></param>
        /// <returns></returns>
        public IList<ComplaintDutyAppealInfo> RetrieveDutyAppeals(string dutyId)
        {
            // Looks up appeals for one duty id through FindAppeal.
            ComplaintDutyAppealCriterion criterion = new ComplaintDutyAppealCriterion()
            {
                DutyId = dutyId
            };
            return ServiceInvoker.Invoke<IPenaltyService, IList<ComplaintDutyAppealInfo>>(service => service.FindAppeal(criterion), ModuleName.CRM);
        }

        /// <summary>
        /// 查询管理员申诉
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public IList<ComplaintDutyAppealInfo> RetrieveManagerAppeals(ComplaintDutyInfo info)
        {
            // Puts the duty's Id in the Remark field and its ComplaintId beside it, and sends this
            // to the service's FindAppealByRemarkOrDutyId lookup.
            ComplaintDutyAppealCriterion criterion = new ComplaintDutyAppealCriterion()
            {
                Remark = info.Id,
                ComplaintId = info.ComplaintId
            };
            return ServiceInvoker.Invoke<IPenaltyService, IList<ComplaintDutyAppealInfo>>(service => service.FindAppealByRemarkOrDutyId(criterion), ModuleName.CRM);
        }

        public IList<ComplaintStationInfo> RetrieveComplaintStations(string complaintId)
        {
            return ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintStationInfo>>(service => service.FindComplaintStation(complaintId), ModuleName.CRM);
        }

        /// <summary>
        /// 获取问题件责任单据
        /// </summary>
        /// <param name="complaintId">问题id</param>
        /// <returns></returns>
        public IList<ComplaintDutyInfo> RetrieveComplaintDuties(string complaintId)
        {
            // Fetches all duty records of one complaint; only ComplaintId is set on the criterion.
            ComplaintDutyCriterion criterion = new ComplaintDutyCriterion()
            {
                ComplaintId = complaintId,
            };

            return ServiceInvoker.Invoke<IPenaltyService, IList<ComplaintDutyInfo>>(service => service.FindDuty(criterion), ModuleName.CRM);
        }

        /// <summary>
        /// 获取问题件小问题详情
        /// </summary>
        /// <param name="id">小问题id</param>
        /// <returns></returns>
        public SmallProblemInfo RetrieveSmallPeoblem(int id)
        {
            // Loads the small-problem table and filters it in memory on the ID column with a
            // DataView; id is an int, so the filter is a plain numeric comparison.
            var dt = CrmBaseDataService.FindSmallProblem();
            var filterDt = new DataView(dt) { RowFilter = " ID = " + id + "" };
            // Returns the first matching row converted to SmallProblemInfo, or null when no row
            // has that ID.
            if (filterDt.Count > 0)
            {
                return ConvertToSmallProblemInfo(filterDt.ToTable().Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 转成SmallProblemInfo类
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>SmallProblemInfo类</returns>
        private SmallProblemInfo ConvertToSmallProblemInfo(DataRow dr)
        {
            // Maps one row of the small-problem table by column name into a SmallProblemInfo.
            int? i_result;
            DataRowReader dataRowReader = new DataRowReader(dr);

            SmallProblemInfo info = new SmallProblemInfo();
            i_result = dataRowReader.GetInt32("ID");
            // Id is not nullable, so a row with a null ID throws here through .Value; the other
            // numeric columns keep null values.
            info.Id = i_result.Value;
            info.BusinessBigProblemId = dataRowReader.GetInt32("BIG_PROBLEM_ID");
            info.ComplaintLevel = dataRowReader.GetString("COMPLAINT_LEVEL");
            info.Fines = dataRowReader.GetDouble("FINES");
            byte? b_result = dataRowReader.GetByte("IS_FINE");
            // IS_FINE is read as a byte and widened to int, with null kept as null; for example,
            // byte 1 becomes 1.
            info.IsFine = b_result == null ? (int?)null : (int)b_result;
            info.ProblemName = dataRowReader.GetString("PROBLEM_NAME");
            return info;
        }

        /// <summary>
        /// 获取站点名称
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public string RetrieveStationNameByCode(string stationCode)
        {
            // A null or empty code returns null without loading the organisation table.
            if (!string.IsNullOrEmpty(stationCode))
            {
                // Single quotes in the code are doubled so that the value stays inside the quoted
                // literal of the DataTable.Select expression.
                DataRow[] dataRowList = OrgDataService.FindOrg().Select(string.Format("CODE='{0}'", stationCode.Replace("'", "''")));
                if (dataRowList.Length > 0)
                {
                    // When several organisations match, only the NAME of the first row is
                    // returned.
                    return dataRowList[0]["NAME"].ToString();
                }
            }

            return null;
        }

        /// <summary>
        /// 查询机构
        /// </summary>
        /// <returns></returns>
        public static DataTable orgTable(string name)
        {
            // Matches organisations by exact name; a null name is treated as empty, and its single
            // quotes are doubled before the name is put into the literal.
            string sql = @"select * from T_MDM_ORG
                            where name='" + (name ?? string.Empty).Replace("'", "''") + "'";

            System.Collections.Generic.List<ParameterInfo> parameters = new System.Collections.Generic.List<ParameterInfo>();

            // The parameter list is empty because the name is already embedded in the SQL text;
            // the method returns the first table of the result.
            IDataAccessBase dataAccess = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();
            DataSet ds = new DataSet();
            ds = dataAccess.ExecuteDataset(sql, parameters);
            return ds.Tables[0];
        }

        /// <summary>
        /// 通过绑定单据获取图片信息
        /// </summary>
        /// <returns>图片信息列表</returns>
        public IList<ComplaintApplyFileInfo> GetImageListByDutyAppealId(ComplaintDutyAppealCriterion criterion)
        {
            try
            {
                // The service returns the image list as a JSON string, which is deserialized here
                // into ComplaintApplyFileInfo items.
                string resultListJson = ServiceInvoker.Invoke<IPenaltyService, string>(service => service.GetImageListByDutyAppealId(criterion), ModuleName.CRM);
                if (!string.IsNullOrEmpty(resultListJson))
                {
                    return JsonConvert.DeserializeObject<IList<ComplaintApplyFileInfo>>(resultListJson);
                }
            }
            catch (Exception ex)
            {
                // Any failure of the call or of deserialization is shown to the user in a message
                // box and is not rethrown, so the caller receives null.
                CommonUI.ShowMessageBox(ex.Message);
            }

            // Null is returned both for an empty or null JSON string and after an exception, so
            // callers cannot tell those two cases apart.
            return null;
        }

        public void AddDutyAppealImage(ComplaintApplyFileInfo complaintApplyFileInfo)
        {
            try
            {
                // Errors are shown in a message box and swallowed, so the caller gets no signal
                // that the upload did not happen.
                ServiceInvoker.Invoke<IPenaltyService>(service => service.AddDutyAppealImage(complaintApplyFileInfo), ModuleName.CRM);
            }
            catch (Exception ex)
            {
                CommonUI.ShowMessageBox(ex.Message);
            }
        }
      
    }
}
