/*
 * Holds the station complaint query control's handlers for cascading filter boxes, its grid
 * coloring handlers and its Excel export routines. A business-type change turns the complaint-type
 * box on or off, relabels the problem boxes and reloads the big-problem list. The complaint-type
 * and big-problem handlers then reload the source, big-problem and small-problem lists, so each
 * choice flows down the chain. Grid style events color cells by reply ownership and countdown
 * state, on top of shared color helpers. Two of the three dialog methods hand the chosen file
 * stream to an overload that writes a 45-column sheet, turning codes into names through enum
 * descriptions and base-data tables.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Common;
using System.Windows.Forms;
using C5.CRM.Client.Service;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Data;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json.Linq;
using C5.CRM.Service.Contract;
using NORRAREL.WDGJ.Client.CommonBusiness.OutCenterServiceSDK;
using NORRAREL.WDGJ.Client.CommonBusiness;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.FileHelper;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Cef.Core.v20.FormAndUserControl;
using C5.CRM.Client.Common;
using C5.Common.Client;
using NORRAREL.SecurityCenter.Core;
using System.IO;
using CefSharp;
using HtmlAgilityPack;
using C5.Mdm.Service.Contract.Model;
using C5.CRM.Client.ComplaintConsultSubmited.UserControls;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcStationGeneralComplaintQuery : UcBaseControl
    {
        /// <summary>
        /// Business type drives the rest of the filter panel. EditValue must be non-null here
        /// because of the ToString call, and the casts further down need it to hold a boxed int.
        /// </summary>
        private void cbbBusinessTypeCode_EditValueChanged(object sender, EventArgs e)
        {
            // "-1" takes the branch that disables complaint-type filtering, since this branch
            // skips the enum lookup.
            if (cbbBusinessTypeCode.EditValue.ToString() == "-1")
            {
                this.cbbComplaintType.Enabled = false;
                // Setting ItemIndex to the index it already has would not change EditValue, so no
                // change event would fire. In that case the handler is called directly so the
                // big-problem and source lists still get reloaded.
                if (cbbComplaintType.ItemIndex == 0)
                {
                    this.cbbComplaintType_EditValueChanged(null, null);
                }
                else
                {
                    cbbComplaintType.ItemIndex = 0;
                }                
            }
            else
            {
                //修改因字典表造成的问题类型数据丢失
                //1 问题件 5 行者
                BusinessType items = EnumHelper.GetEnumByValue<BusinessType>(cbbBusinessTypeCode.EditValue);

                // Any business type other than 问题件 is treated as a consultation: complaint type is
                // locked to its first item and the problem boxes are relabelled as consult
                // categories.
                if (items != BusinessType.问题件)
                {
                    this.cbbComplaintType.Enabled = false;
                    // If this reset raises cbbComplaintType_EditValueChanged, that handler loads
                    // the 问题件 big types. Calling InitBigType on the next lines afterwards means
                    // the list for the chosen business type is the one that remains.
                    cbbComplaintType.ItemIndex = 0;
                    this.lblBigProblem.Text = "咨询大类";
                    this.lblSmallProblem.Text = "咨询小类";
                    CrmComboBoxHelper.InitBigType(cbbBigProblem, items, true);
                }
                else
                {
                    // For 问题件 the complaint-type box is usable, and the big-problem list comes
                    // from the complaint-type handler rather than from InitBigType here.
                    this.cbbComplaintType.Enabled = true;
                    this.lblBigProblem.Text = "问题大类";
                    this.lblSmallProblem.Text = "问题小类";
                    if (cbbComplaintType.ItemIndex == 0)
                    {
                        this.cbbComplaintType_EditValueChanged(null, null);
                    }
                    else
                    {
                        cbbComplaintType.ItemIndex = 0;
                    }
                }
            }
            // Hides the extra controls when the value is 0, 2 or 4, and shows them for anything
            // else. For example, 2 hides them, while 1 or -1 shows them. This runs after both
            // branches above, so it also covers the "-1" case.
            if (!((int)cbbBusinessTypeCode.EditValue != 0 &&
                (int)cbbBusinessTypeCode.EditValue != 4) ||
                (int)cbbBusinessTypeCode.EditValue == 2)
            {
                SetControlVisiable(false);
            }
            else
            {
                SetControlVisiable(true);
            }

        }

        /// <summary>
        /// Reloads the big-problem list for 问题件 under the selected complaint type, then reloads the
        /// complaint-source list. Both the business-type handler and a direct user change route
        /// through here.
        /// </summary>
        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.问题件, (int)cbbComplaintType.EditValue, true);
            // The "全部" item has no single complaint type to filter sources by, so the source list
            // falls back to the one for 稽查部.
            if (!cbbComplaintType.Text.Equals("全部"))
            {
                CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, (ComplaintType)(cbbComplaintType.EditValue), true);
            }
            else
            {
                CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.稽查部, true);
            }
        }

        /// <summary>
        /// Rebuilds the small-problem list from the id of the chosen big problem, so the
        /// small-problem choices always follow the big-problem box. The cast needs EditValue to
        /// hold a boxed int.
        /// </summary>
        private void cmbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            CrmComboBoxHelper.InitSmallType(cbbSmallProblem, (int)cbbBigProblem.EditValue, true);
        }

        /// <summary>
        /// Per-cell coloring, applied in this order: purple for last-reply time, then the two
        /// shared ColorHelper passes, then the countdown column. The countdown rule runs last, so
        /// its color is the one that stands for that column.
        /// </summary>
        private void gvComplaintProblem_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //超时 红色显示 
            if (gvComplaintProblem != null)
            {
                ComplaintProblemInfo model = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                // Purple marks the last-reply time cell only when the last replier, the acceptor
                // and the logged-in user are all the same non-empty login.
                if (model != null && !string.IsNullOrEmpty(model.LastReplyUserCode) && model.LastReplyUserCode == model.AcceptUserCode && 
                    model.AcceptUserCode == AuthManager.AuthUserInfo.LoginName && e.Column.Name == "colLastReplyTime")
                {
                    e.Appearance.ForeColor = Color.Purple;
                }
            }

            // Each call hands four column names (null where unused) plus the view to the shared
            // helper. This lets status, station, priority, type and appeal columns be styled in
            // one place.
            ColorHelper.SetRowCellStyle(e, "colComplaintState", "colLastReplayStation", "colPriorLevel", "colComplaintType", gvComplaintProblem);
            ColorHelper.SetRowCellStyle(e, "colTypeCode", "colAppealStatus", null, null, gvComplaintProblem);
            if (!string.IsNullOrEmpty(e.Column.Name) && e.Column.Name == "colCountdown")
            {
                // The countdown cell is colored only when it holds a value. Null and DBNull cells
                // keep whatever color was set before.
                if (this.gvComplaintProblem.GetRowCellValue(e.RowHandle, e.Column) != null && this.gvComplaintProblem.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value)
                {

                    ComplaintProblemInfo model = gvComplaintProblem.GetRow(e.RowHandle) as ComplaintProblemInfo;
                    if (model != null)
                    {
                        // A case with no valid call start, no completion and no assist date is
                        // still open. It shows red if the customer asked for a reply time and dark
                        // orange otherwise. Any one of those three dates being set turns it black.
                        if (!model.CallValidStartTime.HasValue && !model.CompleteTime.HasValue && !model.AssistDate.HasValue)
                        {
                            if (model.CustomerRequireReplyTime.HasValue)
                            {
                                e.Appearance.ForeColor = Color.Red;
                            }
                            else
                            {
                                e.Appearance.ForeColor = Color.DarkOrange;
                            }
                        }
                        else
                        {
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        private void gvComplaintProblem_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Row background comes entirely from the reminder helper, and a new helper instance is
            // made on every row style event.
            BackGroundColorHelper b = new BackGroundColorHelper();
            b.SetRemindersColor(gvComplaintProblem, e);
        }

        private void chkMyAssist_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking this clears and locks the station box and unticks "all stations", so station
            // filters are off while it is on. Unticking only unlocks the controls and does not
            // restore the earlier values.
            if (chkMyAssist.Checked)
            {
                autoAcceptStationCode.Enabled = false;
                chkAllStation.Enabled = false;
                chkAllStation.Checked = false;
                autoAcceptStationCode.Text = string.Empty;
            }
            else
            {
                autoAcceptStationCode.Enabled = true;
                chkAllStation.Enabled = true;
            }
        }

        private void chkAccept_CheckedChanged(object sender, EventArgs e)
        {
            // This handler reads chkreg.Checked and applies the same locking of the station
            // filters as the assist checkbox.
            if (chkreg.Checked)
            {
                autoAcceptStationCode.Enabled = false;
                chkAllStation.Enabled = false;
                chkAllStation.Checked = false;
                autoAcceptStationCode.Text = string.Empty;
            }
            else
            {
                autoAcceptStationCode.Enabled = true;
                chkAllStation.Enabled = true;
            }
        }

        //导出明细表
        public void ExportToXls(System.IO.Stream stream, IList<ComplaintProblemInfo> list)
        {
            //需要导出的实体列名
            string[] arrayColumn = new string[] { "业务类别", "运单号", "问题大类", "问题小类", "投诉来源", "登记网点", "登记人姓名","投诉时间","首次回复时间","是否超时","超时时长","最后回复时间","是否超期","催办次数",
                "投诉类型","投诉内容","客户姓名","客户类型","客户电话","发件地址","优先级别","完成时间","投诉次数","转圆通时间","受理局","投诉标量","接单人名称","接单网点编号","处理状态","被投诉网点","被投诉网点名称","被投诉网点所属省",
                "被投诉网点所属管理区","发件网点","发件网点名称","发件网点所属省","发件网点所属管理区","申请协助状态","接单网点","接单网点名称","理赔状态","终端投诉标识","是否行者打标","驿站编号","驿站名称" };//需要导出的列
            // The using block disposes the stream passed in, so this method owns it and callers
            // must not use it afterwards.
            using (stream)
            {
                using (OfficeOpenXml.ExcelPackage excelPackage = new OfficeOpenXml.ExcelPackage(stream))
                {
                    // An existing workbook in the stream is written into its sheet at index 1; an
                    // empty stream gets a new sheet named "Sheet".
                    OfficeOpenXml.ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets.Count > 0 ? excelPackage.Workbook.Worksheets[1] : excelPackage.Workbook.Worksheets.Add("Sheet");
                    //表头
                    if (arrayColumn.Length > 0)
                    {
                        // Header text goes into row 1, columns 1 to 45, in array order. The data
                        // cells below use the same column numbers, so reordering the array means
                        // renumbering every cell line.
                        for (int i = 0; i < arrayColumn.Length; i++)
                        {
                            worksheet.Cells[1, i + 1].Value = arrayColumn[i]; //设置表头
                        }
                    }
                    // A null or empty list yields a header-only sheet. Otherwise item j lands on
                    // row j + 2; for example, the first item goes to row 2, just under the header.
                    if (list != null && list.Count > 0)
                    {
                        for (int j = 0; j < list.Count; j++)
                        {
                            // Codes are turned into display text through enum descriptions or
                            // base-data tables. An unknown enum value leaves the cell null, and a
                            // code missing from a table writes an empty string.
                            worksheet.Cells[j + 2, 1].Value = GetEnumDescriptionByValue(list[j].TypeCode, typeof(BusinessType));
                            worksheet.Cells[j + 2, 2].Value = list[j].WaybillNo;
                            worksheet.Cells[j + 2, 3].Value = GetBigProblemNameByCode(list[j].BigProblemId);
                            worksheet.Cells[j + 2, 4].Value = GetSmallProblemNameByCode(list[j].SmallProblemId);
                            worksheet.Cells[j + 2, 5].Value = GetComplaintSourceNameByCode(list[j].ComplaintSourceId);
                            worksheet.Cells[j + 2, 6].Value = GetOrgNameByCode(list[j].RegisterStationCode);
                            worksheet.Cells[j + 2, 7].Value = list[j].RegisterUserName;
                            worksheet.Cells[j + 2, 8].Value = ConvDateTimeToString(list[j].ComplaintTime);
                            worksheet.Cells[j + 2, 9].Value = ConvDateTimeToString(list[j].ProcessTime);
                            // For this row type, columns 10, 13, 33, 36 and 37 get a header but
                            // are never written, so those cells stay blank.
                            worksheet.Cells[j + 2, 11].Value = list[j].OverTimeValue;
                            worksheet.Cells[j + 2, 12].Value = ConvDateTimeToString(list[j].LastReplyTime);
                            worksheet.Cells[j + 2, 14].Value = list[j].Extend1;
                            worksheet.Cells[j + 2, 15].Value = GetEnumDescriptionByValue(list[j].ComplaintType, typeof(ComplaintType));
                            worksheet.Cells[j + 2, 16].Value = list[j].ComplaintContent;
                            worksheet.Cells[j + 2, 17].Value = list[j].CustomerName;
                            worksheet.Cells[j + 2, 18].Value = GetEnumDescriptionByValue(list[j].ComplaintUserType, typeof(ComplaintCustomerType));
                            worksheet.Cells[j + 2, 19].Value = list[j].CustomerTel;
                            worksheet.Cells[j + 2, 20].Value = list[j].SendAddress;
                            worksheet.Cells[j + 2, 21].Value = GetEnumDescriptionByValue(list[j].PriorLevel, typeof(PriorLevel));
                            worksheet.Cells[j + 2, 22].Value = ConvDateTimeToString(list[j].CompleteTime);
                            worksheet.Cells[j + 2, 23].Value = list[j].ComplaintCount;
                            worksheet.Cells[j + 2, 24].Value = ConvDateTimeToString(list[j].Extend2);
                            worksheet.Cells[j + 2, 25].Value = list[j].OfficeName;
                            worksheet.Cells[j + 2, 26].Value = list[j].ComplaintScalar;
                            worksheet.Cells[j + 2, 27].Value = list[j].AcceptUserName;
                            worksheet.Cells[j + 2, 28].Value = list[j].AcceptStationCode;
                            worksheet.Cells[j + 2, 29].Value = GetEnumDescriptionByValue(list[j].StateId, typeof(ComplaintProcessStatus));
                            worksheet.Cells[j + 2, 30].Value = list[j].BeComplaintStationCode;
                            worksheet.Cells[j + 2, 31].Value = list[j].BeComplaintStationName;
                            worksheet.Cells[j + 2, 32].Value = list[j].ComplaintProvName;
                            worksheet.Cells[j + 2, 34].Value = list[j].SendStationCode;
                            worksheet.Cells[j + 2, 35].Value = list[j].SendStationName;
                            worksheet.Cells[j + 2, 38].Value = GetEnumDescriptionByValue(list[j].IsApplyAssist, typeof(AssistStatus));
                            worksheet.Cells[j + 2, 39].Value = list[j].AcceptStationCode;
                            worksheet.Cells[j + 2, 40].Value = GetOrgNameByCode(list[j].AcceptStationCode);
                            worksheet.Cells[j + 2, 41].Value = GetEnumDescriptionByValue(list[j].ClaimState, typeof(ClaimState));
                            worksheet.Cells[j + 2, 42].Value = list[j].TerminalSignTypeName;
                            worksheet.Cells[j + 2, 43].Value = list[j].MakingName;
                            worksheet.Cells[j + 2, 44].Value = list[j].YiZhanCode;
                            worksheet.Cells[j + 2, 45].Value = list[j].YiZhanName;

                        }
                    }
                    // Save writes the package back to the same stream before both using blocks
                    // close it.
                    excelPackage.Save();
                }
            }
        }
        //导出明细表
        public void ExportToXls(System.IO.Stream stream, IList<ComplaintDataInfo> list)
        {
            //需要导出的实体列名
            string[] arrayColumn = new string[] { "业务类别", "运单号", "问题大类", "问题小类", "投诉来源", "登记网点", "登记人姓名","投诉时间","首次回复时间","是否超时","超时时长","最后回复时间","是否超期","催办次数",
                "投诉类型","投诉内容","客户姓名","客户类型","客户电话","发件地址","优先级别","完成时间","投诉次数","转圆通时间","受理局","投诉标量","接单人名称","接单网点编号","处理状态","被投诉网点","被投诉网点名称","被投诉网点所属省",
                "被投诉网点所属管理区","发件网点","发件网点名称","发件网点所属省","发件网点所属管理区","申请协助状态","接单网点","接单网点名称","理赔状态","终端投诉标识","是否行者打标","驿站编号","驿站名称" };//需要导出的列
            using (stream)
            {
                using (OfficeOpenXml.ExcelPackage excelPackage = new OfficeOpenXml.ExcelPackage(stream))
                {
                    OfficeOpenXml.ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets.Count > 0 ? excelPackage.Workbook.Worksheets[1] : excelPackage.Workbook.Worksheets.Add("Sheet");
                    //表头
                    if (arrayColumn.Length > 0)
                    {
                        for (int i = 0; i < arrayColumn.Length; i++)
                        {
                            worksheet.Cells[1, i + 1].Value = arrayColumn[i]; //设置表头
                        }
                    }
                    if (list != null && list.Count > 0)
                    {
                        for (int j = 0; j < list.Count; j++)
                        {
                            // Same layout as the overload above. This one takes the source name
                            // directly from the row and also fills the timeout flags and the
                            // management-area and send-province columns.
                            worksheet.Cells[j + 2, 1].Value = GetEnumDescriptionByValue(list[j].TypeCode, typeof(BusinessType));
                            worksheet.Cells[j + 2, 2].Value = list[j].WaybillNo;
                            worksheet.Cells[j + 2, 3].Value = GetBigProblemNameByCode(list[j].BigProblemId);
                            worksheet.Cells[j + 2, 4].Value = GetSmallProblemNameByCode(list[j].SmallProblemId);
                            worksheet.Cells[j + 2, 5].Value = list[j].ComplaintSourceName;
                            worksheet.Cells[j + 2, 6].Value = GetOrgNameByCode(list[j].RegisterStationCode);
                            worksheet.Cells[j + 2, 7].Value = list[j].RegisterUserName;
                            worksheet.Cells[j + 2, 8].Value = ConvDateTimeToString(list[j].ComplaintTime);
                            worksheet.Cells[j + 2, 9].Value = ConvDateTimeToString(list[j].ProcessTime);
                            worksheet.Cells[j + 2, 10].Value = list[j].IsOverTime;
                            worksheet.Cells[j + 2, 11].Value = list[j].OverTimeValue;
                            worksheet.Cells[j + 2, 12].Value = ConvDateTimeToString(list[j].LastReplyTime);
                            worksheet.Cells[j + 2, 13].Value = list[j].IsTimeOut;
                            worksheet.Cells[j + 2, 14].Value = list[j].Extend1;
                            worksheet.Cells[j + 2, 15].Value = GetEnumDescriptionByValue(list[j].ComplaintType, typeof(ComplaintType));
                            worksheet.Cells[j + 2, 16].Value = list[j].ComplaintContent;
                            worksheet.Cells[j + 2, 17].Value = list[j].CustomerName;
                            worksheet.Cells[j + 2, 18].Value = GetEnumDescriptionByValue(list[j].ComplaintUserType, typeof(ComplaintCustomerType));
                            worksheet.Cells[j + 2, 19].Value = list[j].CustomerTel;
                            worksheet.Cells[j + 2, 20].Value = list[j].SendAddress;
                            worksheet.Cells[j + 2, 21].Value = GetEnumDescriptionByValue(list[j].PriorLevel, typeof(PriorLevel));
                            worksheet.Cells[j + 2, 22].Value = ConvDateTimeToString(list[j].CompleteTime);
                            worksheet.Cells[j + 2, 23].Value = list[j].ComplaintCount;
                            worksheet.Cells[j + 2, 24].Value = ConvDateTimeToString(list[j].Extend2);
                            worksheet.Cells[j + 2, 25].Value = list[j].OfficeName;
                            worksheet.Cells[j + 2, 26].Value = list[j].ComplaintScalar;
                            worksheet.Cells[j + 2, 27].Value = list[j].AcceptUserName;
                            worksheet.Cells[j + 2, 28].Value = list[j].AcceptStationCode;
                            worksheet.Cells[j + 2, 29].Value = GetEnumDescriptionByValue(list[j].StateId, typeof(ComplaintProcessStatus));
                            worksheet.Cells[j + 2, 30].Value = list[j].BeComplaintStationCode;
                            worksheet.Cells[j + 2, 31].Value = list[j].BeComplaintStationName;
                            worksheet.Cells[j + 2, 32].Value = list[j].ComplaintProvName;
                            worksheet.Cells[j + 2, 33].Value = list[j].ComplaintManagementName;
                            worksheet.Cells[j + 2, 34].Value = list[j].SendStationCode;
                            worksheet.Cells[j + 2, 35].Value = list[j].SendStationName;
                            worksheet.Cells[j + 2, 36].Value = list[j].SendProvName;
                            worksheet.Cells[j + 2, 37].Value = list[j].SendManagementName;
                            worksheet.Cells[j + 2, 38].Value = GetEnumDescriptionByValue(list[j].IsApplyAssist, typeof(AssistStatus));
                            worksheet.Cells[j + 2, 39].Value = list[j].AcceptStationCode;
                            worksheet.Cells[j + 2, 40].Value = GetOrgNameByCode(list[j].AcceptStationCode);
                            worksheet.Cells[j + 2, 41].Value = GetEnumDescriptionByValue(list[j].ClaimState, typeof(ClaimState));
                            worksheet.Cells[j + 2, 42].Value = list[j].TerminalSignTypeName;
                            worksheet.Cells[j + 2, 43].Value = list[j].MakingName;
                            worksheet.Cells[j + 2, 44].Value = list[j].YiZhanCode;
                            worksheet.Cells[j + 2, 45].Value = list[j].YiZhanName;

                        }
                    }
                    // Saves into the stream, which the outer using then disposes.
                    excelPackage.Save();
                }
            }
        }

        //时间类型转换
        public string ConvDateTimeToString(object dateTime)
        {
            // Only a boxed DateTime survives the "as" cast. Null or any other type gives null,
            // which leaves the cell empty. Values print as year-month-day and 24-hour time.
            DateTime? date = dateTime as DateTime?;
            return date == null ? null : date.Value.ToString("yyyy-MM-dd HH:mm:ss");
        }

        //枚举类型转换
        public string GetEnumDescriptionByValue(int? value, Type type)
        {
            // Builds a key/text list from the enum's field descriptions on every call and returns
            // the text of the first entry whose key equals value. It returns null when nothing
            // matches.
            EnumDescription[] items = EnumDescription.GetFieldTexts(type);
            List<EnumComBoxInfo> result = items.Select(enumDescription => new EnumComBoxInfo()
            {
                Key = enumDescription.EnumValue,
                Value = enumDescription.EnumDisplayText,
            }).ToList();
            var list = result.Where(p => p.Key == value).ToList();
            return list?.Count > 0 ? list[0].Value : null;
        }

        //问题大类
        public string GetBigProblemNameByCode(object code)
        {
            // Null, or a code whose text is empty, returns null. A code not found in the table
            // returns an empty string, so the two cases can be told apart.
            if (String.IsNullOrEmpty(code?.ToString()))
            {
                return null;
            }
            DataTable resultTable = CrmBaseDataService.FindBigProblem();
            // Single quotes are doubled so the code can sit inside the quoted DataTable.Select
            // filter. For example, a code a'b becomes the filter ID='a''b'.
            DataRow[] rows = resultTable.Select(string.Format("ID='{0}'", code.ToString().Replace("'", "''")));
            if (rows.Length > 0)
            {
                return rows[0]["PROBLEM_NAME"].ToString();
            }
            return string.Empty;
        }

        //问题小类
        public string GetSmallProblemNameByCode(object code)
        {
            if (String.IsNullOrEmpty(code?.ToString()))
            {
                return null;
            }
            // Same lookup as the big-problem one, but against the small-problem table. The
            // PROBLEM_NAME of the first matching row is returned.
            DataTable resultTable = CrmBaseDataService.FindSmallProblem();
            DataRow[] rows = resultTable.Select(string.Format("ID='{0}'", code.ToString().Replace("'", "''")));
            if (rows.Length > 0)
            {
                return rows[0]["PROBLEM_NAME"].ToString();
            }
            return string.Empty;
        }

        //投诉来源
        public string GetComplaintSourceNameByCode(object code)
        {
            if (String.IsNullOrEmpty(code?.ToString()))
            {
                return null;
            }
            // The complaint-source table keeps its display text in NAME rather than PROBLEM_NAME.
            DataTable resultTable = CrmBaseDataService.FindComplaintSource();
            DataRow[] rows = resultTable.Select(string.Format("ID='{0}'", code.ToString().Replace("'", "''")));
            if (rows.Length > 0)
            {
                return rows[0]["NAME"].ToString();
            }
            return string.Empty;
        }

        //网点
        public string GetOrgNameByCode(object code)
        {
            if (string.IsNullOrEmpty(code?.ToString()))
            {
                return null;
            }
            // Stations are matched on their CODE column in the organisation table. NAME of the
            // first match is returned, with the same null and empty-string results as the problem
            // lookups.
            DataTable resultTable = C5.Mdm.Client.Service.OrgDataService.FindOrg();
            DataRow[] rows = resultTable.Select(string.Format("CODE='{0}'", code.ToString().Replace("'", "''")));
            if (rows.Length > 0)
            {
                return rows[0]["NAME"].ToString();
            }
            return string.Empty;
        }


        //提交的投诉明细表
        public string ExportToXls(IList<ComplaintDataInfo> list, string fileName)
        {
            // Suggests the given name followed by the current date in yyyy-MM-dd form, with no
            // separator. For example, "明细" becomes 明细 plus the date.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = "导出到Excel";
                saveFileDialog.FileName = fileName + DateTime.Now.ToString("yyyy-MM-dd");
                saveFileDialog.Filter = "Microsoft Excel|*.xlsx";
                // Only an OK result with a non-blank name writes the file. OpenFile's stream is
                // handed to the stream overload, which disposes it.
                if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
                {
                    ExportToXls(saveFileDialog.OpenFile(), list);
                }
                // FileName is returned even when the dialog is cancelled, so callers get the
                // suggested name rather than null in that case.
                return saveFileDialog.FileName;
            }
        }
        //问题件明细表
        public string ExportNewToXls(IList<ComplaintStationExportRespInfo> list, string fileName)
        {
            // Same dialog setup as the other export methods, but the sheet is built by
            // ExportToXlsHelper, which gets the stream, the rows and a new
            // ComplaintStationExportRespInfo instance.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = "导出到Excel";
                saveFileDialog.FileName = fileName + DateTime.Now.ToString("yyyy-MM-dd");
                saveFileDialog.Filter = "Microsoft Excel|*.xlsx";
                if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
                {
                    ExportToXlsHelper.ExportComplaintToXls(saveFileDialog.OpenFile(), list, new ComplaintStationExportRespInfo());
                }
                else
                {
                    // Unlike the other two dialog methods, a cancelled or blank choice returns
                    // null here, so callers can detect that nothing was written.
                    return null;
                }
                return saveFileDialog.FileName;
            }
        }
        //问题件明细表
        public string ExportToXls(IList<ComplaintProblemInfo> list, string fileName)
        {
            // Dialog wrapper for complaint-problem rows. It writes through the
            // ComplaintProblemInfo stream overload and, like the ComplaintDataInfo wrapper,
            // returns the file name even when cancelled.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = "导出到Excel";
                saveFileDialog.FileName = fileName + DateTime.Now.ToString("yyyy-MM-dd");
                saveFileDialog.Filter = "Microsoft Excel|*.xlsx";
                if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
                {
                    ExportToXls(saveFileDialog.OpenFile(), list);
                }
                return saveFileDialog.FileName;
            }
        }
    }
}
