/*
 * Provides a WinForms control for recording a repair reply or a closure request against one fault
 * application. On Load it builds a vertical grid of checkboxes grouped by problem category, fills
 * the service-person fields from the newest process record, and sets button visibility and the
 * visit checkbox from MalfunctionApplyInfo. Checkbox toggles keep the shared source list in step,
 * and GetProblemDesc turns that list into numbered text. Both buttons validate through CheckData,
 * build a MalfunctionProcessInfo, send it as JSON through IMalfunctionRepairService, raise their
 * event and then call Reset. MalfunctionApplyInfo must be assigned before Load, since Load reads
 * it without a null check.
 */
using C5.CRM.Client.Common;
using C5.CRM.Service.MalfunctionRepair.Contract;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.MalfunctionRepair
{
    /// <summary>
    /// The caller must set the MalfunctionApplyInfo property before the control loads; every
    /// handler that submits or resets reads its Id or ApplyTime.
    /// </summary>
    public class UcMalfunctionRepair : UcBaseControl
    {
        /// <summary>
        /// Backing store for MalfunctionApplyInfo: Id keys the process records and ApplyTime is the
        /// lower bound for every time the user enters.
        /// </summary>
        private MalfunctionApplyInfo malfunctionApplyInfo;
        /// <summary>
        /// editRowCheckBoxItem and checkEdit are reassigned on every pass of InitVGridControl's
        /// inner loop and hold only the row and item built most recently.
        /// </summary>
        private EditorRow editRowCheckBoxItem;
        RepositoryItemCheckEdit checkEdit;
        /// <summary>
        /// Small problems currently ticked, in the order they were ticked: checkEdit_CheckedChanged
        /// adds and removes entries and Reset clears the list, and GetProblemDesc relies on this
        /// order.
        /// </summary>
        IList<SmallProblemInfo> source = new List<SmallProblemInfo>();
        /// <summary>
        /// Child rows of the category being built; InitVGridControl replaces the array once per
        /// category.
        /// </summary>
        BaseRow[] editRows;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dtArriveTime;
        private DevExpress.XtraEditors.MemoEdit txtReplyContent;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dtServiceTime;
        private DevExpress.XtraEditors.TextEdit txtServicePhone;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtServiceName;
        private DevExpress.XtraEditors.LabelControl lblServiceName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkIsVisit;
        private DevExpress.XtraEditors.LabelControl lblServiceTime;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnApplyEnd;
        private DevExpress.XtraEditors.SimpleButton btnReply;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl;

        public MalfunctionApplyInfo MalfunctionApplyInfo
        {
            get { return malfunctionApplyInfo; }
            set { malfunctionApplyInfo = value; }
        }

        /// <summary>
        /// 填写回复
        /// </summary>
        public event Action Replyed;
        /// <summary>
        /// 申请完结
        /// </summary>
        public event Action ApplyEnded;
        /// <summary>
        /// InitializeComponent creates the controls and wires the Load, Click and CheckedChanged
        /// handlers, but the data is loaded later, in UcMalfunctionRepair_Load.
        /// </summary>
        public UcMalfunctionRepair()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 画面Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UcMalfunctionRepair_Load(object sender, EventArgs e)
        {
            // Both InitVGridControl and LoadRepairInfo catch their own exceptions and report them
            // through CommonUI.HandleUIException, so Load carries on setting up buttons and dates
            // even when a lookup fails.
            InitVGridControl(this.vGridControl);

            //加载维修人员信息
            LoadRepairInfo(MalfunctionApplyInfo);

            // A ProcessStatus of 2 or 4 hides both submit buttons, so no further reply or closure
            // can be sent from this control; every other value shows them.
            if (MalfunctionApplyInfo.ProcessStatus == 2 || MalfunctionApplyInfo.ProcessStatus == 4)
            {
                //设为不可用
                this.btnApplyEnd.Visible = false;
                this.btnReply.Visible = false;
            }
            else
            {
                //申请完结
                this.btnApplyEnd.Visible = true;
                this.btnReply.Visible = true;
            }

            //是否上门赋值
            if (MalfunctionApplyInfo.IsVisit == null)
            {
                // A null IsVisit means no visit choice is recorded yet, so the checkbox stays
                // editable. Once it is recorded as Gou or No, the checkbox is locked to that
                // value, and a value matching neither leaves the designer state.
                this.chkIsVisit.Checked = false;
                this.chkIsVisit.Enabled = true;
                this.dtArriveTime.Enabled = false;
            }
            else if (MalfunctionApplyInfo.IsVisit == Convert.ToDecimal(IsVisit.Gou))
            {
                this.chkIsVisit.Checked = true;
                this.chkIsVisit.Enabled = false;
                this.dtArriveTime.Enabled = false;
                // The stored ArriveTime is shown only in the Gou case.
                this.dtArriveTime.Text = MalfunctionApplyInfo.ArriveTime.ToString();
            }
            else if (MalfunctionApplyInfo.IsVisit == Convert.ToDecimal(IsVisit.No))
            {
                this.chkIsVisit.Checked = false;
                this.chkIsVisit.Enabled = false;
                this.dtArriveTime.Enabled = false;
            }

            // Both pickers start one minute after ApplyTime so that they never offer ApplyTime
            // itself, which CheckData rejects. For example, an ApplyTime of 09:15 gives a minimum
            // of 09:16.
            this.dtServiceTime.Properties.MinValue = Convert.ToDateTime(MalfunctionApplyInfo.ApplyTime.AddMinutes(1));
            this.dtArriveTime.Properties.MinValue = Convert.ToDateTime(MalfunctionApplyInfo.ApplyTime.AddMinutes(1));

            // The arrive-time editor starts out gray; chkIsVisit_CheckedChanged switches it to
            // white and back.
            this.dtArriveTime.Properties.Appearance.BackColor = Color.LightGray;
            this.dtArriveTime.Properties.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
        }

        /// <summary>
        /// 加载维修信息
        /// </summary>
        /// <param name="malfunctionApplyInfo"></param>
        public void LoadRepairInfo(MalfunctionApplyInfo malfunctionApplyInfo)
        {
            try
            {
                string faultProblemId = malfunctionApplyInfo.Id;
                // GetProcessInfos returns every process record for this application as one string.
                string resultStr = ServiceProxyFactory.Create<IMalfunctionRepairService>(ModuleName.CRM).GetProcessInfos(faultProblemId);
                // The service returns Deflate-compressed JSON text (as UcReplyList reads it), so it is decompressed before it
                // is deserialized.
                IList<MalfunctionProcessInfo> listMalfunctionProcessInfo = SerializerUtil<IList<MalfunctionProcessInfo>>.Deserialize(DataCompressor.Instance.Decompress(resultStr, CompressionAlgorithm.Deflate), SerializeType.Json);
                // Only records with RelpyType 1 or 2 are kept, sorted newest ProcessTime first, so
                // index 0 is the latest of them.
                listMalfunctionProcessInfo = listMalfunctionProcessInfo.Where(p => p.RelpyType == 1 || p.RelpyType == 2).OrderByDescending(p => p.ProcessTime).ToList();


                // With no matching record, the three fields keep their current contents.
                if (listMalfunctionProcessInfo.Count > 0)
                {
                    this.txtServiceName.Text = listMalfunctionProcessInfo[0].ServiceUser;
                    this.txtServicePhone.Text = listMalfunctionProcessInfo[0].ServicePhone;
                    this.dtServiceTime.Text = listMalfunctionProcessInfo[0].ServiceTime.ToString();
                }
            }
            catch (Exception ex)
            {
                // Failures in the service call, the decompression or the deserialization are
                // reported here and not rethrown.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="vGridControl1"></param>
        private void InitVGridControl(VGridControl vGridControl1)
        {
            try
            {
                // All small problems are loaded, while big problems are filtered through a
                // DataView RowFilter of the form "<BizStatus column>=1" and copied to a new table.
                DataTable dtSmallProblem = BaseDataService.FindSmallProblem();
                //大类属于正常
                DataView dv = new DataView(BaseDataService.FindBigProblem());
                dv.RowFilter = ColumnDef.BizStatus + "=" + 1;
                DataTable dtBigProblem = dv.ToTable();


                // Rows are built only at run time; in the designer the grid keeps its designed
                // state.
                if (!this.DesignMode)
                {
                    //大类
                    BaseRow[] editRow = new BaseRow[dtBigProblem.Rows.Count];
                    // j indexes the editRow array and sectionNumber gives the 1-based caption
                    // prefix; both advance once per category, so the third category is captioned
                    // "3、<name>".
                    int j = 0;
                    int sectionNumber = 1;
                    for (int i = 0; i < dtBigProblem.Rows.Count; i++)
                    {
                        CategoryRow categoryRow = new CategoryRow();
                        categoryRow.Properties.Caption = sectionNumber + "、" + dtBigProblem.Rows[i][ColumnDef.BigProblemName];
                        // Picks the small problems whose BigProblemId equals this category's Id,
                        // using a Select expression built by plain string concatenation.
                        DataRow[] dataRows = dtSmallProblem.Select(ColumnDef.BigProblemId + "=" + dtBigProblem.Rows[i][ColumnDef.Id]);

                        // A category with no small problems gets an empty array and shows as a
                        // caption with no children.
                        editRows = new BaseRow[dataRows.Count()];
                        for (int k = 0; k < dataRows.Count(); k++)
                        {
                            editRowCheckBoxItem = new EditorRow();
                            editRowCheckBoxItem.Properties.FieldName = ColumnDef.SmallProblemName;
                            // Tag carries the small problem's Id, which checkEdit_CheckedChanged
                            // reads back to find the problem. NullStyle Unchecked makes a row with
                            // no value display as unticked.
                            checkEdit = new RepositoryItemCheckEdit()
                            {
                                NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked,
                                Caption = dataRows[k][ColumnDef.SmallProblemName].ToString(),
                                Tag = dataRows[k][ColumnDef.Id]
                            };
                            checkEdit.ValueChecked = true;
                            // Each new repository item gets its own handler, because Reset calls
                            // this method again and builds fresh items.
                            checkEdit.CheckedChanged += new EventHandler(checkEdit_CheckedChanged);

                            editRowCheckBoxItem.Properties.RowEdit = checkEdit;
                            editRows.SetValue(editRowCheckBoxItem, k);

                            checkEdit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Near;
                        }
                        categoryRow.ChildRows.AddRange(editRows);
                        editRow.SetValue(categoryRow, j);
                        j += 1;
                        sectionNumber += 1;
                    }

                    // Clearing before AddRange makes a rebuild from Reset replace the categories
                    // rather than append a second copy.
                    vGridControl1.Rows.Clear();
                    vGridControl1.Rows.AddRange(editRow);
                    vGridControl1.RecordWidth = 1200;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 复选框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            // sender is the editor created from a repository item, so the Id set on the item is
            // read through check.Properties.Tag.
            CheckEdit check = (CheckEdit)sender;
            // Looks the problem up in FindSmallProblem(1) by the Id in Tag. A tick with a match
            // appends it to source; an untick, or a tick with no match, takes the removal branch.
            var smallproblem = BaseDataService.FindSmallProblem(1).FirstOrDefault(p => p.SmallProblemid == Convert.ToDecimal(check.Properties.Tag));
            //选中
            if (smallproblem != null && check.Checked == true)
            {
                source.Add(smallproblem);
            }
            else
            {
                // Removal compares Ids, so it works even when the lookup above returned null.
                for (int i = 0; i < source.Count; i++)
                {
                    if (source[i].SmallProblemid == Convert.ToDecimal(check.Properties.Tag))
                    {
                        source.Remove(source[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 获取问题描述
        /// </summary>
        /// <returns></returns>
        public string GetProblemDesc()
        {
            // For a source of [A/x, A/y, B/z] the result is "A（1、x）\n2、y）\nB（1、z）\n": the category
            // name appears only when it changes, and numbering restarts at 1. An empty source
            // gives "", which btnApplyEnd_Click treats as no problem selected.
            StringBuilder sb = new StringBuilder();
            int i = 1;
            for (int j = 0; j < source.Count; j++)
            {
                if (j < 1)
                {
                    sb.Append(source[j].BigProblemName + "（" + i + "、" + source[j].SmallProblemName + "）" + "\n");
                }
                else
                {
                    // Only the previous entry is compared, so a category ticked again after
                    // another one starts a new group numbered from 1.
                    if (source[j - 1].BigProblemName.Equals(source[j].BigProblemName))
                    {
                        i += 1;
                        sb.Append(i + "、" + source[j].SmallProblemName + "）" + "\n");
                    }
                    else
                    {
                        i = 1;
                        sb.Append(source[j].BigProblemName + "（" + i + "、" + source[j].SmallProblemName + "）" + "\n");
                    }
                }
            }
            return sb.ToString();
        }


        /// <summary>
        /// 填写回复
        /// </summary>
        private void OnReplyed()
        {
            if (Replyed != null)
            {
                Replyed();
            }
        }

        /// <summary>
        /// 填写回复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReply_Click(object sender, EventArgs e)
        {
             // A reply needs only CheckData to pass; the problem description may be empty and the
             // service time may be blank.
             if(CheckData())
             {
                 MalfunctionProcessInfo malfunctionProcessInfo = new MalfunctionProcessInfo();
                 // Each submission creates a new record with a fresh Guid, rather than updating an
                 // earlier one.
                 malfunctionProcessInfo.Id = Guid.NewGuid().ToString();
                 malfunctionProcessInfo.FaultProblemId = MalfunctionApplyInfo.Id;
                 // The processing user and organisation come from the logged-in user in
                 // AuthManager.AuthUserInfo.
                 malfunctionProcessInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                 malfunctionProcessInfo.ProcessUserName = AuthManager.AuthUserInfo.Name;
                 malfunctionProcessInfo.ProcessOrgCode = AuthManager.AuthUserInfo.StationId;
                 malfunctionProcessInfo.ProcessOrgName = AuthManager.AuthUserInfo.StationName;

                 // Text fields are trimmed before they are sent on this path.
                 malfunctionProcessInfo.ServiceUser = txtServiceName.Text.Trim();
                 malfunctionProcessInfo.IsVisit = chkIsVisit.Checked ? Convert.ToDecimal(IsVisit.Gou) : Convert.ToDecimal(IsVisit.No);
                 malfunctionProcessInfo.ServicePhone = txtServicePhone.Text.Trim();
                 malfunctionProcessInfo.ProblemDesc = GetProblemDesc();
                 malfunctionProcessInfo.ReplyContent = txtReplyContent.Text.Trim();
                 malfunctionProcessInfo.ProcessTime = DateTime.Now;
                 // ReplyType.Reply marks this record as a reply, and btnApplyEnd_Click uses
                 // ReplyType.End instead.
                 malfunctionProcessInfo.RelpyType = Convert.ToDecimal(ReplyType.Reply);
                 malfunctionProcessInfo.DeleteTag = Convert.ToDecimal(DeleteTag.Normal);
                 if(chkIsVisit.Checked)
                 {
                     // CheckData has already required a non-empty arrive time when the box is
                     // checked, so the parse has text to work on.
                     malfunctionProcessInfo.ArriveTime = Convert.ToDateTime(dtArriveTime.Text);
                 }
                 // ServiceTime stays unset when the picker is blank.
                 if (!string.IsNullOrWhiteSpace(dtServiceTime.Text))
                 {
                     malfunctionProcessInfo.ServiceTime = Convert.ToDateTime(dtServiceTime.Text);
                 }
                 string jsondata = SerializerUtil<MalfunctionProcessInfo>.Serialize(malfunctionProcessInfo, SerializeType.Json);
                 ServiceProxyFactory.Create<IMalfunctionRepairService>(ModuleName.CRM).Reply(jsondata);

                 // Subscribers are notified before Reset clears the inputs, and both steps run
                 // only after Reply returns.
                 OnReplyed();
                 Reset();
             }


        }

        /// <summary>
        /// 申请完结
        /// </summary>
        private void OnApplyEnded()
        {
            if (ApplyEnded != null)
            {
                ApplyEnded();
            } 
        }

        /// <summary>
        /// 申请完结
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApplyEnd_Click(object sender, EventArgs e)
        {
            // Closure always requires a service time; the visit checkbox only changes the message,
            // in line with the label text set in chkIsVisit_CheckedChanged.
            if (chkIsVisit.Checked)
            {
                if (string.IsNullOrWhiteSpace(dtServiceTime.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请填写维修时间！");
                    return;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(dtServiceTime.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请填写解决时间！");
                    return;
                }
            }
            // The order is service time first, then CheckData, then a non-empty problem
            // description, and the first failure stops the handler.
            if (CheckData())
            {

                if (string.IsNullOrWhiteSpace(GetProblemDesc()))
                {
                    CommonUI.ShowNoticeMessageBox("请选择问题描述！");
                    return;
                }
                MalfunctionProcessInfo malfunctionProcessInfo = new MalfunctionProcessInfo();
                malfunctionProcessInfo.Id = Guid.NewGuid().ToString();
                malfunctionProcessInfo.FaultProblemId = MalfunctionApplyInfo.Id;
                malfunctionProcessInfo.ProcessUserCode = AuthManager.AuthUserInfo.LoginName;
                malfunctionProcessInfo.ProcessUserName = AuthManager.AuthUserInfo.Name;
                malfunctionProcessInfo.ProcessOrgCode = AuthManager.AuthUserInfo.StationId;
                malfunctionProcessInfo.ProcessOrgName = AuthManager.AuthUserInfo.StationName;

                // Unlike the reply path, these text values are sent untrimmed.
                malfunctionProcessInfo.ServiceUser = txtServiceName.Text;
                malfunctionProcessInfo.IsVisit = chkIsVisit.Checked ? Convert.ToDecimal(IsVisit.Gou) : Convert.ToDecimal(IsVisit.No);
                malfunctionProcessInfo.ServicePhone = txtServicePhone.Text;
                malfunctionProcessInfo.ProblemDesc = GetProblemDesc();
                malfunctionProcessInfo.ReplyContent = txtReplyContent.Text;
                malfunctionProcessInfo.ProcessTime = DateTime.Now;
                // This is always set, because the check at the top guarantees the picker is not
                // blank.
                malfunctionProcessInfo.ServiceTime = Convert.ToDateTime(dtServiceTime.Text);
                malfunctionProcessInfo.RelpyType = Convert.ToDecimal(ReplyType.End);
                malfunctionProcessInfo.DeleteTag = Convert.ToDecimal(DeleteTag.Normal);
                if (chkIsVisit.Checked)
                {
                    malfunctionProcessInfo.ArriveTime = Convert.ToDateTime(dtArriveTime.Text);
                }
                string jsondata = SerializerUtil<MalfunctionProcessInfo>.Serialize(malfunctionProcessInfo, SerializeType.Json);
                // OnApplyEnded and Reset run only after ApplyEnd returns.
                ServiceProxyFactory.Create<IMalfunctionRepairService>(ModuleName.CRM).ApplyEnd(jsondata);
                OnApplyEnded();
                Reset();
            }
        }

        /// <summary>
        /// 校验数据
        /// </summary>
        /// <returns></returns>
        private bool CheckData()
        {
            //如果上门打钩，则“上门维修人员必须填写”以及“到场时间必须填写”
            //上门如果打钩，则“维修时间和到场时间”必须大于申请时间
            if (chkIsVisit.Checked)
            {
                // Each check shows one message and returns false at the first failure. When
                // visiting, the service person and arrive time are required, and both the optional
                // service time and the arrive time must be later than ApplyTime.
                if (string.IsNullOrWhiteSpace(txtServiceName.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请填写上门维修人员！");
                    return false;
                }
                if (string.IsNullOrWhiteSpace(dtArriveTime.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请填写到场时间！");
                    return false;
                }
                // The <= comparison also rejects a time equal to ApplyTime: an ApplyTime of 09:15
                // with a service time of 09:15 fails.
                if (!string.IsNullOrWhiteSpace(dtServiceTime.Text) && Convert.ToDateTime(dtServiceTime.Text) <= MalfunctionApplyInfo.ApplyTime)
                {
                    CommonUI.ShowNoticeMessageBox("维修时间必须大于申请时间！");
                    return false;
                }
                if (Convert.ToDateTime(dtArriveTime.Text) <= MalfunctionApplyInfo.ApplyTime)
                {
                    CommonUI.ShowNoticeMessageBox("到场时间必须大于申请时间！");
                    return false;
                }
            }
            else
            {
                // Without a visit, only the service person is required, and a service time, if
                // given, must be later than ApplyTime.
                if (string.IsNullOrWhiteSpace(txtServiceName.Text))
                {
                    CommonUI.ShowNoticeMessageBox("请填写维修人员！");
                    return false;
                }
                if (!string.IsNullOrWhiteSpace(dtServiceTime.Text) && Convert.ToDateTime(dtServiceTime.Text) <= MalfunctionApplyInfo.ApplyTime)
                {
                    CommonUI.ShowNoticeMessageBox("解决时间必须大于申请时间！");
                    return false;
                }
            }

            // The phone and reply-content checks apply in both modes.
            if (string.IsNullOrWhiteSpace(txtServicePhone.Text))
            {
                CommonUI.ShowNoticeMessageBox("请填写联系电话！");
                return false;
            }
            // The first alternative matches a 1 followed by ten digits at the start, and the
            // second matches 00 followed by twelve digits at the end.
            string strPhone = @"^1[\d]{10}|00[\d]{12}$";
            if (!Regex.IsMatch(txtServicePhone.Text, strPhone))
            {
                CommonUI.ShowNoticeMessageBox("联系电话格式输入不正确，请重新输入(手机)！");
                return false;
            }
            // The length must be between 11 and 14 characters; an 11-character number starting
            // with 1 passes both this check and the pattern.
            if (txtServicePhone.Text.Length < 11 || txtServicePhone.Text.Length > 14)
            {
                CommonUI.ShowNoticeMessageBox("联系电话格式输入不正确，请重新输入(手机)！");
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtReplyContent.Text))
            {
                CommonUI.ShowNoticeMessageBox("请填写回复内容！");
                return false;
            }

            // The 200 limit counts characters of the untrimmed text.
            if (txtReplyContent.Text.Length > 200)
            {
                CommonUI.ShowNoticeMessageBox("回复内容长度超过200，请重新输入！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 上门事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsVisit_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking relabels the fields for a visit and enables the arrive-time editor in white.
            // Unticking restores the phone-handling labels, grays the editor and clears its text,
            // so an entered arrive time is discarded.
            if (chkIsVisit.Checked)
            {
                lblServiceName.Text = "维修人员";
                lblServiceTime.Text = "预约维修时间";
                this.dtArriveTime.Enabled = true;
                this.dtArriveTime.Properties.Appearance.BackColor = Color.White;
                this.dtArriveTime.Properties.Appearance.ForeColor = SystemColors.ActiveCaptionText;
            }
            else
            {
                lblServiceName.Text = "电话处理人";
                lblServiceTime.Text = "解决时间";
                this.dtArriveTime.Enabled = false;
                this.dtArriveTime.Properties.Appearance.BackColor = Color.LightGray;
                this.dtArriveTime.Properties.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
                this.dtArriveTime.Text = string.Empty;
            }
            // Without these Use flags the colors set above would not be applied.
            this.dtArriveTime.Properties.Appearance.Options.UseBackColor = true;
            this.dtArriveTime.Properties.Appearance.Options.UseForeColor = true;
        }

        /// <summary>
        /// 值重置
        /// </summary>
        private void Reset()
        {
            // Setting chkIsVisit to false raises chkIsVisit_CheckedChanged when it was ticked,
            // which also clears dtArriveTime.
            this.txtServiceName.Text = string.Empty;
            this.dtServiceTime.Text = string.Empty;
            this.chkIsVisit.Checked = false;
            this.txtReplyContent.Text = string.Empty;
            this.txtServicePhone.Text = string.Empty;
            // source is cleared before the grid is rebuilt, so no old selection survives into the
            // new unticked checkboxes.
            this.source.Clear();
            this.InitVGridControl(vGridControl);

            // After a submit the minimum becomes ApplyTime itself, and CheckData still rejects a
            // time equal to it.
            this.dtServiceTime.Properties.MinValue = Convert.ToDateTime(MalfunctionApplyInfo.ApplyTime);
            this.dtArriveTime.Properties.MinValue = Convert.ToDateTime(MalfunctionApplyInfo.ApplyTime);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the child controls are disposed by
            // the base class through Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnApplyEnd = new DevExpress.XtraEditors.SimpleButton();
            this.btnReply = new DevExpress.XtraEditors.SimpleButton();
            this.vGridControl = new DevExpress.XtraVerticalGrid.VGridControl();
            this.dtArriveTime = new DevExpress.XtraEditors.DateEdit();
            this.txtReplyContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtServiceTime = new DevExpress.XtraEditors.DateEdit();
            this.txtServicePhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtServiceName = new DevExpress.XtraEditors.TextEdit();
            this.lblServiceName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsVisit = new DevExpress.XtraEditors.CheckEdit();
            this.lblServiceTime = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArriveTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArriveTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServiceTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServiceTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServicePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVisit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnApplyEnd);
            this.groupControl1.Controls.Add(this.btnReply);
            this.groupControl1.Controls.Add(this.vGridControl);
            this.groupControl1.Controls.Add(this.dtArriveTime);
            this.groupControl1.Controls.Add(this.txtReplyContent);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.dtServiceTime);
            this.groupControl1.Controls.Add(this.txtServicePhone);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txtServiceName);
            this.groupControl1.Controls.Add(this.lblServiceName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.chkIsVisit);
            this.groupControl1.Controls.Add(this.lblServiceTime);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(705, 385);
            this.groupControl1.TabIndex = 117;
            this.groupControl1.Text = "故障问题填写提醒";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 145);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 134;
            this.labelControl2.Text = "问题描述";
            // 
            // btnApplyEnd
            // 
            this.btnApplyEnd.Location = new System.Drawing.Point(182, 353);
            this.btnApplyEnd.Name = "btnApplyEnd";
            this.btnApplyEnd.Size = new System.Drawing.Size(73, 27);
            this.btnApplyEnd.TabIndex = 133;
            this.btnApplyEnd.Text = "申请完结";
            this.btnApplyEnd.Click += new System.EventHandler(this.btnApplyEnd_Click);
            // 
            // btnReply
            // 
            this.btnReply.Location = new System.Drawing.Point(71, 353);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(73, 27);
            this.btnReply.TabIndex = 132;
            this.btnReply.Text = "填写回复";
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // vGridControl
            // 
            this.vGridControl.Location = new System.Drawing.Point(71, 142);
            this.vGridControl.Name = "vGridControl";
            this.vGridControl.Size = new System.Drawing.Size(629, 207);
            this.vGridControl.TabIndex = 131;
            // 
            // dtArriveTime
            // 
            this.dtArriveTime.EditValue = null;
            this.dtArriveTime.Location = new System.Drawing.Point(560, 26);
            this.dtArriveTime.Name = "dtArriveTime";
            this.dtArriveTime.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dtArriveTime.Properties.Appearance.Options.UseForeColor = true;
            this.dtArriveTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtArriveTime.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.dtArriveTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtArriveTime.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.dtArriveTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtArriveTime.Properties.Mask.EditMask = "{0:yyyy-MM-dd HH:mm}";
            this.dtArriveTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dtArriveTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dtArriveTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtArriveTime.Size = new System.Drawing.Size(140, 20);
            this.dtArriveTime.TabIndex = 130;
            // 
            // txtReplyContent
            // 
            this.txtReplyContent.Location = new System.Drawing.Point(71, 74);
            this.txtReplyContent.Name = "txtReplyContent";
            this.txtReplyContent.Size = new System.Drawing.Size(629, 64);
            this.txtReplyContent.TabIndex = 129;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(20, 77);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 128;
            this.labelControl4.Text = "回复内容";
            // 
            // dtServiceTime
            // 
            this.dtServiceTime.EditValue = null;
            this.dtServiceTime.Location = new System.Drawing.Point(326, 26);
            this.dtServiceTime.Name = "dtServiceTime";
            this.dtServiceTime.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.dtServiceTime.Properties.Appearance.Options.UseForeColor = true;
            this.dtServiceTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtServiceTime.Properties.DisplayFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.dtServiceTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtServiceTime.Properties.EditFormat.FormatString = "{0:yyyy-MM-dd HH:mm}";
            this.dtServiceTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtServiceTime.Properties.Mask.EditMask = "{0:yyyy-MM-dd HH:mm}";
            this.dtServiceTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dtServiceTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.dtServiceTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtServiceTime.Size = new System.Drawing.Size(140, 20);
            this.dtServiceTime.TabIndex = 127;
            // 
            // txtServicePhone
            // 
            this.txtServicePhone.Location = new System.Drawing.Point(326, 50);
            this.txtServicePhone.Name = "txtServicePhone";
            this.txtServicePhone.Size = new System.Drawing.Size(140, 20);
            this.txtServicePhone.TabIndex = 126;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(275, 53);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 125;
            this.labelControl10.Text = "联系电话";
            // 
            // txtServiceName
            // 
            this.txtServiceName.Location = new System.Drawing.Point(71, 50);
            this.txtServiceName.Name = "txtServiceName";
            this.txtServiceName.Size = new System.Drawing.Size(140, 20);
            this.txtServiceName.TabIndex = 124;
            // 
            // lblServiceName
            // 
            this.lblServiceName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblServiceName.Location = new System.Drawing.Point(8, 53);
            this.lblServiceName.Name = "lblServiceName";
            this.lblServiceName.Size = new System.Drawing.Size(60, 14);
            this.lblServiceName.TabIndex = 123;
            this.lblServiceName.Text = "电话处理人";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(509, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 122;
            this.labelControl1.Text = "到场时间";
            // 
            // chkIsVisit
            // 
            this.chkIsVisit.Location = new System.Drawing.Point(32, 26);
            this.chkIsVisit.Name = "chkIsVisit";
            this.chkIsVisit.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.chkIsVisit.Properties.Appearance.Options.UseForeColor = true;
            this.chkIsVisit.Properties.Caption = "是否上门";
            this.chkIsVisit.Size = new System.Drawing.Size(98, 19);
            this.chkIsVisit.TabIndex = 120;
            this.chkIsVisit.CheckedChanged += new System.EventHandler(this.chkIsVisit_CheckedChanged);
            // 
            // lblServiceTime
            // 
            this.lblServiceTime.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblServiceTime.Location = new System.Drawing.Point(251, 29);
            this.lblServiceTime.Name = "lblServiceTime";
            this.lblServiceTime.Size = new System.Drawing.Size(72, 14);
            this.lblServiceTime.TabIndex = 121;
            this.lblServiceTime.Text = "解决时间";
            // 
            // UcMalfunctionRepair
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UcMalfunctionRepair";
            this.Size = new System.Drawing.Size(705, 385);
            this.Load += new System.EventHandler(this.UcMalfunctionRepair_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArriveTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtArriveTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServiceTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtServiceTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServicePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVisit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
