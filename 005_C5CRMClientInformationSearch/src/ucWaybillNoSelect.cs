/*
 * Looks up one waybill's trace records through IInformationSearchService, adds a note to each
 * trace, and binds the result to the grid built in the designer part. SelectWaybillNo checks the
 * barcode type, deserializes the JSON reply, and passes the traces through FilterAddInfo, which
 * drops direct-operation rows and writes first notes through ConvertOpcodeData; matching issue
 * records can then overwrite those notes. Row buttons and double-click hand the focused trace to
 * the host through the public Action fields, each raised by an On* helper that does nothing while
 * its field is null. The host must assign DoHideBtnEvent before the control loads, because Load
 * raises it then.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;

using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using C5.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using C5.CRM.Common;

namespace C5.CRM.Client.InformationSearch
{
    public partial class ucWaybillNoSelect : UcBaseControl
    {
        /// <summary>
        /// 按钮-站部
        /// </summary>
        public Action<StationDataCriterion> DoClickEvent;

        /// <summary>
        /// Raised by the gcbbtnComplaint column with the focused trace row, only when a row is
        /// focused.
        /// </summary>
        public Action<JgServiceTraceResponceInfo> DoComplaintClickEvent;

        /// <summary>
        /// Raised by the gcbbtnStart column with the focused trace row, only when a row is focused.
        /// </summary>
        public Action<JgServiceTraceResponceInfo> DoSendClickEvent;

        /// <summary>
        /// Receives the focused row's ContainerNo; it is not raised when that value is null.
        /// </summary>
        public Action<string> DoSelectContainerEvent;

        /// <summary>
        /// Receives the focused row's waybill number after gcbbtnMaterial_Click has cut it at the
        /// first '无'.
        /// </summary>
        public Action<string> DoSelectMaterialEvent;

        /// <summary>
        /// Raised from Load with the grid's full column collection, so the host can hide button
        /// columns it does not handle.
        /// </summary>
        public Action<GridColumnCollection> DoHideBtnEvent;

        public ucWaybillNoSelect()
        {
            InitializeComponent();
        }

        private void ucWaybillNoSelect_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    // The grid is made read-only before the double-click handler is attached. Any
                    // exception in these steps goes to CommonUI instead of escaping Load.
                    GridViewHelper.Readonly(this.gridView1);
                    this.gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
                    OnDoHideBtnEvent(this.gridView1.Columns);
                }
                catch (Exception tE)
                {
                    CommonUI.HandleUIException(tE);
                }
            }
        }

        /// <summary>
        /// This hides the inherited DesignMode with a constant false, so the guard in
        /// ucWaybillNoSelect_Load always lets its body run.
        /// </summary>
        protected bool DesignMode { get { return false; } }

        /// <summary>
        /// 外部调用入口
        /// </summary>
        public JgWaybillAllInfo SelectWaybillNo(string waybillNo)
        {
            // Only the five waybill barcode types pass. Any other type shows a notice and returns
            // null without touching the grid, so callers must handle a null result.
            BarCodeType barCodeType = BarcodeHelper.GetBarCodeType(waybillNo);
            if (barCodeType != BarCodeType.Waybill
                && barCodeType != BarCodeType.ChildWaybill
                && barCodeType != BarCodeType.ElectronicWaybill
                && barCodeType != BarCodeType.InternationalWaybill
                && barCodeType != BarCodeType.ReturnWaybill)
            {
                CommonUI.ShowNoticeMessageBox("请输入正确的运单号！");
                return null;
            }

            // The reply is JSON text. Json.NET maps it onto JgWaybillAllInfo by property name.
            string json = ServiceInvoker.Invoke<IInformationSearchService, string>(
                service => service.FindWaybillNo(waybillNo, 5), ModuleName.CRM);
            JgWaybillAllInfo waybillAllInfo = JsonConvert.DeserializeObject<JgWaybillAllInfo>(json);

            IList<JgServiceTraceResponceInfo> traces = waybillAllInfo.WaybillTraceQueryInfos;
            // Filtering runs before the issue loop. The loop therefore sees only kept traces and
            // can overwrite the notes that ConvertOpcodeData wrote.
            traces = FilterAddInfo(traces, waybillAllInfo);
            if (waybillAllInfo.ExpIssueInfos != null && waybillAllInfo.ExpIssueInfos.Count > 0)
            {
                foreach (JgServiceTraceResponceInfo trace in traces)
                {
                    bool matched = false;
                    foreach (JgExpIssueInfo issue in waybillAllInfo.ExpIssueInfos)
                    {
                        // A trace without CreateTime is compared as DateTime.MinValue. It then
                        // matches only an issue whose formatted time equals that value.
                        DateTime traceTime = DateTime.MinValue;
                        if (trace.CreateTime.HasValue)
                        {
                            traceTime = trace.CreateTime.Value;
                        }
                        // A trace that matches this issue's time takes the issue description. A
                        // trace that does not match takes the scan-type text for 310, 311 and 710,
                        // or keeps its current note for other codes. With several issues, the
                        // last issue whose time matches sets the note, and a non-matching issue
                        // does not overwrite it.
                        if (UtilityHelper.FormatTime(issue.CreateTime) == UtilityHelper.FormatTime(traceTime))
                        {
                            trace.OtherInfo = issue.IssueDesc;
                            matched = true;
                        }
                        else if (!matched)
                        {
                            // An OpCode that is not numeric, such as "Async675" in
                            // ConvertOpcodeData, or a null OpCode gives 0 and falls
                            // through the switch.
                            int opCodeValue;
                            int.TryParse(trace.OpCode, out opCodeValue);
                            switch (opCodeValue)
                            {
                                case 310:
                                case 311:
                                    trace.OtherInfo = "快件到件-收件员：" + trace.EmpName;
                                    break;
                                case 710:
                                    trace.OtherInfo = "收件员：" + trace.EmpName;
                                    break;
                            }
                        }
                    }
                }
            }
            // The grid shows the filtered, annotated list, not
            // waybillAllInfo.WaybillTraceQueryInfos itself. The caller still gets the full
            // deserialized object.
            gridControl1.DataSource = traces;
            return waybillAllInfo;
        }

        /// <summary>
        /// 过滤追踪数据
        /// </summary>
        /// <param name="traces"></param>
        /// <returns></returns>
        public IList<JgServiceTraceResponceInfo> FilterAddInfo(IList<JgServiceTraceResponceInfo> traces,
            JgWaybillAllInfo waybillAllInfo)
        {
            // A new list is returned, so dropped traces stay in the caller's list. Kept trace
            // objects are shared, and their OtherInfo and IoType are changed in place.
            List<JgServiceTraceResponceInfo> serviceOpsInfo = new List<JgServiceTraceResponceInfo>();
            if (traces != null && traces.Count > 0)
            {
                int conut = traces.Count;
                for (int i = 0; i < conut; i++)
                {
                    // Only the exact value "Y" drops a trace. Null or any other value keeps it.
                    if (traces[i].DirectOperation != "Y")
                    {
                        // This replaces any OtherInfo that came from the service, including with
                        // "" for codes ConvertOpcodeData does not list.
                        traces[i].OtherInfo = ConvertOpcodeData(traces[i].OpCode, traces[i]);
                        serviceOpsInfo.Add(traces[i]);
                    }
                }
            }
            // For any value other than "1", null included, each kept IoType code is replaced by
            // the name from CommonDataService. With "1" the received IoType is kept.
            if (waybillAllInfo.IsUserJgDigestService != "1")
            {
                foreach (JgServiceTraceResponceInfo info in serviceOpsInfo)
                {
                    info.IoType = CommonDataService.FindIOTypeName(info.IoType);
                }
            }
            return serviceOpsInfo;
        }

        public string ConvertOpcodeData(string opCode, JgServiceTraceResponceInfo info)
        {
            if (opCode != null)
            {
                // Example: a trace with OpCode "710", RevName R and EmpName E gets the note
                // "收回-收回员：R" here. If the waybill has issues and none matches its time,
                // SelectWaybillNo replaces it with "收件员：E". Codes 700, Async675 and Async655 use
                // EmpName; codes 710 and 711 use RevName.
                switch (opCode)
                {
                    case "700":
                        return string.Format("收件-揽件员：" + info.EmpName, new object[0]);
                    case "Async675":
                        return string.Format("快件到件-收件员：" + info.EmpName, new object[0]);
                    case "Async655":
                        return string.Format("快件到件-收件员：" + info.EmpName, new object[0]);
                    case "710":
                        return string.Format("收回-收回员：" + info.RevName, new object[0]);
                    case "711":
                        return string.Format("收回-收回员：" + info.RevName, new object[0]);
                    default:
                        return "";
                }
            }
            return "";
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                WaybillNoDao objdao = new WaybillNoDao();
                // The text comes from WaybillNoDao.CopyWaybillInfo for the grid view and replaces
                // the clipboard contents.
                Clipboard.SetText(objdao.CopyWaybillInfo(gridView1));
            }
        }

        private void gcbbtnOper_Click(object sender, EventArgs e)
        {
            // GetFocusedRow gives null when no row is focused. In that case the handler does
            // nothing.
            JgServiceTraceResponceInfo objrow = (JgServiceTraceResponceInfo)this.gridView1.GetFocusedRow();
            if (objrow != null)
            {
                StationDataCriterion obj = new StationDataCriterion();
                // Only the operating station's code, OpOrgCode, goes into the criterion passed to
                // the host.
                obj.StationCode = objrow.OpOrgCode;
                OnDoClickEvent(obj);
            }
        }

        /// <summary>
        /// 按钮-操作站部事件
        /// </summary>
        private void OnDoClickEvent(StationDataCriterion obj)
        {
            if (DoClickEvent != null)
            {
                DoClickEvent(obj);
            }
        }

        private void OnDoComplaintClickEvent(JgServiceTraceResponceInfo value)
        {
            if (DoComplaintClickEvent != null)
            {
                DoComplaintClickEvent(value);
            }
        }

        private void gcbbtnComplaint_Click(object sender, EventArgs e)
        {
            JgServiceTraceResponceInfo objrow = (JgServiceTraceResponceInfo)this.gridView1.GetFocusedRow();
            if (objrow != null)
            {
                OnDoComplaintClickEvent(objrow);
            }
        }

        private void OnDoSendClickEvent(JgServiceTraceResponceInfo info)
        {
            if (DoSendClickEvent != null)
            {
                DoSendClickEvent(info);
            }
        }

        private void OnDoSelectContainerEvent(string containerNo)
        {
            if (DoSelectContainerEvent != null)
            {
                DoSelectContainerEvent(containerNo);
            }
        }

        private void gcbbtnStart_Click(object sender, EventArgs e)
        {
            JgServiceTraceResponceInfo objrow = (JgServiceTraceResponceInfo)this.gridView1.GetFocusedRow();
            if (objrow != null)
            {
                OnDoSendClickEvent(objrow);
            }
        }

        private void OnDoHideBtnEvent(GridColumnCollection columns)
        {
            if (DoHideBtnEvent != null)
            {
                DoHideBtnEvent(columns);
            }
        }

        private void gcbbtnContainer_Click(object sender, EventArgs e)
        {
            JgServiceTraceResponceInfo objrow = (JgServiceTraceResponceInfo)this.gridView1.GetFocusedRow();
            if (objrow != null && objrow.ContainerNo != null)
            {
                OnDoSelectContainerEvent(objrow.ContainerNo);
            }

        }

        private void OnDoSelectMaterialEvent(string waybillNo)
        {
            if (DoSelectMaterialEvent != null)
            {
                DoSelectMaterialEvent(waybillNo);
            }
        }

        private void gcbbtnMaterial_Click(object sender, EventArgs e)
        {
            JgServiceTraceResponceInfo objrow = (JgServiceTraceResponceInfo)gridView1.GetFocusedRow();
            if (objrow != null && objrow.WaybillNo != null)
            {
                // The trimmed number is written back into the bound row object, so the grid shows
                // the shorter value afterwards. Example: "123456 无X" becomes "123456", and a value
                // with no '无' is only trimmed.
                objrow.WaybillNo = objrow.WaybillNo.Split('无')[0].Trim();
                OnDoSelectMaterialEvent(objrow.WaybillNo);
            }
        }
    }
}
