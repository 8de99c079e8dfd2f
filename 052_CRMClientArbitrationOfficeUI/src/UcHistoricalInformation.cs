/*
 * Shows the liability reply and arbitration history for one application in a DevExpress grid.
 * SetValue or SetValueNew posts a LiabilityReplyInfo carrying only ApplyId to a configured
 * service, marks each returned row with AudioUrlTag and PicUrlTag so the unbound link columns have
 * a value, and binds the list to gcHistory. The waybill number passed in is kept in a field and
 * reused later by the recording preview and by the chat event. Cell drawing colours the State
 * column by reply state, and every row button or link acts on the grid's focused row: opening a
 * chat, raising CreateChatFormByUserCode, showing pictures or previewing recordings in a browser
 * window.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;
using System.Collections.Generic;
using NORRAREL.Framework.Core;
using C5.Common.Client;
using DevExpress.XtraGrid.Views.Base;
using NORRAREL.SecurityCenter.Core;
using CRM.Client.ArbitrationOffice.Business;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Cef.Core;
using DevExpress.XtraGrid;
using NORRAREL.Framework.Client.Net;

namespace CRM.Client.ArbitrationOffice.UI
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class UcHistoricalInformation : UcBaseControl
    {
        /// <summary>
        /// Set by SetValue and SetValueNew, read by the recording preview and by
        /// repositoryItemButtonEdit2_ButtonClick; it stays null until one of the setters runs.
        /// </summary>
        private string waybillNo;
        /// <summary>
        /// The CustomDrawCell handler is attached after InitializeComponent because gridView1 only
        /// exists once the designer code has created it.
        /// </summary>
        public UcHistoricalInformation()
        {
            InitializeComponent();
            gridView1.CustomDrawCell += gridView1_CustomDrawCell;
            SettingStyle();
            // gridColumn3.View is gridView1, so this applies to the whole view: editors open on
            // mouse down, letting a single click reach the embedded button.
            gridColumn3.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
        }


        private void SettingStyle()
        {
            // With cell-level multi-select, users can select and copy individual cells; copied
            // text leaves out the column captions.
            gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            // Same view as the constructor's setting, so the hyperlink editors of gridColumn4 also
            // react on the first click.
            gridColumn4.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
        }

        /// <summary>
        /// Stores the waybill number and delegates to SetValueNew; any exception is reported
        /// through CommonUI rather than thrown to the caller.
        /// </summary>
        public void SetValue(string applyId, string wayNo)
        {
            try
            {
                waybillNo = wayNo;
                SetValueNew(applyId, wayNo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        public void SetValueNew(string applyId, string wayNo)
        {
            try
            {
                waybillNo = wayNo;
                // Stays null unless the service returns rows, so a failed or empty reply leaves
                // the grid with no rows.
                IList<LiabilityReplyInfo> replyInfos = null;
                LiabilityReplyInfo _liabilityReplyInfoX = new LiabilityReplyInfo();
                _liabilityReplyInfoX.ApplyId = applyId;
                // The base address comes from the NewArbitrationOfficeService configuration entry
                // and the lookup path is appended to it.
                string url = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string urlString = url + "/v1/ao/liability/getLiabilityReplyById";
                BodyResponse<NewPageData<LiabilityReplyInfo>> bbodyResponse = EncryptHttpHelper.OpenHttpRequest<NewPageData<LiabilityReplyInfo>, LiabilityReplyInfo>(urlString, _liabilityReplyInfoX);
                // Only status "0" with a non-empty DataBody counts as success; any other answer
                // skips the row preparation.
                if ((bbodyResponse != null) && (bbodyResponse.status == "0") && (bbodyResponse.Data.DataBody != null) && (bbodyResponse.Data.DataBody.Count > 0))
                {
                    NewPageData<LiabilityReplyInfo> _liabilityReplyInfo = bbodyResponse.Data;
                    if (_liabilityReplyInfo.DataBody != null && _liabilityReplyInfo.DataBody.Count > 0)
                    {
                        replyInfos = _liabilityReplyInfo.DataBody;
                        foreach (LiabilityReplyInfo item in replyInfos)
                        {
                            // Rows still in the Responsibility state get their reply date cleared,
                            // so the reply-time column shows an empty cell for them.
                            if (item.State == (long)LiabilityReplyState.Responsibility)
                            {
                                item.LiabilityStationReplyDate = null;
                            }
                            //录音
                            if (item.AudioUrls != null && item.AudioUrls.Count > 0)
                            {
                                // "Y" gives the unbound audio column a non-null value for rows
                                // that have recordings; rows without them get null.
                                item.AudioUrlTag = "Y";
                            }
                            else
                            {
                                item.AudioUrlTag = null;
                            }

                            //图片
                            if (item.PicUrls != null && item.PicUrls.Count > 0)
                            {
                                // Same marking as the audio tag, driving the picture link column.
                                item.PicUrlTag = "Y";
                            }
                            else
                            {
                                item.PicUrlTag = null;
                            }
                        }
                    }
                }

                // Assigns the list directly to the grid, replacing the designer's binding source;
                // a null list empties the grid.
                gcHistory.DataSource = replyInfos;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Runs for every drawn cell but only changes State cells whose row has a state: green for
        /// the Approved states, red for Close, blue for the Responsibility states, default colours
        /// otherwise.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            AppearanceDefault _appearanceRed = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            AppearanceDefault _appearanceBlue = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            AppearanceDefault _appearanceGreen = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);

            // GetRow returns null for handles that are not data rows, such as group or filter
            // rows, and the null check skips those.
            LiabilityReplyInfo entity = gridView1.GetRow(e.RowHandle) as LiabilityReplyInfo;
            if (e.Column.FieldName == "State" && entity != null && entity.State.HasValue)
            {
                switch (Convert.ToInt32(entity.State))
                {
                    case (int)LiabilityReplyState.Approved:
                        AppearanceHelper.Apply(e.Appearance, _appearanceGreen);
                        break;
                    case (int)LiabilityReplyState.Close:
                        AppearanceHelper.Apply(e.Appearance, _appearanceRed);
                        break;
                    case (int)LiabilityReplyState.Responsibility:
                        AppearanceHelper.Apply(e.Appearance, _appearanceBlue);
                        break;
                    case (int)LiabilityReplyState.Approved1:
                        AppearanceHelper.Apply(e.Appearance, _appearanceGreen);
                        break;
                    case (int)LiabilityReplyState.Responsibility1:
                        AppearanceHelper.Apply(e.Appearance, _appearanceBlue);
                        break;
                    case (int)LiabilityReplyState.Approved2:
                        AppearanceHelper.Apply(e.Appearance, _appearanceGreen);
                        break;
                    case (int)LiabilityReplyState.Responsibility2:
                        AppearanceHelper.Apply(e.Appearance, _appearanceBlue);
                        break;
                    default: break;

                }

            }
        }


        private void UcHistoricalInformation_Load(object sender, EventArgs e)
        {
            // Fills the State lookup editor from the LiabilityReplyState enum so the column shows
            // enum entries instead of raw numbers.
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(LiabilityReplyState));
        }

        /// <summary>
        /// Subscribers receive the reply user code, the stored waybill number and the original
        /// sender and event arguments; only repositoryItemButtonEdit2_ButtonClick raises it.
        /// </summary>
        public event Action<string, string, object, System.EventArgs> CreateChatFormByUserCode;
        private void OnCreateChatFormByUserCode(string ArbitrageUserCode, string WaybillNo, object sender, EventArgs e)
        {
            if (this.CreateChatFormByUserCode != null)
                this.CreateChatFormByUserCode(ArbitrageUserCode, WaybillNo, sender, e);
        }

        /// <summary>
        /// 调用客户端发起会话
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            try
            {
                // A chat opens only when the arbitrator code is non-empty, differs from the
                // current login name and the arbitrator name is not the fixed system name compared
                // here.
                LiabilityReplyInfo replyInfo = gridView1.GetFocusedRow() as LiabilityReplyInfo;
                //如果处理人不为空且不是自己
                if (!string.IsNullOrEmpty(replyInfo.ArbitrageUserCode) && replyInfo.ArbitrageUserCode != AuthManager.AuthUserInfo.LoginName && replyInfo.ArbitrageUserName != "系统处理")
                {
                    string _waybillNo = replyInfo.WaybillNo;
                    // The chat key joins the arbitrator code and the row's own waybill number,
                    // e.g. code "A1" and waybill "W9" give "A1@W9".
                    FrmMainParent.GetFrmMain.CreateChatForm(replyInfo.ArbitrageUserCode + '@' + _waybillNo);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 查看图片信息
        /// </summary>
        private void repositoryItemLookUpEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Shows a notice message when the focused row has no picture URLs instead of
                // opening an empty viewer.
                LiabilityReplyInfo replyInfo = (LiabilityReplyInfo)gridView1.GetFocusedRow() as LiabilityReplyInfo;
                if (replyInfo != null && replyInfo.PicUrls != null && replyInfo.PicUrls.Count > 0)
                {
                    List<string> files = replyInfo.PicUrls;
                    if (files != null && files.Count > 0)
                    {
                        FrmPicShow _frm = new FrmPicShow();
                        // The viewer title uses the row's WaybillNo, or its Id when WaybillNo is
                        // null, followed by the picture count, e.g. three URLs put 3 into the
                        // title.
                        string _bzinfo = replyInfo.WaybillNo != null ? replyInfo.WaybillNo : replyInfo.Id;
                        _frm.ShowEdit(files, _bzinfo + "申诉资料" + files.Count + "张图片");
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("未上传图片资料");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 调用录音
        /// </summary>
        private void repositoryItemLookUpEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Opens the recording player modally with the row's full list of audio URLs; rows
                // without recordings get a notice instead.
                LiabilityReplyInfo replyInfo = (LiabilityReplyInfo)gridView1.GetFocusedRow() as LiabilityReplyInfo;
                if (replyInfo != null && replyInfo.AudioUrls != null && replyInfo.AudioUrls.Count > 0)
                {
                    List<string> files = replyInfo.AudioUrls;
                    if (files != null && files.Count > 0)
                    {
                        Common.FrmAudio _frm = new Common.FrmAudio(files);
                        _frm.ShowDialog();
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("未上传录音资料");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// Opens the recording preview for the focused row; rows without audio URLs do nothing and
        /// show no message.
        /// </summary>
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            try
            {
                LiabilityReplyInfo replyInfo = (LiabilityReplyInfo)gridView1.GetFocusedRow() as LiabilityReplyInfo;
                if (replyInfo != null && replyInfo.AudioUrls != null && replyInfo.AudioUrls.Count > 0)
                {
                    string voiceUrl = ServiceConfigs.GetServiceElement("ArbitrationVoiceUrl").ServiceAddress;
                    // The query carries voiceType=3, shareFlag=true, the row Id as voiceReplyId
                    // and the stored waybillNo field rather than the row's own waybill number.
                    string voiceUrlStr = "?voiceType=3&shareFlag=true&voiceReplyId=" + replyInfo.Id + "&waybillNo=" + waybillNo;
                    // The page is shown in a modal 850 by 600 browser form centred on the parent,
                    // blocking the control until closed.
                    FrmCefSharp cefkf = new FrmCefSharp(voiceUrl + voiceUrlStr);
                    cefkf.StartPosition = FormStartPosition.CenterParent;
                    cefkf.Text = "录音信息预览 ";
                    cefkf.Width = 850;
                    cefkf.Height = 600;
                    cefkf.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Same picture viewer as the button handler above, but a row without pictures does nothing
        /// instead of showing a notice.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            try
            {
                LiabilityReplyInfo replyInfo = (LiabilityReplyInfo)gridView1.GetFocusedRow() as LiabilityReplyInfo;
                if (replyInfo != null && replyInfo.PicUrls != null && replyInfo.PicUrls.Count > 0)
                {
                    List<string> files = replyInfo.PicUrls;
                    if (files != null && files.Count > 0)
                    {
                        FrmPicShow _frm = new FrmPicShow();
                        string _bzinfo = replyInfo.WaybillNo != null ? replyInfo.WaybillNo : replyInfo.Id;
                        _frm.ShowEdit(files, _bzinfo + "申诉资料" + files.Count + "张图片");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                LiabilityReplyInfo _entity = gridView1.GetFocusedRow() as LiabilityReplyInfo;
                // Logs the reply user code before the check, so an empty code is still written to
                // the log.
                Logger.Write("工号:" + _entity.LiabilityReplyUserCode);
                if (!string.IsNullOrEmpty(_entity.LiabilityReplyUserCode))
                {
                    if (_entity != null && _entity.LiabilityReplyUserCode != null)
                    {
                        // Passes the stored waybillNo field, not the row's waybill number, so the
                        // chat uses the waybill given to SetValue.
                        OnCreateChatFormByUserCode(_entity.LiabilityReplyUserCode, waybillNo, sender, e);
                    }

                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
