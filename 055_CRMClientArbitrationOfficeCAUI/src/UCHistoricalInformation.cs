/*
 * Loads the liability-reply and arbitration history for one application from a remote service and
 * shows it in a read-only grid. A caller passes the application id and waybill number to SetValue,
 * which posts a criteria object, tags each returned record for picture and audio evidence, and
 * binds the list to the grid. On load, the State lookup gets its items from LiabilityReplyState,
 * and a custom-draw handler colours the state text. Link and button cells act on the focused row
 * to preview pictures, play recordings in an embedded browser or open a chat. The waybill number
 * saved by SetValue is reused by the recording and applicant-chat handlers.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C5.Common.Client;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Cef.Core;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    /// <summary>
    /// 历史仲裁信息
    /// </summary>
    public partial class UcHistoricalInformation : UcBaseControl
    {
        /// <summary>
        /// 运单号
        /// </summary>
        private string waybillNo;

        /// <summary>
        /// 图片信息
        /// </summary>
        Dictionary<string, Image> m_ImgDic = new Dictionary<string, Image>();

        public UcHistoricalInformation()
        {
            // InitializeComponent must run first, because the handler subscription and
            // SettingStyle below use gridView1 and the columns it creates.
            InitializeComponent();
            this.gridView1.CustomDrawCell += gridView1_CustomDrawCell;
            SettingStyle();
            //下拉框按钮 
            gridColumn3.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
        }

        /// <summary>
        /// Returns the control's own dictionary instance, so callers add to and read the same map;
        /// nothing in this class adds entries.
        /// </summary>
        public Dictionary<string, Image> ImageDic
        {
            get { return m_ImgDic; }
        }

        /// <summary>
        ///  右键全选设置
        /// </summary>
        private void SettingStyle()
        {
            // Cell-level multi-select, with headers left out of clipboard copies, lets users
            // select and copy individual cell values.
            gridView1.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            //下拉框按钮 
            gridColumn4.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="applyId"></param>
        /// <param name="wayNo"></param>
        public void SetValueNew(string applyId, string wayNo)
        {
            try
            {
                 // Saved before the request, so the recording and applicant-chat handlers see this
                 // waybill number even if the request fails or returns no rows.
                 waybillNo = wayNo;
                 
                //  初始化控件数据绑定定义变量
                 IList<LiabilityReplyInfo> newList = null;
                //使用以前的查询申诉回复逻辑
                 LiabilityReplyInfo critera = new LiabilityReplyInfo();
                 critera.ApplyId = applyId;
                 // The service base address comes from the "NewArbitrationOfficeService" config
                 // entry, and the endpoint path is appended to it.
                 string url = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                 string getLiabilityPageListByCriteriaUrl = url + "/v1/ao/liability/getLiabilityReplyById";
               // Only ApplyId is set on the criteria object, so the service filters by application
               // id alone; the reply is wrapped in NewPageData.
               var responseData =  EncryptHttpHelper.OpenHttpRequest<NewPageData<LiabilityReplyInfo>, LiabilityReplyInfo>(getLiabilityPageListByCriteriaUrl, critera);
                 // Only status "0" counts as success; any other status, or a null response, leaves
                 // newList null.
                 if (responseData != null && responseData.status == "0")
                 {
                     if (responseData.Data.DataBody != null && responseData.Data.DataBody.Count > 0)
                     {
                          NewPageData<LiabilityReplyInfo> dataPageJsonModel =responseData.Data;
                         if (dataPageJsonModel.DataBody != null && dataPageJsonModel.DataBody.Count > 0)
                         {
                             newList = dataPageJsonModel.DataBody;
                         }
                     }
                 }
                 // With no rows, DataSource is left as it was, so rows from an earlier call stay
                 // on screen.
                 if (newList != null && newList.Count > 0)
                 {
                     foreach (LiabilityReplyInfo item in newList)
                     {
                         // Rows in state 同意赔付 have their reply date cleared on the record object
                         // itself, so the reply-time column is blank for them.
                         if (item.State == (long)LiabilityReplyState.同意赔付)
                         {
                             item.LiabilityStationReplyDate = null;
                         }
                         //判断是否有语音凭证，有则加入Tag标识
                         if (item.AudioUrls != null &&  item.AudioUrls.Count > 0)
                         {
                             // The grid's unbound PicUrlTag and AudioUrlTag columns read these
                             // tags; they are "Y" when the record has at least one URL and null
                             // otherwise.
                             item.AudioUrlTag = "Y";
                         }
                         else
                             item.AudioUrlTag = null;
                         //判断是否有图片凭证，有则加入Tag标识
                         if (item.PicUrls != null && item.PicUrls.Count > 0)
                         {
                             item.PicUrlTag = "Y";
                         }
                         else
                             item.PicUrlTag = null;
                     }
                    // Binding the list directly replaces the designer's BindingSource as the
                    // grid's data source.
                    gcHistory.DataSource = newList;
                 }
            }
            catch (Exception ex)
            {
                // Any failure, including a network error, is passed to CommonUI.HandleUIException;
                // if it happens before binding, the grid keeps its previous rows.
                CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="applyId"></param>
        /// <param name="wayNo"></param>
        public void SetValue(string applyId, string wayNo)
        {
            //调用申播历史记录新的逻辑
            SetValueNew(applyId, wayNo);
        }

        /// <summary>
        /// 文本设置颜色
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // New appearances are built on every cell draw, and each sets only the foreground
            // colour.
            AppearanceDefault circleRedColor = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            AppearanceDefault circleColor = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            AppearanceDefault circleGreen = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
            // 获取当前绘制的行
            LiabilityReplyInfo info = gridView1.GetRow(e.RowHandle) as LiabilityReplyInfo;
            // Only the State column is recoloured; cells with no row object or a null State keep
            // the default look.
            if (e.Column.FieldName == "State" && info != null && info.State != null)
            {
                // State is converted to int and compared with the enum values: 处理完成, 力证不成立 and
                // 驳回申请 are green, 达成赔付意向 is red, and 等待超时, 力证成立 and 申请受理 are blue. Any other value
                // keeps the default colour.
                switch (Convert.ToInt32(info.State))
                {
                    case ((int)LiabilityReplyState.处理完成): DevExpress.Utils.AppearanceHelper.Apply(((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs)(e)).Appearance, circleGreen); break;
                    case ((int)LiabilityReplyState.达成赔付意向): DevExpress.Utils.AppearanceHelper.Apply(((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs)(e)).Appearance, circleRedColor); break;
                    case ((int)LiabilityReplyState.等待超时): DevExpress.Utils.AppearanceHelper.Apply(((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs)(e)).Appearance, circleColor); break;
                    case ((int)LiabilityReplyState.力证不成立): DevExpress.Utils.AppearanceHelper.Apply(((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs)(e)).Appearance, circleGreen); break;
                    case ((int)LiabilityReplyState.力证成立): DevExpress.Utils.AppearanceHelper.Apply(((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs)(e)).Appearance, circleColor); break;
                    case ((int)LiabilityReplyState.驳回申请): DevExpress.Utils.AppearanceHelper.Apply(((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs)(e)).Appearance, circleGreen); break;
                    case ((int)LiabilityReplyState.申请受理): DevExpress.Utils.AppearanceHelper.Apply(((DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs)(e)).Appearance, circleColor); break;
                }
            }
        }

        #region 下拉框绑定状态

        /// <summary>
        /// 下拉菜单绑定加载事件
        /// </summary>
        private void UcHistoricalInformation_Load(object sender, EventArgs e)
        {
            // Runs on the control's Load event, so the State column's lookup editor is given items
            // from LiabilityReplyState once, when the control loads.
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(LiabilityReplyState));
        }

        #endregion

        #region 图片预览

        /// <summary>
        ///  图片链接点击预览
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            try
            {
                //获取当前行的申诉记录
                LiabilityReplyInfo info = gridView1.GetFocusedRow() as LiabilityReplyInfo;
                // The click does nothing unless the focused row has at least one picture URL.
                if (info != null && info.PicUrls != null && info.PicUrls.Count > 0)
                {
                    List<string> imageUrls = info.PicUrls;
                    if (imageUrls != null && imageUrls.Count > 0)
                    {
                        // The title uses the row's waybill number, or the record Id when that is
                        // null; for example, three URLs on waybill W1 give "W1申诉资料3张图片".
                        var wayBillOrId = info.WaybillNo == null ? info.Id : info.WaybillNo;
                        FrmPicShow frm = new FrmPicShow();
                        string shtilename = wayBillOrId + "申诉资料" + imageUrls.Count + "张图片";
                        frm.ShowEdit(imageUrls, shtilename);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        #region 录音预览
        /// <summary>
        ///  录音链接点击预览
        /// </summary>
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            try
            {
                //获取当前行的申诉记录
                LiabilityReplyInfo info = gridView1.GetFocusedRow() as LiabilityReplyInfo;
                if (info != null && info.AudioUrls != null && info.AudioUrls.Count > 0)
                {
                    // The player address is the "ArbitrationVoiceUrl" config entry plus a query
                    // with voiceType=3, the record Id and the waybill number saved by SetValue
                    // rather than the row's own; if SetValue was never called, that value is null
                    // and string concatenation turns it into an empty string.
                    string serviceVoice = ServiceConfigs.GetServiceElement("ArbitrationVoiceUrl").ServiceAddress;                   
                    string voiceRecordUrl = "?voiceType=3&shareFlag=true&voiceReplyId=" + info.Id + "&waybillNo=" + waybillNo; 
                    FrmCefSharp frmCef = new FrmCefSharp(serviceVoice + voiceRecordUrl);
                    frmCef.StartPosition = FormStartPosition.CenterParent;
                    frmCef.Text = "录音信息预览 " ;
                    
                    frmCef.Width = 850;
                    frmCef.Height = 600;
                    // Shown modally, so the grid cannot be used until the preview window is
                    // closed.
                    frmCef.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        #endregion

        #region 发起聊天

        /// <summary>
        /// 发起聊天
        /// </summary>
        public event Action<string, string, object, System.EventArgs> CreateChatFormByUserCode;

        /// <summary>
        /// Raises the event only when it has subscribers, which decide how the chat is opened.
        /// </summary>
        private void OnCreateChatFormByUserCode(string ArbitrageUserCode, string WaybillNo, object sender,System.EventArgs e)
        {
            if (CreateChatFormByUserCode != null)
            {
                CreateChatFormByUserCode(ArbitrageUserCode, WaybillNo, sender, e);
            }
        }

        /// <summary>
        ///  仲裁人列表按钮操作
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Exceptions from reading the focused row or opening the chat go to
            // CommonUI.HandleUIException instead of escaping the grid event.
            try
            {
                //默认选中当前行
                LiabilityReplyInfo info = (LiabilityReplyInfo)this.gridView1.GetFocusedRow();
                // A chat opens only when the arbitrator code is set, differs from the logged-in
                // user's LoginName, and the arbitrator name is not "系统处理".
                if (!String.IsNullOrEmpty(info.ArbitrageUserCode) && info.ArbitrageUserCode != AuthManager.AuthUserInfo.LoginName && info.ArbitrageUserName != "系统处理")
                {
                    String WaybillNo = info.WaybillNo;
                    // The chat key is the arbitrator code and the row's waybill number joined by
                    // "@", for example "u1@W1"; this goes straight to the main form, not through
                    // the event.
                    FrmMainParent.GetFrmMain.CreateChatForm(info.ArbitrageUserCode + "@" + WaybillNo);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        ///  申述人列表按钮操作
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                //默认选中当前行
                LiabilityReplyInfo info = (LiabilityReplyInfo)this.gridView1.GetFocusedRow();
                // An applicant chat is not opened here; the CreateChatFormByUserCode event is
                // raised with the waybill number saved by SetValue, and subscribers handle it.
                if (!String.IsNullOrEmpty(info.LiabilityReplyUserCode))
                {
                    if (info != null && info.LiabilityReplyUserCode != null)
                    {
                        OnCreateChatFormByUserCode(info.LiabilityReplyUserCode, waybillNo,sender,e);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion
    }
}
