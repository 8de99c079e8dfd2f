/*
 * Handles the recording-related actions on the station arbitration detail form. It loads the
 * current application's recordings from the arbitration service into voiceList, copies them into
 * any of three grids through a shared audioList, and opens a browser preview built from the same
 * application and liability fields. initVoiceInfo has to run before adding or previewing: both
 * read voiceList and only show a notice when it is null or empty. The file also asks the service
 * for an AI liability result from a handling description, passes the waybill to the report form,
 * and disposes designer components.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.Business.ProblemInfo;
using CRM.Client.ArbitrationOffice.UI.Log;
using CRM.Service.ArbitrationOffice.Contract;
using Newtonsoft.Json;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;


namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class FrmArbitrationHandleDetailForStationNew : FrmBase
    {
        #region 推荐理赔AI按钮点击处理
        /// <summary>
        /// Posts the handling description together with applyInfo to the fast search endpoint. It
        /// returns the response Data only when status is "0". A null response, any other status, or
        /// a thrown exception gives null, and the exception's message is logged.
        /// </summary>
        private CRM.Service.ArbitrationOffice.Contract.LiabilitysInfo searchRobotAiResult(string handleDesc)
        {
            CRM.Service.ArbitrationOffice.Contract.LiabilitysInfo resultData = null;
            try
            {
                string contentUrl2 = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string url3 = (contentUrl2 + "/v1/ao/fast/searchRobotAiResult");
                AppealLiabilityRequest request = new AppealLiabilityRequest();
                request.handleDesc = handleDesc;
                request.problemInfo = applyInfo;
                var result = EncryptHttpHelper.OpenHttpRequest<LiabilitysInfo, AppealLiabilityRequest>(url3, request);

                if (result == null || (result != null && result.status != "0"))
                {
                    return null;
                }
                resultData = result.Data;
            }catch (Exception ex)
            {
                Logger.Write("searchRobotAiResult根据原因查询大模型识别异常：" + ex.Message);
                return null;
            }

            return resultData;
        }
        private void meHandleDesc_MouseLeave(object sender, EventArgs e)
        {
            
        }
        #endregion


        #region 推单处理

        private void simpleButton14_Click(object sender, EventArgs e)
        {
            //推单
            FrmArbitrationReportAdd frm = new FrmArbitrationReportAdd();
            // The report form gets only the current application's waybill number from this
            // handler.
            frm.ArbitrationOfficeToShenSu(this.ProblemApplyInfo.WaybillNo);
        }
        #endregion

        #region 录音信息跳转

        private void simpleButton12_Click(object sender, EventArgs e)
        {
            jumpVoicePage();
        }

        public void initVoiceInfo()
        {
            try
            {
                // The list is reset first, so a failed call or a non-"0" status leaves it empty
                // rather than holding an earlier load. Add and preview then report that there are
                // no recordings.
                this.voiceList = new List<CRM.Service.ArbitrationOffice.Contract.VoiceTransferResponse>(); ;

                string abcUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;

                VoiceTransferRequst request = new VoiceTransferRequst();
                request.id = this.applyInfo.Id;
                request.shareFlag = true;
                // outFlag is the inverse of IsReward: a reward liability queries with false and
                // anything else with true. jumpVoicePage builds the same value as !IsReward, so
                // the preview matches what was loaded here.
                if (this.liabilitys.IsReward)
                {
                    request.outFlag = false;
                }
                else
                {
                    request.outFlag = true;
                }
                request.handleOrgCode = this.liabilitys.LiabilityStationId;
                Logger.Write("单号:"+ this.applyInfo.WaybillNo + ",查询录音信息入参--" + JsonConvert.SerializeObject(request));
                string delete_str_ = (abcUrl + "/v1/ao/arbitrage/getEncVoiceInfo");
                var result = EncryptHttpHelper.OpenHttpRequest<DataBody <VoiceTransferResponse>, VoiceTransferRequst>(delete_str_, request);

                Logger.Write("单号:" + this.applyInfo.WaybillNo + ",查询录音信息返回--" + JsonConvert.SerializeObject(result));
                // On status "0" the list is replaced with result.Data.items. If items is null,
                // voiceList becomes null, which the later checks treat the same as no recordings.
                if (result != null && result.status == "0" )
                {
                    this.voiceList = result.Data.items;
                }
            }
            catch (Exception e)
            {
                Logger.Write("初始化录音信息异常", e.Message);
                return;
            }
        }
        private void simpleButton13_Click(object sender, EventArgs e)
        {
            // The limit compares only this grid's current row count. addVoiceInfo then adds every
            // recording not already in audioList, whatever their number.
            if (gridView3.DataRowCount >= 3)
            {
                CommonUI.ShowNoticeMessageBox("当前录音已添加3条，如需重新添加请删除后再操作");
                return;
            }
            addVoiceInfo(gridControl3);
        }

        private void simpleButton15_Click(object sender, EventArgs e)
        {
            jumpVoicePage();
        }

        private void jumpVoicePage()
        {
            try
            {
                if (voiceList == null || voiceList.Count == 0)
                {
                    CommonUI.ShowNoticeMessageBox("当前单号无录音信息预览");
                    return;
                }
                string abcUrl = ServiceConfigs.GetServiceElement("ArbitrationVoiceUrl").ServiceAddress;
                // Example: Id 12, waybill W1, IsReward false and station S give
                // "?applyId=12&waybillNo=W1&voiceType=1&shareFlag=true&outFlag=true&handleOrgCode=S".
                // bool.ToString yields "True" or "False", which ToLower turns into the lowercase
                // form.
                string url = abcUrl + "?applyId=" +
                applyInfo.Id + "&waybillNo=" + applyInfo.WaybillNo +"&voiceType=1" + "&shareFlag=true&outFlag="+ (!this.liabilitys.IsReward).ToString().ToLower()+ "&handleOrgCode="+this.liabilitys.LiabilityStationId;
                var frm = new FrmCefSharp(url);
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Text = "录音信息预览 ";
                frm.Width = 850;
                frm.Height = 600;
                // The preview is modal, so the detail form is blocked until the browser window
                // closes.
                frm.ShowDialog();
            }
            catch (Exception e)
            {
                Logger.Write("跳转录音预览页面异常", e.Message);
                return;
            }
        }

        private void addVoiceInfo(DevExpress.XtraGrid.GridControl gridContrl)
        {
            if (voiceList == null || voiceList.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("当前单号无录音信息添加");
                return;
            }

            if (voiceList.Count > 0)
            {
                Logger.Write("录音信息进来了....");

                // audioList is created once and then kept. It grows across clicks and is shared by
                // gridControl3, gridControl4 and gridControl6, so every grid is bound to the same
                // accumulated list.
                if (this.audioList == null || this.audioList.Count < 0)
                {
                    this.audioList = new List<CRM.Service.ArbitrationOffice.Contract.FileInfos>();
                }
                foreach (var info in voiceList)
                {
                    int val;
                    FileInfos audio = new FileInfos();
                    audio.voiceTransferId = info.voiceTransferId;
                    audio.Path = info.voiceUrl;
                    // iCount advances for every recording, including ones later skipped as
                    // duplicates, so ids are unique but can have gaps.
                    audio.id = ++this.iCount;
                    audio.orgCode = info.orgCode;
                    audio.Name = info.voiceUrl;
                    audio.callTime = info.callTime;
                    /** 这里增加判重处理 */
                    val = 0;
                    // Counts entries in audioList that have the same voiceTransferId. Example:
                    // voiceList holds A and B and audioList already holds A, so only B is
                    // appended. Clicking again adds nothing new.
                    foreach (var v in this.audioList)
                    {
                        if (v.voiceTransferId == info.voiceTransferId)
                        {
                            val = (val + 1);
                        }
                    }

                    if (val == 0)
                    {
                        this.audioList.Add(audio);
                    }
                }

                if (this.audioList.Count > 0)
                {
                    // The entire audioList is converted and bound, which replaces the grid's data
                    // source instead of appending rows. An empty audioList leaves the grid's
                    // current source untouched.
                    DataTable data = ListToDataTable(this.audioList);
                    gridContrl.DataSource = data;
                }

            }
             
        }

        private void simpleButton16_Click(object sender, EventArgs e)
        {
            if (gridView4.DataRowCount >= 3)
            {
                CommonUI.ShowNoticeMessageBox("当前录音已添加3条，如需重新添加请删除后再操作");
                return;
            }
            addVoiceInfo(gridControl4);
        }

        private void simpleButton17_Click(object sender, EventArgs e)
        {
            jumpVoicePage();
        }

        private void simpleButton18_Click(object sender, EventArgs e)
        {
            if (gridView6.DataRowCount >= 3)
            {
                CommonUI.ShowNoticeMessageBox("当前录音已添加3条，如需重新添加请删除后再操作");
                return;
            }
            addVoiceInfo(gridControl6);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer container and may be null when the form created none, so
            // it is disposed only on an explicit dispose. The base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
