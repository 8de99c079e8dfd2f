/*
 * Handles actions on one arbitration work order: a group chat for its waybill, agreeing to settle
 * the whole order, opening an accusation page in an embedded browser view, viewing pictures and
 * audio attached to urge records, and changing the order's mark type. The order comes from the
 * form's applyInfo field or from GetCommonArbitrageInfo, and urge records come from the focused
 * row of gridView3. Server calls go through EncryptHttpHelper.OpenHttpRequest to addresses read
 * from ServiceConfigs by key. Custom-draw handlers grey out grid buttons whose row has no
 * attachment and colour the reward column of gridView1. Most handlers pass exceptions to
 * CommonUI.HandleUIException, but a failed mark-type update is only logged.
 */
using C5.Common.Client;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.TORSADEX.Client.CommonBusiness;

namespace CRM.Client.ArbitrationOffice.UI.ArbitrationOffice
{
    public partial class FrmProcessApplyByM : FrmBase
    {
        #region 发起工单群聊

        /// <summary>
        /// Starts a discussion group for the given order once the user confirms. Members come from
        /// getAutoGroupUser with the order id and type "4". A null item, a declined prompt or a
        /// null member list ends the method without any message.
        /// </summary>
        public void Group(ProblemApplyInfo item, object sender, EventArgs e)
        {
            try
            {
                if (item != null)
                {
                    if (CommonUI.ShowQuestionMessageBox("将为单号【" + item.WaybillNo + "】建立讨论组，是否继续? ") == DialogResult.Yes)
                    {

                        Logger.Write("群聊：" + item.Id);
                        List<string> lstUser = NORRAREL.WDGJ.Client.CommonBusiness.ShowIMBiz.getAutoGroupUser(item.Id, "4");
                        if (lstUser != null)
                        {
                            // A single returned user is not enough: the group is created only when
                            // two or more users come back, otherwise a notice is shown.
                            if (lstUser.Count > 1)
                            {
                                //创建群组名称
                                string guoName = "【仲裁】" + item.WaybillNo;
                                //建立临时群的描述
                                string tempGroupDescription = item.WaybillNo + "-仲裁";
                                // If the form has no MDI parent, or its parent is not a
                                // FrmMainBase, the cast or the call below throws, and the catch
                                // block reports it.
                                FrmMainBase frmMain = ((FrmMainBase)MdiParent);

                                // 创建在线临时群
                                frmMain.CreateNewTeam(guoName, tempGroupDescription, lstUser);
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("群聊人数应大于二人");
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }





        #endregion


        #region 整票同意结算

        /// <summary>
        /// 整票同意结算申请
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAgreeFinish_Click(object sender, EventArgs e)
        {
            // This state value is written into the order just before it is sent, so the settlement
            // request always carries it.
            int state = 27;
            try
            {
                //检查是否角色已经过变更
                if (!new AoCommonHelper().CanHandle())
                {
                    CommonUI.ShowNoticeMessageBox("您当前无权执行该操作！");
                    return;
                }

                ProblemApplyInfo problem = GetCommonArbitrageInfo();
                // An order without an Id cannot be settled; the user is told to reopen the form.
                if (string.IsNullOrEmpty(problem.Id))
                {
                    CommonUI.ShowNoticeMessageBox("获取当前工单信息失败，请重新打开");
                    return;
                }

                // The agreement reason is required and is checked after trimming, so a remark of
                // only spaces is rejected.
                if (string.IsNullOrEmpty(txtAgreeRemark.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("请填写同意结算原因");
                    return;
                }
                //检查是否存在有效责任网点
                bool hasLiabilitys = false;
                // Reads the order's liability records to check that at least one station will pay
                // out before the settlement is sent.
                IList<LiabilitysInfo> finList = new AoCommonHelper().getLiabilityListByApplyId(problem.Id);
                if (finList != null && finList.Count > 0)
                {
                    foreach (LiabilitysInfo item in finList)
                    {
                        // A record counts as valid only when IsReward is false and State is not
                        // 24. For example, one record with IsReward true and another with State 24
                        // give no valid record, so the request is blocked.
                        if (item.IsReward == false && item.State != 24)
                        {
                            hasLiabilitys = true;
                        }
                    }
                }
                if (!hasLiabilitys)
                {
                    CommonUI.ShowNoticeMessageBox("当前工单不存在有效的赔出网点，请确认");
                    return;
                }
                // State and ArbitrageResult are set only after every check has passed, right
                // before the request that sends them.
                problem.State = state;
                problem.ArbitrageResult = txtAgreeRemark.Text.Trim();
                string serverAddress = ServiceConfigs.GetServiceElement("ArbitrationOfficeService").ServiceAddress;
                string url = serverAddress + "/arbitrage/Settlement";
                BodyResponse<ProblemAReportResponseInfo> answerResponseForShare = EncryptHttpHelper.OpenHttpRequest<ProblemAReportResponseInfo, ProblemApplyInfo>(url, problem);
                // A response without Data gets a generic error, and the form stays open.
                if (answerResponseForShare.Data == null)
                {
                    CommonUI.ShowNoticeMessageBox("未知的错误");
                    return;
                }
                // Only the value "10000" counts as success. Any other value shows the server's own
                // message and keeps the form open so the user can retry.
                if (answerResponseForShare.Data.value.State != "10000")
                {
                    CommonUI.ShowNoticeMessageBox(answerResponseForShare.Data.value.Message);
                }
                else
                {
                    CommonUI.ShowMessageBox("整票同意结算成功");
                    // The form closes only after a successful settlement.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        #region 仲裁举报

        /// <summary>
        /// 仲裁举报按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccusation_Click(object sender, EventArgs e)
        {
            try
            {
                // Accusations are refused once six months have passed since ApplyDate. An order
                // applied seven months ago is blocked and the button is disabled. A null applyInfo
                // or ApplyDate skips this check.
                if (applyInfo != null && applyInfo.ApplyDate != null)
                {
                    //只过滤受理时间大于6个月的数据，该类按钮不存在，但用逻辑再做一层校验
                    if (System.Convert.ToDateTime(applyInfo.ApplyDate).AddMonths(6) < System.DateTime.Now)
                    {
                        CommonUI.ShowMessageBox("当前单号超过举报有效期限!");
                        btnAccusation.Enabled = false;
                        return;
                    }
                }
                string serverAddress = ServiceConfigs.GetServiceElement("AoAccusationUrl").ServiceAddress;
                string url = serverAddress + "/accusation/AoAccusationAdd/";
                string reportTypeCode = "6";
                // Maps the order's ApplySource to the report type code sent to the accusation
                // page: "1" to "4", "2" to "7", "3" to "3", "4" to "5", "5" to "15", and any other
                // source to "6".
                switch (applyInfo.ApplySource)
                {
                    case "1":
                        reportTypeCode = "4";
                        break;
                    case "2":
                        reportTypeCode = "7";
                        break;
                    case "3":
                        reportTypeCode = "3";
                        break;
                    case "4":
                        reportTypeCode = "5";
                        break;
                    case "5":
                        reportTypeCode = "15";
                        break;
                    default:
                        reportTypeCode = "6";
                        break;
                }
                if (applyInfo != null && !string.IsNullOrEmpty(applyInfo.Id))
                {
                    // Adds the order id, the report type code and the waybill number as query
                    // parameters; for example, source "2" puts c=7 in the query.
                    string reportUrl = "?i=" + applyInfo.Id + "&c=" + reportTypeCode + "&w=" + applyInfo.WaybillNo;
                    url += reportUrl;

                    object[] param = new object[] { url };
                    string str = AppDomain.CurrentDomain.BaseDirectory;
                    // Loads the browser assembly from the application's base directory and creates
                    // its form by reflection, with the full URL as the constructor argument. The
                    // as-cast yields null if the created object is not a FrmBase.
                    Assembly asl = Assembly.LoadFrom(str + "NORRAREL.Framework.Cef.Core.dll");
                    FrmBase cuf = asl.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true,
                        BindingFlags.Default, null, param, null, null) as FrmBase;

                    // Opens the browser form inside the main window under the accusation title.
                    FrmMainParent.GetFrmMain.LoadView(cuf, "仲裁举报", url);
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("获取仲裁信息失败，请重新打开当前页面!");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion
        private void FrmProcessApplyByM_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void MdiFormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// 查看用户上传的凭证图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit4_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Uses the focused row of the urge grid. A row that is not an AoUrgeInfo, or that
                // has no pictures, opens nothing.
                AoUrgeInfo aoUrge = gridView3.GetFocusedRow() as AoUrgeInfo;
                if (aoUrge != null && aoUrge.UrgePicList != null && aoUrge.UrgePicList.Count > 0)
                {
                    FrmPicShow frm = new FrmPicShow();
                    // The viewer title includes how many urge pictures there are.
                    frm.ShowEdit(aoUrge.UrgePicList, "督办凭证：" + aoUrge.UrgePicList.Count + "张图片");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 查看网点回复的图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Same row lookup as the urge-picture viewer, but for the pictures in the
                // station's reply.
                AoUrgeInfo aoUrge = gridView3.GetFocusedRow() as AoUrgeInfo;
                if (aoUrge != null && aoUrge.ReplyPicList != null && aoUrge.ReplyPicList.Count > 0)
                {
                    FrmPicShow frm = new FrmPicShow();
                    // The title starts with the replying station's code, followed by the picture
                    // count.
                    frm.ShowEdit(aoUrge.ReplyPicList, aoUrge.ReplyStationCode + "督办回复：" + aoUrge.ReplyPicList.Count + "张图片");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Greys out the view buttons in three urge-grid columns when the row has no matching
        /// attachment. Columns are matched by control Name, not field name, so renaming a column in
        /// the designer turns its check off.
        /// </summary>
        private void gridView3_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

            #region 查看网点回复图片的控制，如果不存在图片则置灰
            if (e.Column.Name == "gridColumn25")
            {
                // The cell's view info is a ButtonEditViewInfo only when the column uses a button
                // editor; if not, the handler stops.
                ButtonEditViewInfo vInfo = ((GridCellInfo)e.Cell).ViewInfo as ButtonEditViewInfo;
                if (vInfo == null)
                {
                    return;
                }
                else
                {
                    // The button is enabled only when the value is neither null nor an empty
                    // string after Convert.ToString. Only the first right-hand button is changed.
                    if (gridView3.GetRowCellValue(e.RowHandle, "ReplyPics") != null &&
                            Convert.ToString(gridView3.GetRowCellValue(e.RowHandle, "ReplyPics")) != "")
                    {
                        vInfo.RightButtons[0].Button.Enabled = true;
                        vInfo.RightButtons[0].State = ObjectState.Normal;
                    }
                    else
                    {
                        vInfo.RightButtons[0].Button.Enabled = false;
                        vInfo.RightButtons[0].State = ObjectState.Disabled;
                    }
                }
            }
            #endregion

            #region 查看督办录音的控制，如果不存在录音则置灰
            // Same rule for the urge audio column, based on UrgeAudios.
            if (e.Column.Name == "gridColumn34")
            {
                ButtonEditViewInfo vInfo = ((GridCellInfo)e.Cell).ViewInfo as ButtonEditViewInfo;
                if (vInfo == null)
                {
                    return;
                }
                else
                {
                    if (gridView3.GetRowCellValue(e.RowHandle, "UrgeAudios") != null &&
                            Convert.ToString(gridView3.GetRowCellValue(e.RowHandle, "UrgeAudios")) != "")
                    {
                        vInfo.RightButtons[0].Button.Enabled = true;
                        vInfo.RightButtons[0].State = ObjectState.Normal;
                    }
                    else
                    {
                        vInfo.RightButtons[0].Button.Enabled = false;
                        vInfo.RightButtons[0].State = ObjectState.Disabled;
                    }
                }
            }
            #endregion

            #region 查看督办图片的控制，如果不存在图片则置灰
            // Same rule for the urge picture column, based on UrgePics.
            if (e.Column.Name == "gridColumn26")
            {
                ButtonEditViewInfo vInfo = ((GridCellInfo)e.Cell).ViewInfo as ButtonEditViewInfo;
                if (vInfo == null)
                {
                    return;
                }
                else
                {
                    if (gridView3.GetRowCellValue(e.RowHandle, "UrgePics") != null &&
                            Convert.ToString(gridView3.GetRowCellValue(e.RowHandle, "UrgePics")) != "")
                    {
                        vInfo.RightButtons[0].Button.Enabled = true;
                        vInfo.RightButtons[0].State = ObjectState.Normal;
                    }
                    else
                    {
                        vInfo.RightButtons[0].Button.Enabled = false;
                        vInfo.RightButtons[0].State = ObjectState.Disabled;
                    }
                }
            }

            #endregion
        }


        /// <summary>
        /// 根据条件修改字体颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            //字体颜色
            AppearanceDefault redForeColor = new AppearanceDefault(System.Drawing.Color.Red, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
            AppearanceDefault blueForeColor = new AppearanceDefault(System.Drawing.Color.Blue, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
            AppearanceDefault greenForeColor = new AppearanceDefault(System.Drawing.Color.Green, System.Drawing.Color.Empty, System.Drawing.Color.Empty);

            // Only the IsReward column is styled, and the match is on its displayed text. Payout
            // rows turn red, receiving rows green, and any other value keeps the default
            // appearance.
            if (e.Column.FieldName == "IsReward" && gridView1.GetRowCellValue(e.RowHandle, "IsReward") != DBNull.Value)
            {
                switch (Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "IsReward")))
                {
                    case "赔出":
                        AppearanceHelper.Apply(e.Appearance, redForeColor);
                        break;
                    case "赔进":
                        AppearanceHelper.Apply(e.Appearance, greenForeColor);
                        break;
                }
            }
        }

        /// <summary>
        /// 打开与回复人的会话
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit5_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                AoUrgeInfo aoUrge = gridView3.GetFocusedRow() as AoUrgeInfo;
                // Opens a chat only when the reply has a user code other than "999999" or
                // "99999999" and the order is loaded.
                if (aoUrge != null && aoUrge.ReplyUserCode !=null && applyInfo != null && aoUrge.ReplyUserCode != "999999" && aoUrge.ReplyUserCode != "99999999")
                {
                    string tmpUrl = applyInfo.WaybillNo;//凭证已经撤销暂不传递凭证地址给目标会话页面
                    // The chat target is the reply user code joined to the waybill number with
                    // "@".
                    FrmMainParent.GetFrmMain.CreateChatForm(aoUrge.ReplyUserCode + "@" + tmpUrl);           
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void repositoryItemButtonEdit6_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
           
            try
            {
                AoUrgeInfo aoUrge = gridView3.GetFocusedRow() as AoUrgeInfo;
                // The audio player opens modally, so the grid stays blocked until it is closed;
                // rows without audio open nothing.
                if (aoUrge != null && aoUrge.UrgeAudioList != null && aoUrge.UrgeAudioList.Count > 0)
                {
                    Common.FrmAudio audio_pop = new Common.FrmAudio(aoUrge.UrgeAudioList);
                    audio_pop.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void cbEvaluate_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking both disables and clears the evaluation text, so text typed earlier is
            // not kept.
            if (cbEvaluate.Checked)
            {
                meEvaluateText.Enabled = true;
            }
            else
            {
                meEvaluateText.Enabled = false;
                meEvaluateText.Text = string.Empty;
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable-and-clear rule for memoEdit1, driven by checkBox1.
            if (checkBox1.Checked)
            {
                memoEdit1.Enabled = true;
            }
            else
            {
                memoEdit1.Enabled = false;
                memoEdit1.Text = string.Empty;
            }
        }

        /// <summary>
        /// 仲裁标记
        /// </summary>
        private void LpMarkTypeEdit_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change of the mark editor and sends an update at once for each
            // value that is not empty and not "-1".
            if (LpMarkTypeEdit.EditValue != null && !string.IsNullOrEmpty(LpMarkTypeEdit.EditValue.ToString()) && LpMarkTypeEdit.EditValue.ToString() != "-1")
            {
                // A new object holds only the order Id and the chosen mark code, so the update
                // sends no other fields of the order.
                ProblemApplyInfo proInfo = new ProblemApplyInfo();
                proInfo.Id = applyInfo.Id;
                proInfo.markTypeCode = LpMarkTypeEdit.EditValue.ToString();
                UpdateMarkType(proInfo);
            }
        }

        private void UpdateMarkType(ProblemApplyInfo proInfo)
        {
            //更改工单标记类型
            try
            {
                // The mark update goes to the service configured under
                // "NewArbitrationOfficeService", not the one used for settlement.
                string serverAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string url = serverAddress + "/v1/ao/arbitrage/updateAoMarkType";
                BodyResponse<object> back = EncryptHttpHelper.OpenHttpRequest<object, ProblemApplyInfo>(url, proInfo);
                // The whole response is logged as JSON, and a failure only writes to the log, so
                // the user gets no message either way.
                Logger.Write("标记接口返回:" + JsonConvert.SerializeObject(back));
            }
            catch (Exception ex)
            {
                Logger.Write("仲裁标记异常" + ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
