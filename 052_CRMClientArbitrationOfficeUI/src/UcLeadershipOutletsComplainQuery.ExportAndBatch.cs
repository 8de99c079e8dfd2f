/*
 * Supervisor query screen logic for three jobs: exporting arbitration records to an Excel file,
 * batch revoking or rejecting waybills through a remote service, and building request objects
 * stamped with the logged-in user. Export only runs after a query has set problemApplyCriterion;
 * it checks the date span, pages through the server with that same criterion (changing its limit
 * and pageNo), maps each row to an export model, writes it through a save dialog and offers to
 * open the file. The revoke and reject buttons validate the typed waybills, ask for a reason in
 * FrmRevokeRejectRemarks and send one request to the same batch endpoint, told apart by Amount 1
 * or 2. The department and problem-type combos refill each other when their text changes.
 */
using C5.Common.Client.CustomExportExcel;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Command;
using NORRAREL.Framework.Client.CoreManager.Command.MenuCommand;
using NORRAREL.Framework.Client.FileHelper;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Client.NetFirewall;
using NORRAREL.Framework.Common;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Core.Exceptions;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 查询界面
    /// </summary>
    public partial class UcLeadershipOutletsComplainQuery
    {


        /// <summary>
        /// 导出按钮执行方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            DateTime startdate = Convert.ToDateTime(this.ReportStartDate.DateTime);
            DateTime enddate = Convert.ToDateTime(this.ReportEndDate.DateTime);
            // Math.Abs means the two pickers may be set in either order, and TimeSpan.Days counts
            // whole days only, so a span of 30 days 23 hours counts as 30 and passes while 31 full
            // days is refused.
            int d = Math.Abs((enddate - startdate).Days);
            if (d < 31)//小于31天
            {
                // The criterion is only set by an earlier query, so exporting before any search
                // stops here.
                if (problemApplyCriterion == null)
                {
                    CommonUI.ShowNoticeMessageBox("请先查询后再导出");
                    return;
                }
                else
                {
                    try
                    {
                        ShowProgress("请稍候...");


                        // SetConditions runs before the fetch, and SearchResult then sends
                        // problemApplyCriterion to the server.
                        SetConditions();

                        List<ProblemApplyInfo_Export> list = new List<ProblemApplyInfo_Export>();
                        int totalcount = 0;
                        // Page index 0 with 5000 rows per request; SearchResult keeps asking for
                        // further pages itself, so this one call returns every matching row.
                        List<ProblemApplyInfo_ExportJson> ResultInfo = SearchResult(0, 5000, out totalcount);
                        // Null means the fetch threw and its error was already shown; an empty
                        // list means nothing matched. Both end with the progress closed and a
                        // notice.
                        if (ResultInfo == null || ResultInfo.Count <= 0)
                        {
                            HideProgress();
                            CommonUI.ShowNoticeMessageBox("没有导出数据");
                            return;
                        }
                        // The progress is closed once the data has arrived, before the rows are
                        // mapped and the save dialog opens.
                        HideProgress();
                        foreach (var model in ResultInfo)
                        {
                            ProblemApplyInfo_Export peModel = new ProblemApplyInfo_Export();
                            peModel.WaybillNo = model.WaybillNo;//运单号
                            peModel.SendStationName = model.SendStationName;//发件网点
                            // The destination columns are filled from the liability station
                            // fields, so the destination and liability columns of the sheet carry
                            // the same values.
                            peModel.DestinationId = model.LiabilityStationCode;//到件网点编号
                            peModel.DestinationName = model.LiabilityStationName;//到件网点名称

                            peModel.GoodsType = model.GoodsType;//商品类型
                            peModel.GoodsName = model.GoodsName;//商品名称

                            peModel.ApplyerStationId = model.ApplyerStationId;//申请备件部门
                            peModel.ApplyerStationName = model.ApplyerStationName;        //申请备件人
                            peModel.ApplyDate = model.ApplyDate;//申请日期

                            peModel.ArbitrageDate = model.ArbitrageDate;//仲裁时间
                            peModel.ArbitrageUserName = model.ArbitrageUserName;//仲裁人
                            peModel.ConfirmDate = model.ConfirmDate;//超时复核日期
                            peModel.ApplyTypeName = model.ApplyTypeName;//申请类型ApplyTypeName
                            peModel.StateName = model.StateName;

                            peModel.RevokeTypeName = model.RevokeTypeName;//撤销原因
                            peModel.AccordingType = model.AccordingType;
                            peModel.TakeDate = model.TakeDate;

                            peModel.OperationStationCode = model.OperationStationCode;
                            peModel.OperationStationName = model.OperationStationName;
                            peModel.OperationUserName = model.OperationUserName;//操作人
                            peModel.IsBranch = model.IsBranch;

                            peModel.TimeDifference = model.TimeDifference;
                            peModel.BagNo = model.BagNo;//包号
                            peModel.LiabilityStationName = model.LiabilityStationName;//丢件方
                            peModel.LiabilityStationCode = model.LiabilityStationCode;//丢件方
                            peModel.ApplySourceName = model.ApplySourceName;

                            peModel.ProcessUserDate = model.ProcessUserDate;//更新时间
                            peModel.ProcessUserName = model.ProcessUserName;

                            peModel.DelayDay = model.DelayDay;
                            peModel.BillStatus = model.BillStatus;
                            peModel.ChargeBillStatus = model.ChargeBillStatus;
                            // An empty or null status is treated as "0", so it becomes the display
                            // text for value 0. A value such as "3" becomes 3 and is looked up.
                            // Text that is not a number makes Convert.ToInt32 throw, and the outer
                            // catch ends the export.
                            peModel.BillStatusName = strReplaceType(Convert.ToInt32(string.IsNullOrEmpty(model.BillStatus) ? "0" : model.BillStatus));
                            peModel.ChargeBillStatusName = strReplaceType(Convert.ToInt32(string.IsNullOrEmpty(model.ChargeBillStatus) ? "0" : model.ChargeBillStatus));
                            peModel.IsServiceCharge = model.IsServiceCharge;
                            peModel.CustomerCode = model.CustomerCode;
                            peModel.CustomerName = model.CustomerName;
                            peModel.CustomerStarLevelName = model.CustomerStarLevelName;
                            list.Add(peModel);
                        }

                        // Returns the path held in the dialog, which is then offered for opening.
                        string strUrl = ExportNewToXls(list, "主管界面导出");
                        if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            try
                            {
                                // Launches the saved path with the "Open" verb. A failure here is
                                // reported on its own and does not count as a failed export.
                                Process result = new Process();
                                result.StartInfo.FileName = strUrl;        //取得/传入档名。
                                result.StartInfo.Verb = "Open";
                                result.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                                result.Start();
                            }
                            catch (System.Exception ex)
                            {
                                CommonUI.HandleUIException(ex);
                            }
                        }

                    }
                    catch (System.Exception ex)
                    {
                        // HideProgress also runs here because the exception may come before the
                        // progress was closed above.
                        CommonUI.HandleUIException(ex);
                        HideProgress();
                    }
                }
            }
            else
            {
                // Reached when the span between the two dates is 31 days or more.
                CommonUI.ShowNoticeMessageBox("导出的数据不能大于一个月");
            }
        }

        /// <summary>
        /// 开单状态，账单状态转换
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public string strReplaceType(int? channel)
        {
            // Any exception raised during the lookup is swallowed, and the method falls through to
            // return an empty string.
            try
            {
                // Null input skips the lookup and returns "".
                if (channel != null)
                {
                    // Walks the display texts of BillStatues and returns the first whose value
                    // equals the input. With no match the result is "".
                    EnumDescription[] enumDes = EnumDescription.GetFieldTexts(typeof(BillStatues));
                    foreach (EnumDescription item in enumDes)
                    {
                        if (item.EnumValue == Convert.ToInt32(channel))
                        {
                            return item.EnumDisplayText;
                        }
                    }
                }
            }
            catch
            {
            }
            return "";
        }


        /// <summary>
        /// 查询数据（所有页数据全部查出来）
        /// </summary>
        private List<ProblemApplyInfo_ExportJson> SearchResult(int pageIndex, int pageSize, out int totalcount)
        {
            // totalcount stays 0 until a page with rows arrives. maxLoop counts the requests.
            totalcount = 0;
            int maxLoop = 0;
            try
            {
                // The export endpoint is appended to the class field strUrl, not to the file path
                // of the same name in btnExport_Click.
                string url = strUrl + "/arbitrageConsult/exportArbitragePage";
                List<ProblemApplyInfo_ExportJson> list = new List<ProblemApplyInfo_ExportJson>();
                // The shared criterion is changed here, so its limit and pageNo keep the export's
                // values after this method returns.
                problemApplyCriterion.limit = pageSize;
                do
                {
                    // pageIndex is zero-based but the server is sent pageNo as pageIndex + 1, so
                    // pageIndex 0 requests page 1.
                    problemApplyCriterion.pageNo = pageIndex + 1;
                    BodyResponse<NewPageData<ProblemApplyInfo_ExportJson>> bodyResponse = EncryptHttpHelper.OpenHttpRequest<NewPageData<ProblemApplyInfo_ExportJson>, ProblemApplyCriterion>(url, problemApplyCriterion);
                    if (bodyResponse != null && bodyResponse.Data != null && bodyResponse.Data.DataBody != null && bodyResponse.Data.DataBody.Count > 0)
                    {
                        // The server's total is read again from every page that has rows, and the
                        // loop stops on that figure.
                        totalcount = Convert.ToInt32(bodyResponse.Data.Total);

                        list.AddRange(bodyResponse.Data.DataBody.ToList<ProblemApplyInfo_ExportJson>());
                        pageIndex++;
                    }
                    else
                    {
                        break;
                    }
                    maxLoop++;
                } while (list.Count < totalcount && maxLoop < 200);
                return list;
            }
            catch (System.Exception ex)
            {
                // Shows the error and then returns null, discarding any pages already fetched.
                CommonUI.HandleUIException(ex);
            }

            return null;
        }



        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="list"></param>
        /// <param name="fileName">保存的文件名字，不包括后缀名</param>
        public string ExportNewToXls(IList<ProblemApplyInfo_Export> list, string fileName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "导出到Excel";
                // The default name is the passed text followed by a yyyyMMddHHmmss timestamp, for
                // example "主管界面导出" plus the current time to the second.
                dialog.FileName = fileName + DateTime.Now.ToString("yyyyMMddHHmmss");
                dialog.Filter = "Microsoft Excel|*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(dialog.FileName))
                {
                    // Writes only when the user confirms and a name is present. The rows go into
                    // the stream from dialog.OpenFile, with a fresh empty ProblemApplyInfo_Export
                    // as the third argument.
                    ExportToXlsHelper.ExportComplaintToXls(dialog.OpenFile(), list, new ProblemApplyInfo_Export());
                }
                // Returns FileName whatever the dialog result was.
                return dialog.FileName;
            }
        }


        /// <summary>
        /// 到件部门
        /// </summary>
        /// <param name="obj"></param>
        private void txtStationCode_ItemSelected(object obj)
        {
            // Any selection that is not a DataRowView is ignored.
            DataRowView rowView = obj as DataRowView;
            if (rowView != null)
            {
                // Triggers are turned off while Tag takes the CODE column and Text takes the NAME
                // column, then turned back on, so both values are set with triggers disabled.
                txtStationCode.TriggersEnabled = false;
                txtStationCode.Tag = rowView["CODE"].ToString();
                txtStationCode.Text = rowView["NAME"].ToString();
                txtStationCode.TriggersEnabled = true;
            }
        }


        /// <summary>
        ///  申请人部门
        /// </summary>
        /// <param name="obj"></param>
        private void txtDesStation_ItemSelected(object obj)
        {
            // Same pattern as the arrival station picker: Tag keeps CODE and Text shows NAME for
            // the applicant's department.
            DataRowView rowView = obj as DataRowView;
            if (rowView != null)
            {
                txtDesStation.TriggersEnabled = false;
                txtDesStation.Tag = rowView["CODE"].ToString();
                txtDesStation.Text = rowView["NAME"].ToString();
                txtDesStation.TriggersEnabled = true;
            }
        }

        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            // Amount carries the action type to the shared batch endpoint: 1 here for revoke, 2 in
            // the reject handler.
            int itype = 1;
            try
            {
                // The button stays disabled during the operation and is enabled again on every way
                // out: failed validation, empty input, an exception, and the normal end, which
                // also covers the user answering No.
                this.simpleButton1.Enabled = false;
                if (!string.IsNullOrEmpty(this.txtWaybillNo.Text.Trim()))
                {
                    string[] masterNo = new string[] { };

                    // ValidateWaybillText fills masterNo through ref. A false result stops before
                    // any confirmation.
                    if (!ValidateWaybillText(ref masterNo))
                    {
                        this.simpleButton1.Enabled = true;
                        return;
                    }

                    if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(string.Format("您确定要撤销当前输入的运单号吗?")))
                    {
                        // FormType "Revoke" asks the dialog for a revoke reason and a revoke type.
                        // Both are read only when the dialog ends with OK.
                        FrmRevokeRejectRemarks frm = new FrmRevokeRejectRemarks();
                        frm.FormType = "Revoke";
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            ProblemApplyInfo info = new ProblemApplyInfo();
                            info.AbolishReason = frm.strReason;
                            info.RevokeType = frm.RevokeType;
                            info.Amount = itype;

                            // waybillNoLst is set only when validation produced at least one
                            // number; otherwise it is left as the new object holds it.
                            if (masterNo.Length > 0)
                            {

                                List<string> ss = new List<string>();
                                for (int i = 0; i < masterNo.Length; i++)
                                {
                                    ss.Add(masterNo[i]);
                                }
                                info.waybillNoLst = ss;
                            }

                            // Sends the request and shows the server's reply; an exception goes to
                            // the handler below.
                            BatchHandleInfo(info);
                        }

                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("请输入需要撤销单号!");
                    this.simpleButton1.Enabled = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                this.simpleButton1.Enabled = true;
                CommonUI.HandleUIException(ex);
            }
            this.simpleButton1.Enabled = true;
        }


        /// <summary>
        /// 批量处理接口
        /// </summary>
        /// <param name="problemApplyInfo"></param>
        private void BatchHandleInfo(ProblemApplyInfo problemApplyInfo)
        {
            // The base address comes from the "NewArbitrationOfficeService" service configuration
            // entry, not from strUrl, and both revoke and reject post to this one path.
            string securityAddr = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
            string url = securityAddr + @"/v1/ao/arbitrage/batchRevokeOrReject";
            // DistrictId is always overwritten with the current user's station code before
            // sending.
            problemApplyInfo.DistrictId = AuthManager.AuthUserInfo.StationCode;
            // The full request is logged as JSON before it is sent.
            Logger.Write("查询参数:" + JsonConvert.SerializeObject(problemApplyInfo));

            BodyResponse<object> bodyResponse = EncryptHttpHelper.OpenHttpRequest<object, ProblemApplyInfo>(url, problemApplyInfo);

            // Any status other than "0" shows the server message as an error.
            if (bodyResponse != null && bodyResponse.status != "0")
            {
                CommonUI.ShowErrorMessageBox(bodyResponse.message);
            }
            else
            {
                // With status "0", only the message "success" counts as success, and the success
                // text is shown through the error message box. Any other message is shown as it
                // comes.
                if (bodyResponse.message != "success")
                {
                    CommonUI.ShowErrorMessageBox(bodyResponse.message);
                }
                else
                    CommonUI.ShowErrorMessageBox("批量处理成功!");
            }



        }

        /// <summary>
        /// 处理运单列表
        /// </summary>
        /// <param name="HandleType"></param>
        private BatchHandleInfo GetHandleInfo(int HandleType)
        {
            // Stamps the batch record with the login name, the current time and the given
            // HandleType.
            BatchHandleInfo BatchHandlemodel = new BatchHandleInfo();
            BatchHandlemodel.CreateCode = AuthManager.AuthUserInfo.LoginName;
            BatchHandlemodel.CreateDate = DateTime.Now;
            BatchHandlemodel.HandleType = HandleType;
            return BatchHandlemodel;

        }


        /// <summary>
        /// 获取仲裁通用类
        /// </summary>
        /// <returns></returns>
        public ProblemApplyInfo GetCommonArbitrageInfo()
        {
            // State is set to 16 through this local variable, and AbolishName takes the display
            // name of the current user.
            int arbitrageNetType = 16;
            ProblemApplyInfo paInfo = new ProblemApplyInfo();
            paInfo.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
            paInfo.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;
            paInfo.ArbitrageStationId = AuthManager.AuthUserInfo.StationId;
            paInfo.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;
            paInfo.State = arbitrageNetType;
            paInfo.AbolishName = AuthManager.AuthUserInfo.UserName;
            return paInfo;
        }

        protected HistoryProcessCriterion GetHistoryInfoCriterion()
        {
            HistoryProcessCriterion hpInfo = new HistoryProcessCriterion();
            // Each call creates a new GUID, so no two criteria share an Id.
            hpInfo.Id = Guid.NewGuid().ToString();
            hpInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            hpInfo.ProcessStationName = AuthManager.AuthUserInfo.StationName;
            hpInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
            hpInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
            hpInfo.ProcessDate = DateTime.Now;
            // StateName holds the enum member name text, "ArbitrageOffice", not its number.
            // ProcessGroup is the fixed "ArbitrationOfficeGroup".
            hpInfo.StateName = ApplyState.ArbitrageOffice.ToString();
            hpInfo.ProcessGroup = "ArbitrationOfficeGroup";
            return hpInfo;
        }

        /// <summary>
        /// 操作TB_AO_HISTORY_PROCESS
        /// </summary>
        /// <returns></returns>
        protected HistoryProcessInfo GetHistoryInfo()
        {
            // Carries the same station and user fields as GetHistoryInfoCriterion, but with no Id,
            // date, state or group.
            HistoryProcessInfo hpInfo = new HistoryProcessInfo();
            hpInfo.ProcessStationCode = AuthManager.AuthUserInfo.StationId;
            hpInfo.ProcessStationName = AuthManager.AuthUserInfo.StationName;
            hpInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
            hpInfo.ProcessUserName = AuthManager.AuthUserInfo.UserName;
            return hpInfo;
        }



        /// <summary>
        /// 驳回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Amount 2 marks this request as a reject at the batch endpoint.
            int itype = 2;
            try
            {
                // Unlike the revoke button, this handler does not disable the button while it
                // runs.
                if (!string.IsNullOrEmpty(this.txtWaybillNo.Text.Trim()))//判断是否输入了需要查询的某一运单
                {
                    if (DialogResult.Yes == CommonUI.ShowQuestionMessageBox(string.Format("您确定要驳回当前输入的运单号吗?")))
                    {
                        string[] masterNo = new string[] { };
                        // Here the waybill text is validated only after the user confirms, and a
                        // failure returns quietly.
                        if (!ValidateWaybillText(ref masterNo))
                        {
                            return;
                        }

                        FrmRevokeRejectRemarks frm = new FrmRevokeRejectRemarks();
                        frm.FormType = "Reject";
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            ProblemApplyInfo info = new ProblemApplyInfo();
                            // Only RejectReason and Amount are filled; the reject dialog supplies
                            // no revoke type.
                            info.RejectReason = frm.strReason;
                            info.Amount = itype;

                            if (masterNo.Length > 0)
                            {

                                List<string> ss = new List<string>();
                                for (int i = 0; i < masterNo.Length; i++)
                                {
                                    ss.Add(masterNo[i]);
                                }
                                info.waybillNoLst = ss;
                            }

                            BatchHandleInfo(info);
                        }
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("请输入需要驳回单号!");
                    return;
                }
            }

            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 获取时效等类
        /// </summary>
        /// <returns></returns>
        public ProblemApplyInfo GetArbitrageInfo()
        {
            // Stamps the arbitration time with the current local time, together with the user and
            // station of the logged-in account.
            ProblemApplyInfo paInfo = new ProblemApplyInfo();
            paInfo.ArbitrageDate = DateTime.Now;
            paInfo.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
            paInfo.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;
            paInfo.ArbitrageStationId = AuthManager.AuthUserInfo.StationId;
            paInfo.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;
            return paInfo;
        }


        private LiabilityReplyInfo GetLiabilityReplyInfo()
        {
            LiabilityReplyInfo lrInfoModel = new LiabilityReplyInfo();
            lrInfoModel.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
            lrInfoModel.ArbitrageUserName = AuthManager.AuthUserInfo.UserName;
            lrInfoModel.ArbitrageStationId = AuthManager.AuthUserInfo.StationId;
            lrInfoModel.ArbitrageStationName = AuthManager.AuthUserInfo.StationName;
            lrInfoModel.ArbitrageReplyDate = DateTime.Now;
            // State is fixed at 43 as a long, alongside the current user, station and reply time.
            lrInfoModel.State = 43L;
            return lrInfoModel;
        }

        /// <summary>
        /// 点击远程的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The focused row is used only if it is a ProblemApplyInfo; any other row type, or
                // no focus at all, does nothing.
                ProblemApplyInfo info = gridView1.GetFocusedRow() as ProblemApplyInfo;
                if (info != null)
                {
                    // The online form opens only when the applying station is known, and it is
                    // passed that station and the row's waybill number.
                    if (info.ApplyerStationId != null)
                    {
                        NORRAREL.WDGJ.Client.CommonBusiness.ShowIMBiz.ShowStationOnlineForm(info.ApplyerStationId, info.WaybillNo);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 问题大类有更改则联动问题小类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BigComplainTypeEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Refills the small-type combo from the current department and big type. A null
                // EditValue makes ToString throw, and the catch shows the error.
                new ComBoxHelper().InitApplyTypeNew(this.DepartmentNameEdit.EditValue.ToString(), this.BigComplainTypeEdit.EditValue.ToString(), this.ComplainTypeEdit, true);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 部门有更改，则联动问题大类和问题小类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DepartmentNameEdit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The big type list is reloaded first so that the small-type call reads the newly
                // loaded value.
                new ComBoxHelper().InitBigType(this.DepartmentNameEdit.EditValue.ToString(), this.BigComplainTypeEdit, true);
                // When the big type has no value, "-1" is passed in its place.
                new ComBoxHelper().InitApplyTypeNew(this.DepartmentNameEdit.EditValue.ToString(), this.BigComplainTypeEdit.EditValue == null ? "-1" : this.BigComplainTypeEdit.EditValue.ToString(), this.ComplainTypeEdit, true);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and when it exists; the base
            // class is always disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
