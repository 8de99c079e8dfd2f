/*
 * Drives the complaint-handling actions of a desktop client and renders complaint details as HTML
 * for embedded browser panes. The action methods (reply, complete, error correction, collection,
 * recall, reject, active assist, group chat) read the signed-in station and user from
 * AuthManager.AuthUserInfo. Many of them ask for confirmation or a reason through a modal form,
 * then call IComplaintConsultService through ServiceInvoker or a ComplaintNetHelper method,
 * reporting failures through CommonUI. The rendering methods fetch related records, build table
 * markup with StringBuilder, pass free text through Encode, and alternate row backgrounds between
 * the two row-opening fields. GetOrgCode resolves a station's ancestor organisations into an
 * OrgCode, which ActiveAssisted uses to decide who may intervene.
 */
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Common;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using NORRAREL.WDGJ.Client.CommonBusiness;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace C5.CRM.Client.ComplaintConsult
{
    public class ComplaintProccessBiz
    {
        /// <summary>
        /// Opening markup for a tinted table row whose first cell is left-aligned. Each
        /// table-building loop flips a local between this and trDouble before every record,
        /// comparing by string value. Because the local starts at this value and flips before use,
        /// the first record gets trDouble and the second gets this one.
        /// </summary>
        private string trSign = "<tr style='background-color:#D4BFFF;'><td style='text-align:left;'>";
        /// <summary>
        /// White counterpart of trSign. The two differ only in background colour, so a loop can
        /// tell which one it used last by comparing the strings.
        /// </summary>
        private string trDouble = "<tr style='background-color:white;'><td style='text-align:left;'>";

        public ComplaintProccessBiz()
        {
        }

        /// <summary>
        /// Records a reply on a complaint. Routing fields are copied from complaintProblemInfo onto
        /// replyComplaintProblemInfo, and the current login is stamped as last treater. The result
        /// goes, with a new ComplaintStationReplayInfo, to IComplaintConsultService.Replay. Returns
        /// true on success. A service-reported error or any thrown exception is shown to the user
        /// and gives false. Neither argument is null-checked; a null one ends in the catch.
        /// </summary>
        public bool Replay(ComplaintProblemInfo complaintProblemInfo, ComplaintProblemInfo replyComplaintProblemInfo, string replyContent)
        {
            try
            {
                // Only these fields are taken from the loaded complaint. Fields the caller already
                // set on the reply object, such as IsHaveDuty, StateId, ReplyToCaiNiao,
                // StationReplyPhone and UploadFiles, keep their values and are read further down.
                replyComplaintProblemInfo.Id = complaintProblemInfo.Id;
                replyComplaintProblemInfo.ComplaintStations = complaintProblemInfo.ComplaintStations;
                replyComplaintProblemInfo.ComplaintType = complaintProblemInfo.ComplaintType;
                replyComplaintProblemInfo.RegisterCode = complaintProblemInfo.RegisterCode;
                replyComplaintProblemInfo.DutyFirstReplyTime = complaintProblemInfo.DutyFirstReplyTime;
                replyComplaintProblemInfo.StationIsFirstReply = complaintProblemInfo.StationIsFirstReply;
                // LastTreater fields always name the station doing this reply, whether or not that
                // station owns the complaint.
                replyComplaintProblemInfo.LastTreaterCode = AuthManager.AuthUserInfo.StationId;
                replyComplaintProblemInfo.LastTreaterName = AuthManager.AuthUserInfo.StationName;
                replyComplaintProblemInfo.LastTreaterType = AuthManager.AuthUserInfo.StationType;
                replyComplaintProblemInfo.ComplaintSourceId = complaintProblemInfo.ComplaintSourceId;
                replyComplaintProblemInfo.ComplaintSourceName = complaintProblemInfo.ComplaintSourceName;
                // Process ownership is claimed only when the current station is the complaint's
                // register or accept station. When any other station replies, the Process fields
                // on the reply object stay as the caller left them, and ProcessTime is not
                // stamped.
                if (complaintProblemInfo.RegisterStationCode == AuthManager.AuthUserInfo.StationId || complaintProblemInfo.AcceptStationCode == AuthManager.AuthUserInfo.StationId)
                {
                    replyComplaintProblemInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
                    replyComplaintProblemInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                    replyComplaintProblemInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
                    replyComplaintProblemInfo.ProcessTime = new Nullable<DateTime>(DateTime.Now);
                }
                // Carries the reply text and the complaint link to the service. Its ReplyContent
                // starts as the raw replyContent and is the string that the checks below prefix.
                ComplaintStationReplayInfo stationReplayInfo = new ComplaintStationReplayInfo();
                stationReplayInfo.ReplyContent = replyContent;
                stationReplayInfo.ComplaintId = complaintProblemInfo.Id;
                stationReplayInfo.RegisterStationCode = complaintProblemInfo.RegisterStationCode;
                // For ComplaintType 3, the duty flag already set on the reply object is also sent
                // in the station reply. Other types send the station reply with its IsHaveDuty
                // left at the default of a new object.
                if (complaintProblemInfo.ComplaintType == 3)
                {
                    stationReplayInfo.IsHaveDuty = replyComplaintProblemInfo.IsHaveDuty;
                    replyComplaintProblemInfo.IsHaveDuty = replyComplaintProblemInfo.IsHaveDuty;
                }

                // Prefixing is cumulative. Take a reply of "ok" with ReplyToCaiNiao set,
                // ComplaintType 2 and StateId 40. It gains the type-2 prefix first, then the
                // StateId-40 prefix in front of that, then the prefix inside the nested check. The
                // nested prefix ends up outermost, and all three appear.
                if (!String.IsNullOrEmpty(replyComplaintProblemInfo.ReplyToCaiNiao) && replyComplaintProblemInfo.ComplaintType == 2)
                {
                    stationReplayInfo.ReplyContent = "回复菜鸟:" + stationReplayInfo.ReplyContent;
                }

                // StateId 40 selects the completion-request wording. The check reads the reply
                // object's state, not the loaded complaint's.
                if (replyComplaintProblemInfo.StateId == 40)
                {
                    stationReplayInfo.ReplyContent = "申请完结回复:" + stationReplayInfo.ReplyContent;
                    if (!String.IsNullOrEmpty(replyComplaintProblemInfo.ReplyToCaiNiao) && replyComplaintProblemInfo.ComplaintType == 2)
                    {
                        stationReplayInfo.ReplyContent = "申请完结回复(菜鸟):" + stationReplayInfo.ReplyContent;
                    }
                }

                CrmComplaintAReplyInsertRequest replyRequest = new CrmComplaintAReplyInsertRequest();
                replyRequest.ComplaintId = replyComplaintProblemInfo.Id;
                replyRequest.ReplyStationCode = AuthManager.AuthUserInfo.StationId;
                replyRequest.ReplyUserCode = AuthManager.AuthUserInfo.LoginName;
                replyRequest.ReplyUserName = AuthManager.AuthUserInfo.UserName;
                replyRequest.ReplyStationType = AuthManager.AuthUserInfo.StationType;
                replyRequest.ReplyContent = stationReplayInfo.ReplyContent;
                replyRequest.PhoneNo = replyComplaintProblemInfo.StationReplyPhone;
                replyRequest.ReplyMsgContent = replyComplaintProblemInfo.StationOftenLanguage;
                replyRequest.Files = replyComplaintProblemInfo.UploadFiles;
                // Business failures come back as a returned Exception object rather than a thrown
                // one; null means the reply was stored. Anything thrown during the invocation is
                // handled by the outer catch instead.
                Exception replyError = ServiceInvoker.Invoke<IComplaintConsultService, Exception>(new Func<IComplaintConsultService, Exception>(service => service.Replay(replyComplaintProblemInfo, stationReplayInfo)), ModuleName.CRM);
                // A returned error shows only its Message in a notice box. The method then reports
                // false without logging the exception itself.
                if (replyError != null)
                {
                    CommonUI.ShowNoticeMessageBox(replyError.Message);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Thrown exceptions go to HandleUIException. The caller sees the same false result
                // as for a service-reported error.
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        /// <summary>
        /// Closes a complaint after the user confirms. A null complaint returns false with no
        /// prompt. A fresh ComplaintProblemInfo holding only the copied fields is sent, with
        /// replyContent as CompleteReason. Returns false when the user answers No or the service
        /// call throws, and true once the call returns.
        /// </summary>
        public bool Complete(ComplaintProblemInfo complaintProblemInfo, string replyContent)
        {
            // The null guard comes before any dialog, so a missing selection never prompts the
            // user.
            if (complaintProblemInfo == null)
            {
                return false;
            }

            // Building a new object, rather than editing complaintProblemInfo, leaves the caller's
            // instance unchanged whether or not completion succeeds.
            ComplaintProblemInfo complaintProblem = new ComplaintProblemInfo();
            complaintProblem.Id = complaintProblemInfo.Id;
            complaintProblem.CompleteReason = replyContent;
            complaintProblem.AcceptUserCode = complaintProblemInfo.AcceptUserCode;
            complaintProblem.ComplaintType = complaintProblemInfo.ComplaintType;
            complaintProblem.ComplaintSourceName = complaintProblemInfo.ComplaintSourceName;
            complaintProblem.WaybillNo = complaintProblemInfo.WaybillNo;
            complaintProblem.ComplaintStations = complaintProblemInfo.ComplaintStations;
            complaintProblem.ComplaintScalar = complaintProblemInfo.ComplaintScalar;
            // Process and LastTreater fields come from the current login, not from the loaded
            // complaint. The completing station is therefore recorded as both processor and last
            // treater.
            complaintProblem.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            complaintProblem.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
            complaintProblem.ProcessUserName = AuthManager.AuthUserInfo.UserName;
            complaintProblem.LastTreaterCode = AuthManager.AuthUserInfo.StationId;
            complaintProblem.LastTreaterName = AuthManager.AuthUserInfo.StationName;
            complaintProblem.LastTreaterType = AuthManager.AuthUserInfo.StationType;
            // IsHaveDuty is forwarded only for ComplaintType 3. For other types it keeps the
            // default of a new ComplaintProblemInfo.
            if (complaintProblemInfo.ComplaintType == 3)
            {
                complaintProblem.IsHaveDuty = complaintProblemInfo.IsHaveDuty;
            }

            // Source name "12305" gets its own confirmation wording. Every other source, including
            // null, gets the generic one. Answering No to either dialog returns false before any
            // service call.
            if (complaintProblem.ComplaintSourceName == "12305")
            {
                if (CommonUI.ShowMessageBox("是否确认邮政已回复！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return false;
                }
            }
            else
            {
                if (CommonUI.ShowMessageBox("是否确认完结！", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return false;
                }
            }

            // The dialogs run outside this try, so only exceptions from the service call are
            // caught here.
            try
            {
                ServiceInvoker.Invoke<IComplaintConsultService>(new Action<IComplaintConsultService>(service => service.Complete(complaintProblem)), ModuleName.CRM);
                return true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        /// <summary>
        /// Lets the user record error corrections for a complaint through FrmWorkFindError. Nothing
        /// happens for a null complaint, or when the dialog closes with anything but OK. The form's
        /// ErrorTypeList is sent with the complaint id and waybill, and the service's returned
        /// string is shown to the user as-is. There is no try/catch here, so an exception from the
        /// service call reaches the caller.
        /// </summary>
        public void ErrorCorrect(ComplaintProblemInfo _ComplaintProblemInfo)
        {
            if (_ComplaintProblemInfo == null)
            {
                return;
            }

            FrmWorkFindError findErrorForm = new FrmWorkFindError();
            findErrorForm.ComplaintProblemInfo = _ComplaintProblemInfo;
            // The form receives the complaint both as a property and through InitComplaintStation
            // before ShowDialog. Its ErrorTypeList is read only after it closes with OK.
            findErrorForm.InitComplaintStation(_ComplaintProblemInfo);
            if (findErrorForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The list is passed straight through to the service. Its contents are not checked
            // here, so an empty list is still sent.
            IList<ComplaintStationInfo> errorTypeList = findErrorForm.ErrorTypeList;
            ComplaintErrorCorrectInfo errorCorrectInfo = new ComplaintErrorCorrectInfo();
            errorCorrectInfo.ComplaintId = _ComplaintProblemInfo.Id;
            errorCorrectInfo.WaybillNo = _ComplaintProblemInfo.WaybillNo;
            string result = ServiceInvoker.Invoke<IComplaintConsultService, String>(new Func<IComplaintConsultService, String>(service => service.InsertComplaintErrorCorrect(errorCorrectInfo, errorTypeList)), ModuleName.CRM);
            // Whatever text the service returns is displayed, whether it reports success or a
            // problem.
            CommonUI.ShowNoticeMessageBox(result);
        }

        /// <summary>
        /// Adds the complaint to the signed-in user's collection. ValidateComplaintWorkCollection
        /// is asked first, and a false answer shows the duplicate message and returns false.
        /// Otherwise FrmWorkOrderCollection collects a note, and OK inserts a
        /// ComplaintWorkCollection and returns true. Cancelling returns false without calling the
        /// service.
        /// </summary>
        public bool Collection(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                ComplaintWorkCollectionCriterion criterion = new ComplaintWorkCollectionCriterion();
                criterion.ComplaintId = complaintProblemInfo.Id;
                criterion.WaybillNo = complaintProblemInfo.WaybillNo;
                criterion.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                // The duplicate check runs before the form opens, so the user is not asked for a
                // note when the check refuses.
                if (!this.ValidateComplaintWorkCollection(criterion))
                {
                    CommonUI.ShowMessageBox("此工单已经收藏过，请不要重复收藏！");
                    return false;
                }

                FrmWorkOrderCollection collectionForm = new FrmWorkOrderCollection();
                if (collectionForm.ShowDialog() == DialogResult.OK)
                {
                    // The stored record takes its identity fields from the complaint and only the
                    // note text from the form.
                    ComplaintWorkCollection workCollection = new ComplaintWorkCollection();
                    workCollection.ComplaintId = complaintProblemInfo.Id;
                    workCollection.ComplaintType = complaintProblemInfo.ComplaintType;
                    workCollection.WaybillNo = complaintProblemInfo.WaybillNo;
                    workCollection.CollectionContent = collectionForm.CollectionContent;
                    // The insert call's outcome is not inspected. Reaching the next line counts as
                    // success, and an exception goes to the catch.
                    ServiceInvoker.Invoke<IComplaintConsultService>(new Action<IComplaintConsultService>(service => service.InsertComplaintWorkCollection(workCollection)), ModuleName.CRM);
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        /// <summary>
        /// Withdraws a complaint with a reason entered in FrmReason. A null complaint, or a dialog
        /// closed without OK, returns false with no request. Only the Id and RejectReason of the
        /// assembled object are passed to ComplaintNetHelper.ComplaintReject. Success requires the
        /// helper to return exactly "success"; any other value, including null or empty, gives
        /// false without a message. Exceptions are reported and also give false.
        /// </summary>
        public bool Recall(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo == null)
            {
                return false;
            }

            FrmReason reasonForm = new FrmReason("客户撤销投诉或客户无理投诉");
            reasonForm.Text = "请输入撤销原因";
            // The reason is read only after OK, from the form's Reason property.
            if (reasonForm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            ComplaintProblemInfo recallInfo = new ComplaintProblemInfo();
            recallInfo.Id = complaintProblemInfo.Id;
            recallInfo.RejectReason = reasonForm.Reason;
            recallInfo.AcceptUserCode = complaintProblemInfo.AcceptUserCode;
            recallInfo.ComplaintType = complaintProblemInfo.ComplaintType;
            recallInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            recallInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
            recallInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
            try
            {
                string result = ComplaintNetHelper.ComplaintReject(recallInfo.Id, recallInfo.RejectReason);
                // The comparison is exact and case-sensitive, so a reply such as "Success", or one
                // with surrounding whitespace, counts as failure.
                if (!String.IsNullOrEmpty(result) && result == "success")
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        /// <summary>
        /// Rejects a complaint with a reason through IComplaintConsultService.Repeal. Unlike
        /// Complete and Recall, it writes RepealReason and the Process fields onto the caller's
        /// complaintProblemInfo before the call. Those changes therefore stay on the caller's
        /// object even when the call throws and false is returned. A null complaint, or a dialog
        /// closed without OK, returns false before anything is changed.
        /// </summary>
        public bool Reject(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo == null)
            {
                return false;
            }

            FrmReason reasonForm = new FrmReason("投诉信息不全");
            reasonForm.Text = "请输入驳回原因";
            if (reasonForm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }

            // These assignments must precede the service call because the whole caller object is
            // what gets sent.
            complaintProblemInfo.RepealReason = reasonForm.Reason;
            complaintProblemInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            complaintProblemInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
            complaintProblemInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
            try
            {
                ServiceInvoker.Invoke<IComplaintConsultService>(new Action<IComplaintConsultService>(service => service.Repeal(complaintProblemInfo)), ModuleName.CRM);
                return true;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return false;
            }
        }

        /// <summary>
        /// Produces a change log comparing two versions of a complaint. A null beforeUpdate returns
        /// a fixed registration text instead of a diff. When beforeUpdate is not null, afterUpdate
        /// must not be null either, because its fields are read directly. Each changed field
        /// appends one entry: a label, the old value in quotes, a change word, the new value in
        /// quotes, and a ';' terminator. Identical objects give an empty string, and entries always
        /// follow the field order below.
        /// </summary>
        public string AddComplaintUpdateHistory(ComplaintProblemInfo beforeUpdate, ComplaintProblemInfo afterUpdate)
        {
            if (beforeUpdate == null)
            {
                return "前台登记修改";
            }

            string history = String.Empty;
            // Example: WaybillNo "A1" changed to "B2", with nothing else changed, returns a single
            // entry. It holds the waybill label, "A1" in quotes, the change word, "B2" in quotes,
            // and a trailing ';'.
            if (beforeUpdate.WaybillNo != afterUpdate.WaybillNo)
            {
                history = history + "运单号\"" + beforeUpdate.WaybillNo + "\"改为\"" + afterUpdate.WaybillNo + "\";";
            }

            if (beforeUpdate.CustomerName != afterUpdate.CustomerName)
            {
                history = history + "客户姓名\"" + beforeUpdate.CustomerName + "\"改为\"" + afterUpdate.CustomerName + "\";";
            }

            if (beforeUpdate.CustomerTel != afterUpdate.CustomerTel)
            {
                history = history + "客户电话\"" + beforeUpdate.CustomerTel + "\"改为\"" + afterUpdate.CustomerTel + "\";";
            }

            // Null is normalised to empty on beforeUpdate only. A null before value and an empty
            // after value therefore count as no change, while an empty before value and a null
            // after value still produce an entry. This assignment also changes the caller's
            // beforeUpdate object.
            if (String.IsNullOrEmpty(beforeUpdate.Extend5))
            {
                beforeUpdate.Extend5 = "";
            }

            if (beforeUpdate.Extend5 != afterUpdate.Extend5)
            {
                history = history + "其他电话\"" + beforeUpdate.Extend5 + "\"改为\"" + afterUpdate.Extend5 + "\";";
            }

            // The change is detected on the id, but the entry prints Extend1 from each side. The
            // logged text is whatever display value each object carries in Extend1.
            if (beforeUpdate.BigProblemId != afterUpdate.BigProblemId)
            {
                history = history + "问题大类\"" + beforeUpdate.Extend1 + "\"改为\"" + afterUpdate.Extend1 + "\";";
            }

            // As with the large category, the change is detected on SmallProblemId, and Extend2
            // supplies the printed text.
            if (beforeUpdate.SmallProblemId != afterUpdate.SmallProblemId)
            {
                history = history + "问题小类\"" + beforeUpdate.Extend2 + "\"改为\"" + afterUpdate.Extend2 + "\";";
            }

            if (beforeUpdate.ComplaintSourceName != afterUpdate.ComplaintSourceName)
            {
                history = history + "受理来源\"" + beforeUpdate.ComplaintSourceName + "\"改为\"" + afterUpdate.ComplaintSourceName + "\";";
            }

            // PriorLevel decides whether to log, and ShowPriorLevelName supplies the readable
            // values written into the entry.
            if (beforeUpdate.PriorLevel != afterUpdate.PriorLevel)
            {
                history = history + "优先级别\"" + beforeUpdate.ShowPriorLevelName + "\"改为\"" + afterUpdate.ShowPriorLevelName + "\";";
            }

            // Enum-backed fields are logged by their display text rather than raw numbers.
            // GoodsType is wrapped in a Nullable<int> for the same display helper.
            if (beforeUpdate.InsuredFlag != afterUpdate.InsuredFlag)
            {
                history = history + "是否保价\"" + EnumDisplayHelper.GetEnumDisplayText<InsuredFlag>(beforeUpdate.InsuredFlag) + "\"改为\"" + EnumDisplayHelper.GetEnumDisplayText<InsuredFlag>(afterUpdate.InsuredFlag) + "\";";
            }

            if (beforeUpdate.GoodsType != afterUpdate.GoodsType)
            {
                history = history + "货物类型\"" + EnumDisplayHelper.GetEnumDisplayText<GoodsType>(new Nullable<int>(beforeUpdate.GoodsType)) + "\"改为\"" + EnumDisplayHelper.GetEnumDisplayText<GoodsType>(new Nullable<int>(afterUpdate.GoodsType)) + "\";";
            }

            // ComplaintUserType triggers the entry, but Extend3 holds the text that is written,
            // the same pattern as the problem categories.
            if (beforeUpdate.ComplaintUserType != afterUpdate.ComplaintUserType)
            {
                history = history + "客户类型\"" + beforeUpdate.Extend3 + "\"改为\"" + afterUpdate.Extend3 + "\";";
            }

            // A value of 1 maps to the first label, and every other value maps to the second.
            if (beforeUpdate.CustomerSex != afterUpdate.CustomerSex)
            {
                history = history + "客户性别\"" + (beforeUpdate.CustomerSex == 1 ? "男" : "女") + "\"改为\"" + (afterUpdate.CustomerSex == 1 ? "男" : "女") + "\";";
            }

            if (beforeUpdate.RegisterCode != afterUpdate.RegisterCode)
            {
                history = history + "登记编号\"" + beforeUpdate.RegisterCode + "\"改为\"" + afterUpdate.RegisterCode + "\";";
            }

            // Same null-to-empty normalisation as Extend5, again written back to the caller's
            // beforeUpdate. ReceiveAddress below gets the same treatment.
            if (String.IsNullOrEmpty(beforeUpdate.SendAddress))
            {
                beforeUpdate.SendAddress = "";
            }

            if (beforeUpdate.SendAddress != afterUpdate.SendAddress)
            {
                history = history + "寄件地址\"" + beforeUpdate.SendAddress + "\"改为\"" + afterUpdate.SendAddress + "\";";
            }

            if (String.IsNullOrEmpty(beforeUpdate.ReceiveAddress))
            {
                beforeUpdate.ReceiveAddress = "";
            }

            if (beforeUpdate.ReceiveAddress != afterUpdate.ReceiveAddress)
            {
                history = history + "收件地址\"" + beforeUpdate.ReceiveAddress + "\"改为\"" + afterUpdate.ReceiveAddress + "\";";
            }

            if (beforeUpdate.GoodsValue != afterUpdate.GoodsValue)
            {
                history = history + "内件价值\"" + beforeUpdate.GoodsValue + "\"改为\"" + afterUpdate.GoodsValue + "\";";
            }

            // The ';' terminators match the separator GetContent splits on when it renders update
            // content line by line.
            return history;
        }

        /// <summary>
        /// Lets a managing station or head office intervene in a complaint. The accept station is
        /// resolved to its chain of parent organisations with GetOrgCode, and the rules depend on
        /// whether that chain contains a branch. With a branch, a manage-area or region user may
        /// act only if their station is the chain's manage-area or region code, and a head-office
        /// user may always act. Without a branch, the complaint is refused when the chain has
        /// neither a manage-area nor a region code; otherwise only head-office users may act.
        /// Outcomes are reported in message boxes, and nothing is returned.
        /// </summary>
        public void ActiveAssisted(ComplaintProblemInfo _ComplaintProblemInfo, Form thisForm)
        {
            // Only null is rejected here. An empty code goes on to GetOrgCode and is handled
            // there.
            if (_ComplaintProblemInfo.AcceptStationCode == null)
            {
                CommonUI.ShowMessageBox("接单网点为空不能主动协助,请重新选择");
                return;
            }

            // A null result means OrgDataService has no organisation with this code.
            ComplaintProccessBiz.OrgCode orgCode = this.GetOrgCode(_ComplaintProblemInfo.AcceptStationCode);
            if (orgCode == null)
            {
                CommonUI.ShowMessageBox(String.Format("{0}该网点不存在", _ComplaintProblemInfo.AcceptStationCode));
                return;
            }

            // A branch anywhere in the accept station's ancestor chain selects the first rule set.
            // The no-branch rules after this block apply only when CodeOfBranch is null or empty.
            if (!String.IsNullOrEmpty(orgCode.CodeOfBranch))
            {
                try
                {
                    // The current station is compared against both the manage-area and region
                    // codes, whichever of the two station types is signed in. A region user can
                    // therefore match through the manage code, and the reverse.
                    if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE)
                    {
                        if (orgCode.CodeOfManage == AuthManager.AuthUserInfo.StationId || orgCode.CodeOfRegion == AuthManager.AuthUserInfo.StationId)
                        {
                            // The unchanged complaint object is sent. The service receives the
                            // same instance the caller passed in.
                            ServiceInvoker.Invoke<IComplaintConsultService>(new Action<IComplaintConsultService>(p => p.ActiveAssisted(_ComplaintProblemInfo)), "CRM");
                            CommonUI.ShowMessageBox("主动协助成功！");
                        }
                        else
                        {
                            CommonUI.ShowMessageBox("接受网点不属于该管理区，不能主动协助");
                        }
                    }
                    else if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                    {
                        ServiceInvoker.Invoke<IComplaintConsultService>(new Action<IComplaintConsultService>(p => p.ActiveAssisted(_ComplaintProblemInfo)), "CRM");
                        // The head-office path reports success with an alert on the calling form.
                        // The other success paths use a message box, and thisForm is used only
                        // here.
                        CommonUI.ShowAlertSurcess(thisForm, "主动协助成功！");
                    }
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }

                // Returning here keeps the branch case out of the no-branch rules below, whichever
                // inner path ran.
                return;
            }

            // With no branch, manage-area or region code, the complaint sits directly with head
            // office and intervention is refused.
            if (String.IsNullOrEmpty(orgCode.CodeOfManage) && String.IsNullOrEmpty(orgCode.CodeOfRegion))
            {
                CommonUI.ShowMessageBox("该单属于总公司处理，不能再主动协助，请重新选择");
                return;
            }

            // At this point the chain has a manage-area or region code but no branch. Only a
            // head-office login passes this check.
            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                CommonUI.ShowMessageBox("登录网点不属于总公司，不能主动协助,请重新选择！");
                return;
            }

            try
            {
                ServiceInvoker.Invoke<IComplaintConsultService>(new Action<IComplaintConsultService>(p => p.ActiveAssisted(_ComplaintProblemInfo)), "CRM");
                CommonUI.ShowMessageBox("主动协助成功！");
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Finds the organisation for stationcode and walks the ids in its WHOLE_ORG_ID column, a
        /// '|'-separated list. Each id is looked up, and its CODE is filed under the property that
        /// matches its TYPE. Returns null when the station is not found or its view yields no rows.
        /// Otherwise it returns an OrgCode whose properties stay null for levels not present.
        /// Example: "|7|12|" splits into "", "7", "12", "". The empty parts are skipped, and if 7
        /// is HEAD and 12 is BRANCH, CodeOfHead and CodeOfBranch are set.
        /// </summary>
        public ComplaintProccessBiz.OrgCode GetOrgCode(string stationcode)
        {
            DataTable orgTable = null;
            ComplaintProccessBiz.OrgCode orgCode = new ComplaintProccessBiz.OrgCode();
            DataRowView orgRow = OrgDataService.FindOrgByCode(stationcode);
            if (orgRow == null)
            {
                return null;
            }

            // ToTable copies the row's view into a standalone table. Only its first row is read
            // below.
            orgTable = orgRow.DataView.ToTable();
            if (orgTable.Rows.Count <= 0)
            {
                return null;
            }

            String[] orgIds = orgTable.Rows[0]["WHOLE_ORG_ID"].ToString().Split('|');
            for (int i = 0; i < orgIds.Length; i++)
            {
                // Leading, trailing or doubled '|' separators produce empty parts, which are
                // skipped instead of being looked up.
                if (String.IsNullOrEmpty(orgIds[i]))
                {
                    continue;
                }

                // Ids that do not resolve are skipped silently, and the level they would have
                // filled stays null.
                DataRowView parentRow = OrgDataService.FindOrgByIdNew(orgIds[i]);
                if (parentRow == null)
                {
                    continue;
                }

                DataTable parentTable = parentRow.DataView.ToTable();
                string code = null;
                // A database null in a DataRow field is DBNull, not null, so this check passes for
                // it. DBNull's ToString then yields an empty string, not null.
                if (parentTable.Rows[0]["CODE"] != null)
                {
                    code = parentTable.Rows[0]["CODE"].ToString();
                }

                // Types other than the four listed are ignored. If two ancestors share a type, the
                // one later in the list overwrites the earlier.
                switch (parentTable.Rows[0]["TYPE"].ToString())
                {
                    case "BRANCH":
                        orgCode.CodeOfBranch = code;
                        break;
                    case "MANAGE_AREA":
                        orgCode.CodeOfManage = code;
                        break;
                    case "REGION_MANAGE":
                        orgCode.CodeOfRegion = code;
                        break;
                    case "HEAD":
                        orgCode.CodeOfHead = code;
                        break;
                }
            }

            return orgCode;
        }

        /// <summary>
        /// Returns true when the collection query finds no matching entry. The criterion is wrapped
        /// in a PageCriterion and sent as JSON, and the JSON reply is parsed into a list; a null or
        /// empty list means no entry exists. Any exception is passed to HandleUIException, after
        /// which the method returns false.
        /// </summary>
        private bool ValidateComplaintWorkCollection(ComplaintWorkCollectionCriterion criterion)
        {
            try
            {
                PageCriterion<ComplaintWorkCollectionCriterion> pageCriterion = new PageCriterion<ComplaintWorkCollectionCriterion>();
                pageCriterion.Criterion = criterion;
                String jsonParam = JsonConvert.SerializeObject(pageCriterion);
                string result = ServiceInvoker.Invoke<IComplaintConsultService, String>(new Func<IComplaintConsultService, String>(service => service.FindComplaintWorkCollectionList(jsonParam)), ModuleName.CRM);
                // The reply is a JSON string, not typed objects, so it is deserialised here. A
                // JSON "null" reply gives a null list, which counts as no entry.
                IList<ComplaintWorkCollection> collections = JsonConvert.DeserializeObject<IList<ComplaintWorkCollection>>(result);
                if (collections == null || collections.Count == 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            return false;
        }

        /// <summary>
        /// Opens the processing form for a pending complaint held in
        /// FrmCompGeneralList.ProcessDictionaryInfo, a static dictionary on the list form. A null
        /// or empty dictionary shows a notice instead. Only the first entry the enumeration yields
        /// is opened, and the method returns straight after ShowEdit. This method does not remove
        /// the entry from the dictionary.
        /// </summary>
        public void LoadNext()
        {
            if (FrmCompGeneralList.ProcessDictionaryInfo == null || FrmCompGeneralList.ProcessDictionaryInfo.Count == 0)
            {
                CommonUI.ShowMessageBox("查询列表中已没有需要处理的数据,请重新查询后再进行处理!");
                return;
            }

            // The loop exists only to reach the first entry. The return inside it ends the method
            // after one iteration.
            foreach (KeyValuePair<string, ComplaintProblemInfo> item in FrmCompGeneralList.ProcessDictionaryInfo)
            {
                FrmCompGeneralProcess processForm = new FrmCompGeneralProcess();
                processForm.ShowEdit(item.Value);
                return;
            }
        }

        /// <summary>
        /// Builds a complete HTML page that summarises registration, acceptance, intervention, duty
        /// and rejection details, for display in a browser control. The page head comes from
        /// WebBrowseStyleHelper with one stylesheet and two scripts. The body holds one table
        /// inside a styled div, and free-text values pass through Encode. Returns null after
        /// reporting when anything throws, for example a null complaint or a missing ComplaintTime.
        /// </summary>
        public string SetComplaintProblemData(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                StringBuilder v1 = new StringBuilder();
                String v4 = "main yellowish";
                List<string> v0 = new List<string>();
                v0.Add("QueryWaybill.css");
                List<string> v2 = new List<string>();
                v2.Add("jquery-1.9.1.min.js");
                v2.Add("jquery.qtip-1.0.min.js");
                // The head helper receives the stylesheet and script names as lists and returns
                // the opening markup, which must come before the body content appended below.
                v1.Append(WebBrowseStyleHelper.GetHtmlHead(v0, v2));
                v1.Append("<div id='divFrom' class='" + v4 + "'>");
                v1.Append("<table>");
                String v5 = "<tr><td style='text-align:left;'>";
                String v3 = "</td></tr>";
                String v6 = "</td><td>";
                v1.Append(v5);
                v1.Append("登记人：" + Encode(complaintProblemInfo.RegisterUserCode) + "/" + Encode(complaintProblemInfo.RegisterUserName) + v6);
                v1.Append("登记网点：" + Encode(complaintProblemInfo.RegisterStationCode) + "/" + Encode(complaintProblemInfo.RegisterStationName) + v6);
                // ComplaintTime.Value throws when the time is missing. That sends the method to
                // its catch, and the result is null.
                v1.Append("登记时间：" + complaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + v6);
                // Optional times add their cell only when present, so a row can have fewer cells
                // than its neighbours.
                if (complaintProblemInfo.LastReplyTime.HasValue)
                {
                    v1.Append("最后回复时间：" + complaintProblemInfo.LastReplyTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                v1.Append(v3);
                v1.Append(v5);
                v1.Append("接单人：" + Encode(complaintProblemInfo.AcceptUserCode) + "/" + Encode(complaintProblemInfo.AcceptUserName) + v6);
                v1.Append("接单网点：" + Encode(complaintProblemInfo.AcceptStationCode) + "/" + Encode(complaintProblemInfo.AcceptStationName) + v6);
                if (complaintProblemInfo.PointOrderTime.HasValue)
                {
                    v1.Append("接单时间：" + complaintProblemInfo.PointOrderTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + v6);
                }

                // The last element of ActiveAssistList is treated as the latest intervention. Its
                // ProcessTime must have a value, or the whole page falls back to null.
                if (complaintProblemInfo.ActiveAssistList != null && complaintProblemInfo.ActiveAssistList.Count > 0)
                {
                    v1.Append(v3 + v5);
                    v1.Append("介入人：" + Encode(complaintProblemInfo.ActiveAssistList[complaintProblemInfo.ActiveAssistList.Count - 1].ProcessUserCode) + "/" + Encode(complaintProblemInfo.ActiveAssistList[complaintProblemInfo.ActiveAssistList.Count - 1].ProcessUserName) + v6);
                    v1.Append("最新介入时间：" + complaintProblemInfo.ActiveAssistList[complaintProblemInfo.ActiveAssistList.Count - 1].ProcessTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + v6);
                    v1.Append(v6 + v3);
                }
                else
                {
                    // With no interventions, the intervenor cell is still written with an empty
                    // code/name pair, so the row keeps that cell.
                    v1.Append("介入人：/" + v6);
                    v1.Append(v3);
                }

                // The duty block appears only when DutyRpocessDate has a value. DutyState is
                // converted to ComplaintDutyStatus and shown by its description text.
                if (complaintProblemInfo.DutyRpocessDate.HasValue)
                {
                    v1.Append(v5);
                    v1.Append("责任处理状态：" + EnumDescription.GetFieldText(EnumHelper.GetEnumByValue<ComplaintDutyStatus>(complaintProblemInfo.DutyState)) + v6);
                    v1.Append("责任考核人：" + Encode(complaintProblemInfo.DutyProcessUserCode) + "/" + Encode(complaintProblemInfo.DutyProcessUserName) + v6);
                    v1.Append("责任考核网点：" + Encode(complaintProblemInfo.DutyProcessStationCode) + "/" + Encode(complaintProblemInfo.DutyProcessStationName) + v6);
                    v1.Append("责任处理时间：" + complaintProblemInfo.DutyRpocessDate.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    v1.Append(v3);
                }

                // One row covers both reasons. It appears when either reason is set, and the other
                // reason's cell is then blank, because Encode turns null into an empty string.
                if (!String.IsNullOrEmpty(complaintProblemInfo.RejectReason) || !String.IsNullOrEmpty(complaintProblemInfo.RepealReason))
                {
                    v1.Append("<tr><td style='text-align:left;' colspan='2'>");
                    v1.Append("驳回原因：" + Encode(complaintProblemInfo.RepealReason) + "</td><td colspan='2'>");
                    v1.Append("撤销原因：" + Encode(complaintProblemInfo.RejectReason));
                    v1.Append(v3);
                }

                v1.Append("</table>");
                v1.Append("</div>" + WebBrowseStyleHelper.GetHtmlEnd());
                v1.Append("</table></body>");
                return v1.ToString();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// Variant of the summary that returns only the table markup, with no head, stylesheet or
        /// wrapping div, so the caller must embed it in its own page. The layout also differs: the
        /// intervenor cell sits in the acceptance row with no time, and the acceptance time, if
        /// present, ends that row. Failures return null after HandleUIException, as in the
        /// full-page version.
        /// </summary>
        public string SetStationComplaintProblemdata(ComplaintProblemInfo complaintProblemInfo)
        {
            try
            {
                StringBuilder v1 = new StringBuilder();
                v1.Append("<table>");
                String v4 = "<tr><td style='text-align:left;'>";
                String v2 = "</td></tr>";
                String v5 = "</td><td>";
                v1.Append(v4);
                v1.Append("登记人：" + Encode(complaintProblemInfo.RegisterUserCode) + "/" + Encode(complaintProblemInfo.RegisterUserName) + v5);
                v1.Append("登记网点：" + Encode(complaintProblemInfo.RegisterStationCode) + "/" + Encode(complaintProblemInfo.RegisterStationName) + v5);
                v1.Append("登记时间：" + complaintProblemInfo.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + v5);
                if (complaintProblemInfo.LastReplyTime.HasValue)
                {
                    v1.Append("最后回复时间：" + complaintProblemInfo.LastReplyTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                v1.Append(v2);
                v1.Append(v4);
                v1.Append("接单人：" + Encode(complaintProblemInfo.AcceptUserCode) + "/" + Encode(complaintProblemInfo.AcceptUserName) + v5);
                v1.Append("接单网点：" + Encode(complaintProblemInfo.AcceptStationCode) + "/" + Encode(complaintProblemInfo.AcceptStationName) + v5);
                // Again only the last intervention is shown, but here without its time, so its
                // ProcessTime is never read.
                if (complaintProblemInfo.ActiveAssistList != null && complaintProblemInfo.ActiveAssistList.Count > 0)
                {
                    v1.Append("介入人：" + Encode(complaintProblemInfo.ActiveAssistList[complaintProblemInfo.ActiveAssistList.Count - 1].ProcessUserCode) + "/" + Encode(complaintProblemInfo.ActiveAssistList[complaintProblemInfo.ActiveAssistList.Count - 1].ProcessUserName) + v5);
                }
                else
                {
                    v1.Append("介入人：/" + v5);
                }

                if (complaintProblemInfo.PointOrderTime.HasValue)
                {
                    v1.Append("接单时间：" + complaintProblemInfo.PointOrderTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                v1.Append(v2);
                // The duty and reason blocks match the full-page version, and the same presence
                // rules apply.
                if (complaintProblemInfo.DutyRpocessDate.HasValue)
                {
                    v1.Append(v4);
                    v1.Append("责任处理状态：" + EnumDescription.GetFieldText(EnumHelper.GetEnumByValue<ComplaintDutyStatus>(complaintProblemInfo.DutyState)) + v5);
                    v1.Append("责任考核人：" + Encode(complaintProblemInfo.DutyProcessUserCode) + "/" + Encode(complaintProblemInfo.DutyProcessUserName) + v5);
                    v1.Append("责任考核网点：" + Encode(complaintProblemInfo.DutyProcessStationCode) + "/" + Encode(complaintProblemInfo.DutyProcessStationName) + v5);
                    v1.Append("责任处理时间：" + complaintProblemInfo.DutyRpocessDate.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                    v1.Append(v2);
                }

                if (!String.IsNullOrEmpty(complaintProblemInfo.RejectReason) || !String.IsNullOrEmpty(complaintProblemInfo.RepealReason))
                {
                    v1.Append("<tr><td style='text-align:left;' colspan='2'>");
                    v1.Append("驳回原因：" + Encode(complaintProblemInfo.RepealReason) + "</td><td colspan='2'>");
                    v1.Append("撤销原因：" + Encode(complaintProblemInfo.RejectReason));
                    v1.Append(v2);
                }

                v1.Append("</table>");
                return v1.ToString();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// Renders the complaint's edit history as an HTML table. Each history record produces a
        /// header row, with editor station, station name, user and time, and a second row in the
        /// same colour holding the content across two columns. No records gives an empty string. An
        /// exception appends a blue error paragraph after any rows already built, logs the message,
        /// and the text is still returned.
        /// </summary>
        public string GetComplaintUpdateRecord(ComplaintUpdateHistoryCriterion criterion, WebBrowser webOtherInfo)
        {
            StringBuilder v2 = new StringBuilder();
            try
            {
                IList<ComplaintUpdateHistory> histories = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintUpdateHistory>>(new Func<IComplaintConsultService, IList<ComplaintUpdateHistory>>(service => service.FindComplaintUpdateHistory(criterion)), ModuleName.CRM);
                // A null or empty history list skips the table entirely, so the caller receives an
                // empty string rather than an empty table.
                if (histories != null && histories.Count > 0)
                {
                    v2.Append("<table>");
                    String rowStart = this.trSign;
                    String rowEnd = "</td></tr>";
                    String cellSeparator = "</td><td style='text-align:left;'>";
                    for (int i = 0; i < histories.Count; i++)
                    {
                        // The flip happens before each record. With trSign as the starting value,
                        // the first record is white, the second tinted, and so on.
                        if (rowStart == this.trSign)
                        {
                            rowStart = this.trDouble;
                        }
                        else
                        {
                            rowStart = this.trSign;
                        }

                        ComplaintUpdateHistory history = histories[i];
                        v2.Append(rowStart);
                        v2.Append("修改人：" + Encode(history.UpdateStationCode) + "/");
                        // The station name is looked up through OrgDataService for every record.
                        // An unknown station leaves the name empty after the slash.
                        DataRowView orgRow = OrgDataService.FindOrgByCode(history.UpdateStationCode);
                        if (orgRow != null)
                        {
                            DataTable orgTable = orgRow.DataView.ToTable();
                            if (orgTable.Rows.Count > 0)
                            {
                                v2.Append(Encode(orgTable.Rows[0]["NAME"]));
                            }
                        }

                        v2.Append("   (" + Encode(history.UpdateUserCode) + "/");
                        v2.Append(Encode(history.UpdateUserName) + ")");
                        v2.Append(cellSeparator);
                        v2.Append("修改时间：" + UtilityHelper.FormatTime(history.UpdateTime));
                        v2.Append(rowEnd);
                        // Adding colspan to the row's opening cell lets the content row span both
                        // header columns while keeping the same background.
                        String spanRowStart = rowStart.Replace("<td", "<td colspan='2'");
                        v2.Append(spanRowStart);
                        // GetContent turns the ';'-separated content into encoded lines. A null
                        // UpdateContent throws there, which ends the table and adds the error
                        // paragraph.
                        v2.Append("修改内容：" + this.GetContent(history.UpdateContent));
                        v2.Append(rowEnd);
                    }

                    v2.Append("</table>");
                }
            }
            catch (Exception ex)
            {
                // The message is encoded before display and also logged, so the pane shows the
                // failure while the log keeps the raw text.
                v2.Append("<span> &nbsp;</span><p id='' class='first-p' style='color:blue'>");
                v2.Append("查询修改内容信息时异常：" + Encode(ex.Message));
                v2.Append("</p>");
                Logger.Write("查询修改内容信息时异常：" + ex.Message);
            }

            return v2.ToString();
        }

        /// <summary>
        /// Renders a complaint's error-correction entries as a table. The entries are fetched by
        /// sending a paged criterion as JSON and parsing the JSON list reply. Each entry gives a
        /// tinted or white header row with type, creator and time, followed by a content row that
        /// always uses plain styling and spans three columns. Failures follow the update-history
        /// pattern: an error paragraph is appended and logged, and the partial text is returned.
        /// </summary>
        public string GetComplaintErrorCorrect(string complaintId)
        {
            StringBuilder v4 = new StringBuilder();
            ComplaintErrorCorrectCriterion v0 = new ComplaintErrorCorrectCriterion();
            v0.ComplaintId = complaintId;
            try
            {
                PageCriterion<ComplaintErrorCorrectCriterion> v1 = new PageCriterion<ComplaintErrorCorrectCriterion>();
                v1.Criterion = v0;
                string jsonCriterion = JsonConvert.SerializeObject(v1);
                string result = ServiceInvoker.Invoke<IComplaintConsultService, String>(new Func<IComplaintConsultService, String>(service => service.FindComplaintErrorCorrectList(jsonCriterion)), ModuleName.CRM);
                IList<ComplaintErrorCorrectInfo> corrections = JsonConvert.DeserializeObject<IList<ComplaintErrorCorrectInfo>>(result);
                if (corrections != null && corrections.Count > 0)
                {
                    v4.Append("<table>");
                    String rowStart = this.trSign;
                    String rowEnd = "</td></tr>";
                    String v2 = "</td><td style='text-align:left;'>";
                    for (int i = 0; i < corrections.Count; i++)
                    {
                        if (rowStart == this.trSign)
                        {
                            rowStart = this.trDouble;
                        }
                        else
                        {
                            rowStart = this.trSign;
                        }

                        ComplaintErrorCorrectInfo correction = corrections[i];
                        // CorrectType is mapped to CorrectErrorType and displayed through that
                        // value's description text.
                        CorrectErrorType correctType = EnumHelper.GetEnumByValue<CorrectErrorType>(correction.CorrectType);
                        String correctTypeText = EnumDescription.GetFieldText(correctType);
                        v4.Append(rowStart);
                        v4.Append("纠错类型：" + correctTypeText);
                        v4.Append(v2);
                        v4.Append("纠错人：" + Encode(correction.CreateStationCode) + "/" + Encode(correction.CreateStationName));
                        v4.Append("   (" + Encode(correction.CreateUserCode) + "/");
                        v4.Append(Encode(correction.CreateUserName) + ")    " + v2 + "      ");
                        // CorrectTime.Value throws when the time is missing. That stops the table
                        // at this entry and appends the error paragraph.
                        v4.Append("纠错时间：" + UtilityHelper.FormatTime(correction.CorrectTime.Value));
                        v4.Append(rowEnd);
                        // The content row uses a fixed opening without a background, so only the
                        // header rows alternate colour.
                        v4.Append("<tr><td style='text-align:left;' colspan='3'>");
                        v4.Append("纠错内容：" + Encode(correction.Remark));
                        v4.Append(rowEnd);
                    }

                    v4.Append("</table>");
                }
            }
            catch (Exception ex)
            {
                v4.Append("<span> &nbsp;</span><p id='' class='first-p' style='color:blue'>");
                v4.Append("查询纠错内容信息时异常：" + Encode(ex.Message));
                v4.Append("</p>");
                Logger.Write("查询纠错内容信息时异常：" + ex.Message);
            }

            return v4.ToString();
        }

        /// <summary>
        /// Splits content on ';' and joins the encoded parts with "&lt;/br&gt;", so each part shows
        /// on its own line. Example: "a;b;" splits into "a", "b" and an empty last part, giving
        /// "a&lt;/br&gt;b&lt;/br&gt;". Content without ';' comes back encoded as a single line, and
        /// a null content throws from Split.
        /// </summary>
        public string GetContent(string content)
        {
            String v1 = String.Empty;
            String[] v0 = content.Split(new Char[] { ';' });
            if (v0 != null && v0.Length != 0)
            {
                for (int i = 0; i < v0.Length; i++)
                {
                    // The break is added after every part except the last, so no break follows the
                    // final text unless the content ended with ';'.
                    if (i != v0.Length - 1)
                    {
                        v1 = v1 + Encode(v0[i]) + "</br>";
                    }
                    else
                    {
                        v1 = v1 + Encode(v0[i]);
                    }
                }
            }

            return v1;
        }

        /// <summary>
        /// Fetches arbitration and insured-claim records for the complaint's waybill from the
        /// service configured as "AoAddress" and renders them as up to two HTML tables, each under
        /// a red heading. An empty or null waybill returns an empty string without any request. A
        /// reply status other than "0" returns only an error paragraph carrying the reply's
        /// message. Thrown exceptions append a similar paragraph and are logged.
        /// </summary>
        public string SetArbitrationData(ComplaintProblemInfo _ComplaintProblemInfo)
        {
            StringBuilder v1 = new StringBuilder();
            try
            {
                if (!String.IsNullOrEmpty(_ComplaintProblemInfo.WaybillNo))
                {
                    Stopwatch v10 = new Stopwatch();
                    v10.Start();
                    // Normalising here means " ab12 " is sent as "AB12".
                    string waybillNo = _ComplaintProblemInfo.WaybillNo.Trim().ToUpper();
                    string serviceAddress = ServiceConfigs.GetServiceElement("AoAddress").ServiceAddress;
                    string url = serviceAddress + "/insured-problem/findAll";
                    RequestWaybillNo request = new RequestWaybillNo();
                    request.WaybillNo = waybillNo;
                    // EncryptHttpHelper performs the request and wraps the reply in a
                    // BodyResponse. The status string in that body, not an HTTP code, decides
                    // success below.
                    BodyResponse<AoAndInsuredData> response = EncryptHttpHelper.OpenHttpRequest<AoAndInsuredData, RequestWaybillNo>(url, request);
                    // Returning early also skips the timing log at the end. That log is written
                    // only when the reply was accepted and rendering finished.
                    if (response.status != "0")
                    {
                        v1.Append("<span> &nbsp;</span><p id='' class='first-p' style='color:blue'>");
                        v1.Append("查询仲裁和保价信息时异常：" + Encode(response.message));
                        v1.Append("</p>");
                        return v1.ToString();
                    }

                    // Each arbitration record takes two rows in the same colour: the applying side
                    // first, then liability, amount, state and result.
                    if (response != null && response.Data != null && response.Data.ProblemList != null && response.Data.ProblemList.Count > 0)
                    {
                        v1.Append("<span> &nbsp;</span><p id='仲裁信息' class='first-p' style='color:red'>仲裁信息</p>");
                        v1.Append("<table>");
                        String v15 = this.trSign;
                        String v17 = "</td></tr>";
                        String v18 = "</td><td style='text-align:left;'>";
                        IList<ArbitrationInfo> problemList = response.Data.ProblemList;
                        foreach (ArbitrationInfo arbitration in problemList)
                        {
                            if (v15 == this.trSign)
                            {
                                v15 = this.trDouble;
                            }
                            else
                            {
                                v15 = this.trSign;
                            }

                            v1.Append(v15);
                            v1.Append("运单号：" + Encode(arbitration.JobNo));
                            v1.Append(v18);
                            v1.Append("投诉网点名称：" + Encode(arbitration.ApplyerStationName));
                            v1.Append(v18);
                            v1.Append("投诉时间：" + Encode(arbitration.ApplyDate));
                            v1.Append(v18);
                            v1.Append("投诉类型名称：" + Encode(arbitration.ApplyTypeName));
                            v1.Append(v18);
                            v1.Append("考核原因：" + Encode(arbitration.LiabilityDescription));
                            v1.Append(v17);
                            v1.Append(v15);
                            v1.Append("责任网点名称：" + Encode(arbitration.LiabilityStationName));
                            v1.Append(v18);
                            v1.Append("处理时间：" + Encode(arbitration.ArbitrageDate));
                            v1.Append(v18);
                            v1.Append("考核金额：" + Encode(arbitration.Amercement));
                            v1.Append(v18);
                            v1.Append("责任状态：" + Encode(arbitration.StateName));
                            v1.Append(v18);
                            v1.Append("仲裁结果：" + Encode(arbitration.ArbitrageResult));
                            v1.Append(v17);
                        }

                        v1.Append("</table>");
                    }

                    // The insured table does not depend on the arbitration table, so either can
                    // appear alone. Each insured record spans four rows in the same colour.
                    if (response != null && response.Data != null && response.Data.InsuredList != null && response.Data.InsuredList.Count > 0)
                    {
                        v1.Append("<span> &nbsp;</span><p id='保价信息' class='first-p' style='color:red'>保价信息</p>");
                        v1.Append("<table>");
                        String v20 = this.trSign;
                        String v21 = "</td></tr>";
                        String v22 = "</td><td style='text-align:left;'>";
                        IList<InsuredApplyInfo> insuredList = response.Data.InsuredList;
                        foreach (InsuredApplyInfo insured in insuredList)
                        {
                            if (v20 == this.trSign)
                            {
                                v20 = this.trDouble;
                            }
                            else
                            {
                                v20 = this.trSign;
                            }

                            v1.Append(v20);
                            v1.Append("运单号：" + Encode(insured.WaybillNo));
                            v1.Append(v22);
                            v1.Append("上报网点：" + Encode(insured.ApplyerStationId) + "/" + Encode(insured.ApplyerStationName));
                            v1.Append(v22);
                            v1.Append("上报人：" + Encode(insured.ApplyerName));
                            v1.Append(v22);
                            v1.Append("上报时间：" + Encode(insured.ApplyDate));
                            v1.Append(v21);
                            v1.Append(v20);
                            v1.Append("上报类型：" + Encode(insured.ApplyTypeName));
                            v1.Append(v22);
                            v1.Append("审核人：" + Encode(insured.InsuredExamineUserName));
                            v1.Append(v22);
                            v1.Append("审核时间：" + Encode(insured.InsuredExamineTime));
                            v1.Append(v22);
                            v1.Append("完结时间：" + Encode(insured.ConfirmDate));
                            v1.Append(v21);
                            v1.Append(v20);
                            v1.Append("货物类型：" + Encode(insured.GoodsTypeName));
                            v1.Append(v22);
                            v1.Append("货物名称：" + Encode(insured.GoodsName));
                            v1.Append(v22);
                            v1.Append("始发网点：" + Encode(insured.SendStationName));
                            v1.Append(v22);
                            v1.Append("目的网点：" + Encode(insured.DestinationName));
                            v1.Append(v21);
                            v1.Append(v20);
                            // State is converted to int and shown through InsuredState's display
                            // text. A missing state leaves the label with no value.
                            if (insured.State.HasValue)
                            {
                                int stateValue = Convert.ToInt32(insured.State);
                                v1.Append("状态：" + EnumDisplayHelper.GetEnumDisplayText<InsuredState>(new Nullable<int>(stateValue)));
                            }
                            else
                            {
                                v1.Append("状态：");
                            }

                            v1.Append(v22);
                            v1.Append("赔付人：" + Encode(insured.AwardedCustomerName));
                            v1.Append(v22);
                            v1.Append("联系方式：" + Encode(insured.AwardedCustomerPhone));
                            v1.Append(v22);
                            v1.Append("赔付金额：" + Encode(insured.Amercement));
                            v1.Append(v21);
                        }

                        v1.Append("</table>");
                    }

                    // The elapsed time covers the request and the rendering of both tables. It is
                    // logged together with the waybill.
                    v10.Stop();
                    Logger.Write(_ComplaintProblemInfo.WaybillNo + ":SetArbitrationData  Select Service Time: " + v10.ElapsedMilliseconds);
                }
            }
            catch (Exception ex)
            {
                v1.Append("<span> &nbsp;</span><p id='' class='first-p' style='color:blue'>");
                v1.Append("查询仲裁和保价信息时异常：" + Encode(ex.Message));
                v1.Append("</p>");
                Logger.Write("查询仲裁和保价信息时异常：" + ex.Message);
            }

            return v1.ToString();
        }

        /// <summary>
        /// Gathers related information for a complaint into one string. It covers counts of other
        /// work orders by waybill and telephone, upgrade complaints on the same waybill, a
        /// coordination record with its responsible stations, and, for source "12305", appeal
        /// details with their trace. A null complaintProblemInfo is loaded by complaintId, and a
        /// null load returns null. That load sits outside the try, so its exceptions reach the
        /// caller. Exceptions inside the try append an error paragraph and are logged.
        /// </summary>
        public string GetComplaintOtherRelationInfo(ComplaintProblemInfo complaintProblemInfo, string complaintId)
        {
            if (complaintProblemInfo == null)
            {
                complaintProblemInfo = ServiceInvoker.Invoke<IComplaintConsultService, ComplaintProblemInfo>(new Func<IComplaintConsultService, ComplaintProblemInfo>(service => service.GetComplaintProblemById(complaintId)), ModuleName.CRM);
                if (complaintProblemInfo == null)
                {
                    return null;
                }
            }

            StringBuilder v1 = new StringBuilder();
            try
            {
                // ComplaintType 1 and 2 use the waybill and telephone counts, and type 3 uses the
                // upgrade-complaint counts. Any other type skips the counts. These lines are added
                // with AppendLine as plain text, and a null helper result drops its line.
                if (complaintProblemInfo.ComplaintType == 1 || complaintProblemInfo.ComplaintType == 2)
                {
                    v1.AppendLine("同一客户投诉信息（90天前至今）：");
                    ComplaintOtherRelationReqsInfo v10 = ComplaintNetHelper.GetComplaintCountByWaybillNo(complaintProblemInfo);
                    if (v10 != null)
                    {
                        v1.AppendLine("【同一单号近三个月内有" + v10.ProcessTotal + "条处理中的工单及共有" + v10.Total + "条工单】");
                    }

                    ComplaintOtherRelationReqsInfo v12 = ComplaintNetHelper.GetComplaintCountByTelephone(complaintProblemInfo);
                    if (v12 != null)
                    {
                        v1.AppendLine("【同一手机号近三个月内有" + v12.ProcessTotal + "条处理中的工单及共有" + v12.Total + "条工单】");
                    }
                }
                else if (complaintProblemInfo.ComplaintType == 3)
                {
                    v1.AppendLine("同一客户投诉信息（近一年内）：");
                    ComplaintOtherRelationReqsInfo v19 = ComplaintNetHelper.GetUpgradeComplaintCountByWaybillNo(complaintProblemInfo);
                    if (v19 != null)
                    {
                        v1.AppendLine("【升级投诉同一单号近一年内有" + v19.ProcessTotal + "条处理中的工单及共有" + v19.Total + "条工单】");
                    }

                    ComplaintOtherRelationReqsInfo v21 = ComplaintNetHelper.GetUpgradeComplaintCountByTelephone(complaintProblemInfo);
                    if (v21 != null)
                    {
                        v1.AppendLine("【升级投诉同一手机号近一年内有" + v21.ProcessTotal + "条处理中的工单及共有" + v21.Total + "条工单】");
                    }
                }

                // The waybill lookup may return complaints of any type. Only ComplaintType 3
                // entries are listed, and the table is left out when there are none.
                IList<ComplaintProblemInfo> v2 = ServiceInvoker.Invoke<IComplaintConsultService, IList<ComplaintProblemInfo>>(new Func<IComplaintConsultService, IList<ComplaintProblemInfo>>(service => service.FindComplaintByWaybillNum(complaintProblemInfo)), ModuleName.CRM);
                if (v2 != null && v2.Count > 0)
                {
                    IList<ComplaintProblemInfo> v3 = v2.Where(item => item.ComplaintType == 3).ToList();
                    if (v3.Count > 0)
                    {
                        v1.Append("<span> &nbsp;</span><p id='升级投诉信息' class='first-p' style='color:red'>升级投诉信息</p>");
                        v1.Append("<table>");
                        String v23 = this.trSign;
                        String v24 = "</td></tr>";
                        String v25 = "</td><td style='text-align:left;'>";
                        foreach (ComplaintProblemInfo v9 in v3)
                        {
                            if (v23 == this.trSign)
                            {
                                v23 = this.trDouble;
                            }
                            else
                            {
                                v23 = this.trSign;
                            }

                            v1.Append(v23);
                            v1.Append("升级处理状态：" + EnumDisplayHelper.GetEnumDisplayText<ComplaintProcessStatus>(v9.StateId));
                            v1.Append(v25);
                            // DecisionResult 0 is shown as the first verdict text, and every other
                            // value as the second.
                            v1.Append("判定结果：" + (v9.DecisionResult == 0 ? "判定 有效" : "判定 无效"));
                            v1.Append(v25);
                            v1.Append("投诉内容：" + Encode(v9.ComplaintContent));
                            v1.Append(v25);
                            // ComplaintTime.Value must be present on each listed entry. A missing
                            // one throws, and the remaining sections are replaced by the error
                            // paragraph.
                            v1.Append("投诉时间：" + v9.ComplaintTime.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                            v1.Append(v24);
                        }

                        v1.Append("</table>");
                    }
                }

                // With responsible stations, one row is written per station, repeating the
                // coordination-level fields in each. Without them, a single row is written with
                // the responsible-station cells left blank. No table appears when the helper
                // returns null.
                ComplaintSynergyTeamResponseInfo v6 = ComplaintNetHelper.GetComplaintSynergyTeamInfo(complaintProblemInfo);
                if (v6 != null)
                {
                    if (v6.PunishStationCodeList != null && v6.PunishStationCodeList.Count > 0)
                    {
                        v1.Append("<table>");
                        String v32 = this.trSign;
                        String v33 = "</td></tr>";
                        String v34 = "</td><td style='text-align:left;'>";
                        for (int v22 = 0; v22 < v6.PunishStationCodeList.Count; v22++)
                        {
                            if (v32 == this.trSign)
                            {
                                v32 = this.trDouble;
                            }
                            else
                            {
                                v32 = this.trSign;
                            }

                            PunishStationInfo v11 = v6.PunishStationCodeList[v22];
                            v1.Append(v32);
                            v1.Append("协调类型：" + Encode(v6.SynergyTypeName));
                            v1.Append(v34);
                            v1.Append("工单状态：" + Encode(v6.StatusName));
                            v1.Append(v34);
                            v1.Append("责任方：" + Encode(v11.PunishStationCode) + "/" + Encode(v11.PunishStationName));
                            v1.Append(v34);
                            v1.Append("责任申诉状态：" + Encode(v11.ProcessStatusName));
                            v1.Append(v34);
                            v1.Append("发起方：" + Encode(v6.CreateStationCode) + "/" + Encode(v6.CreateStationName));
                            v1.Append(v34);
                            v1.Append("协调网点：" + Encode(v6.SynergyStationCode) + "/" + Encode(v6.SynergyStationName));
                            v1.Append(v33);
                        }

                        v1.Append("</table>");
                    }
                    else
                    {
                        v1.Append("<table>");
                        String v35 = this.trSign;
                        String v36 = "</td></tr>";
                        String v37 = "</td><td style='text-align:left;'>";
                        v1.Append(v35);
                        v1.Append("协调类型：" + Encode(v6.SynergyTypeName));
                        v1.Append(v37);
                        v1.Append("工单状态：" + Encode(v6.StatusName));
                        v1.Append(v37);
                        v1.Append("责任方：");
                        v1.Append(v37);
                        v1.Append("责任申诉状态：");
                        v1.Append(v37);
                        v1.Append("发起方：" + Encode(v6.CreateStationCode) + "/" + Encode(v6.CreateStationName));
                        v1.Append(v37);
                        v1.Append("协调网点：" + Encode(v6.SynergyStationCode) + "/" + Encode(v6.SynergyStationName));
                        v1.Append(v36);
                        v1.Append("</table>");
                    }
                }

                // Only complaints whose source name is exactly "12305" fetch the appeal record,
                // looked up by waybill and register code.
                if (complaintProblemInfo.ComplaintSourceName == "12305")
                {
                    CrmComplaintTelleraAppealResponse v7 = ComplaintNetHelper.GetUpgradeOtherComplaint(complaintProblemInfo.WaybillNo, complaintProblemInfo.RegisterCode);
                    if (v7 != null)
                    {
                        v1.Append("<table>");
                        String v38 = this.trSign;
                        String v39 = "</td></tr>";
                        String v28 = "</td><td style='text-align:left;'>";
                        CrmComplaintTelleraAppealResponse v40 = v7;
                        // The appeal's fixed rows alternate by appending trSign and trDouble
                        // directly. The v38 toggle is not flipped by them, so it is still trSign
                        // when the trace loop starts.
                        v1.Append(v38);
                        v1.Append("运单号：" + Encode(v40.ItemNo));
                        v1.Append(v28);
                        v1.Append("申诉编号：" + Encode(v40.AppealNo));
                        v1.Append(v28);
                        v1.Append("寄件人姓名：" + Encode(v40.SenderName));
                        v1.Append(v28);
                        v1.Append("收件人姓名：" + Encode(v40.ReceiverName));
                        v1.Append(v39);
                        v1.Append(this.trDouble);
                        v1.Append("寄件人手机号：" + Encode(v40.SenderPhone));
                        v1.Append(v28);
                        v1.Append("收件人手机号：" + Encode(v40.ReceiverPhone));
                        v1.Append(v28);
                        v1.Append("寄件人地址：" + Encode(v40.SenderAddress));
                        v1.Append(v28);
                        v1.Append("收件人地址：" + Encode(v40.ReceiverAddress));
                        v1.Append(v39);
                        v1.Append(this.trSign);
                        v1.Append("是否保价：" + Encode(v40.IsInsuredCn));
                        v1.Append(v28);
                        v1.Append("保价金额：" + Encode(v40.InsuredValue));
                        v1.Append(v28);
                        v1.Append("申诉人姓名：" + Encode(v40.UserName));
                        v1.Append(v28);
                        v1.Append("申诉人手机号码：" + Encode(v40.Phone));
                        v1.Append(v39);
                        v1.Append(this.trDouble);
                        v1.Append("申诉人邮箱：" + Encode(v40.Email));
                        v1.Append(v28);
                        v1.Append("是否有效：" + Encode(v40.ValidCn));
                        v1.Append(v28);
                        v1.Append("申诉时间：" + Encode(v40.AppealTime));
                        v1.Append(v28);
                        v1.Append("申诉省：" + Encode(v40.Province));
                        v1.Append(v39);
                        v1.Append(this.trSign);
                        v1.Append("申诉市：" + Encode(v40.City));
                        v1.Append(v28);
                        v1.Append("申诉原因：" + Encode(v40.CauseCn));
                        v1.Append(v28);
                        v1.Append("申诉入库时间：" + Encode(v40.AppealCreateTime));
                        v1.Append(v28);
                        v1.Append("申诉附件ID：" + Encode(v40.AppealAttachmentId));
                        v1.Append(v39);
                        v1.Append(this.trDouble);
                        v1.Append("申诉说明：" + Encode(v40.Description));
                        v1.Append(v28);
                        v1.Append("受理时间：" + Encode(v40.AcceptTime));
                        v1.Append(v28);
                        v1.Append("受理局省：" + Encode(v40.AcceptanceOfficeProvince));
                        v1.Append(v28);
                        v1.Append("受理局市：" + Encode(v40.AcceptanceOfficeCity));
                        v1.Append(v39);
                        v1.Append(this.trSign);
                        v1.Append("处理状态：" + Encode(v40.StatusCn));
                        v1.Append(v28);
                        v1.Append("申诉种类：" + Encode(v40.TypeCn));
                        v1.Append(v28);
                        v1.Append("挽回经济损失：" + Encode(v40.EconomicLoss));
                        v1.Append(v28);
                        v1.Append("未联系到用户次数：" + Encode(v40.DiscontactCount));
                        v1.Append(v39);
                        v1.Append(this.trDouble);
                        v1.Append("投诉结果：" + Encode(v40.ComplaintsResultCn));
                        v1.Append(v28);
                        if (v40.Trace != null && v40.Trace.Count > 0)
                        {
                            // Each trace entry flips v38 and writes its rows in that colour, so
                            // the first entry uses trDouble.
                            for (int v29 = 0; v29 < v40.Trace.Count; v29++)
                            {
                                if (v38 == this.trSign)
                                {
                                    v38 = this.trDouble;
                                }
                                else
                                {
                                    v38 = this.trSign;
                                }

                                v1.Append(v38);
                                v1.Append("流转时间：" + Encode(v40.Trace[v29].Time));
                                v1.Append(v28);
                                v1.Append("流程起点办事人员：" + Encode(v40.Trace[v29].FromClerk));
                                v1.Append(v28);
                                v1.Append("流程终点办事人员：" + Encode(v40.Trace[v29].ToClerk));
                                v1.Append(v28);
                                v1.Append("办理内容描述：" + Encode(v40.Trace[v29].Content));
                                v1.Append(v39);
                                v1.Append(v38);
                                String v41 = "";
                                // OverdueFlag 1 and 2 have labels. Any other value, including 0,
                                // leaves only the caption with no text after it.
                                if (v40.Trace[v29].OverdueFlag == 1)
                                {
                                    v41 = "逾期";
                                }
                                else if (v40.Trace[v29].OverdueFlag == 2)
                                {
                                    v41 = "未逾期";
                                }

                                v1.Append("是否逾期：" + v41);
                                v1.Append(v28);
                                string v42 = "";
                                Nullable<int> operationType = v40.Trace[v29].OperationType;
                                // OperationType values 1 through 6 map to fixed labels. A missing
                                // value, or one outside that range, leaves the label empty.
                                if (operationType.HasValue)
                                {
                                    switch (operationType.GetValueOrDefault())
                                    {
                                        case 1:
                                            v42 = "受理";
                                            break;
                                        case 2:
                                            v42 = "转办";
                                            break;
                                        case 3:
                                            v42 = "撤销转办";
                                            break;
                                        case 4:
                                            v42 = "回复";
                                            break;
                                        case 5:
                                            v42 = "结案";
                                            break;
                                        case 6:
                                            v42 = "申请延期";
                                            break;
                                    }
                                }

                                v1.Append("转办类型：" + v42);
                                v1.Append(v28);
                                string v15 = "";
                                // TransReason 1 and 2 map to labels, and any other value leaves
                                // the label empty.
                                if (v40.Trace[v29].TransReason == 1)
                                {
                                    v15 = "正常转办";
                                }
                                else if (v40.Trace[v29].TransReason == 2)
                                {
                                    v15 = "企业答复不规范转办";
                                }

                                v1.Append("转办企业类型：" + v15);
                                v1.Append(v28);
                                v1.Append("流程起点省：" + Encode(v40.Trace[v29].FromProvince));
                                v1.Append(v39);
                                v1.Append(v38);
                                v1.Append("流程起点地市：" + Encode(v40.Trace[v29].FromCity));
                                v1.Append(v28);
                                v1.Append("流程终点省：" + Encode(v40.Trace[v29].ToProvince));
                                v1.Append(v28);
                                v1.Append("流程终点地市：" + Encode(v40.Trace[v29].ToCity));
                                v1.Append(v39);
                                v1.Append(v38);
                            }
                        }

                        v1.Append("</table>");
                    }
                }
            }
            catch (Exception ex)
            {
                v1.Append("<span> &nbsp;</span><p id='' class='first-p' style='color:blue'>");
                v1.Append("查询投诉其他信息时异常：" + Encode(ex.Message));
                v1.Append("</p>");
                Logger.Write("查询投诉其他信息时异常：" + ex.Message);
            }

            return v1.ToString();
        }

        public string GetUpgradeOtherInfo(ComplaintProblemInfo complaintProblemInfo)
        {
            return null;
        }

        /// <summary>
        /// HTML-encodes the string form of a value, so characters such as '&lt;' and '&amp;' show
        /// as text in the generated pages. For example, "a&lt;b" becomes "a&amp;lt;b". Null gives
        /// an empty string. Non-string values are converted with their default ToString first.
        /// </summary>
        private static string Encode(object value)
        {
            return value == null ? String.Empty : WebUtility.HtmlEncode(value.ToString());
        }

        /// <summary>
        /// Creates a discussion group for the complaint's waybill through the main form, after a
        /// Yes/No confirmation. Members come from ShowIMBiz.getAutoGroupUser for the waybill and
        /// Type. When that returns null or an empty list, a failure notice is shown instead. For
        /// waybill "W1", title "T" and announcement "A", CreateNewTeam receives "【T】W1" as its
        /// first text and "W1-T-A" as its second. Exceptions go to HandleUIException.
        /// </summary>
        public static void GroupChat(ComplaintProblemInfo _ComplaintProblemInfo, string Type, string title, FrmMainBase frm, string announcement)
        {
            try
            {
                if (_ComplaintProblemInfo == null)
                {
                    return;
                }

                // Any answer other than Yes ends the method before members are fetched.
                if (CommonUI.ShowQuestionMessageBox("将为单号【" + _ComplaintProblemInfo.WaybillNo + "】建立讨论组，是否继续? ") != DialogResult.Yes)
                {
                    return;
                }

                List<string> v6 = ShowIMBiz.getAutoGroupUser(_ComplaintProblemInfo.WaybillNo, Type);
                if (v6 != null && v6.Count >= 1)
                {
                    String v3 = "【" + title + "】" + _ComplaintProblemInfo.WaybillNo;
                    String v5 = _ComplaintProblemInfo.WaybillNo + "-" + title + "-" + announcement;
                    frm.CreateNewTeam(v3, v5, v6);
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("建群失败!群聊人数少于二人");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Holds the codes of a station's ancestor organisations by level. GetOrgCode fills it from
        /// each ancestor's TYPE, and a level not found in the chain stays null. ActiveAssisted
        /// reads the branch, manage-area and region codes to decide who may intervene.
        /// </summary>
        public class OrgCode
        {
            public string CodeOfHead
            {
                get;
                set;
            }

            public string CodeOfManage
            {
                get;
                set;
            }

            public string CodeOfRegion
            {
                get;
                set;
            }

            public string CodeOfBranch
            {
                get;
                set;
            }

            public OrgCode()
            {
            }
        }
    }
}
