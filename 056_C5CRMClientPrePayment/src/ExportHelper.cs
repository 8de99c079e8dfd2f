/*
 * Turns lists of claim records into a flat DataTable for export, and wraps such a table in a
 * DevExpress grid. Both ExportManyColumn overloads first scan the list for the largest
 * ClaimStationInfos count. They then build a block of fixed leading columns, six indexed columns
 * for each station slot, and a block of fixed trailing columns. Finally they write one row per
 * record. The PrePaymentInfo overload first runs PrepaymentSetValueHelper.SetValue so that the
 * approver names and codes it exports are filled in from the approval history. GetGrid takes any
 * table, such as one built here, and binds it to a new grid with one visible column per table
 * column.
 */
using C5.CRM.Client.Common.App;
using C5.CRM.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.CRM.Client.PrePayment
{
    public static class ExportHelper
    {
        /// <summary>
        /// Builds the export table for prepayment claims. It returns null when the list is empty,
        /// and also when any step throws, in which case the exception is first passed to
        /// CommonUI.HandleUIException. The records in lists are changed along the way: SetValue
        /// fills their approver fields, and the revoke loop below may overwrite RevokeType and
        /// RevokeReason.
        /// </summary>
        public static DataTable ExportManyColumn(IList<PrePaymentInfo> lists)
        {
            try
            {
                // colNum ends as the largest ClaimStationInfos count in the list. It decides how
                // many indexed station column groups the table gets, so every station of every
                // record has columns to go into.
                int colNum = 0;
                if (lists.Count > 0)
                {
                    // SetValue fills ApproveName/ApproveCode and the province and headquarters
                    // pairs by matching approval timestamps. The row loop below only reads those
                    // fields, so this call must come before it.
                    lists = C5.CRM.Client.PrePayment.PrepaymentSetValueHelper.SetValue(lists);

                    // Records with a null station list are skipped. For example, station counts of
                    // 0, 2 and 3 give colNum 3.
                    foreach (PrePaymentInfo item in lists)
                    {
                        if (item.ClaimStationInfos != null && item.ClaimStationInfos.Count > colNum)
                        {
                            colNum = item.ClaimStationInfos.Count;
                        }
                    }

                    // Each column is created with only a name, so it holds string data. The layout
                    // is 12 leading columns, then 6 × colNum station columns, then 25 trailing
                    // columns; for example, colNum 3 gives 55 columns.
                    DataTable dt = new DataTable();
                    dt.Columns.AddRange(new DataColumn[]
                    {
                       new DataColumn("理赔编号"),
                       new DataColumn("支付时间"),
                       new DataColumn("理赔状态"),
                       new DataColumn("凭证上传时间"),
                       new DataColumn("运单号"),
                       new DataColumn("订单渠道"),
                       new DataColumn("订单标识"),
                       new DataColumn("始发网点代码"),
                       new DataColumn("始发网点名称"),
                       new DataColumn("问题大类"),
                       new DataColumn("理赔金额"),
                       new DataColumn("内件价值"),
                    });
                    if (colNum > 0)
                    {
                        // Suffixes run from 1 to colNum, matching the 1-based j used when rows are
                        // filled. For colNum 2 the six-column group is added twice, with names
                        // ending in 1 and then 2.
                        for (int i = 1; i < colNum + 1; i++)
                        {
                            dt.Columns.AddRange(new DataColumn[] {
                            new DataColumn("追责责任公司代码"+i),
                            new DataColumn("追责责任公司名称"+i),
                            new DataColumn("追责责任公司手续费"+i),
                            new DataColumn("追责责任公司理赔金额"+i),

                            new DataColumn("追责责任公司省区代码"+i),
                            new DataColumn("追责责任公司省区名称"+i)});
                        }
                    }

                    // The trailing block is added after every station group, so in column order
                    // these columns always follow the highest station suffix.
                    dt.Columns.AddRange(new DataColumn[]{

                       new DataColumn("客户账户类型"),
                       new DataColumn("开户行"),
                       new DataColumn("客户账户分类"),
                       new DataColumn("客户账户姓名"),
                       new DataColumn("客户账户号"),
                       new DataColumn("登记人姓名"),
                       new DataColumn("登记人工号"),
                       new DataColumn("登记网点代码"),
                       new DataColumn("登记网点名称"),
                       new DataColumn("登记时间"),
                       new DataColumn("登记省区代码"),
                       new DataColumn("登记省区名称"),
                       new DataColumn("资料审核人工号"),
                       new DataColumn("资料审核人姓名"),
                       new DataColumn("资料审核时间"),
                       new DataColumn("省区审核人工号"),
                       new DataColumn("省区审核人姓名"),
                       new DataColumn("省区审核时间"),
                       new DataColumn("总部审核人工号"),
                       new DataColumn("总部审核人姓名"),
                       new DataColumn("总部审核时间"),
                       new DataColumn("撤销类型"),
                       new DataColumn("撤销原因"),
                       new DataColumn("终端标识"),
                       new DataColumn("客户手机号")
                    });

                    foreach (PrePaymentInfo info in lists)
                    {
                        DataRow row = dt.NewRow();
                        row["理赔编号"] = info.Id;
                        row["支付时间"] = info.PaymentTime;
                        // The numeric claim state is written as its PreClaimState display text
                        // rather than as a number.
                        row["理赔状态"] = EnumDisplayHelper.GetEnumDisplayText<PreClaimState>(info.ClaimState.Value);
                        row["凭证上传时间"] = info.ReportInfoTime;
                        row["运单号"] = info.WaybillNo;
                        // When ComplaintProblemInfo is missing, the columns taken from it get
                        // different defaults: the channel, tag and terminal columns get an empty
                        // string, the station code and name get null, and the goods value gets 0.
                        row["订单渠道"] = info.ComplaintProblemInfo == null ? "" : info.ComplaintProblemInfo.OrderChannelName;
                        row["订单标识"] = info.ComplaintProblemInfo == null ? "" : info.ComplaintProblemInfo.OrderTagName;
                        row["始发网点代码"] = info.ComplaintProblemInfo == null ? null : info.ComplaintProblemInfo.SendStationCode;
                        row["始发网点名称"] = info.ComplaintProblemInfo == null ? null : info.ComplaintProblemInfo.SendStationName;
                        // A missing ProblemInfo gives a single space here, not an empty string.
                        row["问题大类"] = info.ProblemInfo == null ? " " : info.ProblemInfo.ProblemName;
                        row["理赔金额"] = info.ClaimAmount;
                        row["内件价值"] = info.ComplaintProblemInfo == null ? 0 : info.ComplaintProblemInfo.GoodsValue;
                        // The colNum > 0 test also guarantees that the indexed columns exist.
                        // Because no record has more stations than colNum, every suffix written
                        // below names a real column. Slots beyond a record's own count stay unset;
                        // for example, a record with 2 stations in a table with colNum 3 leaves
                        // the suffix-3 group empty.
                        if (colNum > 0 && info.ClaimStationInfos != null && info.ClaimStationInfos.Count > 0)
                        {
                            // i is the count plus one and j runs from 1 to the count, so j is the
                            // column suffix and j - 1 is the list index. For 2 stations, suffixes
                            // 1 and 2 are written from items 0 and 1.
                            for (int i = info.ClaimStationInfos.Count + 1, j = 1; j < i; j++)
                            {
                                row["追责责任公司代码" + j] = info.ClaimStationInfos[j - 1].DutyStationCode;
                                row["追责责任公司名称" + j] = info.ClaimStationInfos[j - 1].DutyStationName;
                                row["追责责任公司手续费" + j] = info.ClaimStationInfos[j - 1].ServiceAmount;
                                row["追责责任公司理赔金额" + j] = info.ClaimStationInfos[j - 1].ClaimAmount;

                                row["追责责任公司省区代码" + j] = info.ClaimStationInfos[j - 1].SuperviseStationCode;
                                row["追责责任公司省区名称" + j] = info.ClaimStationInfos[j - 1].SuperviseStationName;
                            }
                        }
                        // Text that is not an integer, such as "null" in any letter case, is treated
                        // as no account type.
                        int accountsType;
                        if (!string.IsNullOrEmpty(info.ReceivableAccountsType) && int.TryParse(info.ReceivableAccountsType, out accountsType))
                        {
                            string str = EnumDisplayHelper.GetEnumDisplayText<BankType>(accountsType);
                            row["客户账户类型"] = str;
                            // A parsed number is turned into BankType display text. The
                            // classification column gets 银行 when that text contains 银行 or 其他, and
                            // otherwise gets the text itself.
                            if (str.Contains("银行") || str.Contains("其他"))
                            {
                                row["客户账户分类"] = "银行";
                            }
                            else
                            {
                                row["客户账户分类"] = str;
                            }
                        }
                        else
                        {
                            // An empty or unparsable account type leaves both account columns as
                            // empty strings, not null.
                            row["客户账户类型"] = "";
                            row["客户账户分类"] = "";
                        }

                        row["开户行"] = info.OpeningBank;
                        row["客户账户姓名"] = info.AccountName;
                        row["客户账户号"] = info.AccountCode;
                        row["登记人姓名"] = info.CreateUserName;
                        row["登记人工号"] = info.CreateUserCode;
                        row["登记时间"] = info.CreateTime;
                        row["登记网点代码"] = info.CreateStationCode;
                        row["登记网点名称"] = info.CreateStationName;

                        row["登记省区代码"] = info.registerProvCode;
                        row["登记省区名称"] = info.registerProvName;
                        // These approver names and codes are the values SetValue copied onto the
                        // record before the loop.
                        row["资料审核人工号"] = info.ApproveCode;

                        row["资料审核人姓名"] = info.ApproveName;
                        row["资料审核时间"] = info.ApproveInfoTime;
                        row["省区审核人工号"] = info.ApproveProvCode;
                        row["省区审核人姓名"] = info.ApproveProvName;
                        row["省区审核时间"] = info.ApproveProvTime;
                        row["总部审核人工号"] = info.ApproveHeadCode;
                        row["总部审核人姓名"] = info.ApproveHeadName;
                        row["总部审核时间"] = info.ApproveHeadTime;

                        // Walks the whole approval history and keeps the last entry with a
                        // non-null RevokeType, copying its type and ApproverContent onto the
                        // record itself. If no entry has one, the record's own RevokeType and
                        // RevokeReason are exported unchanged.
                        if (info.ClaimApprovInfos != null)
                        {
                            foreach (var item in info.ClaimApprovInfos)
                            {
                                if (item.RevokeType != null)
                                {
                                    info.RevokeType = item.RevokeType;
                                    info.RevokeReason = item.ApproverContent;
                                }
                            }
                        }
                        row["撤销原因"] = info.RevokeReason;
                        // A null revoke type is exported as a single space; otherwise it is
                        // exported as its CancleType display text.
                        row["撤销类型"] = (info.RevokeType == null) ? " " : EnumDisplayHelper.GetEnumDisplayText<CancleType>(info.RevokeType.Value);
                        row["终端标识"] = info.ComplaintProblemInfo == null ? "" : info.ComplaintProblemInfo.TerminalSignTypeName;
                        row["客户手机号"] = info.CustomerTel;
                        dt.Rows.Add(row);
                    }
                    return dt;
                }
                // An empty list gives null rather than a table with no rows, so callers must check
                // for null.
                return null;
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
                // After the exception is handled, null is returned just as for an empty list, so
                // the caller cannot tell the two apart.
                return null;
            }
        }

        /// <summary>
        /// 导出应付
        /// </summary>
        /// <param name="lists"></param>
        /// <returns></returns>
        public static DataTable ExportManyColumn(IList<YFBillResponseInfo> lists)
        {
            // Builds the export table for payable bills with the same layout scheme: 9 leading
            // columns, 6 × colNum station columns and 22 trailing columns; for example, colNum 1
            // gives 37 columns. There is no SetValue call and no try/catch here, so exceptions
            // reach the caller, and an empty list returns null.
            int colNum = 0;
            if (lists.Count > 0)
            {
                foreach (YFBillResponseInfo item in lists)
                {
                    if (item.ClaimStationInfos != null && item.ClaimStationInfos.Count > colNum)
                    {
                        colNum = item.ClaimStationInfos.Count;
                    }
                }

                DataTable dt = new DataTable();
                dt.Columns.AddRange(new DataColumn[]
                {
                       new DataColumn("理赔编号"),
                       new DataColumn("支付时间"),
                       new DataColumn("理赔状态"),
                       new DataColumn("运单号"),
                       new DataColumn("始发网点代码"),
                       new DataColumn("始发网点名称"),
                       new DataColumn("问题大类"),
                       new DataColumn("理赔金额"),
                       new DataColumn("内件价值"),
                    });
                if (colNum > 0)
                {
                    for (int i = 1; i < colNum + 1; i++)
                    {
                        dt.Columns.AddRange(new DataColumn[] {
                            new DataColumn("追责责任公司代码"+i),
                            new DataColumn("追责责任公司名称"+i),
                            new DataColumn("追责责任公司手续费"+i),
                            new DataColumn("追责责任公司理赔金额"+i),

                            new DataColumn("追责责任公司省区代码"+i),
                            new DataColumn("追责责任公司省区名称"+i)});
                    }
                }

                dt.Columns.AddRange(new DataColumn[]{

                       new DataColumn("客户账户类型"),
                       new DataColumn("开户行"),
                       new DataColumn("客户账户分类"),
                       new DataColumn("客户账户姓名"),
                       new DataColumn("客户账户号"),
                       new DataColumn("登记人姓名"),
                       new DataColumn("登记人工号"),
                       new DataColumn("登记网点代码"),
                       new DataColumn("登记网点名称"),
                       new DataColumn("登记时间"),
                       new DataColumn("登记省区代码"),
                       new DataColumn("登记省区名称"),
                       new DataColumn("资料审核人工号"),
                       new DataColumn("资料审核人姓名"),
                       new DataColumn("资料审核时间"),
                       new DataColumn("省区审核人工号"),
                       new DataColumn("省区审核人姓名"),
                       new DataColumn("省区审核时间"),
                       new DataColumn("总部审核人工号"),
                       new DataColumn("总部审核人姓名"),
                       new DataColumn("总部审核时间"),
                       new DataColumn("应付账单号")
                    });

                foreach (YFBillResponseInfo info in lists)
                {
                    DataRow row = dt.NewRow();
                    row["理赔编号"] = info.Id;
                    row["支付时间"] = info.PaymentTime;
                    // ClaimState is passed to the display lookup directly, without reading a
                    // .Value.
                    row["理赔状态"] = EnumDisplayHelper.GetEnumDisplayText<PreClaimState>(info.ClaimState);
                    row["运单号"] = info.WaybillNo;
                    row["始发网点代码"] = info.ComplaintProblemInfo == null ? null : info.ComplaintProblemInfo.SendStationCode;
                    row["始发网点名称"] = info.ComplaintProblemInfo == null ? null : info.ComplaintProblemInfo.SendStationName;
                    // The problem category comes from BigProblemName on the record itself, with no
                    // null fallback.
                    row["问题大类"] = info.BigProblemName;
                    row["理赔金额"] = info.ClaimAmount;
                    row["内件价值"] = info.ComplaintProblemInfo == null ? 0 : info.ComplaintProblemInfo.GoodsValue;
                    if (colNum > 0 && info.ClaimStationInfos != null && info.ClaimStationInfos.Count > 0)
                    {
                        for (int i = info.ClaimStationInfos.Count + 1, j = 1; j < i; j++)
                        {
                            row["追责责任公司代码" + j] = info.ClaimStationInfos[j - 1].DutyStationCode;
                            row["追责责任公司名称" + j] = info.ClaimStationInfos[j - 1].DutyStationName;
                            row["追责责任公司手续费" + j] = info.ClaimStationInfos[j - 1].ServiceAmount;
                            row["追责责任公司理赔金额" + j] = info.ClaimStationInfos[j - 1].ClaimAmount;

                            row["追责责任公司省区代码" + j] = info.ClaimStationInfos[j - 1].SuperviseStationCode;
                            row["追责责任公司省区名称" + j] = info.ClaimStationInfos[j - 1].SuperviseStationName;
                        }
                    }
                    // Text that is not an integer, such as "NULL", is treated as no account type.
                    int accountsType;
                    if (!string.IsNullOrEmpty(info.ReceivableAccountsType) && int.TryParse(info.ReceivableAccountsType, out accountsType))
                    {
                        string str = EnumDisplayHelper.GetEnumDisplayText<BankType>(accountsType);
                        row["客户账户类型"] = str;
                        if (str.Contains("银行") || str.Contains("其他"))
                        {
                            row["客户账户分类"] = "银行";
                        }
                        else
                        {
                            row["客户账户分类"] = str;
                        }
                    }
                    else
                    {
                        row["客户账户类型"] = "";
                        row["客户账户分类"] = "";
                    }

                    row["开户行"] = info.OpeningBank;
                    row["客户账户姓名"] = info.AccountName;
                    row["客户账户号"] = info.AccountCode;
                    row["登记人姓名"] = info.CreateUserName;
                    row["登记人工号"] = info.CreateUserCode;
                    row["登记时间"] = info.CreateTime;
                    row["登记网点代码"] = info.CreateStationCode;
                    row["登记网点名称"] = info.CreateStationName;

                    // In this overload the approver names and codes come from the ApproveInfo,
                    // ProApproveInfo and HeadApproveInfo objects, and are null when the matching
                    // object is missing. The review times come from the record's own fields.
                    row["资料审核人工号"] = info.ApproveInfo == null ? null : info.ApproveInfo.ApproverCode;

                    row["资料审核人姓名"] = info.ApproveInfo == null ? null : info.ApproveInfo.ApproverName;
                    row["资料审核时间"] = info.ApproveInfoTime;
                    row["省区审核人工号"] = info.ProApproveInfo == null ? null : info.ProApproveInfo.ApproverCode;
                    row["省区审核人姓名"] = info.ProApproveInfo == null ? null : info.ProApproveInfo.ApproverName;
                    row["省区审核时间"] = info.ApproveProvTime;
                    row["总部审核人工号"] = info.HeadApproveInfo == null ? null : info.HeadApproveInfo.ApproverCode;
                    row["总部审核人姓名"] = info.HeadApproveInfo == null ? null : info.HeadApproveInfo.ApproverName;
                    row["总部审核时间"] = info.ApproveHeadTime;
                    // The bill number is read from YF and is null when YF is missing.
                    row["应付账单号"] = info.YF == null ? null : info.YF.BillNo;
                    dt.Rows.Add(row);
                }
                return dt;
            }
            return null;
        }

        /// <summary>
        /// Builds a standalone grid showing every column of dt in table order. If any step throws,
        /// including when dt is null, the exception is logged and null is returned.
        /// </summary>
        public static GridControl GetGrid(DataTable dt)
        {
            try
            {
                GridControl grid = new GridControl();
                GridView view = new GridView();
                // The view is linked both ways: it points at the grid, is registered in the grid's
                // ViewCollection, and is then made the MainView that displays the data.
                view.GridControl = grid;
                grid.ViewCollection.Add(view);
                grid.MainView = view;
                foreach (DataColumn column in dt.Columns)
                {
                    // AddVisible creates a shown column, and setting FieldName to the same name
                    // binds it to the DataTable column of that name.
                    view.Columns.AddVisible(column.ColumnName).FieldName = column.ColumnName;
                }
                view.OptionsDetail.EnableMasterViewMode = false;
                // With automatic column width off, the widths set by BestFitColumns are kept even
                // when they add up to more than the grid's width.
                view.OptionsView.ColumnAutoWidth = false;
                view.OptionsView.ShowGroupPanel = false;
                // The data source is set before BestFitColumns so that column widths are measured
                // from the actual cell values.
                grid.DataSource = dt;
                view.BestFitColumns();
                return grid;
            }
            catch (Exception e)
            {
                Logger.Write(e);
                return null;
            }
        }
    }
}
