/*
 * Looks up a single call recording by its record ID, lists it in a grid and plays its audio in an
 * embedded Windows Media Player. Load fills the lookups, applies the date-range limit, prefills
 * filters from an optional complaint and then calls SearchData, which reloads the pager that is
 * wired to pagerControl1_LoadData. That handler builds a request URL from the record ID, parses
 * the JSON reply into one RecordInfo, copies its fields into the grid's columns and builds the
 * audio URL in Rec. Its result depends only on the record ID text. The operation column's button
 * plays Rec, and a double-click on the player or closing the form stops playback.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.CRM.Client.Config;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 录音查询
    /// </summary>
    public partial class FrmRecordingQuery : FrmBase
    {
        /// <summary>
        /// Holds the date-range controllers so Clear can call Refresh on each and restore its
        /// default range.
        /// </summary>
        private readonly List<DateEditController> _dateEditControllers;
        /// <summary>
        /// Null when the parameterless constructor is used, in which case InitControls leaves the
        /// filters at their defaults.
        /// </summary>
        protected ComplaintProblemInfo ComplaintProblemInfo { get; set; }

        public FrmRecordingQuery()
        {
            _dateEditControllers = new List<DateEditController>();
            
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the grid, editor and pager
            // only exist once it has run.
            this.gridView1.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            this.repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
            // The pager gets the same BindingSource the grid is bound to, which is how the rows
            // returned by pagerControl1_LoadData reach the grid.
            pagerControl1.BindingSource = bindingSource1;
            pagerControl1.LoadData += pagerControl1_LoadData;
        }

        public FrmRecordingQuery(ComplaintProblemInfo complaintProblemInfo)
        {
            _dateEditControllers = new List<DateEditController>();
            
            InitializeComponent();
            // Stored before Load runs, so Load can pass it to InitControls.
            this.ComplaintProblemInfo = complaintProblemInfo;
            this.gridView1.CustomDrawCell += gvComplaintProblem_CustomDrawCell;
            this.repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
            pagerControl1.BindingSource = bindingSource1;
            pagerControl1.LoadData += pagerControl1_LoadData;
        }

        private void FrmRecordingQuery_Load(object sender, EventArgs e)
        {
            // Skips the service and lookup setup while the form is hosted in the designer.
            if (DesignMode) return;

            GridViewHelper.Readonly(gridView1);
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtEmp);
            axWindowsMediaPlayer1.Visible = false;
            //初始化呼叫类型的下拉框数据
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbCallType, typeof(CRM.Common.CallType), false);
            //默认选中呼入
            cbbCallType.EditValue = 1;

            //初始化呼叫应答类型的下拉框数据
            C5.Common.Client.EnumBindHelper.InitLookUpEdit(cbbCallAnswerType, typeof(CRM.Common.CallAnswerType), false);
            //默认选中全部
            cbbCallAnswerType.EditValue = 4;

            //初始化日期范围选择
            _dateEditControllers.Add(
                DateEditController.LimitSevenDay(this.dtRecordStartDate, this.dtRecordEndDate));

            //初始化控件
            InitControls(ComplaintProblemInfo);

            // Runs after InitControls, so a record ID copied from the complaint is searched
            // straight away.
            SearchData();
        }

        /// <summary>
        /// 初始化控件值
        /// </summary>
        private void InitControls(ComplaintProblemInfo complaintProblemInfo)
        {
            if (complaintProblemInfo != null)
            {
                //录音ID为空时，手机号不能为空
                if (!string.IsNullOrWhiteSpace(complaintProblemInfo.TelRecordId))
                {
                    // The record ID takes precedence; the phone number is filled only when the ID
                    // is blank.
                    txtRecordID.Text = complaintProblemInfo.TelRecordId;
                }
                else
                {
                    txtCustomerTel.Text = complaintProblemInfo.CustomerTel;
                }
                // Both ends of the range get the complaint time, so the range covers just that
                // moment's day.
                dtRecordStartDate.DateTime = Convert.ToDateTime(complaintProblemInfo.ComplaintTime);
                dtRecordEndDate.DateTime = Convert.ToDateTime(complaintProblemInfo.ComplaintTime);
            }
        }

        /// <summary>
        /// 自定义绘制操作列按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void gvComplaintProblem_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Matched by the column's Name, so renaming colOperation breaks this drawing.
            if (e.Column.Name == "colOperation")
            {
                ButtonEditViewInfo info = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                // An empty Rec gives a blank, disabled button, so rows without audio cannot be
                // played.
                if (string.IsNullOrEmpty(e.CellValue as string))
                {
                    info.RightButtons[0].Button.Caption = "";
                    info.RightButtons[0].Button.Enabled = false;
                }
                else
                {
                    info.RightButtons[0].Button.Caption = "播放";
                    info.RightButtons[0].Button.Enabled = true;
                }
                // Resets the drawn state so the button is painted normally whatever state it was
                // in.
                info.RightButtons[0].State = ObjectState.Normal;
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit edit = sender as ButtonEdit;
            // Places the player just below and right of the clicked editor. The panel height is
            // added because the grid starts below the filter panel; for an editor at (0, 40) that
            // gives (75, 157).
            axWindowsMediaPlayer1.Location =
                              new System.Drawing.Point(edit.Location.X + 75, edit.Location.Y + 22 + panelControl1.Height);
            axWindowsMediaPlayer1.Visible = true;

            // Takes the binding source's current item as the clicked row and plays its Rec URL.
            RecordInfo item = this.bindingSource1.Current as RecordInfo;
            axWindowsMediaPlayer1.URL = item.Rec;
        }

        private void axWindowsMediaPlayer1_DoubleClickEvent(object sender, AxWMPLib._WMPOCXEvents_DoubleClickEvent e)
        {
            // Stopping before hiding means the audio ends rather than playing on in a hidden
            // player.
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            axWindowsMediaPlayer1.Visible = false;
        }

        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Base address, read from settings, for both the lookup request and the audio
                // file.
                string recordAudioUrl = CRMSettings.Instance().GetString("RecordAudioUrl");

                //初始化
                string url;

                // Only IDs that contain a dot trigger a request; any other input, including an
                // empty box, ends with zero records.
                if (!string.IsNullOrEmpty(txtRecordID.Text) && txtRecordID.Text.Split('.').Length > 1)
                {
                    // The request URL is base + "record/" + ID + "/request_id/" + the lowercase
                    // 32-character MD5 of the ID followed by a fixed suffix.
                    url = recordAudioUrl + "record/" + txtRecordID.Text + "/request_id/" + Md5Helper.GetMD5UTF8ToLower_32(txtRecordID.Text + "PACKAGE_KEY_PLACEHOLDER");
                    try
                    {
                        var result = WebRequserSender.SendGetRequest(url);
                        // The service answers "0" for an unknown ID and "-1" for a listing
                        // failure; both show a notice and return no rows.
                        if (result == "0")
                        {
                            CommonUI.ShowNoticeMessageBox("未找到相关录音信息，请确认录音ID是否正确");
                            totalRecords = 0;
                            return null;
                        }
                        if (result == "-1")
                        {
                            CommonUI.ShowNoticeMessageBox("取不到列表");
                            totalRecords = 0;
                            return null;
                        }
                        // The reply uses J_-prefixed names, so each value is copied onto the
                        // property the grid column is bound to.
                        var recordInfo = JsonConvert.DeserializeObject<RecordInfo>(result);
                        recordInfo.Serialno = recordInfo.J_ID;
                        recordInfo.CallingNo = recordInfo.J_CALLER_NUMBER;
                        recordInfo.CalledNo = recordInfo.J_CALLEE_NUMBER;
                        recordInfo.CallingArea = recordInfo.J_ATTRIBUTION;
                        recordInfo.Answer = recordInfo.J_ANSWER_TYPE;
                        recordInfo.Duration = recordInfo.J_AGENT_SEC;
                        recordInfo.CallType = recordInfo.J_CALL_TYPE;
                        recordInfo.CalledAgent = recordInfo.J_AGENT_NUMBER;
                        // The 1970 epoch in local time, so the derived start time is local.
                        var appQuoteTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                        // The part of the record ID before the first dot is read as seconds since
                        // 1970 in local time. E.g. "1500000000.123" becomes 1500000000 seconds;
                        // parts after the first dot are ignored.
                        double lastDatetime = Double.Parse(txtRecordID.Text.Split('.')[0]);
                        var finalData = appQuoteTime.AddSeconds(lastDatetime);
                        var end = string.Format("{0:yyyy-MM-dd}", finalData);
                        var begin = string.Format("{0:yyyy-MM-dd--HH-mm-ss}", finalData);
                        // The audio URL is base + "record=" + date + "_" + date--HH-mm-ss + "_" +
                        // ID + ".wav", all taken from the same start time.
                        recordInfo.Rec = recordAudioUrl + "record=" + end + "_" + begin + "_" + txtRecordID.Text + ".wav";
                        IList<RecordInfo> data = new List<RecordInfo>();
                        data.Add(recordInfo);
                        // Always one record, because a lookup by ID returns a single call.
                        totalRecords = data.Count;
                        return data;
                    }
                    catch (Exception ex)
                    {
                        // Request or parse failures are reported here and fall through to the
                        // empty result below.
                        CommonUI.HandleUIException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Reached on every path that did not return data, so the pager sees zero records.
            totalRecords = 0;
            return null;
        }



        /// <summary>
        /// 查询数据
        /// </summary>
        public void SearchData()
        {
            // Re-runs the pager's load, which calls pagerControl1_LoadData with the current
            // filters.
            pagerControl1.ReLoadData();
        }

        #region Event

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.SearchData();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Restores the same defaults Load sets, but does not run a new search.
            this.cbbCallType.EditValue = 1;
            this.cbbCallAnswerType.EditValue = 4;
            _dateEditControllers.ForEach(o => o.Refresh());
            this.txtCustomerTel.Text = string.Empty;
            txtRecordID.Text = string.Empty;
            this.atxtEmp.Tag = null;
            this.atxtEmp.Text = string.Empty;
        }


        /// <summary>
        /// 自动查询事件
        /// </summary>
        /// <param name="obj"></param>
        private void atxtEmp_ItemSelected(object obj)
        {
            DataRowView item = obj as DataRowView;
            if (item != null)
            {
                // Triggers are turned off while the chosen name is written in, so the autocomplete
                // does not react to its own text change.
                atxtEmp.TriggersEnabled = false;
                this.atxtEmp.Text = item["name"] as string;
                // Set after Text, because changing Text raises EditValueChanged, which clears Tag.
                this.atxtEmp.Tag = item["id"] as string;
                atxtEmp.TriggersEnabled = true;
            }
        }

        private void atxtEmp_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit drops the selected employee ID until a new item is picked.
            atxtEmp.Tag = null;
        }

        /// <summary>
        /// Shared by the form-closing handler so no audio keeps playing after the form closes.
        /// </summary>
        public void CloseRadio()
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
            axWindowsMediaPlayer1.Visible = false;
        }
        #endregion

        /// <summary>
        /// 显示当前的画面界面状态
        /// </summary>
        public void ShowEdit()
        {
            // Invoke runs LoadView on the main form's thread, opening this form as a tab keyed by
            // the stored complaint's phone number.
            var frmMainBase = FrmMainParent.GetFrmMain;
            frmMainBase.Invoke(new Action(() => frmMainBase.LoadView(this, this.ComplaintProblemInfo.CustomerTel, NORRAREL.Framework.Client.CoreManager.LoadViewMode.Tab)));
        }

        /// <summary>
        /// 调用此界面
        /// </summary>
        /// <param name="ComplaintProblemInfo"></param>
        public void OpenShowEdit(ComplaintProblemInfo ComplaintProblemInfo)
        {
            var frmMainBase = FrmMainParent.GetFrmMain;
            // Uses the phone number from the argument only; the argument is not stored in
            // ComplaintProblemInfo.
            frmMainBase.Invoke(new Action(() => frmMainBase.LoadView(this, ComplaintProblemInfo.CustomerTel, NORRAREL.Framework.Client.CoreManager.LoadViewMode.Tab)));
        }

        private void FrmRecordingQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops and hides the player before the form closes.
            CloseRadio();
        }
    }
}
