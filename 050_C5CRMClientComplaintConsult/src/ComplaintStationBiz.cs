/*
 * Handles the stations linked to a complaint: adding, deleting and re-typing them, urging them,
 * answering their appeals and asking for higher-level help. Each public method checks its inputs
 * against the station record or the rows shown in a DevExpress grid. Where needed it asks the user
 * to confirm through CommonUI dialogs, then calls IComplaintConsultService through ServiceInvoker
 * for the CRM module. Success comes back as a bool set inside that callback. Before most writes a
 * fresh ComplaintUpdateHistory is attached to the problem record, and its UpdateContent names the
 * station code and the station name found through OrgDataService. For both role flags, 0 means the
 * station holds that role and any other value means it does not.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Model;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 责任网点
    /// </summary>
    public class ComplaintStationBiz
    {
        /// <summary>
        /// 添加责任网点
        /// </summary>
        /// <returns></returns>
        public bool AddComplaintRelated(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo, GridView gridView1)
        {
            var site = string.Empty;
            try
            {
                // A station with neither role is refused first; then each existing row is checked in
                // order and the first conflict ends the add.
                if (complaintStationInfo.SendStationFlag != 0 && complaintStationInfo.ComplaintFlag != 0)
                {
                    CommonUI.ShowErrorMessageBox("添加的网点既不是始发网点也不是被投诉网点，请至少选择一项");
                    return false;
                }
                for (int rowHandle = 0; rowHandle < gridView1.RowCount; rowHandle++)
                {
                    // The rows in this grid are ComplaintStationAssistCommon wrappers. Rows of
                    // another type, or wrappers with no station, are skipped and never block an
                    // add.
                    var commonModel = gridView1.GetRow(rowHandle) as ComplaintStationAssistCommon;
                    if (commonModel == null || commonModel.ComplaintStationInfo == null) continue;
                    // A new send station (flag 0) is refused if any row is already a send station.
                    // A station flagged for both roles is only tested in this branch, so the
                    // complained-of duplicate test below is skipped for it.
                    if (complaintStationInfo.SendStationFlag == 0)
                    {
                        if (commonModel.ComplaintStationInfo.SendStationFlag == 0)
                        {
                            CommonUI.ShowErrorMessageBox("投诉列表已存在始发网点，请不要重复添加始发网点");
                            return false;
                        }
                    }
                    else if (complaintStationInfo.ComplaintFlag == 0)
                    {
                        if (commonModel.ComplaintStationInfo.LiablityStationCode == complaintStationInfo.LiablityStationCode && commonModel.ComplaintStationInfo.ComplaintFlag == 0)
                        {
                            CommonUI.ShowErrorMessageBox("该网点在投诉列表已是被投诉网点，请不要重复添加被投诉网点");
                            return false;
                        }
                    }

                    // Whatever the roles, a station code already present in any row stops the add,
                    // so a code appears at most once in the list. For example, adding code A when
                    // row 3 already holds A stops here even if the roles differ.
                    if (commonModel.ComplaintStationInfo.LiablityStationCode == complaintStationInfo.LiablityStationCode)
                    {
                        CommonUI.ShowErrorMessageBox("该网点在责任列表已存在，可以先删除该网点再重新添加");
                        return false;
                    }
                }

                var isSuccess = false;
                // The station is bound to the complaint by id. The history object is recreated so
                // that only this addition is recorded.
                complaintStationInfo.ComplaintId = complaintProblemInfo.Id;
                complaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                site = OrgDataService.FindOrgName(complaintStationInfo.LiablityStationCode);
                complaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "新增责任网点" + complaintStationInfo.LiablityStationCode + "/" + site + ";";
                // isSuccess is assigned inside the service callback and read after Invoke returns,
                // so the method's result is whatever the callback set.
                ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                {
                    // A null or empty message from the service means the add was accepted. Any
                    // other text is shown to the user as the refusal, and isSuccess stays false.
                    var message = service.AddComplaintStation(complaintStationInfo,complaintProblemInfo);
                    if (string.IsNullOrEmpty(message) || message == "")
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        CommonUI.ShowMessageBox(message);
                    }
                }, ModuleName.CRM);
                return isSuccess;
            }
            catch (Exception e)
            {
                // Exceptions from the checks, the name lookup or the service call are reported
                // through CommonUI and turned into a false result.
                CommonUI.HandleUIException(e);
                return false;
            }
        }

        /// <summary>
        /// 添加升级单责任网点
        /// </summary>
        /// <returns></returns>
        public bool AddUpgradeComplaintRelated(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo, GridView gridView1)
        {
            var site = string.Empty;
            try
            {
                if (complaintStationInfo.SendStationFlag != 0 && complaintStationInfo.ComplaintFlag != 0)
                {
                    CommonUI.ShowErrorMessageBox("添加的网点既不是始发网点也不是被投诉网点，请至少选择一项");
                    return false;
                }
                for (int rowHandle = 0; rowHandle < gridView1.RowCount; rowHandle++)
                {
                    // These are the same checks as in AddComplaintRelated, except that the upgrade
                    // grid binds ComplaintStationInfo rows directly instead of wrapper objects.
                    var commonModel = gridView1.GetRow(rowHandle) as ComplaintStationInfo;
                    if (commonModel == null) continue;
                    if (complaintStationInfo.SendStationFlag == 0)
                    {
                        if (commonModel.SendStationFlag == 0)
                        {
                            CommonUI.ShowErrorMessageBox("投诉列表已存在始发网点，请不要重复添加始发网点");
                            return false;
                        }
                    }
                    else if (complaintStationInfo.ComplaintFlag == 0)
                    {
                        if (commonModel.LiablityStationCode == complaintStationInfo.LiablityStationCode && commonModel.ComplaintFlag == 0)
                        {
                            CommonUI.ShowErrorMessageBox("该网点在投诉列表已是被投诉网点，请不要重复添加被投诉网点");
                            return false;
                        }
                    }

                    if (commonModel.LiablityStationCode == complaintStationInfo.LiablityStationCode)
                    {
                        CommonUI.ShowErrorMessageBox("该网点在责任列表已存在，可以先删除该网点再重新添加");
                        return false;
                    }
                }

                var isSuccess = false;
                complaintStationInfo.ComplaintId = complaintProblemInfo.Id;
                complaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                site = OrgDataService.FindOrgName(complaintStationInfo.LiablityStationCode);
                complaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "新增责任网点" + complaintStationInfo.LiablityStationCode + "/" + site + ";";
                ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                {
                    var message = service.AddComplaintStation(complaintStationInfo, complaintProblemInfo);
                    if (string.IsNullOrEmpty(message) || message == "")
                    {
                        isSuccess = true;
                    }
                    else
                    {
                        CommonUI.ShowMessageBox(message);
                    }
                }, ModuleName.CRM);
                return isSuccess;
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
                return false;
            }
        }
        
        /// <summary>
        /// 催办责任网点
        /// </summary>
        /// <returns></returns>
        public bool Reminders(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo)
        {
            // ComplaintTime is converted to a DateTime, and urging is refused until 45 minutes
            // have passed. For example, a complaint logged at 10:00 is refused at 10:44 and
            // allowed from 10:45 on, because the test is strictly greater than.
            if (Convert.ToDateTime(complaintProblemInfo.ComplaintTime).AddMinutes(45) > DateTime.Now)
            {
                CommonUI.ShowNoticeMessageBox("必须在登记投诉45分钟之后才能进行催办");
                return false;
            }
            // Reminders counts earlier urgings and is compared exactly with 3. A station at count
            // 2 can still be urged, and one at 3 is refused.
            if (complaintStationInfo.Reminders == 3)
            {
                CommonUI.ShowNoticeMessageBox("最多只能催办三次");
                return false;
            }
            var isSuccess = false;
            //询问是否催办
            if (CommonUI.ShowQuestionMessageBox("确认催办该网点？") == DialogResult.Yes)
            {
                //责任网点名称
                complaintStationInfo.Extend3 = OrgDataService.FindOrgName(complaintStationInfo.ComplaintStationCode);
                // This method has no catch block, so exceptions from the name lookup or the
                // service reach the caller. isSuccess is set only after both service calls in the
                // callback return.
                ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                {
                    //执行催办
                    service.RemindersComplaint(complaintProblemInfo, complaintStationInfo);
                    IList<ComplaintStationInfo> list = service.FindComplaintStation(complaintProblemInfo.Id);
                    isSuccess = true;
                }, ModuleName.CRM);
            }
            return isSuccess;
        }

        /// <summary>
        /// 删除责任网点
        /// </summary>
        /// <returns></returns>
        public bool DeleteComplaintRelatedStation(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                string str = "";
                // The confirmation wording depends only on SendStationFlag. A send station is
                // asked about as a send station, and every other station as a complained-of
                // station.
                if (complaintStationInfo.SendStationFlag == 0)
                {
                    str = "是否要删除始发网点";
                }
                else
                {
                    str = "是否要删除被投诉网点";
                }
                var isSuccess = false;
                if (CommonUI.ShowQuestionMessageBox(str) == DialogResult.Yes)
                {
                    ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                     {
                         // The history text is built inside the callback, after the user has
                         // confirmed, so declining leaves complaintProblemInfo untouched.
                         complaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                         string liablityStationName = OrgDataService.FindOrgName(complaintStationInfo.LiablityStationCode);
                         complaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "删除责任网点" + complaintStationInfo.LiablityStationCode + "/" + liablityStationName + ";";
                         service.DeleteComplaintStation(complaintStationInfo, complaintProblemInfo);

                         isSuccess = true;
                     }, ModuleName.CRM);
                }
                return isSuccess;
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
                return false;
            }
        }

        /// <summary>
        /// 修改责任网点(修改责任网点类型)
        /// </summary>
        /// <returns></returns>
        public bool UpdateComplaintRelated(IList<ComplaintStationInfo> complaintStationInfoList, ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo, string updateDutyOrSend)
        {
            try
            {
                // updateDutyOrSend picks the flag to toggle: "duty" flips ComplaintFlag, and any
                // other value flips SendStationFlag. The checks below look at the flags before the
                // flip.
                if (updateDutyOrSend == "duty")
                {
                    // For a duty toggle, a station that is currently complained-of (ComplaintFlag
                    // 0) but not a send station would have no role after the flip, so it is
                    // refused.
                    if (complaintStationInfo.ComplaintFlag == 0 && complaintStationInfo.SendStationFlag != 0)
                    {
                        CommonUI.ShowErrorMessageBox("修改后当前网点既不是始发网点,也不是责任网点,无法直接修改,您可以尝试直接进行删除");
                        return false;
                    }
                }
                else
                {
                    // For a send toggle, a current send station that is not complained-of would
                    // likewise lose its last role. A non-send station would become the send
                    // station, so the list is searched for one that is already flagged 0, and a
                    // null list skips that search.
                    if (complaintStationInfo.SendStationFlag == 0)
                    {
                        if (complaintStationInfo.ComplaintFlag != 0)
                        {
                            CommonUI.ShowErrorMessageBox("修改后当前网点既不是始发网点,也不是责任网点,无法直接修改,您可以尝试直接进行删除");
                            return false;
                        }
                    }
                    else if (complaintStationInfoList != null)
                    {
                        foreach (var item in complaintStationInfoList)
                        {
                            if (item.SendStationFlag == 0)
                            {
                                CommonUI.ShowErrorMessageBox("当前列表中已存在始发网点,不能进行修改");
                                return false;
                            }
                        }
                    }
                }

                var isSuccess = false;
                // The name is looked up once, before the delete, and is used later in the history
                // text of the re-add.
                var liablityStationName = OrgDataService.FindOrgName(complaintStationInfo.LiablityStationCode);
                //通过删除的方法，然后再插入的方法
                ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                {
                    complaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                    // The delete runs with the flags still at their original values and with an
                    // empty history object.
                    service.DeleteComplaintStation(complaintStationInfo, complaintProblemInfo);
                }, ModuleName.CRM);
                // The flags are captured after the delete and before the toggle, so restore
                // re-adds the station exactly as it was.
                var oldComplaintFlag = complaintStationInfo.ComplaintFlag;
                var oldSendStationFlag = complaintStationInfo.SendStationFlag;
                // Puts the station back with its original flags if the re-add does not succeed.
                Action restore = () => ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                {
                    complaintStationInfo.ComplaintFlag = oldComplaintFlag;
                    complaintStationInfo.SendStationFlag = oldSendStationFlag;
                    complaintStationInfo.ComplaintId = complaintProblemInfo.Id;
                    complaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                    service.AddComplaintStation(complaintStationInfo, complaintProblemInfo);
                }, ModuleName.CRM);
                // added becomes true only when the service accepts the re-add, and added alone
                // decides whether restore runs.
                var added = false;
                var updataContent = "";
                if (updateDutyOrSend == "duty")
                {
                    // Example: a station with ComplaintFlag 0 and SendStationFlag 0, toggled as
                    // "duty", is re-added with ComplaintFlag 1 and SendStationFlag 0. The history
                    // then says it is no longer a duty station.
                    if (complaintStationInfo.ComplaintFlag == 0)
                    {
                        complaintStationInfo.ComplaintFlag = 1;
                        updataContent = "把责任状态从责任网点改成不是责任网点";
                    }
                    else
                    {
                        complaintStationInfo.ComplaintFlag = 0;
                        updataContent = "把责任状态从不是责任网点改成责任网点";
                    }
                }
                else
                {
                    if (complaintStationInfo.SendStationFlag == 0)
                    {
                        complaintStationInfo.SendStationFlag = 1;
                        updataContent = "把责任状态从始发网点改成不是始发网点";
                    }
                    else
                    {
                        complaintStationInfo.SendStationFlag = 0;
                        updataContent = "把责任状态从不是始发网点改成始发网点";
                    }
                }

                // If the re-add throws, the station is restored and the exception is rethrown to
                // the outer catch. If the service returns a refusal message instead, added stays
                // false and the restore below runs.
                try
                {
                    ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                    {
                        complaintStationInfo.ComplaintId = complaintProblemInfo.Id;
                        complaintProblemInfo.ComplaintUpdateHistory = new ComplaintUpdateHistory();
                        // The history records the station code, its name and the direction of the
                        // change, for example that it went from not a send station to send
                        // station.
                        complaintProblemInfo.ComplaintUpdateHistory.UpdateContent = "修改责任网点" + complaintStationInfo.LiablityStationCode + "/" + liablityStationName + ", " + updataContent + ";";
                        var message = service.AddComplaintStation(complaintStationInfo, complaintProblemInfo);
                        if (string.IsNullOrEmpty(message) || message == "")
                        {
                            isSuccess = true;
                            added = true;
                        }
                        else
                        {
                            CommonUI.ShowMessageBox(message);
                        }
                        isSuccess = true;
                    }, ModuleName.CRM);
                }
                catch
                {
                    restore();
                    throw;
                }
                if (!added)
                {
                    restore();
                }

                return isSuccess;
            }
            catch (Exception ex)
            {
                // A server error whose message contains the existing-send-station text is replaced
                // by a shorter notice. Every other error goes to the generic handler, and both
                // paths return false.
                if (ex.Message.Contains("投诉列表已存在始发网点"))
                {
                    CommonUI.ShowMessageBox("当前已存在始发网点,不能进行修改");
                    return false;
                }
                else
                {
                    CommonUI.HandleUIException(ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// 同意申诉
        /// </summary>
        /// <returns></returns>
        public bool AgreeAppeal(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo)
        {
            // Only the NoAppealEnum and RejectEnum statuses are refused here. Any other
            // AppealStatus value goes on to the confirmation.
            if (complaintStationInfo.AppealStatus == (int)ComplaintAppealStatus.NoAppealEnum)
            {
                CommonUI.ShowNoticeMessageBox("该网点未提出申诉！");
                return false;
            }
            else if (complaintStationInfo.AppealStatus == (int)ComplaintAppealStatus.RejectEnum)
            {
                CommonUI.ShowNoticeMessageBox("该网点申诉已被驳回！");
                return false;
            }

            var isSuccess = false;
            //询问是否同意申诉
            if (CommonUI.ShowQuestionMessageBox("是否同意该网点申诉？") == DialogResult.Yes)
            {
                //责任网点名称
                complaintStationInfo.Extend3 = OrgDataService.FindOrgName(complaintStationInfo.ComplaintStationCode);

                // The agreement and the refresh of the station list share one callback, so
                // isSuccess is set only when both return. Exceptions are not caught in this
                // method.
                ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                {
                    service.AgreeAppealComplaint(complaintProblemInfo,complaintStationInfo);

                    IList<ComplaintStationInfo> list = service.FindComplaintStation(complaintProblemInfo.Id);
                    isSuccess = true;
                }, ModuleName.CRM);
            }
            return isSuccess;
        }

        /// <summary>
        /// 驳回申诉
        /// </summary>
        /// <returns></returns>
        public bool UnDoAppeal(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintStationInfo.AppealStatus == (int)ComplaintAppealStatus.NoAppealEnum)
            {
                CommonUI.ShowNoticeMessageBox("该网点未提出申诉！");
                return false;
            }
            else if (complaintStationInfo.AppealStatus == (int)ComplaintAppealStatus.RejectEnum)
            {
                CommonUI.ShowNoticeMessageBox("该网点申诉已被驳回！");
                return false;
            }

            var isSuccess = false;
            if (CommonUI.ShowQuestionMessageBox("是否驳回该网点申诉？") == DialogResult.Yes)
            {
                //责任网点名称
                complaintStationInfo.Extend3 = OrgDataService.FindOrgName(complaintStationInfo.ComplaintStationCode);

                ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                {
                    // AppealStatus is set to RejectEnum on the caller's object before
                    // UpdateAppealReject runs, so the object shows the rejection even if the call
                    // then throws.
                    complaintStationInfo.AppealStatus = (int)ComplaintAppealStatus.RejectEnum;
                    service.UpdateAppealReject(complaintProblemInfo, complaintStationInfo);
                    IList<ComplaintStationInfo> list = service.FindComplaintStation(complaintProblemInfo.Id);
                    isSuccess = true;
                }, ModuleName.CRM);
            }

            return isSuccess;
        }

        /// <summary>
        /// 申请上级协助
        /// </summary>
        /// <returns></returns>
        public bool ApplyUpAssist(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo)
        {
            // Confirmation comes first. Any answer other than OK returns false before the
            // complaint type is checked.
            DialogResult sy = CommonUI.ShowMessageBox("是否确定向上级部门申请协助?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (sy != DialogResult.OK)
            {
                return false;
            }

            try
            {
                //普通投诉才能申请协助
                if (complaintProblemInfo.ComplaintType != (int)ComplaintTypeEnum.ComplaintEnum)
                {
                    CommonUI.ShowNoticeMessageBox("不是普通投诉，不能申请协助");
                    return false;
                }
                try
                {
                    var returnMsg = "";
                    // complaintStationInfo is passed by ref from inside the lambda, so the service
                    // can reassign this method's parameter. The caller's own reference is
                    // unaffected because this method's parameter is not ref. An empty reply is the
                    // only path that returns true.
                    ServiceInvoker.Invoke<IComplaintConsultService>(service => returnMsg = service.ApplyUpAssist(ref complaintStationInfo, complaintProblemInfo), ModuleName.CRM);
                    if (!string.IsNullOrEmpty(returnMsg))
                    {
                        CommonUI.ShowMessageBox(returnMsg);
                    }
                    else
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // Service errors are reported here and the method falls through to return
                    // false. A non-empty reply message ends at the same return.
                    CommonUI.HandleUIException(ex);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            return false;
        }

        /// <summary>
        /// 修改责任网点类型（责任/始发）
        /// </summary>
        /// <param name="complaintStationInfo"></param>
        /// <param name="complaintProblemInfo"></param>
        /// <returns></returns>
        public bool UpdateStationDutyType(ComplaintStationInfo complaintStationInfo, ComplaintProblemInfo complaintProblemInfo)
        {
            // There is no validation or confirmation here. True means only that the service call
            // returned without throwing, and exceptions propagate to the caller.
            var isSuccess = false;
            ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                {
                    service.UpdateStationDutyType(complaintProblemInfo, complaintStationInfo);
                    isSuccess = true;
                }, ModuleName.CRM);
            return isSuccess;
        }

        /// <summary>
        /// 被协助网点修改被协助网点责任比例
        /// </summary>
        /// <param name="complaintStationAssist"></param>
        /// <returns></returns>
        public bool UpdateAssistDutyPercent(ComplaintStationAssist complaintStationAssist, ComplaintProblemInfo complaintProblemInfo)
        {
            // As with UpdateStationDutyType, this only forwards to the service and returns true
            // once the call returns.
            var isSuccess = false;
            ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                {
                    service.UpdateAssistDutyPercent(complaintStationAssist, complaintProblemInfo);
                    isSuccess = true;
                }, ModuleName.CRM);
            return isSuccess;
        }

        /// <summary>
        /// 被协助网点/协助网点改协助责任状态
        /// </summary>
        /// <param name="complaintStationAssist"></param>
        /// <returns></returns>
        public bool UpdateActiveAssistDutyStatus(ComplaintStationAssist complaintStationAssist, ComplaintProblemInfo complaintProblemInfo)
        {
            // This is a straight forward to the service with the same result rule. The status
            // change itself is decided by the service.
            var isSuccess = false;

            ServiceInvoker.Invoke<IComplaintConsultService>(service =>
                {
                    service.UpdateActiveAssistDutyStatus(complaintStationAssist, complaintProblemInfo);
                    isSuccess = true;
                }, ModuleName.CRM);
            return isSuccess;
        }
    }
}
