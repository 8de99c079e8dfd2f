/*
 * Turns free text typed into memo boxes into lists of waybill numbers or customer codes, with
 * duplicates removed. It then fetches front-operation records for the waybills from the business
 * layer in batches and binds result lists to DevExpress grids from any thread. The parsing methods
 * normalise separators, filter tokens by length and an alphanumeric pattern, report problems in
 * notice boxes and return an empty list whenever they reject the input. GetFrontOpData passes a
 * criteria object and a caller-owned result list into the batched fetch, which changes both.
 * BindingDataSource pushes grid and tab updates onto the UI thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using System.Windows.Forms;
using Midero.BLL;
using Midero.Client.Common;
using DevExpress.XtraEditors;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System.Threading;

namespace Midero.Client.InOutMonitor
{
    public class CommonQuery : FrmBase
    {

        /// <summary>
        /// Opens the operation order for a single waybill in the main form; null or empty input
        /// does nothing, and any exception from loading is swallowed, so the caller never sees a
        /// failure.
        /// </summary>
        public void GetWaybillNo(string waybillNo)
        {
            try
            {
                if (string.IsNullOrEmpty(waybillNo))
                    return;
                FrmMainParent.GetFrmMain.LoadOpOrder(waybillNo);
            }
            catch { }
        }

        /// <summary>
        /// The count parameter caps the number of distinct valid numbers, 10000 by default;
        /// txtWaybill gets a summary label only when a non-empty list is returned.
        /// </summary>
        public List<string> GetWaybillNos(MemoEdit txtWayBillNo, Control txtWaybill, int count = 10000)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(txtWayBillNo.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请输入运单号！");
                return new List<string>();
            }
            // Uppercasing before deduplication makes "abc123456" and "ABC123456" count as one
            // entry.
            string value = txtWayBillNo.Text.Trim().ToUpper();
            string valueStr = string.Empty;
            // Any newline style, spaces and full-width commas all become ASCII commas, so
            // "A1\r\nB2 C3" splits into three tokens; empty tokens from consecutive separators are
            // dropped.
            valueStr = value.Replace("\r\n", ",").Replace("\n", ",").Replace("\r", ",").Replace(" ", ",").Replace("，", ",");
            string[] ss = valueStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            Regex re = new Regex("^[A-Za-z0-9]+$");
            foreach (var s in ss)
            {
                string sp = s.Trim();
                // Tokens shorter than 9 or longer than 25 characters, or with non-alphanumeric
                // characters, are skipped without any message.
                if (sp.Length <= 25 && sp.Length >=9 && re.IsMatch(sp))
                {
                    if (!(dic.ContainsKey(sp)))
                    {
                        dic.Add(sp, sp);
                    }
                }
            }
            if (dic.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("请输入有效的单号！");
                return new List<string>();
            }
            // The limit is checked after duplicates are removed, so 10001 entries containing one
            // repeat still pass.
            if (dic.Count > count)
            {
                CommonUI.ShowNoticeMessageBox(string.Format("最多输入{0}个单号！", count));
                return new List<string>();
            }
            txtWaybill.Text = string.Format("查询{0}个运单号", dic.Count);
            return dic.Values.ToList<string>();
        }

        /// <summary>
        /// Errors returned by individual batches are shown inside FindDataByWayBillNos; only a
        /// thrown exception's message comes back here.
        /// </summary>
        public void GetFrontOpData(List<string> wanbills,LhMinitorCritertion critertion,List<ExpFrontOpInfos> frontList)
        {
            string errorMessage = FindDataByWayBillNos(wanbills, critertion, frontList);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                HideProgress();
                CommonUI.ShowErrorMessageBox(errorMessage);
            }
        }

        /// <summary>
        /// Waybills accumulate in critertion.waybillNoList, and each time its count reaches a
        /// multiple of 500 a request is sent and the list is replaced. For 1200 waybills this sends
        /// 500, 500, then the remaining 200 below. Items already in the list on entry are sent with
        /// the first batch. A batch that reports an error shows it and fetching continues with the
        /// next batch.
        /// </summary>
        private string FindDataByWayBillNos(List<string> wanbills, LhMinitorCritertion critertion, List<ExpFrontOpInfos> frontList)
        {
            try
            {
                InOutMonitorBll bll = new InOutMonitorBll();
                foreach (string waybill in wanbills)
                {
                    critertion.waybillNoList.Add(waybill);
                    if (critertion.waybillNoList.Count % 500 == 0)
                    {
                        BasePageResponse<ExpFrontOpInfos> response1 = bll.GetFrontOpInfoByNos(critertion);
                        if (!string.IsNullOrEmpty(response1.errorMessage))
                        {
                            HideProgress();
                            CommonUI.ShowErrorMessageBox(response1.errorMessage);
                        }
                        else
                        {
                            frontList.AddRange(response1.objLst);
                        }
                        // A new list, rather than more appends, restarts the modulo count at zero
                        // for the next batch.
                        critertion.waybillNoList = new List<string>();
                    }
                }
                // Sends the remainder, which is smaller than 500, and leaves the criteria list
                // empty afterwards.
                if (critertion.waybillNoList.Count > 0)
                {
                    BasePageResponse<ExpFrontOpInfos> response1 = bll.GetFrontOpInfoByNos(critertion);
                    if (!string.IsNullOrEmpty(response1.errorMessage))
                    {
                        HideProgress();
                        CommonUI.ShowErrorMessageBox(response1.errorMessage);
                    }
                    else
                    {
                        frontList.AddRange(response1.objLst);
                    }
                    critertion.waybillNoList = new List<string>();
                }
            }
            catch (Exception exc)
            {
                // Exception text is returned rather than shown here, and GetFrontOpData shows it;
                // a thrown error ends fetching with the batches done so far kept.
                return exc.Message;
            }
            return null;
        }

        /// <summary>
        /// With op 0 the grid is only rebound; with op 1 the tab caption also becomes text plus the
        /// count, e.g. text "已入库" with 12 items gives "已入库(12)票". Any other op value does nothing.
        /// </summary>
        public void BindingDataSource<T>(GridView gridView, BindingSource bds, List<T> list, int op = 0, XtraTabPage tabPage = null,string text = "")
        {
            switch(op)
            {
                case 0: new CommonQuery().BindingData<T>(gridView, bds, list); break;
                case 1: new CommonQuery().BindingData<T>(gridView, bds, list);
                    tabPage?.Invoke(new ThreadStart(() =>{
                        tabPage.Text = text + string.Format("({0})票", list.Count);
                    }));
                    break;
            }
        }

        private void BindingData<T>(GridView gridView, BindingSource bds, List<T> list)
        {
            try
            {
                // Invoke runs the update synchronously on the thread that owns the grid control's
                // handle, so callers on background threads can use it.
                gridView.GridControl.Invoke(new ThreadStart(() =>
                {
                    // An empty list clears the binding source to null instead of binding a
                    // zero-length list.
                    if (list == null || list.Count == 0)
                    {
                        bds.DataSource = null;
                    }
                    else
                    {
                        bds.DataSource = list;
                    }
                    gridView.RefreshData();
                }));
            }
            catch (Exception)
            {
                // If the first Invoke throws, the update is retried once, and only when the
                // control's handle exists; otherwise the exception is swallowed and the grid keeps
                // its old data.
                if (gridView.GridControl.IsHandleCreated)
                {
                    gridView.GridControl.Invoke(new ThreadStart(() =>
                    {
                        if (list == null || list.Count == 0)
                        {
                            bds.DataSource = null;
                        }
                        else
                        {
                            bds.DataSource = list;
                        }
                        gridView.RefreshData();
                    }));
                }
            }
         }


        /// <summary>
        /// Follows the same parsing steps as GetWaybillNos, but accepts customer codes of 2 to 15
        /// characters, with a default limit of 100 and its own messages.
        /// </summary>
        public List<string> GetKCodes(MemoEdit txtWayBillNo, Control txtWaybill, int count = 100)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(txtWayBillNo.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请输入客户编码！");
                return new List<string>();
            }
            string value = txtWayBillNo.Text.Trim().ToUpper();
            string valueStr = string.Empty;
            valueStr = value.Replace("\r\n", ",").Replace("\n", ",").Replace("\r", ",").Replace(" ", ",").Replace("，", ",");
            string[] ss = valueStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            Regex re = new Regex("^[A-Za-z0-9]+$");
            foreach (var s in ss)
            {
                string sp = s.Trim();
                if (sp.Length <= 15 && sp.Length >= 2 && re.IsMatch(sp))
                {
                    if (!(dic.ContainsKey(sp)))
                    {
                        dic.Add(sp, sp);
                    }
                }
            }
            if (dic.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("请输入有效的客户编码！");
                return new List<string>();
            }
            if (dic.Count > count)
            {
                CommonUI.ShowNoticeMessageBox(string.Format("最多输入{0}个客户编码！", count));
                return new List<string>();
            }
            txtWaybill.Text = string.Format("查询{0}个客户编码", dic.Count);
            return dic.Values.ToList<string>();
        }
    }
}
