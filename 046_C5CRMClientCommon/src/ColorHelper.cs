/*
 * Sets the text colour of DevExpress grid cells from the coded value each cell holds, and is meant
 * to be called with the arguments of a GridView RowCellStyle event, once per cell being drawn.
 * Each method checks the cell's column name, reads the cell value through the passed GridView,
 * turns it into an integer code and looks up a colour in the matching GridCellColorManager table.
 * SetRemindersRowCellStyle handles only the reminders column. SetNewRowCellStyle and
 * SetRowCellStyle take up to four column names the caller wants coloured. The first reads cells
 * that hold enum display text and the second reads raw numeric codes. No state is kept between
 * calls.
 */
using C5.Common;
using C5.CRM.Common;
using C5.CRM.Common.Model;
using C5.CRM.Common.ThirdPartyData.Dto;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.Model;
using NORRAREL.SecurityCenter.Core;
using System;
using System.Drawing;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Common.ThirdPartyData.Request;

namespace C5.CRM.Client.Common
{
    /// <summary>
    /// Holds only static methods and no fields, so calls share nothing and can be made in any
    /// order. The result of each call is a change to e.Appearance.ForeColor for the single cell
    /// described by the event arguments.
    /// </summary>
    public class ColorHelper
    {
        /// <summary>
        /// Colours only the column named colReminders, whose cells hold a numeric RemindersType
        /// code. Cells in any other column, or with no value, are left as they are. The caller does
        /// not choose the column here, unlike the two methods that take column names.
        /// </summary>
        public static void SetRemindersRowCellStyle(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            // A column with an empty or null Name can never match the literal below, so this check
            // only skips the comparisons for such columns.
            if (!string.IsNullOrEmpty(e.Column.Name))
            {
                // The cell is read through the GridView by row handle and column, up to three
                // times. Both a null reference and DBNull.Value count as "no value", and such
                // cells keep their current colour.
                if ((e.Column.Name == "colReminders") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                {
                    // Convert.ToInt32 accepts boxed numbers and numeric strings. A value such as
                    // 2.5 is rounded half to even and becomes 2. A string that is not a number
                    // throws FormatException out of the style event.
                    switch (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column)))
                    {
                        // Each of the three RemindersType members takes its own colour from
                        // GridCellColorManager.GetRemindersTypeColor, keyed by the enum member
                        // itself rather than by the integer.
                        case (int)RemindersType.REMINDERSTYPE10:
                            e.Appearance.ForeColor = GridCellColorManager.GetRemindersTypeColor[RemindersType.REMINDERSTYPE10];
                            break;
                        case (int)RemindersType.REMINDERSTYPE20:
                            e.Appearance.ForeColor = GridCellColorManager.GetRemindersTypeColor[RemindersType.REMINDERSTYPE20];
                            break;
                        case (int)RemindersType.REMINDERSTYPE30:
                            e.Appearance.ForeColor = GridCellColorManager.GetRemindersTypeColor[RemindersType.REMINDERSTYPE30];
                            break;
                        // Any other integer, including one with no RemindersType member, is drawn
                        // black. This means every non-empty reminders cell gets an explicit
                        // colour.
                        default:
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Colours cells whose column is one of the four names passed in and whose value is enum
        /// display text rather than a number. The text is turned back into its integer code with
        /// EnumDisplayHelper, then coloured the same way SetRowCellStyle colours raw codes. Only a
        /// fixed list of known column names has a colour rule. A name outside that list is accepted
        /// but changes nothing. Pass null for unused slots.
        /// </summary>
        public static void SetNewRowCellStyle(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, string col1, string col2, string col3,string col4, DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            // The four names are put into an array so that one loop can test each of them against
            // the current cell's column. The order of col1 to col4 does not change the outcome.
            string[] arr = new string[] { col1, col2, col3,col4};
            // All four slots are visited with no early exit. For example, with col1 = colDutyType,
            // col2 = null, col3 = colPriorLevel and col4 = null, a cell in colPriorLevel skips
            // slots 0, 1 and 3 and is coloured while slot 2 is handled. A name given twice simply
            // applies the same colour twice.
            for (int i = 0; i < arr.Length; i++)
            {
                // A null slot is skipped entirely, so callers that need fewer than four columns
                // can leave the rest null.
                if (arr[i] != null)
                {
                    // Every rule below repeats this empty-name check and then tests its own column
                    // literal. Because of this, each rule is an independent if. Two rules could
                    // both act on one cell only if they name the same literal.
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // For a rule to fire, three things must hold: the cell's column must be
                        // the requested name, that name must be this rule's literal, and the cell
                        // must hold a non-null, non-DBNull value. colUploadStatus is coloured with
                        // the ComplaintType table.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colUploadStatus") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            // The value is cast with as string, so a cell holding anything other
                            // than a string is passed on as null. The helper resolves the text
                            // against ComplaintType, and its result is matched below against the
                            // members' integer values.
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<ComplaintType>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)ComplaintType.COMPLAINT_TYPE_20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_20];
                                    break;
                                case (int)ComplaintType.COMPLAINT_TYPE_10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_10];
                                    break;
                                // A result of 0 takes the colour stored for COMPLAINT_TYPE_30. For
                                // instance, if the helper returns 0 for this cell's text, the cell
                                // is drawn in that colour instead of black. The language rejects
                                // duplicate case labels, so neither COMPLAINT_TYPE_20 nor
                                // COMPLAINT_TYPE_10 has the value 0.
                                case 0:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_30];
                                    break;


                                // Any other code in colUploadStatus, COMPLAINT_TYPE_30's own value
                                // among them, falls through to black.
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }
                    // colComplaintType uses the same ComplaintType table but matches all three
                    // members directly. This rule has no default branch, so an unrecognised code
                    // leaves whatever ForeColor the appearance already had.
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintType") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<ComplaintType>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)ComplaintType.COMPLAINT_TYPE_30:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_30];
                                    break;
                                case (int)ComplaintType.COMPLAINT_TYPE_10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_10];
                                    break;
                                case (int)ComplaintType.COMPLAINT_TYPE_20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_20];
                                    break;

                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colComplaintLevel is resolved against the ComplatintLevel enum, spelled
                        // as declared. Only its two listed members get a colour. Any other code
                        // leaves the cell's colour unchanged because there is no default branch.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintLevel") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<ComplatintLevel>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)ComplatintLevel.COMPLATINT_LEVEL_10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintLevelColor[ComplatintLevel.COMPLATINT_LEVEL_10];
                                    break;

                                case (int)ComplatintLevel.COMPLATINT_LEVEL_20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintLevelColor[ComplatintLevel.COMPLATINT_LEVEL_20];
                                    break;

                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colTypeCode holds a BusinessType display text. Inside, Outboud and
                        // Transports, as the members are named, each take a colour from
                        // GetBusinessTypeColor. Anything else keeps its existing colour.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colTypeCode") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<BusinessType>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)BusinessType.Inside:
                                    e.Appearance.ForeColor = GridCellColorManager.GetBusinessTypeColor[BusinessType.Inside];
                                    break;
                                case (int)BusinessType.Outboud:
                                    e.Appearance.ForeColor = GridCellColorManager.GetBusinessTypeColor[BusinessType.Outboud];
                                    break;
                                case (int)BusinessType.Transports:
                                    e.Appearance.ForeColor = GridCellColorManager.GetBusinessTypeColor[BusinessType.Transports];
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colComplaintDutyState maps three ComplaintDutyStatus members to their
                        // colours. With no default branch, other codes keep the cell's current
                        // colour.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintDutyState") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<ComplaintDutyStatus>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)ComplaintDutyStatus.COPM_DUTY_STATE_20://责任初判定
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintDutyStatusColor[ComplaintDutyStatus.COPM_DUTY_STATE_20];
                                    break;
                                case (int)ComplaintDutyStatus.COPM_DUTY_STATE_10://责任已判
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintDutyStatusColor[ComplaintDutyStatus.COPM_DUTY_STATE_10];
                                    break;
                                case (int)ComplaintDutyStatus.COPM_DUTY_STATE_30://小结关闭
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintDutyStatusColor[ComplaintDutyStatus.COPM_DUTY_STATE_30];
                                    break;
                            }
                        }
                    }

                    // colComplaintScalar has two rules in this method: this one, which has no
                    // default, and a later one that sets black for unknown codes. Both run for the
                    // same cell, so a recognised code is coloured twice with the same colour,
                    // while an unrecognised code ends up black.
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintScalar") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<ComplaintScalar>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)ComplaintScalar.COPM_SCALAR_10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintScalarColor[ComplaintScalar.COPM_SCALAR_10];
                                    break;
                                case (int)ComplaintScalar.COPM_SCALAR_20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintScalarColor[ComplaintScalar.COPM_SCALAR_20];
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colComplaintState maps six ComplaintProcessStatus members, and the
                        // default makes every other code black. colStateId further down uses
                        // exactly the same mapping.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintState") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<ComplaintProcessStatus>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_20://待处理
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_20];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_30://处理中
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_30];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_60://已关闭
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_60];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_50://终结
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_50];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_70://已退回
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_70];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_40://申述中
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_40];
                                    break;
                                // Reached for any code outside the six listed process states, so
                                // no cell in this column keeps a colour from earlier styling.
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colLastReplayStation, spelled as the column is named, is resolved
                        // against LastProcess. Its two members get their own colours and any other
                        // code is drawn black.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colLastReplayStation") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<LastProcess>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)LastProcess.LAST_REPLY_STATION_0://责任网点最后回复
                                    e.Appearance.ForeColor = GridCellColorManager.GetLastProcessColor[LastProcess.LAST_REPLY_STATION_0];
                                    break;
                                case (int)LastProcess.LAST_REPLY_STATION_1://客服中心最后回复
                                    e.Appearance.ForeColor = GridCellColorManager.GetLastProcessColor[LastProcess.LAST_REPLY_STATION_1];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colPriorLevel is resolved against PriorLevel. If the text resolves to
                        // PRIOR_LEVEL_20, the cell takes GetPriorLevelColor[PRIOR_LEVEL_20]. Text
                        // resolving to any code other than the two listed turns the cell black.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colPriorLevel") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<PriorLevel>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)PriorLevel.PRIOR_LEVEL_10://紧急
                                    e.Appearance.ForeColor = GridCellColorManager.GetPriorLevelColor[PriorLevel.PRIOR_LEVEL_10];
                                    break;
                                case (int)PriorLevel.PRIOR_LEVEL_20://重要
                                    e.Appearance.ForeColor = GridCellColorManager.GetPriorLevelColor[PriorLevel.PRIOR_LEVEL_20];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colStateId is a second column name for the same ComplaintProcessStatus
                        // rule as colComplaintState. Its cases and default match that rule one for
                        // one, so changing a colour in one place without the other makes the two
                        // columns disagree.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colStateId") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<ComplaintProcessStatus>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_20://待处理
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_20];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_30://处理中
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_30];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_60://已关闭
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_60];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_50://终结
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_50];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_70://已退回
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_70];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_40://申述中
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_40];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colDutyType is resolved against DutyType, and its members NO and YES
                        // each take a colour from GetDutyTypeColor. Other codes are black.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colDutyType") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<DutyType>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)DutyType.NO://内部判责
                                    e.Appearance.ForeColor = GridCellColorManager.GetDutyTypeColor[DutyType.NO];
                                    break;
                                case (int)DutyType.YES://外部判责
                                    e.Appearance.ForeColor = GridCellColorManager.GetDutyTypeColor[DutyType.YES];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }

                    // This is the second colComplaintScalar rule. It runs after the earlier one
                    // for the same cell and repeats its two cases. Its default is what decides the
                    // colour of unrecognised scalar codes.
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintScalar") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<ComplaintScalar>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)ComplaintScalar.COPM_SCALAR_10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintScalarColor[ComplaintScalar.COPM_SCALAR_10];
                                    break;
                                case (int)ComplaintScalar.COPM_SCALAR_20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintScalarColor[ComplaintScalar.COPM_SCALAR_20];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colStationDutyStatus has the largest mapping in this method: nine
                        // StationDutyStatus members, listed out of numeric order, each with its
                        // own colour. The default paints any other code black. The order of the
                        // cases has no effect, since each label is distinct.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colStationDutyStatus") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<StationDutyStatus>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)StationDutyStatus.STATION_DUTY_STATUS50://待问题件处理
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS50];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS20://责任网点判责
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS20];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS60://待赔偿
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS60];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS70://待赔偿审核
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS70];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS30://待转交接受
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS30];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS80://待评价
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS80];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS40://待审核责任判责
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS40];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS10://待回复妥投证明
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS10];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS90://已完结
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS90];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colAppealStatus is resolved against AppealStatusType. The three members
                        // take colours from the table named GetComplaintAppealStatusTypeColor.
                        // Everything else is drawn black.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colAppealStatus") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<AppealStatusType>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)AppealStatusType.AppealStateType0:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintAppealStatusTypeColor[AppealStatusType.AppealStateType0];
                                    break;
                                case (int)AppealStatusType.AppealStateType1:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintAppealStatusTypeColor[AppealStatusType.AppealStateType1];
                                    break;
                                case (int)AppealStatusType.AppealStateType2:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintAppealStatusTypeColor[AppealStatusType.AppealStateType2];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // This is the display-text form of the reminders colouring. It differs
                        // from SetRemindersRowCellStyle in two ways: it reads text rather than a
                        // number, and it acts only when colReminders is among the four requested
                        // names.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colReminders") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = EnumDisplayHelper.GetEnumValueByDisplayText<RemindersType>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (auditStatus)
                            {
                                case (int)RemindersType.REMINDERSTYPE10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetRemindersTypeColor[RemindersType.REMINDERSTYPE10];
                                    break;
                                case (int)RemindersType.REMINDERSTYPE20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetRemindersTypeColor[RemindersType.REMINDERSTYPE20];
                                    break;
                                case (int)RemindersType.REMINDERSTYPE30:
                                    e.Appearance.ForeColor = GridCellColorManager.GetRemindersTypeColor[RemindersType.REMINDERSTYPE30];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;


                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colComplaintFlag is resolved against YesOrNoType. Only the members Audit
                        // and Failure get table colours, and other codes are black.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintFlag") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            // The result is matched the same way as in the other rules, even
                            // though the variable name differs.
                            var aa = EnumDisplayHelper.GetEnumValueByDisplayText<YesOrNoType>(gridView1.GetRowCellValue(e.RowHandle, e.Column) as string);
                            switch (aa)
                            {
                                case (int)YesOrNoType.Audit:
                                    e.Appearance.ForeColor = GridCellColorManager.GetYesOrNoTypeColor[YesOrNoType.Audit];
                                    break;
                                case (int)YesOrNoType.Failure:
                                    e.Appearance.ForeColor = GridCellColorManager.GetYesOrNoTypeColor[YesOrNoType.Failure];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like SetNewRowCellStyle, with the same column names, enum tables, cases and
        /// defaults. The difference is that the cell value is taken as a numeric code and converted
        /// with Convert.ToInt32, not parsed from display text. Use this method for grids bound to
        /// raw integer codes and the other for grids showing text. Unknown column names are
        /// ignored, and null slots are skipped.
        /// </summary>
        public static void SetRowCellStyle(DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e, string col1, string col2, string col3, string col4,DevExpress.XtraGrid.Views.Grid.GridView gridView1)
        {
            // The four requested column names are gathered so that one loop can compare each with
            // the column of the cell being styled. Null entries are allowed and are skipped below.
            string[] arr = new string[] { col1, col2, col3, col4 };
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr[i] != null)
                {
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // The same three-part test as in the display-text method: the column
                        // matches the slot, the slot is this rule's literal, and the value is
                        // present. Null and DBNull cells are never converted, so they cannot
                        // throw.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colUploadStatus") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            // Convert.ToInt32 works on the boxed cell value. Integers pass
                            // through, a decimal like 20.5 rounds half to even to 20, and a
                            // non-numeric string throws FormatException during painting.
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)ComplaintType.COMPLAINT_TYPE_20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_20];
                                    break;
                                case (int)ComplaintType.COMPLAINT_TYPE_10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_10];
                                    break;
                                // A stored 0 is coloured with COMPLAINT_TYPE_30's entry. For
                                // example, a colUploadStatus cell holding 0 converts to 0 and
                                // takes that colour rather than black.
                                case 0:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_30];
                                    break;


                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // Raw codes in colComplaintType are matched against all three
                        // ComplaintType members. Because there is no default branch, other numbers
                        // keep the cell's current colour.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintType") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)ComplaintType.COMPLAINT_TYPE_30:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_30];
                                    break;
                                case (int)ComplaintType.COMPLAINT_TYPE_10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_10];
                                    break;
                                case (int)ComplaintType.COMPLAINT_TYPE_20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintTypeColor[ComplaintType.COMPLAINT_TYPE_20];
                                    break;

                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // Only the two ComplatintLevel members are coloured in colComplaintLevel.
                        // Any other number leaves the appearance untouched.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintLevel") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)ComplatintLevel.COMPLATINT_LEVEL_10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintLevelColor[ComplatintLevel.COMPLATINT_LEVEL_10];
                                    break;

                                case (int)ComplatintLevel.COMPLATINT_LEVEL_20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintLevelColor[ComplatintLevel.COMPLATINT_LEVEL_20];
                                    break;

                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colTypeCode numbers are matched against the three BusinessType members.
                        // An unmatched number changes nothing.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colTypeCode") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)BusinessType.Inside:
                                    e.Appearance.ForeColor = GridCellColorManager.GetBusinessTypeColor[BusinessType.Inside];
                                    break;
                                case (int)BusinessType.Outboud:
                                    e.Appearance.ForeColor = GridCellColorManager.GetBusinessTypeColor[BusinessType.Outboud];
                                    break;
                                case (int)BusinessType.Transports:
                                    e.Appearance.ForeColor = GridCellColorManager.GetBusinessTypeColor[BusinessType.Transports];
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // Three ComplaintDutyStatus codes get colours in colComplaintDutyState.
                        // Other numbers keep their existing colour.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintDutyState") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)ComplaintDutyStatus.COPM_DUTY_STATE_20://责任初判定
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintDutyStatusColor[ComplaintDutyStatus.COPM_DUTY_STATE_20];
                                    break;
                                case (int)ComplaintDutyStatus.COPM_DUTY_STATE_10://责任已判
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintDutyStatusColor[ComplaintDutyStatus.COPM_DUTY_STATE_10];
                                    break;
                                case (int)ComplaintDutyStatus.COPM_DUTY_STATE_30://小结关闭
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintDutyStatusColor[ComplaintDutyStatus.COPM_DUTY_STATE_30];
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // The first of two colComplaintScalar rules in this method. The later one
                        // repeats these cases and adds a black default, so the final colour of an
                        // unknown scalar code is black.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintScalar") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)ComplaintScalar.COPM_SCALAR_10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintScalarColor[ComplaintScalar.COPM_SCALAR_10];
                                    break;
                                case (int)ComplaintScalar.COPM_SCALAR_20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintScalarColor[ComplaintScalar.COPM_SCALAR_20];
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintState") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            // colComplaintState numbers are matched against six
                            // ComplaintProcessStatus members. Any other number, for example one
                            // with no member, is drawn black.
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_20://待处理
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_20];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_30://处理中
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_30];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_60://已关闭
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_60];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_50://终结
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_50];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_70://已退回
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_70];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_40://申述中
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_40];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colLastReplayStation codes take one of two LastProcess colours, or black
                        // for any other number.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colLastReplayStation") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)LastProcess.LAST_REPLY_STATION_0://责任网点最后回复
                                    e.Appearance.ForeColor = GridCellColorManager.GetLastProcessColor[LastProcess.LAST_REPLY_STATION_0];
                                    break;
                                case (int)LastProcess.LAST_REPLY_STATION_1://客服中心最后回复
                                    e.Appearance.ForeColor = GridCellColorManager.GetLastProcessColor[LastProcess.LAST_REPLY_STATION_1];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colPriorLevel codes map to the two PriorLevel colours, and any other
                        // number becomes black.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colPriorLevel") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)PriorLevel.PRIOR_LEVEL_10://紧急
                                    e.Appearance.ForeColor = GridCellColorManager.GetPriorLevelColor[PriorLevel.PRIOR_LEVEL_10];
                                    break;
                                case (int)PriorLevel.PRIOR_LEVEL_20://重要
                                    e.Appearance.ForeColor = GridCellColorManager.GetPriorLevelColor[PriorLevel.PRIOR_LEVEL_20];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colStateId repeats the colComplaintState mapping for a second column
                        // name. Keep the two rules in step when changing process-state colours.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colStateId") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_20://待处理
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_20];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_30://处理中
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_30];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_60://已关闭
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_60];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_50://终结
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_50];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_70://已退回
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_70];
                                    break;
                                case (int)ComplaintProcessStatus.COMPLAINT_PROC_STATUS_40://申述中
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintProcessStatusColor[ComplaintProcessStatus.COMPLAINT_PROC_STATUS_40];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // colDutyType numbers equal to DutyType.NO or DutyType.YES take their
                        // table colour. Others are drawn black.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colDutyType") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)DutyType.NO://内部判责
                                    e.Appearance.ForeColor = GridCellColorManager.GetDutyTypeColor[DutyType.NO];
                                    break;
                                case (int)DutyType.YES://外部判责
                                    e.Appearance.ForeColor = GridCellColorManager.GetDutyTypeColor[DutyType.YES];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        // The second colComplaintScalar rule runs after the first for the same
                        // cell. Its default is the one that sets black for scalar codes with no
                        // listed member.
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintScalar") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)ComplaintScalar.COPM_SCALAR_10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintScalarColor[ComplaintScalar.COPM_SCALAR_10];
                                    break;
                                case (int)ComplaintScalar.COPM_SCALAR_20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintScalarColor[ComplaintScalar.COPM_SCALAR_20];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colStationDutyStatus") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            // Nine StationDutyStatus codes each have their own colour in
                            // colStationDutyStatus, and every other number is drawn black.
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)StationDutyStatus.STATION_DUTY_STATUS50://待问题件处理
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS50];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS20://责任网点判责
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS20];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS60://待赔偿
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS60];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS70://待赔偿审核
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS70];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS30://待转交接受
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS30];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS80://待评价
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS80];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS40://待审核责任判责
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS40];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS10://待回复妥投证明
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS10];
                                    break;
                                case (int)StationDutyStatus.STATION_DUTY_STATUS90://已完结
                                    e.Appearance.ForeColor = GridCellColorManager.GetStationDutyStatusColor[StationDutyStatus.STATION_DUTY_STATUS90];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colAppealStatus") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            // colAppealStatus codes are matched against the three AppealStatusType
                            // members, with black for anything else.
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)AppealStatusType.AppealStateType0:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintAppealStatusTypeColor[AppealStatusType.AppealStateType0];
                                    break;
                                case (int)AppealStatusType.AppealStateType1:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintAppealStatusTypeColor[AppealStatusType.AppealStateType1];
                                    break;
                                case (int)AppealStatusType.AppealStateType2:
                                    e.Appearance.ForeColor = GridCellColorManager.GetComplaintAppealStatusTypeColor[AppealStatusType.AppealStateType2];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colReminders") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            // Gives the same result as SetRemindersRowCellStyle for a colReminders
                            // cell, but only when colReminders is one of the requested names.
                            var auditStatus = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (auditStatus)
                            {
                                case (int)RemindersType.REMINDERSTYPE10:
                                    e.Appearance.ForeColor = GridCellColorManager.GetRemindersTypeColor[RemindersType.REMINDERSTYPE10];
                                    break;
                                case (int)RemindersType.REMINDERSTYPE20:
                                    e.Appearance.ForeColor = GridCellColorManager.GetRemindersTypeColor[RemindersType.REMINDERSTYPE20];
                                    break;
                                case (int)RemindersType.REMINDERSTYPE30:
                                    e.Appearance.ForeColor = GridCellColorManager.GetRemindersTypeColor[RemindersType.REMINDERSTYPE30];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;


                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(e.Column.Name))
                    {
                        if ((e.Column.Name == arr[i]) && (arr[i] == "colComplaintFlag") && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != null) && (gridView1.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value))
                        {
                            // colComplaintFlag numbers equal to YesOrNoType.Audit or
                            // YesOrNoType.Failure take their colours, and all others are drawn
                            // black.
                            var aa = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, e.Column));
                            switch (aa)
                            {
                                case (int)YesOrNoType.Audit:
                                    e.Appearance.ForeColor = GridCellColorManager.GetYesOrNoTypeColor[YesOrNoType.Audit];
                                    break;
                                case (int)YesOrNoType.Failure:
                                    e.Appearance.ForeColor = GridCellColorManager.GetYesOrNoTypeColor[YesOrNoType.Failure];
                                    break;
                                default:
                                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                                    break;
                            }
                        }
                    }
                }
            }
        }
    }
}
