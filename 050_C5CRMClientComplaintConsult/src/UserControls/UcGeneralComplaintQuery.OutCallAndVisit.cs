/*
 * Runs the outbound-call workflow of the complaint query control and fills the visit-result
 * lookups and display names. A start click copies the Id and customer phone of each listed
 * complaint into the OutCallList queue, hands that same queue to the UcJustPhone singleton and
 * asks it to start calling. AutoCallOut takes one entry off the queue on the UI thread, dials it
 * on a background thread with the configured seat number, and records the complaint Id in a locked
 * list. The end click clears the queue on both sides, so the next start rebuilds it from the grid.
 * The other methods bind fixed Id/Name tables to three lookup editors and set the name fields on
 * each ComplaintProblemInfo row from its ReturnResolvedStatus.
 */
using System.Linq;
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraBars;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Helper;
using C5.CRM.Service.Contract.ReqAndRes;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Common;
using System.Data;
using C5.CRM.Client.Common.UserControls;
using C5.CRM.Service.Contract;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Client.Service;
using C5.CRM.Client.Service.Client.OrderManager;
using C5.CRM.Service.Contract.Model.QueryModel;
using C5.Mdm.Client.Service;
using C5.CRM.Service.Contract.Model.VO;
using DevExpress.XtraGrid.Columns;
using C5.CRM.Client.Common.Helpers;
using DevExpress.XtraPrinting;
using NORRAREL.Framework.Client.Controls;
using C5.CRM.Client.Config;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    #region 投诉查询
    /// <summary>
    /// 投诉查询UserControl
    /// </summary>
    public partial class UcGeneralComplaintQuery : UcBaseControl
    {
        /// <summary>
        /// 开始外呼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnStartOutCall_Click(object sender, EventArgs e)
        {
            // The caption ends as "暂停外呼" whichever branch runs, and it is set before the
            // empty-grid check below, so it changes even when the method then returns early.
            if (btnStartOutCall.Text == "开始外呼")
            {
                btnStartOutCall.Text = "暂停外呼";
            }
            else
            {
                btnStartOutCall.Text = "暂停外呼";
            }
            // Without a query there is no bound data to build the call queue from, so the click
            // stops here after telling the user.
            if (this.gridControl2.DataSource == null)
            {
                CommonUI.ShowMessageBox("请先进行查询");
                return;
            }
            // The grid's rows are read through its BindingSource. xx is null when that source does
            // not hold a List<ComplaintProblemInfo>, and then the queue is left as it was.
            var xx = (this.gridControl2.DataSource as BindingSource).DataSource as List<ComplaintProblemInfo>;

            if (xx != null && xx.Count > 0)
            {
                // The queue is rebuilt only when it is missing or fully drained. A click while
                // entries are still pending keeps those entries and does not re-read the grid.
                if (OutCallList == null || OutCallList.Count == 0)
                {
                    if (OutCallList == null)
                    {
                        OutCallList = new Queue<KeyValuePair<string, string>>();
                    }
                    foreach (var item in xx)
                    {
                        KeyValuePair<string, string> kv = new KeyValuePair<string, string>(item.Id, item.CustomerTel);
                        // KeyValuePair compares both the Id and the phone, so two rows with Id "A"
                        // and the same phone give one entry, while the same Id with two different
                        // phones gives two.
                        if (!OutCallList.Contains(kv))
                        {
                            OutCallList.Enqueue(kv);
                        }
                    }
                }
            }
            if (OutCallList == null || OutCallList.Count == 0)
            {
                CommonUI.ShowMessageBox("查询结果为空");
            }
            else
            {
                // Queue is a reference type, so the phone control and this control now share one
                // queue instance. Dequeues made by either side are seen by the other.
                C5.CRM.Client.Common.UcJustPhone.Instance().OutCallList = this.OutCallList;
                UcJustPhone.Instance().CallOutPhone();
            }
        }

        /// <summary>
        /// Places one outbound call for the next queued complaint. The dequeue runs on the UI
        /// thread and the dial runs on a background thread, so the UI is not blocked while the call
        /// is placed.
        /// </summary>
        public void AutoCallOut()
        {
            // If the SeatNo setting is blank or whitespace, the fixed seat "1000" is used instead.
            var seatNo = CRMSettings.Instance().GetString("SeatNo");

            if (string.IsNullOrWhiteSpace(seatNo))
            {
                seatNo = "1000";
            }
            if (OutCallList == null || OutCallList.Count == 0)
            {
                CommonUI.ShowMessageBox("查询结果为空");
            }
            else
            {
                Func<string> func = () =>
                {
                    var id = string.Empty;
                    var phone = string.Empty;
                    // Every path through the loop body ends in break or return, so each
                    // AutoCallOut dials at most one number.
                    while (true)
                    {
                        var xx = UcJustPhone.Instance();

                        // k stays at its default only when nothing was dequeued, and that case is
                        // caught by the taken flag before k is used.
                        KeyValuePair<string, string> k = new KeyValuePair<string, string>();
                        var taken = false;
                        // The queue is shared with UI code, so it is touched only on the UI thread
                        // through Invoke. The count check above ran earlier, so the queue is
                        // checked again here and nothing is called if it is gone or empty.
                        this.Invoke(new Action(() =>
                        {
                            if (OutCallList == null || OutCallList.Count == 0)
                            {
                                return;
                            }
                            taken = true;
                            k = OutCallList.Dequeue();
                            // id ends up as the remaining queued Ids joined by commas. For
                            // example, after taking "A" from A,B,C, id is "B,C". This is the value
                            // the function returns on success.
                            id = string.Join(",", OutCallList.Select(t => t.Key));
                        }), null);
                        if (!taken)
                        {
                            break;
                        }
                        phone = k.Value;
                        // The dial is made outside Invoke, so a slow Callout does not hold the UI
                        // thread.
                        var res = xx.Callout(phone, seatNo);
                        // The complaint Id is recorded before the result is checked, so a failed
                        // call is also listed as called.
                        AddCdJh(k.Key);
                        if (!res)
                        {
                            // A false result from Callout returns this seat-number message instead
                            // of the remaining Ids.
                            return "呼叫失败，请检查坐席号!";
                        }
                        break;
                    }
                    return id;
                };
                // The delegate's BeginInvoke runs func on a thread-pool thread. The callback's
                // EndInvoke completes the call and receives either the Ids string or the failure
                // message.
                func.BeginInvoke(new AsyncCallback(x =>
                {
                    var ss = func.EndInvoke(x);
                }), null);
            }

        }
        /// <summary>
        /// 已自动呼出的投诉件Id
        /// </summary>
        private readonly List<string> calledComplaintIds = new List<string>();

        /// <summary>
        /// 记录已呼出的投诉件
        /// </summary>
        private void AddCdJh(string complaintId)
        {
            // AddCdJh is called from the background dialing thread, so each Add is made under a
            // lock on the list itself.
            lock (calledComplaintIds)
            {
                calledComplaintIds.Add(complaintId);
            }
        }

        /// <summary>
        /// 结束外呼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnEndOutCall_Click(object sender, EventArgs e)
        {
            // The queue is set to null here, so the next start click rebuilds it from the current
            // grid rows.
            IsNewOutCall = true;
            btnStartOutCall.Text = "开始外呼";
            OutCallList = null;
            // The phone control's copy is cleared too. Otherwise it would still hold the old queue
            // and could keep dialing from it.
            C5.CRM.Client.Common.UcJustPhone.Instance().OutCallList = this.OutCallList;
        }
        /// <summary>
        /// Binds a two-column Id/Name table to the resolved-state lookup. Only Name is shown, and
        /// Id is used as the editor value.
        /// </summary>
        private void InitReturnResolvedStatus()
        {
            this.cbbResolvedState.Properties.Columns.Clear();

            LookUpColumnInfo LookUpColumnInfo1_ = new LookUpColumnInfo();
            LookUpColumnInfo1_.FieldName = "Name";
            LookUpColumnInfo1_.Caption = "回访解决状态";
            this.cbbResolvedState.Properties.Columns.Add(LookUpColumnInfo1_);

            this.cbbResolvedState.Properties.DisplayMember = "Name";
            this.cbbResolvedState.Properties.ValueMember = "Id";

            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Id", typeof(int)));
            dataTable.Columns.Add(new DataColumn("Name", typeof(string)));

            DataRow dataRow = dataTable.NewRow();
            // Id -1 is the "全部" row. It is added first, so ItemIndex 0 below selects it by
            // default.
            dataRow["Id"] = -1;
            dataRow["Name"] = "全部";
            dataTable.Rows.Add(dataRow);

            dataRow = dataTable.NewRow();
            dataRow["Id"] = 0;
            dataRow["Name"] = "未解决";
            dataTable.Rows.Add(dataRow);

            dataRow = dataTable.NewRow();
            dataRow["Id"] = 1;
            dataRow["Name"] = "已解决";
            dataTable.Rows.Add(dataRow);
            this.cbbResolvedState.Properties.DataSource = dataTable;
            this.cbbResolvedState.ItemIndex = 0;
        }
        /// <summary>
        /// Builds the satisfaction lookup in the same way: -1 "全部", 11 "满意", 12 "不满意" and 20 "无",
        /// with "全部" selected.
        /// </summary>
        private void InitReturnMyd()
        {
            this.cmbReturnMyd.Properties.Columns.Clear();

            LookUpColumnInfo LookUpColumnInfo1_ = new LookUpColumnInfo();
            LookUpColumnInfo1_.FieldName = "Name";
            LookUpColumnInfo1_.Caption = "满意度";
            this.cmbReturnMyd.Properties.Columns.Add(LookUpColumnInfo1_);

            this.cmbReturnMyd.Properties.DisplayMember = "Name";
            this.cmbReturnMyd.Properties.ValueMember = "Id";

            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Id", typeof(int)));
            dataTable.Columns.Add(new DataColumn("Name", typeof(string)));

            DataRow dataRow = dataTable.NewRow();
            dataRow["Id"] = -1;
            dataRow["Name"] = "全部";
            dataTable.Rows.Add(dataRow);

            dataRow = dataTable.NewRow();
            dataRow["Id"] = 11;
            dataRow["Name"] = "满意";
            dataTable.Rows.Add(dataRow);

            dataRow = dataTable.NewRow();
            dataRow["Id"] = 12;
            dataRow["Name"] = "不满意";
            dataTable.Rows.Add(dataRow);

            dataRow = dataTable.NewRow();
            dataRow["Id"] = 20;
            dataRow["Name"] = "无";
            dataTable.Rows.Add(dataRow);

            this.cmbReturnMyd.Properties.DataSource = dataTable;
            this.cmbReturnMyd.ItemIndex = 0;
        }
        /// <summary>
        /// Builds the visit-result-type lookup in the same way: -1 "全部", 0 "非关怀回访" and 1 "关怀回访",
        /// with "全部" selected.
        /// </summary>
        private void InitReturnResultType()
        {
            this.cmbReturnResultType.Properties.Columns.Clear();

            LookUpColumnInfo LookUpColumnInfo1_ = new LookUpColumnInfo();
            LookUpColumnInfo1_.FieldName = "Name";
            LookUpColumnInfo1_.Caption = "回访结果类型";
            this.cmbReturnResultType.Properties.Columns.Add(LookUpColumnInfo1_);

            this.cmbReturnResultType.Properties.DisplayMember = "Name";
            this.cmbReturnResultType.Properties.ValueMember = "Id";

            DataTable dataTable = new DataTable();
            dataTable.Columns.Add(new DataColumn("Id", typeof(int)));
            dataTable.Columns.Add(new DataColumn("Name", typeof(string)));

            DataRow dataRow = dataTable.NewRow();
            dataRow["Id"] = -1;
            dataRow["Name"] = "全部";
            dataTable.Rows.Add(dataRow);

            dataRow = dataTable.NewRow();
            dataRow["Id"] = 0;
            dataRow["Name"] = "非关怀回访";
            dataTable.Rows.Add(dataRow);

            dataRow = dataTable.NewRow();
            dataRow["Id"] = 1;
            dataRow["Name"] = "关怀回访";
            dataTable.Rows.Add(dataRow);

            this.cmbReturnResultType.Properties.DataSource = dataTable;
            this.cmbReturnResultType.ItemIndex = 0;

        }
        /// <summary>
        /// Sets ReturnResolvedStatusName on each row. Null or 0 gives "未解决", and any other value
        /// gives "已解决". A null or empty list is left untouched.
        /// </summary>
        private void InitReturnResolvedStatusValue(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var model in list)
                {
                    if ((model.ReturnResolvedStatus == null || model.ReturnResolvedStatus == 0))
                    {
                        model.ReturnResolvedStatusName = "未解决";
                        continue;
                    }
                    model.ReturnResolvedStatusName = "已解决";
                }
            }
        }
        /// <summary>
        /// Sets ReturnMydName on each row from ReturnResolvedStatus. Null or 0 gives an empty name,
        /// and a value with no matching case below gives "无".
        /// </summary>
        private void InitReturnMydValue(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var model in list)
                {
                    if ((model.ReturnResolvedStatus == null || model.ReturnResolvedStatus == 0))
                    {
                        model.ReturnMydName = "";
                        continue;
                    }
                    // The mapping is 11 to "满意", 12 and 21 to "不满意", and 22 to "完全满意". For
                    // example, a status of 5 falls through every check and gets "无".
                    if (model.ReturnResolvedStatus == 11)
                    {
                        model.ReturnMydName = "满意";
                        continue;
                    }
                    if (model.ReturnResolvedStatus == 21)
                    {
                        model.ReturnMydName = "不满意";
                        continue;
                    }
                    if (model.ReturnResolvedStatus == 12)
                    {
                        model.ReturnMydName = "不满意";
                        continue;
                    }
                    if (model.ReturnResolvedStatus == 22)
                    {
                        model.ReturnMydName = "完全满意";
                        continue;
                    }
                    model.ReturnMydName = "无";
                }
            }
        }
        /// <summary>
        /// Sets ReturnResultTypeName on each row from ReturnResolvedStatus. Null or 0 gives an
        /// empty name.
        /// </summary>
        private void InitReturnResultTypeValue(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var model in list)
                {
                    if ((model.ReturnResolvedStatus == null || model.ReturnResolvedStatus == 0))
                    {
                        model.ReturnResultTypeName = "";
                        continue;
                    }
                    // Only 11 and 12 count as "非关怀回访". Any other non-zero value, such as 1 or 22,
                    // falls through to "关怀回访".
                    if (model.ReturnResolvedStatus == 11 || model.ReturnResolvedStatus == 12)
                    {
                        model.ReturnResultTypeName = "非关怀回访";
                        continue;
                    }
                    model.ReturnResultTypeName = "关怀回访";
                }
            }
        }
    }
    #endregion
}
