/*
 * Writes complaint records into an Excel worksheet through EPPlus and adds the lookups and
 * formatters that turn codes, enum values and dates into readable cell text. ExportToXls writes a
 * fixed header row, then one row per record, and calls GetEnumDescriptionByValue,
 * GetOrgNameByCode, GetBigProblemNameByCode, GetSmallProblemNameByCode and ConvDateTimeToString
 * for each cell that needs conversion. The org and problem lookups filter DataTables returned by
 * OrgDataService and CrmBaseDataService. The rest of the file fills the waybill search box,
 * selects complaints whose state matches a notice task, opens the push-data export view and
 * disposes designer components.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.ComplaintConsult.Dialog;
using C5.CRM.Client.ComplaintConsult.Businesses;
using C5.CRM.Client.ComplaintConsult.UserControls.QueryParam;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Common;
using C5.CRM.Client.Service;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Request;
using C5.Mdm.Client.Service;
using C5.CRM.Service.Contract.Response;
using NORRAREL.Framework.Utility;
using C5.CRM.Client.ComplaintConsult.AE;
using C5.Common.Client;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Client.Common;
using NORRAREL.TORSADEX.Client.CommonBusiness.Util;
using System.Data;
using NPOI.HSSF.UserModel;
using System.Windows;
using C5.CRM.Client.ComplaintConsult.UserControls.BussinessUserControl;
using DevExpress.XtraEditors;
using C5.Common;
using Newtonsoft.Json;
using OfficeOpenXml;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcUpgradeComplaintQuery : UcBaseControl
    {
        /// <summary>
        /// 导出到excel
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="list"></param>
        public void ExportToXls(Stream stream, IList<ComplaintDataInfo> list)
        {
            // Header texts in column order: entry k becomes the caption of column k+1. The data
            // loop below writes exactly 61 cells per row to match these 61 titles, so adding,
            // removing or reordering a title needs the same change to the cell writes, or every
            // later column shifts under the wrong caption.
            var titles = new string[]{
                                "投诉业务类型",
                                "运单号",
                                "包裹标签",
                                "订单渠道",
                                "大类",
                                "小类",
                "投诉来源",
                "登记网点",
                                "登记人",
                                "登记时间",
                                "接单时间",
                                "是否超时",
                                "最后回复时间",
                                "是否转投诉部",
                                "备注",
                                "投诉类型",
                                "投诉内容",
                                "客户名称",
                                "客户类型",
                                "客户电话",
                                "发货地址",
                                "投诉优先级",
                                "处理完成时间",
                                "投诉次数",
                                "转投诉部时间",
                                "发件网点部门",
                                "投诉分值",
                                "接单人",
                                "接单网点",
                                "部门流转状态",
                                "被投诉网点",
                                "被投诉网点名称",
                                "投诉网点省区",
                                "投诉网点省区管理部",
                                "发货网点编码",
                                "发货网点名称",
                                "发货网点省区",
                                "发货网点省区管理部",
                               
                                "是否申请协助",
                                "受理网点编码",
                                "受理网点名称",
                                "发起财务审核时间",
                                "最后一次操作时间",
                                "部门维度审核通过时间5",
                                "理赔状态",
                                "登记号",
                                "认定结果",
                                "货值类型",
                                "货值金额",
                                "理赔差异金额类型",
                                "备注",
                                "终端标准码",
                                "终端名称",
                                "一站部网点编码",
                                "一站部网点名称",
                                "受理部门认定类型",
                                "受理部门认定时间",
                                "投诉部门认定类型",
                                "投诉部门认定时间",
                                "省区部门认定类型",
                                "省区部门认定时间"
                           };

            // The caller's stream is disposed when the export ends, so the caller must not use it
            // afterwards.
            using (stream)
            {
                // Save runs inside this block, before the package and then the stream are
                // disposed; leaving the block without Save writes nothing.
                using (ExcelPackage package = new ExcelPackage(stream))
                {

                    // If the package already has worksheets, the one at index 1 is reused and its
                    // cells are overwritten. Otherwise a new sheet is added.
                    ExcelWorksheet ws = package.Workbook.Worksheets.Count > 0
                      ? package.Workbook.Worksheets[1]
                      : package.Workbook.Worksheets.Add("undefined sheet");

                    //标题
                    if (titles.Length > 0)
                    {
                        for (int i = 0; i < titles.Length; i++)
                        {
                            // Row 1 holds the headers; EPPlus cell addresses are 1-based, hence i
                            // + 1.
                            ws.Cells[1, i + 1].Value = titles[i];
                        }
                    }



                    // A null or empty list still produces a workbook with only the header row.
                    if (list != null && list.Count > 0)
                    {
                        //具体数据
                        for (int i = 0; i < list.Count; i++)
                        {
                            // temp is the 1-based column cursor and is reset for each record. Each
                            // write uses temp and then advances it, so the position of a statement
                            // decides its column. For example, list[0] fills row 2, columns 1
                            // through 61.
                            int temp = 1;

                            // Enum-backed fields go through GetEnumDescriptionByValue, so a value
                            // with no matching field leaves the cell empty (null).
                            ws.Cells[i + 2, temp++].Value = GetEnumDescriptionByValue(list[i].TypeCode, typeof(BusinessType));

                            ws.Cells[i + 2, temp++].Value = list[i].WaybillNo;

                            ws.Cells[i + 2, temp++].Value = list[i].OrderTagName;

                            ws.Cells[i + 2, temp++].Value = list[i].OrderChannelName;

                            // Problem ids are resolved to names. A null or empty id gives a null
                            // cell, and an id with no match gives an empty string.
                            ws.Cells[i + 2, temp++].Value = GetBigProblemNameByCode(list[i].BigProblemId);

                            ws.Cells[i + 2, temp++].Value = GetSmallProblemNameByCode(list[i].SmallProblemId);
                         
                            ws.Cells[i + 2, temp++].Value = list[i].ComplaintSourceName;

                            // The register station code is shown as an org name looked up through
                            // GetOrgNameByCode.
                            ws.Cells[i + 2, temp++].Value = GetOrgNameByCode(list[i].RegisterStationCode);

                            ws.Cells[i + 2, temp++].Value = list[i].RegisterUserName;

                            // Dates become "yyyy-MM-dd HH:mm:ss" text, so Excel stores them as
                            // strings, not date values.
                            ws.Cells[i + 2, temp++].Value = ConvDateTimeToString(list[i].ComplaintTime);

                            ws.Cells[i + 2, temp++].Value = ConvDateTimeToString(list[i].ProcessTime);

                            // This value is written as it stands, with no conversion.
                            ws.Cells[i + 2, temp++].Value = list[i].IsOverTime;
                            ws.Cells[i + 2, temp++].Value = ConvDateTimeToString(list[i].LastReplyTime);

                            ws.Cells[i + 2, temp++].Value = list[i].IsTimeOut;
                            ws.Cells[i + 2, temp++].Value = list[i].Extend1;
                            ws.Cells[i + 2, temp++].Value = GetEnumDescriptionByValue(list[i].ComplaintType, typeof(ComplaintType));

                            ws.Cells[i + 2, temp++].Value = list[i].ComplaintContent;

                            ws.Cells[i + 2, temp++].Value = list[i].CustomerName;

                            ws.Cells[i + 2, temp++].Value = GetEnumDescriptionByValue(list[i].ComplaintUserType, typeof(ComplaintCustomerType));

                            ws.Cells[i + 2, temp++].Value = list[i].CustomerTel;

                            ws.Cells[i + 2, temp++].Value = list[i].SendAddress;

                            ws.Cells[i + 2, temp++].Value = GetEnumDescriptionByValue(list[i].PriorLevel, typeof(PriorLevel));

                            ws.Cells[i + 2, temp++].Value = ConvDateTimeToString(list[i].CompleteTime);

                            ws.Cells[i + 2, temp++].Value = list[i].ComplaintCount;

                            ws.Cells[i + 2, temp++].Value = ConvDateTimeToString(list[i].UpgradeToNorrarelTime);

                            ws.Cells[i + 2, temp++].Value = list[i].OfficeName;

                            ws.Cells[i + 2, temp++].Value = list[i].ComplaintScalar;

                            ws.Cells[i + 2, temp++].Value = list[i].AcceptUserName;

                            ws.Cells[i + 2, temp++].Value = list[i].AcceptStationCode;
                            ws.Cells[i + 2, temp++].Value = GetEnumDescriptionByValue(list[i].StateId, typeof(ComplaintProcessStatus));

                            ws.Cells[i + 2, temp++].Value = list[i].BeComplaintStationCode;

                            ws.Cells[i + 2, temp++].Value = list[i].BeComplaintStationName;

                            ws.Cells[i + 2, temp++].Value = list[i].ComplaintProvName;

                            ws.Cells[i + 2, temp++].Value = list[i].ComplaintManagementName;

                            ws.Cells[i + 2, temp++].Value = list[i].SendStationCode;

                            ws.Cells[i + 2, temp++].Value = list[i].SendStationName;

                            ws.Cells[i + 2, temp++].Value = list[i].SendProvName;

                            ws.Cells[i + 2, temp++].Value = list[i].SendManagementName;

                            ws.Cells[i + 2, temp++].Value = GetEnumDescriptionByValue(list[i].IsApplyAssist, typeof(AssistStatus));

                            ws.Cells[i + 2, temp++].Value = list[i].AcceptStationCode;

                            // Column 41 shows the org name resolved from the same
                            // AcceptStationCode written raw in column 40.
                            ws.Cells[i + 2, temp++].Value = GetOrgNameByCode(list[i].AcceptStationCode);
                            ws.Cells[i + 2, temp++].Value = ConvDateTimeToString(list[i].FirstApplyTime);

                            ws.Cells[i + 2, temp++].Value = ConvDateTimeToString(list[i].LastApplyTime);

                            ws.Cells[i + 2, temp++].Value = ConvDateTimeToString(list[i].FirstReplyTime);

                            ws.Cells[i + 2, temp++].Value = GetEnumDescriptionByValue(list[i].ClaimState, typeof(ClaimState));

                            ws.Cells[i + 2, temp++].Value = list[i].RegisterCode;

                            ws.Cells[i + 2, temp++].Value = list[i].DecisionResult;

                            ws.Cells[i + 2, temp++].Value = list[i].GoodsType;

                            ws.Cells[i + 2, temp++].Value = list[i].GoodsValue;

                            ws.Cells[i + 2, temp++].Value = list[i].CorrectType;

                            ws.Cells[i + 2, temp++].Value = list[i].Remark;

                            ws.Cells[i + 2, temp++].Value = list[i].TerminalSignTypeName;

                            ws.Cells[i + 2, temp++].Value = list[i].MakingName;

                            ws.Cells[i + 2, temp++].Value = list[i].YiZhanCode;

                            ws.Cells[i + 2, temp++].Value = list[i].YiZhanName;
                            ws.Cells[i + 2, temp++].Value = list[i].AcceptDutyReplyType;

                            ws.Cells[i + 2, temp++].Value = ConvDateTimeToString(list[i].AcceptDutyReplyTime);

                            ws.Cells[i + 2, temp++].Value = list[i].ComplaintDutyReplyType;

                            ws.Cells[i + 2, temp++].Value = ConvDateTimeToString(list[i].ComplaintDutyReplyTime);

                            ws.Cells[i + 2, temp++].Value = list[i].ProvinceDutyReplyType;

                            // Last of the 61 columns; it lines up with the final title "省区部门认定时间".
                            ws.Cells[i + 2, temp++].Value = ConvDateTimeToString(list[i].ProvinceDutyReplyTime);
                        }
                    }
                    package.Save();
                }
            }
        }

        /// <summary>
        /// 根据枚举类型和当前值获取描述
        /// </summary>
        /// <param name="value"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public string GetEnumDescriptionByValue(int? value, Type type)
        {
            // Matching is done on the enum's numeric value: the description of the field whose
            // value equals value is returned. A null value matches no field.
            var lst = EnumDescription.GetFieldTexts(type)
                                      .Select(c => new EnumComBoxInfo() { Key = c.Value, Text = c.Text, Name = c.Text, Value = c.Text })
                                      .ToList().Where(v => v.Key == value).ToList();
            // Only the first matching field is used if several share the value. The text returned
            // is the description, carried here in Value.
            if (lst?.Count > 0)
                return lst[0].Value;
            return null;
        }

        /// <summary>
        /// Finds an org name by searching the org table's org_properties column for the code
        /// wrapped in '#' markers. Returns null for a null or empty code, an empty string when no
        /// row matches, and otherwise ORG_NAME of the first matching row.
        /// </summary>
        public string GetOrgNameByCode(object code)
        {
            if (string.IsNullOrEmpty(code?.ToString()))
                return null;
            // Single quotes are doubled so the code cannot end the DataTable.Select string
            // literal; "A'B" becomes "A''B" inside the LIKE pattern '%#A''B#%'.
            DataRow[] orgRows =
                OrgDataService.FindOrg().Select(string.Format(@"org_properties like '%#{0}#%'", code.ToString().Replace("'", "''")));
            if (orgRows.Length > 0)
            {
                return orgRows[0]["ORG_NAME"].ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Looks up a big-problem name by an exact match on BIG_PROBLEM_CODE. Returns null for a
        /// null or empty code, an empty string when nothing matches, and otherwise NAME of the
        /// first row.
        /// </summary>
        public string GetBigProblemNameByCode(object code)
        {
            if (string.IsNullOrEmpty(code?.ToString()))
                return null;
            // The code is quoted and its single quotes are doubled, so the comparison is textual
            // even when a numeric id is passed.
            DataRow[] rows = CrmBaseDataService.FindBigProblem()
                .Select(string.Format(@"BIG_PROBLEM_CODE  ='{0}'", code.ToString().Replace("'", "''")));
            if (rows.Length > 0)
            {
                return rows[0]["NAME"].ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        public string GetSmallProblemNameByCode(object code)
        {
            // A null or empty code returns null before the table is queried. An unmatched code
            // returns an empty string, so callers can tell "no input" from "not found".
            if (string.IsNullOrEmpty(code?.ToString()))
                return null;
            // This filter uses SMALL_PROBLEM_CODE against the small problem table, so the
            // small-problem id is compared with that column.
            DataRow[] rows = CrmBaseDataService.FindSmallProblem()
                .Select(string.Format(@"SMALL_PROBLEM_CODE  ='{0}'", code.ToString().Replace("'", "''")));
            if (rows.Length > 0)
            {
                return rows[0]["NAME"].ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Accepts any object. A boxed DateTime is formatted with a 24-hour clock, for example 2:05
        /// PM gives "14:05:00" in the time part. A null, a null DateTime? or a value of any other
        /// type returns null.
        /// </summary>
        public string ConvDateTimeToString(object dateTime)
        {
            DateTime? date = dateTime as DateTime?;
            if (date == null)
                return null;
            return date.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }


        /// <summary>
        /// 设置检索条件
        /// </summary>
        /// <param name="info"></param>
        public void setSearchCondition(ComplaintNoticeTaskInfo info)
        {
            // Only a non-empty waybill number replaces the text box content; an empty one leaves
            // the current text unchanged. info itself must not be null.
            if (!string.IsNullOrEmpty(info.waybillNo))
                txtWaybillNum.Text = info.waybillNo;
        }
        /// <summary>
        /// 处理按钮点击事件
        /// </summary>
        /// <param name="taskInfo"></param>
        public void ProcessButtonClick(ComplaintNoticeTaskInfo taskInfo)
        {
            // Every complaint in the binding source whose StateId equals the task's stateId is
            // selected and the grid is focused. With several matches, selection and focus run once
            // per match, and the last match is the one left selected.
            if (complaintProblemInfoBindingSource != null)
                foreach (ComplaintProblemInfo item in complaintProblemInfoBindingSource)
                {
                    if (item.StateId == taskInfo.stateId)
                    {
                        OnComplaintSelected(item);
                        FocusGrid();
                    }
                }
        }

        /// <summary>
        /// 推送数据导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPostTransferDataExport_Click(object sender, EventArgs e)
        {
            // Opens the push-data export view by name through the main form. If no main form is
            // available, nothing happens.
            FrmMainBase frmMain = FrmMainParent.GetFrmMain;
            frmMain?.LoadView("推送数据导出");
        }

        /// <summary>
        /// Designer-generated components are released only on explicit disposal (disposing true),
        /// and only if they were created. The base class is always called afterwards to release the
        /// control itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
