/*
 * Handles the robot judgement and recording parts of the arbitration handling form. When the
 * handling description loses focus on a qualifying application, searchRobotRemark sends the text
 * to searchRobotAiResult. If a result comes back, it sets the decision to 15, rebuilds the
 * liability panel and fills radioGroup2 and textEdit1 from the result or from changeWayInfo.
 * initVoiceInfo loads the recording list into voiceList; the preview buttons open a browser dialog
 * for it and the add buttons copy it into audioList and bind that to one of three grids. Both the
 * preview and add paths refuse an empty voiceList, so initVoiceInfo must have run first for them
 * to show anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Core;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        /// <summary>
        /// Clears the return waybill entry on every selection change and shows its layout item only
        /// for index 1 or 2. For example, index 0 hides it and leaves textEdit1 empty.
        /// </summary>
        private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            layoutControlItem51.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            textEdit1.Text = "";
            if (radioGroup2.SelectedIndex == 1 || radioGroup2.SelectedIndex == 2)
            {
                layoutControlItem51.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// 机器人判断备注
        /// </summary>
        private void searchRobotRemark()
        {
            try
            {
                // The tab caption is reset first, so the notice appended at the end does not pile
                // up when the description is checked again.
                xtraTabPage11.Text = "我要处理-责任方";
                if (!string.IsNullOrEmpty(meHandleDesc.Text.Trim()))
                {
                    // isTuiHui becomes true only when the robot returns a result; an empty
                    // description leaves the flag and the form untouched.
                    isTuiHui = false;
                    rebotliabilitysInfo = searchRobotAiResult(meHandleDesc.Text.Trim());
                    if (rebotliabilitysInfo != null)
                    {
                        isTuiHui = true;
                        // A returnType of "0" is overridden when changeWayInfo has
                        // changeWaybillNoFlag 1. The result is replaced by a new LiabilitysInfo
                        // with returnType "1" and the changed waybill number, so the radio group
                        // later selects index 1.
                        if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnType) && rebotliabilitysInfo.returnType == "0")
                        {
                            if (changeWayInfo != null)
                            {
                                if (changeWayInfo.changeWaybillNoFlag == 1)
                                {
                                    rebotliabilitysInfo = new LiabilitysInfo();
                                    rebotliabilitysInfo.returnType = "1";
                                    rebotliabilitysInfo.returnWaybillNo = changeWayInfo.changeWaybillNo;
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnType) && rebotliabilitysInfo.returnType == "1")
                        {
                            // Same override for returnType "1", but only when the robot gave no
                            // return waybill number; a number supplied by the robot is kept.
                            if (string.IsNullOrEmpty(rebotliabilitysInfo.returnWaybillNo))
                            {
                                if (changeWayInfo != null)
                                {
                                    if (changeWayInfo.changeWaybillNoFlag == 1)
                                    {
                                        rebotliabilitysInfo = new LiabilitysInfo();
                                        rebotliabilitysInfo.returnType = "1";
                                        rebotliabilitysInfo.returnWaybillNo = changeWayInfo.changeWaybillNo;
                                    }
                                }
                            }
                        }
                    }

                    if (isTuiHui)
                    {
                        // When the decision is not yet 15, it is switched to 15 before
                        // InitZrHandleTypePanel runs, so the panel is built for that decision.
                        if (!((int)lpMyDecision.EditValue == 15))
                        {
                            lpMyDecision.EditValue = 15;
                            
                            InitZrHandleTypePanel();
                            if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnType))
                            {
                                // returnType is used directly as the radio index, for example "1"
                                // selects index 1. If the index changes,
                                // radioGroup2_SelectedIndexChanged clears textEdit1, so the
                                // waybill number must be written after this line.
                                radioGroup2.SelectedIndex = Convert.ToInt32(rebotliabilitysInfo.returnType);
                            }
                            if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnWaybillNo))
                            {
                                textEdit1.Text = rebotliabilitysInfo.returnWaybillNo;
                            }
                            else
                            {
                                // If no waybill number came back, the changed waybill number is
                                // the fallback. That fallback exists only in this branch, not when
                                // the decision was already 15.
                                if (changeWayInfo != null)
                                {
                                    if (changeWayInfo.changeWaybillNoFlag == 1)
                                    {
                                        textEdit1.Text = changeWayInfo.changeWaybillNo;
                                    }
                                }
                            }
                        }
                        else
                        {
                            InitZrHandleTypePanel();
                            if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnType))
                            {
                                radioGroup2.SelectedIndex = Convert.ToInt32(rebotliabilitysInfo.returnType);
                            }
                            if (!string.IsNullOrEmpty(rebotliabilitysInfo.returnWaybillNo))
                            {
                                textEdit1.Text = rebotliabilitysInfo.returnWaybillNo;
                            }
                        }

                        // The notice goes onto the freshly reset caption and tells the user the
                        // type was switched to return because of the description.
                        xtraTabPage11.Text = xtraTabPage11.Text + "  系统根据您添加的申请原因,自动修改为快件退回类型，如非退回场景，建议修改描述";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the robot call or converting returnType, goes to the
                // common UI handler instead of escaping the event.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Runs the robot check only for ApplyType 663, when iJiangFaYiZhi and iCheck are both 0
        /// and the decision is not 15, 21 or 22. A check that returns a result sets the decision to
        /// 15, so leaving the field again does not repeat it.
        /// </summary>
        private void meHandleDesc_Leave(object sender, EventArgs e)
        {
            //根据单号类型 ApplyType 进行不同的判断
            if (applyInfo.ApplyType == 663m)
            {
                if (iJiangFaYiZhi == 0 && iCheck == 0)
                {
                    if ((int)lpMyDecision.EditValue != 15 && (int)lpMyDecision.EditValue != 21 && (int)lpMyDecision.EditValue != 22)
                    {
                        searchRobotRemark();
                    }
                }
            }
        }

        /// <summary>
        ///车辆轨迹，我要上诉
        /// </summary>
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            // Starts the appeal flow for the waybill of ProblemApplyInfo through the report add
            // form.
            FrmArbitrationReportAdd frm = new FrmArbitrationReportAdd();
            frm.ArbitrationOfficeToShenSu(ProblemApplyInfo.WaybillNo);
        }

        /// <summary>
        ///参考依据==录音信息 
        /// </summary>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            jumpVoicePage();
        }

        /// <summary>
        /// 初始化录音信息
        /// </summary>
        public void initVoiceInfo()
        {
            try
            {
                // voiceList is replaced with an empty list up front, so a failed or non-"0"
                // response leaves no recordings rather than those of a previous call.
                voiceList = new List<VoiceTransferResponse>();
                string servicePath = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                VoiceTransferRequst request = new VoiceTransferRequst();
                request.id = applyInfo.Id;
                request.shareFlag = false;
                // outFlag is the inverse of liabilitys.IsReward. jumpVoicePage sends the same
                // value in its URL, so both views ask for the same recordings.
                if (liabilitys.IsReward == false)
                {
                    request.outFlag = true;
                }
                else
                {
                    request.outFlag = false;
                }

                request.handleOrgCode = liabilitys.LiabilityStationId;
                Logger.Write("liabilitys信息----" + JsonConvert.SerializeObject(liabilitys));
                Logger.Write("单号:" + applyInfo.WaybillNo + ",查询录音信息入参--" + JsonConvert.SerializeObject(request));

                string url = servicePath + "/v1/ao/arbitrage/getEncVoiceInfo";
                // The request goes through EncryptHttpHelper to the getEncVoiceInfo endpoint. Only
                // status "0" counts as success, and its items become voiceList.
                var res = EncryptHttpHelper.OpenHttpRequest<DataBody<VoiceTransferResponse>, VoiceTransferRequst>(url, request);
                Logger.Write("单号:" + applyInfo.WaybillNo + ",查询录音信息返回--" + JsonConvert.SerializeObject(res));
                if (res != null && res.status == "0")
                {
                    voiceList = res.Data.items;
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the user first sees a problem when a preview or add
                // reports no recordings.
                Logger.Write("初始化录音信息异常", ex.Message);
            }
        }

        /// <summary>
        /// 添加录音信息
        /// </summary>
        private void addVoiceInfo(GridControl gridContrl)
        {
            // Copies the recordings in voiceList into audioList and binds the whole list to the
            // given grid. audioList is one list for all three grids, so each grid shows everything
            // added from any of them.
            if (voiceList == null || voiceList.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("当前单号无录音信息添加");
                return;
            }
            else
            {
                if (voiceList.Count > 0)
                {
                    Logger.Write("录音信息进来了....");
                    if (audioList == null || audioList.Count < 0)
                    {
                        audioList = new List<FileInfos>();
                    }

                    foreach (var voiceItem in voiceList)
                    {
                        FileInfos file = new FileInfos();
                        file.voiceTransferId = voiceItem.voiceTransferId;
                        file.Path = voiceItem.voiceUrl;
                        // Ids come from the form-wide iCount and are taken before the duplicate
                        // check, so a skipped recording still uses a number. For example, with
                        // iCount at 0, one recording already present and then a new one, the new
                        // one gets id 2.
                        file.id = ++iCount;
                        file.orgCode = voiceItem.orgCode;
                        file.Name = voiceItem.voiceUrl;
                        file.callTime = voiceItem.callTime;
                        int iReturn = 0;
                        // A recording whose voiceTransferId is already in audioList is skipped, so
                        // pressing add twice does not duplicate rows.
                        foreach (var audioInfo in audioList)
                        {
                            if (audioInfo.voiceTransferId == voiceItem.voiceTransferId)
                            {
                                iReturn++;
                            }
                        }

                        if (iReturn == 0)
                        {
                            audioList.Add(file);
                        }
                    }

                    if (audioList.Count > 0)
                    {
                        // Each time, the grid is rebound to a new DataTable built from the full
                        // list.
                        DataTable source = ListToDataTable(audioList);
                        gridContrl.DataSource = source;
                    }
                }
            }
        }

        private void simpleButton12_Click(object sender, EventArgs e)
        {
            // Adding is refused once the grid already shows 3 or more rows. The same check guards
            // gridView4 and gridView6 below.
            if (this.gridView3.RowCount >= 3)
            {
                CommonUI.ShowNoticeMessageBox("当前录音已添加3条，如需重新添加请删除后再操作");
            }
            else
            {
                addVoiceInfo(gridControl3);
            }
        }

        /// <summary>
        /// 跳转录音页面
        /// </summary>
        private void jumpVoicePage()
        {
            try
            {
                // The preview depends on voiceList from initVoiceInfo, even though the page itself
                // is loaded by URL.
                if (voiceList == null || voiceList.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("当前单号无录音信息预览");
                    return;
                }

                // The preview page address comes from the ArbitrationVoiceUrl service entry, not
                // from the service used by initVoiceInfo.
                string url = ServiceConfigs.GetServiceElement("ArbitrationVoiceUrl").ServiceAddress;

                // The query repeats the lookup keys. outFlag is !IsReward in lower case, so
                // IsReward false gives outFlag=true, and shareFlag is fixed to false as in
                // initVoiceInfo.
                FrmCefSharp frm = new FrmCefSharp(
                    url + "?applyId=" + applyInfo.Id + "&waybillNo=" + applyInfo.WaybillNo + "&voiceType=1" + "&shareFlag=false&outFlag=" + (!liabilitys.IsReward).ToString().ToLower() + "&handleOrgCode=" + liabilitys.LiabilityStationId);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Text = "录音信息预览 ";
                frm.Width = 850;
                frm.Height = 600;
                // Shown modally, so the form waits until the preview is closed.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Logger.Write("跳转录音预览页面异常", ex.Message);
            }
        }

        /// <summary>
        /// Same preview as simpleButton11 and simpleButton16.
        /// </summary>
        private void simpleButton14_Click(object sender, EventArgs e)
        {
            jumpVoicePage();
        }

        /// <summary>
        /// Adds recordings to gridControl4 under the same three-row limit.
        /// </summary>
        private void simpleButton15_Click(object sender, EventArgs e)
        {
            if (this.gridView4.RowCount >= 3)
            {
                CommonUI.ShowNoticeMessageBox("当前录音已添加3条，如需重新添加请删除后再操作");
            }
            else
            {
                addVoiceInfo(gridControl4);
            }
        }

        private void simpleButton16_Click(object sender, EventArgs e)
        {
            jumpVoicePage();
        }

        /// <summary>
        /// Adds recordings to gridControl6 under the same three-row limit.
        /// </summary>
        private void simpleButton17_Click(object sender, EventArgs e)
        {
            if (this.gridView6.RowCount >= 3)
            {
                CommonUI.ShowNoticeMessageBox("当前录音已添加3条，如需重新添加请删除后再操作");
            }
            else
            {
                addVoiceInfo(gridControl6);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call, not when
            // disposing is false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
