/*
 * Builds an export sheet from an imported spreadsheet of waybill rows. Each imported row's seven
 * source columns are copied into a fixed fourteen-column table. Depending on two check boxes, each
 * row also gets a per-waybill complaint lookup and a set of milestone columns taken from the
 * waybill's trace. The finished table is bound to the grid, and the grid writes it to an .xls or
 * .xlsx file the user chooses.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Service.Contract.IService;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.CoreManager;
using Action = System.Action;
using Workbook = DevExpress.Spreadsheet.Workbook;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using NORRAREL.WDGJ.Client.CommonBusiness;
using Newtonsoft.Json;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Core;
using System;
using System.Data;
using System.Windows.Forms;
using C5.CRM.Service.Contract;
using DevExpress.XtraPrinting;
using System.Diagnostics;

namespace C5.CRM.Client.ComplaintConsult
{
    [View("/ComplaintConsult/FrmGuoJiaDataChek")]
    public  partial class FrmGuoJiaDataChek : FrmBase
    {

        /// <summary>
        /// Marker written into the milestone columns ("干线到达", "点部到件", "末端到件") when a matching trace
        /// event is found; columns with no match stay empty.
        /// </summary>
        string yes = "是";
        public FrmGuoJiaDataChek()
        {
            InitializeComponent();
          
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block hides this indicator on every path, including the early return
                // for an empty import and any exception.
                ShowProgress("正在数据处理，请稍后...");
                DataTable dt = ExcelImportExportBiz.Import();
                // Covers a null table as well as a table with zero rows; nothing is exported in
                // either case.
                if(dt==null|| dt.Rows == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show("导入过程中，无数据返回！");
                    return;
                }
               // A fresh table for each import, so rows from an earlier run never carry over.
               DataTable copyData= CreateExportTable();
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    // The "as string" casts give null for DBNull or non-text cells. A missing
                    // column name makes the DataRow indexer throw ArgumentException, which the
                    // catch below reports.
                    string waybillNo = dr["订单号"] as string;
                    string jmsShop = dr["寄件网点"] as string;
                    string jmsName = dr["寄件人"] as string;
                    string sendTel = dr["寄件电话"] as string;
                    string goodsNotes = dr["物品名称"] as string;
                    string waybillNo1 = dr["运单号"] as string;
                    string sendwareName=dr["派件网点名称"] as string;

                    DataRow newDr = copyData.NewRow();
                    newDr["订单号"] = waybillNo;
                    newDr["寄件网点"] = jmsShop;
                    newDr["寄件人"] = jmsName;
                    newDr["寄件电话"] = sendTel;
                    newDr["物品名称"] = goodsNotes;
                    newDr["运单号"] = waybillNo1;
                    newDr["派件网点名称"] = sendwareName;
                    //查询该运单是否投诉过：
                    if (chkC5Complaint.Checked)
                    {
                      // One remote call per imported row. Results other than 1 and 3 leave
                      // "是否C5投诉过" empty.
                      int result= ServiceInvoker.Invoke<IComplaintConsultService, int>(service => { 
                         return service.CheckIsComplaint(waybillNo1,sendTel); }, C5.Common.ModuleName.CRM);
                        if(result==3)
                        {
                            newDr["是否C5投诉过"] = "查询C5异常";
                        }
                        if(result==1)
                        {
                            newDr["是否C5投诉过"] = "是";
                        }
                       
                    }

                    if(chkWaybillNo.Checked)
                    {
                      
                        //查询运单的收件顺序
                        JgWaybillAllInfo waybillInfo = new WaybillNoBiz().NewWaybillBaseInfo(waybillNo1, false);
                        // The trace list is read as chronological: index 0 supplies the pickup
                        // time and the last index supplies the dispatch time. With a single entry,
                        // both times come from it.
                        for (int i = 0; i < waybillInfo.WaybillTraceQueryInfos.Count; i++)
                        {
                            var item = waybillInfo.WaybillTraceQueryInfos[i];
                            Logger.Write("操作状态：" +item.OpCode+ "  "+ item.OpTime);
                            //第一步 ：揽件时间
                            if (i == 0)
                            {
                                if (item.OpTime != null && item.OpTime != DateTime.MinValue)
                                    newDr["揽件时间"] = item.OpTime;
                            }
                            // "分拨到件扫描" matches here and also in the "末端到件" check below, so one
                            // such event sets both columns.
                            if (item.OpCode == "干线到达" || item.OpCode == "分拨到件扫描")
                            {
                                newDr["干线到达"] = yes;
                            }
                            if (item.OpCode == "分拨点部已到件扫描")
                            {
                                newDr["点部到件"] = yes;
                            }

                            // "到达网点自提" is overwritten by every matching event, so the last match
                            // in the trace wins.
                            if (item.OpCode == "分拨到件扫描" || item.OpCode == "点部到件扫描")
                            {
                                newDr["末端到件"] = yes;
                                newDr["到达网点自提"] = item.OrderInfo;
                            }
                            //最后一步 派件
                            if (i == waybillInfo.WaybillTraceQueryInfos.Count - 1)
                            {
                                if (item.OpTime != null && item.OpTime != DateTime.MinValue)
                                    newDr["派件时间"] = item.OpTime;
                            }
                        }
                    }
                    //插入到表中
                    copyData.Rows.Add(newDr);
                }
                // Hidden before Export so the save dialog is not shown under the progress
                // indicator.
                HideProgress();
                Export("数据导出",copyData);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                HideProgress();
            }
        }
        /// <summary>
        /// 定义新的导出模板
        /// </summary>
        private DataTable CreateExportTable()
        {
            // Columns added by name only default to string type, so the DateTime trace times are
            // stored as text. Column names must match the keys used in btnImport_Click.
            DataTable copyData = new DataTable("t0101");
            copyData.Columns.Add("订单号");
            copyData.Columns.Add("寄件网点");
            copyData.Columns.Add("寄件人");
            copyData.Columns.Add("寄件电话");
            copyData.Columns.Add("物品名称");
            copyData.Columns.Add("运单号");
            copyData.Columns.Add("派件网点名称");
            copyData.Columns.Add("是否C5投诉过");
            copyData.Columns.Add("干线到达");
            copyData.Columns.Add("点部到件");
            copyData.Columns.Add("末端到件");
            copyData.Columns.Add("到达网点自提");
            copyData.Columns.Add("揽件时间");
            copyData.Columns.Add("派件时间");
            return copyData;
        }
       private void Export(string fileName,DataTable dataTable)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.Title = "请选择导出文件";
            // Default name is the given prefix plus a 14-digit timestamp, for example "数据导出"
            // followed by yyyyMMddHHmmss.
            saveFile.FileName = fileName + DateTime.Now.ToString("yyyyMMddHHmmss");
            saveFile.Filter = "Excel File(*.xls)|*.xls|Excel File(*.xlsx)|*.xlsx";
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrWhiteSpace(saveFile.FileName))
                {
                    // The grid is the export engine: binding the table here is what puts its
                    // columns into the file.
                    gcComplaint.DataSource = dataTable;
                    foreach (GridColumn colWidth in gvComplaint.Columns)
                    {
                        // A minimum width of 100 keeps BestFitColumns from shrinking narrow or
                        // empty columns below that width.
                        colWidth.MinWidth = 100;
                    }
                    gvComplaint.BestFitColumns();
                    //导出的方法
                    if (saveFile.FilterIndex == 2)
                        gcComplaint.ExportToXlsx(saveFile.FileName, new XlsxExportOptions(TextExportMode.Text, true));
                    else
                        gcComplaint.ExportToXls(saveFile.FileName, new XlsExportOptions(TextExportMode.Text, true));
                    // Yes is the default button. Choosing it opens the saved file through the
                    // shell's Open verb, using whatever program is associated with the extension.
                    if (CommonUI.ShowMessageBox("导出成功！是否打开？", "信息",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process process = new System.Diagnostics.Process();
                        process.StartInfo.FileName = saveFile.FileName;
                        process.StartInfo.Verb = "Open";
                        process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                        process.Start();
                    }

                }
            }
        }
        /// <summary>
        /// Fetches a waybill as JSON from the information search service, passing 1 as the second
        /// argument, and deserializes it into JgWaybillAllInfo.
        /// </summary>
        public JgWaybillAllInfo WaybillBaseInfo(string waybillNo)
        {
            var resultJson = ServiceInvoker.Invoke<IInformationSearchService, string>
              (service => service.FindWaybillNo(waybillNo, 1), C5.Common.ModuleName.CRM);
            JgWaybillAllInfo waybillInfo = JsonConvert.DeserializeObject<JgWaybillAllInfo>(resultJson);
            return waybillInfo;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
