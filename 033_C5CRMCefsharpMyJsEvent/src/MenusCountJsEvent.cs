/*
 * Exports menu-visit statistics from a paged HTTP service into an Excel workbook at a path the
 * user picks, driven by script calls through CefSharp callbacks. Every public method follows one
 * path: on the main form's thread it shows a save dialog, then a background task deserializes the
 * JSON criteria, posts them page by page to postUrl, appends each page's items to one list and
 * writes that list under a header row into the first worksheet. The progress callback receives
 * whole percentages as pages arrive, and the complete callback receives a success flag and a
 * message when the export ends. The methods differ only in page size (100 for the two summaries,
 * 500 for the details), row type and columns, and they keep all their state in locals.
 */
using CefSharp;
using C5.CRM.Service.Contract;
using C5.CRM.CentsharpSite;
using Newtonsoft.Json;
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.IO;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility;
using System.Threading.Tasks;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Core;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    /// <summary>
    /// The attribute receives the key "menuCount" and this type. Each public method below takes the
    /// same five arguments: the service URL, the criteria as JSON, a suggested file name, and one
    /// script callback each for completion and progress.
    /// </summary>
    [GlobalJsEvent("menuCount", typeof(MenusCountJsEvent))]
    public class MenusCountJsEvent : BaseJsEvent
    {
        /// <summary>
        /// 菜单访问统计-导出汇总
        /// </summary>
        /// <param name="postUrl"></param>
        /// <param name="json"></param>
        /// <param name="fileName"></param>
        /// <param name="complete"></param>
        /// <param name="progress"></param>
        public void exportManageSummary(string postUrl, string json, string fileName, IJavascriptCallback complete, IJavascriptCallback progress)
        {
            // The dialog and the export launch are wrapped in one delegate so that they can be
            // handed to the main form's Invoke. The dialog therefore opens on that form's thread,
            // while the network and file work is moved onto a task further in.
            Action action = () =>
                {
                    // The dialog is disposed when this block ends. That happens right after the
                    // task is queued, long before the export itself finishes.
                    using (SaveFileDialog dialog = new SaveFileDialog())
                    {
                        dialog.Title = "导出Excel";
                        // Both filter entries are labelled as Excel files. The chosen path is used
                        // unchanged whichever entry the user picked, so the extension only comes
                        // from the dialog.
                        dialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                        // Pre-fills the name the page suggested. The user can still change the
                        // name and the folder.
                        dialog.FileName = fileName;

                        // ShowDialog blocks this delegate on the UI thread until the user closes
                        // the dialog.
                        DialogResult res = dialog.ShowDialog();
                        // Any result other than OK, such as Cancel or closing the window, goes to
                        // the else branch and is reported as a cancelled export.
                        if (res == System.Windows.Forms.DialogResult.OK)
                        {
                            // The path is copied into a local before the task is queued, so the
                            // task never reads the dialog, which is disposed once this block
                            // exits.
                            string filePath = dialog.FileName;

                            // Everything inside this lambda runs on a thread-pool task. The
                            // delegate, and with it the main form's Invoke, returns without
                            // waiting for the fetch or the file write.
                            Task.Factory.StartNew(() =>
                            {
                                // Starts empty. If page one returns rows, this is replaced by the
                                // very list object from page one's response, and later pages are
                                // appended to that same list.
                                List<MenuCountSumInfo> listRowData = new List<MenuCountSumInfo>();

                                // Stays 0 unless page one succeeds with a positive total. A value
                                // of 0 later selects the "no data" path.
                                int totalCount = 0;
                                // Holds the last percentage sent. It is recomputed before each
                                // report and never read back.
                                int proValue = 0;

                                // Runs before any try block, so only the handlers below turn
                                // exceptions into a complete callback. JSON "null" yields a null
                                // object; the first assignment to it inside the try then throws
                                // and is reported as an interface call failure.
                                MenuCountCritertion menuCriterion = JsonConvert.DeserializeObject<MenuCountCritertion>(json);

                                try
                                {
                                    // The page size and page number from the page's JSON are
                                    // overwritten. This export always asks for pages of 100 rows,
                                    // starting at page 1.
                                    menuCriterion.limit = 100;
                                    menuCriterion.pageNo = 1;

                                    // Page one does two jobs: its total decides how many more
                                    // pages to request, and its items become the first rows of the
                                    // sheet.
                                    BodyResponse<DataBody<MenuCountSumInfo>> response = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountSumInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);

                                    // Rows are taken only when every check holds: a non-null
                                    // response, a message of exactly "success", a non-empty total
                                    // and a total above zero. If any check fails, totalCount stays
                                    // 0 and the export ends with "查无数据", not with an error.
                                    if (response != null)
                                    {
                                        if (response.message == "success")
                                        {
                                            // total arrives as a string. int.Parse throws on text
                                            // that is not a whole number, and a null Data throws
                                            // here too; both exceptions reach the catch below as
                                            // interface failures.
                                            if (!string.IsNullOrEmpty(response.Data.total))
                                            {
                                                // A total of zero or less leaves both totalCount and
                                                // the rows untouched.
                                                if (int.Parse(response.Data.total) > 0)
                                                {
                                                    totalCount = int.Parse(response.Data.total);
                                                    // From here on, listRowData and response.Data.items
                                                    // are the same list object.
                                                    listRowData = response.Data.items;
                                                }
                                            }
                                        }
                                    }

                                    // The first report is the share of the total that page one
                                    // covered, in whole percent. With 100 rows or fewer, page one
                                    // is everything, so 100 is sent at once.
                                    if (totalCount <= 100)
                                    {
                                        proValue = 100;
                                        // The task returned by ExecuteAsync is not awaited, so the
                                        // fetch goes on while the script handles the value.
                                        progress.ExecuteAsync(proValue);
                                    }
                                    else
                                    {
                                        // Integer division truncates. For 250 rows, 10000 / 250 =
                                        // 40. For 30000 rows, 10000 / 30000 = 0, so on large
                                        // exports the bar can start at zero. totalCount is above
                                        // 100 in this branch, so the divisor is never zero.
                                        proValue = (100 * 100) / totalCount;
                                        progress.ExecuteAsync(proValue);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The same prefixed text goes to the log and to the page, so
                                    // both carry the exception message.
                                    NORRAREL.Framework.Core.Logger.Write("调用接口失败：" + ex.Message);
                                    complete.ExecuteAsync(false, "调用接口失败：" + ex.Message);
                                    
                                    // Returning ends the task. No file is created or touched.
                                    return;
                                }

                                // Zero means page one produced no usable rows, whether the service
                                // reported an empty result or answered without success.
                                if (totalCount > 0)
                                {
                                    // Ceiling division into pages of 100. For 250 rows, 250 / 100
                                    // = 2 with a remainder of 50, so pageNum becomes 3. For 200
                                    // rows the remainder is 0, so pageNum stays 2.
                                    int pageNum = totalCount / 100;
                                    int modeNum = totalCount % 100;
                                    if (modeNum > 0)
                                    {
                                        pageNum++;
                                    }

                                    // Starts at 2 because page one is already in listRowData. When
                                    // pageNum is 1, the body never runs.
                                    for (int p = 2; p <= pageNum; p++)
                                    {
                                        // The try covers one page, but its catch returns. So one
                                        // failing page ends the whole export, and the rows
                                        // gathered so far are not written.
                                        try
                                        {
                                            // menuCriterion is the same object that was sent for
                                            // page one. Only pageNo changes between calls, so
                                            // every other criterion from the page's JSON stays the
                                            // same for all requests.
                                            menuCriterion.limit = 100;
                                            menuCriterion.pageNo = p;

                                            // The last page has its own branch so that progress
                                            // ends at exactly 100, not at a computed share.
                                            if (p == pageNum)
                                            {
                                                // Uses the same URL, criteria object and trailing
                                                // true argument as the page-one request.
                                                BodyResponse<DataBody<MenuCountSumInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountSumInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                                if (responseL != null)
                                                {
                                                    // A page that returns null, or a message other than
                                                    // "success", adds no rows, and the loop moves on to
                                                    // the next page.
                                                    if (responseL.message == "success")
                                                    {
                                                        // A null Data or a null item list on this page
                                                        // throws here, and the catch below reports it as a
                                                        // paging error.
                                                        if (responseL.Data.items.Count > 0)
                                                        {
                                                            listRowData.AddRange(responseL.Data.items);
                                                        }
                                                    }
                                                }

                                                // Sent after the last page's rows are appended but
                                                // before the workbook is written, so 100 means that
                                                // fetching is done, not that the file exists.
                                                progress.ExecuteAsync(100);

                                                // Ends the loop after the last page. p == pageNum is
                                                // also the loop's final value, so the loop has
                                                // nothing left to run in any case.
                                                break;
                                            }
                                            else
                                            {
                                                // Each middle page is fetched with pageNo already
                                                // set to p.
                                                BodyResponse<DataBody<MenuCountSumInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountSumInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                                if (responseL != null)
                                                {
                                                    if (responseL.message == "success")
                                                    {
                                                        if (responseL.Data.items.Count > 0)
                                                        {
                                                            listRowData.AddRange(responseL.Data.items);
                                                        }
                                                    }
                                                }

                                                // Percentage of rows fetched so far. For 250 rows
                                                // and p = 2, 100 * 2 * 100 / 250 = 80. This branch
                                                // only sees p below pageNum, so p * 100 is less than
                                                // totalCount and the value stays under 100.
                                                proValue = (100 * p * 100) / totalCount;
                                                progress.ExecuteAsync(proValue);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Like the page-one handler, but its prefix marks a
                                            // failure on a later page. Logging and the page's
                                            // message use identical text.
                                            NORRAREL.Framework.Core.Logger.Write("调用分页接口异常：" + ex.Message);
                                            complete.ExecuteAsync(false, "调用分页接口异常：" + ex.Message);
                                            return;
                                        }
                                    }

                                    // Header texts for row 1 (system, menu name, visit count), in
                                    // the same order as the three values written into each data
                                    // row below.
                                    string[] arrRow = new string[] { "所属系统", "菜单名称", "访问次数" };
                                    //创建Excel文件
                                    try
                                    {
                                    // The package is disposed when this using block ends, so Save
                                    // has to be called inside the block.
                                    using (ExcelPackage excel = new ExcelPackage(new FileInfo(filePath)))
                                    {
                                        // If the chosen path is an existing workbook, its first
                                        // sheet is cleared and written over in place. Otherwise a new sheet
                                        // named "Sheet1" is added. The sheet is addressed with
                                        // index 1, because this code uses a 1-based worksheet
                                        // collection.
                                        ExcelWorksheet sheet = excel.Workbook.Worksheets.Count > 0 ? excel.Workbook.Worksheets[1] : excel.Workbook.Worksheets.Add("Sheet1");
                                        // Clearing removes everything already on the sheet, so
                                        // rows from an older, longer export cannot remain below
                                        // the new ones.
                                        sheet.Cells.Clear();

                                        // Excel columns count from 1 while the array counts from
                                        // 0, hence arrRow[j - 1].
                                        for (int j = 1; j <= arrRow.Length; j++)
                                        {
                                            // Row 1 holds only these header texts. Data starts on
                                            // the next row.
                                            sheet.Cells[1, j].Value = arrRow[j - 1];
                                        }

                                        // Data starts on row 2 under the headers, and item i goes
                                        // to row i + 2. For 250 items that fills rows 2 through
                                        // 251.
                                        for (int k = 2; k < listRowData.Count + 2; k++)
                                        {
                                            // Column order must match arrRow. The menu-name column
                                            // takes thi_menu_name from each item.
                                            sheet.Cells[k, 1].Value = listRowData[k - 2].checkAppOrPcName;
                                            sheet.Cells[k, 2].Value = listRowData[k - 2].thi_menu_name;
                                            sheet.Cells[k, 3].Value = listRowData[k - 2].sumCount;
                                        }

                                        // Writes the package to filePath. Any exception thrown
                                        // while saving is reported by the catch below as an Excel
                                        // export failure.
                                        excel.Save();
                                    }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The log line and the page's message share the same
                                        // prefix and exception text.
                                        NORRAREL.Framework.Core.Logger.Write("导出Excel失败：" + ex.Message);
                                        complete.ExecuteAsync(false, "导出Excel失败：" + ex.Message);
                                        return;
                                    }

                                    // Reached only after Save has returned. This is the only
                                    // success report in this method.
                                    complete.ExecuteAsync(true, "导出成功");

                                }
                                else
                                {
                                    // With no rows to write, no file is opened or created, and the
                                    // page is told that no data was found.
                                    complete.ExecuteAsync(false, "查无数据");
                                    return;
                                }
                            });
                        }
                        else
                        {
                            // A closed or cancelled dialog is reported through the same complete
                            // callback with a false flag, so the page can clear its waiting state.
                            complete.ExecuteAsync(false, "用户取消导出");
                        }
                    }
                };

            //在UI线程调用showdialog，窗口背后的遮罩会显示在主窗体上
            FrmMainParent.GetFrmMain.Invoke(action);
        }

        /// <summary>
        /// 菜单访问统计-导出【菜单使用明细】
        /// </summary>
        /// <param name="postUrl"></param>
        /// <param name="json"></param>
        /// <param name="fileName"></param>
        /// <param name="complete"></param>
        /// <param name="progress"></param>
        public void exportManageUsedDetail(string postUrl, string json, string fileName, IJavascriptCallback complete, IJavascriptCallback progress)
        {
            // Same dialog-then-task flow as the summary export, but it requests
            // MenuCountDetailInfo rows in pages of 500 and writes eleven columns for each row.
            Action action = () =>
                {
                    // Disposed as soon as the task has been queued. The task needs only the copied
                    // path.
                    using (SaveFileDialog dialog = new SaveFileDialog())
                    {
                        dialog.Title = "导出Excel";
                        // The path the user accepts is written exactly as chosen, whichever filter
                        // entry was selected.
                        dialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                        dialog.FileName = fileName;

                        // Blocks this delegate on the UI thread while the dialog is open.
                        DialogResult res = dialog.ShowDialog();
                        if (res == System.Windows.Forms.DialogResult.OK)
                        {
                            // Captured now because the task can outlive the dialog.
                            string filePath = dialog.FileName;

                            // The fetch and the write run on a thread-pool task, so the delegate
                            // returns to Invoke immediately.
                            Task.Factory.StartNew(() =>
                            {
                                // Replaced by page one's item list when page one has rows. Every
                                // later page is appended to that same list.
                                List<MenuCountDetailInfo> listRowData = new List<MenuCountDetailInfo>();

                                // Remains 0 unless page one reports a positive total. That value
                                // alone decides whether anything is written.
                                int totalCount = 0;
                                int proValue = 0;

                                // Deserialized outside the try blocks, so only the handlers below
                                // report failures through complete.
                                MenuCountCritertion menuCriterion = JsonConvert.DeserializeObject<MenuCountCritertion>(json);

                                try
                                {
                                    // The JSON's own paging values are overwritten: pages of 500
                                    // rows from page 1.
                                    menuCriterion.limit = 500;
                                    menuCriterion.pageNo = 1;

                                    // Page one supplies both the total used for paging and the
                                    // first block of rows.
                                    BodyResponse<DataBody<MenuCountDetailInfo>> response = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);

                                    if (response != null)
                                    {
                                        // Only a message of exactly "success" counts. Any other
                                        // text leaves totalCount at 0, so the export ends with
                                        // "查无数据".
                                        if (response.message == "success")
                                        {
                                            // total is text. A non-numeric value makes int.Parse
                                            // throw, which is reported as an interface call
                                            // failure. A null Data is reported the same way.
                                            if (!string.IsNullOrEmpty(response.Data.total))
                                            {
                                                if (int.Parse(response.Data.total) > 0)
                                                {
                                                    totalCount = int.Parse(response.Data.total);
                                                    // From here on, the page-one item list and
                                                    // listRowData are one object.
                                                    listRowData = response.Data.items;
                                                }
                                            }
                                        }
                                    }

                                    // Up to 500 rows fit on page one, so progress jumps straight
                                    // to 100.
                                    if (totalCount <= 500)
                                    {
                                        proValue = 100;
                                        progress.ExecuteAsync(proValue);
                                    }
                                    else
                                    {
                                        // For 1200 rows, 50000 / 1200 = 41 after integer division.
                                        // In this branch the total is above 500, so the divisor is
                                        // never zero.
                                        proValue = (500 * 100) / totalCount;
                                        progress.ExecuteAsync(proValue);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    NORRAREL.Framework.Core.Logger.Write("调用接口失败：" + ex.Message);
                                    // The page receives the same prefixed text that is written to
                                    // the log.
                                    complete.ExecuteAsync(false, "调用接口失败：" + ex.Message);

                                    // Ends the task before any paging or file work.
                                    return;
                                }

                                // A zero total, or a page one that did not succeed, takes the "no
                                // data" branch at the end.
                                if (totalCount > 0)
                                {
                                    // Ceiling division into pages of 500. For 1200 rows, 1200 /
                                    // 500 = 2 with a remainder of 200, so pageNum is 3. For 1000
                                    // rows the remainder is 0, so pageNum stays 2.
                                    int pageNum = totalCount / 500;
                                    int modeNum = totalCount % 500;
                                    if (modeNum > 0)
                                    {
                                        pageNum++;
                                    }

                                    // Page one is already held, so requests start at page 2. A
                                    // single page skips the loop.
                                    for (int p = 2; p <= pageNum; p++)
                                    {
                                        // Its catch returns, so one failed page abandons the
                                        // export and nothing is written.
                                        try
                                        {
                                            // Reuses the page-one criteria object. Only pageNo
                                            // moves, so the other filters stay as the page sent
                                            // them.
                                            menuCriterion.limit = 500;
                                            menuCriterion.pageNo = p;

                                            // The last page always reports exactly 100,
                                            // independent of the division below.
                                            if (p == pageNum)
                                            {
                                                // Same request as page one, apart from pageNo.
                                                BodyResponse<DataBody<MenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                                if (responseL != null)
                                                {
                                                    // Pages that return null or a message other than
                                                    // "success" contribute no rows, and paging
                                                    // continues.
                                                    if (responseL.message == "success")
                                                    {
                                                        // A null Data or items on this page throws here and
                                                        // is reported as a paging error.
                                                        if (responseL.Data.items.Count > 0)
                                                        {
                                                            listRowData.AddRange(responseL.Data.items);
                                                        }
                                                    }
                                                }

                                                // Marks the end of fetching. The file has not been
                                                // written yet.
                                                progress.ExecuteAsync(100);

                                                // Leaves the loop after the last page, which is also
                                                // where the loop condition would stop.
                                                break;
                                            }
                                            else
                                            {
                                                // Middle pages are appended in page order, so the
                                                // sheet keeps the service's order.
                                                BodyResponse<DataBody<MenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                                if (responseL != null)
                                                {
                                                    if (responseL.message == "success")
                                                    {
                                                        if (responseL.Data.items.Count > 0)
                                                        {
                                                            listRowData.AddRange(responseL.Data.items);
                                                        }
                                                    }
                                                }

                                                // For 1200 rows and p = 2, 500 * 2 * 100 / 1200 =
                                                // 83. Because p is below pageNum here, 500 * p is
                                                // less than the total and the value stays under 100.
                                                proValue = (500 * p * 100) / totalCount;
                                                progress.ExecuteAsync(proValue);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            NORRAREL.Framework.Core.Logger.Write("调用分页接口异常：" + ex.Message);
                                            // Same prefixed text for the log and the page, marking
                                            // a failure on a later page.
                                            complete.ExecuteAsync(false, "调用分页接口异常：" + ex.Message);
                                            return;
                                        }
                                    }

                                    // Eleven headers: management-area code and name, province-area
                                    // code and name, outlet code and name, system, three menu
                                    // levels, and visit count. They are written in this order to
                                    // columns 1 to 11.
                                    string[] arrRow = new string[] { 
                                        "所属管理区编号", 
                                        "所属管理区名称",
                                        "所属省区编号",
                                        "所属省区名称",
                                        "所属网点编号",
                                        "所属网点名称",
                                        "所属系统",
                                        "一级级菜单",
                                        "二级级菜单",
                                        "三级菜单",
                                        "访问次数"                                         
                                    };
                                    //创建Excel文件
                                    try
                                    {
                                    using (ExcelPackage excel = new ExcelPackage(new FileInfo(filePath)))
                                    {
                                        // An existing workbook at the chosen path keeps its other
                                        // contents. Its first sheet is cleared and written over
                                        // from row 1 onward.
                                        ExcelWorksheet sheet = excel.Workbook.Worksheets.Count > 0 ? excel.Workbook.Worksheets[1] : excel.Workbook.Worksheets.Add("Sheet1");
                                        // Removes all earlier content from the sheet so that no
                                        // stale rows remain below the new data.
                                        sheet.Cells.Clear();

                                        // Column j shows header j - 1, because the sheet counts
                                        // from 1.
                                        for (int j = 1; j <= arrRow.Length; j++)
                                        {
                                            sheet.Cells[1, j].Value = arrRow[j - 1];
                                        }

                                        // Item i is written to row i + 2. For 1200 items, the last
                                        // data row is 1201.
                                        for (int k = 2; k < listRowData.Count + 2; k++)
                                        {
                                            // Each of the eleven assignments fills the column
                                            // whose header sits at the same position in arrRow.
                                            // Reordering one without the other shifts values under
                                            // the wrong headers.
                                            sheet.Cells[k, 1].Value = listRowData[k - 2].manageCode;
                                            sheet.Cells[k, 2].Value = listRowData[k - 2].manageName;
                                            sheet.Cells[k, 3].Value = listRowData[k - 2].regionCode;
                                            sheet.Cells[k, 4].Value = listRowData[k - 2].regionName;
                                            sheet.Cells[k, 5].Value = listRowData[k - 2].station_code;
                                            sheet.Cells[k, 6].Value = listRowData[k - 2].station_name;
                                            sheet.Cells[k, 7].Value = listRowData[k - 2].checkAppOrPcName;
                                            sheet.Cells[k, 8].Value = listRowData[k - 2].fir_menu_name;
                                            sheet.Cells[k, 9].Value = listRowData[k - 2].sec_menu_name;
                                            sheet.Cells[k, 10].Value = listRowData[k - 2].thi_menu_name;
                                            sheet.Cells[k, 11].Value = listRowData[k - 2].sumCount;
                                        }

                                        // Writes the workbook. An exception raised while saving
                                        // goes to the catch below.
                                        excel.Save();
                                    }
                                    }
                                    catch (Exception ex)
                                    {
                                        NORRAREL.Framework.Core.Logger.Write("导出Excel失败：" + ex.Message);
                                        // Reported to the page with the same text that was logged.
                                        complete.ExecuteAsync(false, "导出Excel失败：" + ex.Message);
                                        return;
                                    }

                                    // Sent only after a successful save.
                                    complete.ExecuteAsync(true, "导出成功");

                                }
                                else
                                {
                                    // Nothing was fetched, so no file is written and the page is
                                    // told that no data was found.
                                    complete.ExecuteAsync(false, "查无数据");
                                    return;
                                }
                            });
                        }
                        else
                        {
                            // A cancelled dialog ends the request with a false flag and its own
                            // message.
                            complete.ExecuteAsync(false, "用户取消导出");
                        }
                    }
                };

            //在UI线程调用showdialog，窗口背后的遮罩会显示在主窗体上
            FrmMainParent.GetFrmMain.Invoke(action);
        }

        /// <summary>
        /// 菜单访问统计-导出【菜单未使用明细】
        /// </summary>
        /// <param name="postUrl"></param>
        /// <param name="json"></param>
        /// <param name="fileName"></param>
        /// <param name="complete"></param>
        /// <param name="progress"></param>
        public void exportManageUnusedDetail(string postUrl, string json, string fileName, IJavascriptCallback complete, IJavascriptCallback progress)
        {
            // Same flow and page size of 500 as the used-menu detail export, with the same eleven
            // columns. Only the URL and criteria supplied by the page decide which records come
            // back.
            Action action = () =>
            {
                // The dialog is disposed right after the task is queued. The export keeps running.
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "导出Excel";
                    // The selected filter does not change the path that is written.
                    dialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                    dialog.FileName = fileName;

                    // Modal on the UI thread. This delegate waits here for the user.
                    DialogResult res = dialog.ShowDialog();
                    if (res == System.Windows.Forms.DialogResult.OK)
                    {
                        // Copied before the dialog goes away, for use inside the task.
                        string filePath = dialog.FileName;

                        // Work from here on runs off the UI thread, and Invoke returns without
                        // waiting for it.
                        Task.Factory.StartNew(() =>
                        {
                            // Becomes page one's item list once page one has rows. Later pages
                            // append to it.
                            List<MenuCountDetailInfo> listRowData = new List<MenuCountDetailInfo>();

                            // 0 unless page one succeeds with a positive total.
                            int totalCount = 0;
                            int proValue = 0;

                            // Only the try blocks below route failures to complete, and this call
                            // sits before them.
                            MenuCountCritertion menuCriterion = JsonConvert.DeserializeObject<MenuCountCritertion>(json);

                            try
                            {
                                // Page size 500 and page 1 replace whatever paging the JSON
                                // carried.
                                menuCriterion.limit = 500;
                                menuCriterion.pageNo = 1;

                                // Page one's total determines how many more requests follow.
                                BodyResponse<DataBody<MenuCountDetailInfo>> response = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);

                                if (response != null)
                                {
                                    // Any message other than "success" leaves the total at 0, so
                                    // the export ends as having no data.
                                    if (response.message == "success")
                                    {
                                        // An empty or missing total is treated as no data.
                                        // Non-numeric text makes int.Parse throw into the catch
                                        // below.
                                        if (!string.IsNullOrEmpty(response.Data.total))
                                        {
                                            if (int.Parse(response.Data.total) > 0)
                                            {
                                                totalCount = int.Parse(response.Data.total);
                                                // listRowData now refers to the same list as page
                                                // one's items.
                                                listRowData = response.Data.items;
                                            }
                                        }
                                    }
                                }

                                // At most 500 rows means that page one holds them all, so 100 is
                                // sent.
                                if (totalCount <= 500)
                                {
                                    proValue = 100;
                                    progress.ExecuteAsync(proValue);
                                }
                                else
                                {
                                    // For 501 rows, 50000 / 501 = 99, and the last page then
                                    // brings it to 100. The total is above 500 here, so there is
                                    // no division by zero.
                                    proValue = (500 * 100) / totalCount;
                                    progress.ExecuteAsync(proValue);
                                }
                            }
                            catch (Exception ex)
                            {
                                NORRAREL.Framework.Core.Logger.Write("调用接口失败：" + ex.Message);
                                // The page gets the same message that is logged.
                                complete.ExecuteAsync(false, "调用接口失败：" + ex.Message);

                                // Stops before any file is touched.
                                return;
                            }

                            // Zero rows from page one leads to the "查无数据" report below.
                            if (totalCount > 0)
                            {
                                // Pages of 500 rounded up. For 501 rows, 501 / 500 = 1 with a
                                // remainder of 1, so pageNum is 2 and the loop runs once, for the
                                // last page.
                                int pageNum = totalCount / 500;
                                int modeNum = totalCount % 500;
                                if (modeNum > 0)
                                {
                                    pageNum++;
                                }

                                // Starts at page 2. For 500 rows or fewer, pageNum is 1 and no
                                // further request is made.
                                for (int p = 2; p <= pageNum; p++)
                                {
                                    // A failure on any page returns from the task, and the rows
                                    // already fetched are dropped.
                                    try
                                    {
                                        // Same criteria object as page one. Only pageNo is updated
                                        // for each request.
                                        menuCriterion.limit = 500;
                                        menuCriterion.pageNo = p;

                                        // The last page forces progress to exactly 100.
                                        if (p == pageNum)
                                        {
                                            // Fetches the final page.
                                            BodyResponse<DataBody<MenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                            if (responseL != null)
                                            {
                                                // A null response or a message other than "success"
                                                // on this page adds nothing. The export still goes
                                                // on to write what it has.
                                                if (responseL.message == "success")
                                                {
                                                    // A null Data or items list throws here and is
                                                    // handled as a paging error.
                                                    if (responseL.Data.items.Count > 0)
                                                    {
                                                        listRowData.AddRange(responseL.Data.items);
                                                    }
                                                }
                                            }

                                            // 100 marks the end of fetching. The file is written
                                            // after this.
                                            progress.ExecuteAsync(100);

                                            // Exits after the last page.
                                            break;
                                        }
                                        else
                                        {
                                            // Fetches a middle page and appends it in order.
                                            BodyResponse<DataBody<MenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                            if (responseL != null)
                                            {
                                                if (responseL.message == "success")
                                                {
                                                    if (responseL.Data.items.Count > 0)
                                                    {
                                                        listRowData.AddRange(responseL.Data.items);
                                                    }
                                                }
                                            }

                                            // For 2600 rows (6 pages) and p = 3, 500 * 3 * 100 /
                                            // 2600 = 57.
                                            proValue = (500 * p * 100) / totalCount;
                                            progress.ExecuteAsync(proValue);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        NORRAREL.Framework.Core.Logger.Write("调用分页接口异常：" + ex.Message);
                                        // Log and page receive identical text.
                                        complete.ExecuteAsync(false, "调用分页接口异常：" + ex.Message);
                                        return;
                                    }
                                }

                                // Same eleven headers as the used-menu detail export, in column
                                // order.
                                string[] arrRow = new string[] { 
                                        "所属管理区编号", 
                                        "所属管理区名称",
                                        "所属省区编号",
                                        "所属省区名称",
                                        "所属网点编号",
                                        "所属网点名称",
                                        "所属系统",
                                        "一级级菜单",
                                        "二级级菜单",
                                        "三级菜单",
                                        "访问次数"                                         
                                    };
                                //创建Excel文件
                                try
                                {
                                // Opens the file at the chosen path if it exists. Otherwise it
                                // starts a new workbook that Save writes there.
                                using (ExcelPackage excel = new ExcelPackage(new FileInfo(filePath)))
                                {
                                    // An existing workbook keeps its other sheets, and only its
                                    // first sheet is reused. Otherwise a sheet named "Sheet1" is
                                    // added. Index 1 addresses the first sheet because the code
                                    // uses a 1-based worksheet collection.
                                    ExcelWorksheet sheet = excel.Workbook.Worksheets.Count > 0 ? excel.Workbook.Worksheets[1] : excel.Workbook.Worksheets.Add("Sheet1");
                                    // Wipes the reused sheet so that only this export's rows
                                    // remain.
                                    sheet.Cells.Clear();

                                    // Writes the eleven headers into row 1, columns 1 to 11.
                                    for (int j = 1; j <= arrRow.Length; j++)
                                    {
                                        sheet.Cells[1, j].Value = arrRow[j - 1];
                                    }

                                    // Item i is written to row i + 2, directly below the header
                                    // row.
                                    for (int k = 2; k < listRowData.Count + 2; k++)
                                    {
                                        // The eleven values follow the header order exactly.
                                        // Changing one list means changing the other.
                                        sheet.Cells[k, 1].Value = listRowData[k - 2].manageCode;
                                        sheet.Cells[k, 2].Value = listRowData[k - 2].manageName;
                                        sheet.Cells[k, 3].Value = listRowData[k - 2].regionCode;
                                        sheet.Cells[k, 4].Value = listRowData[k - 2].regionName;
                                        sheet.Cells[k, 5].Value = listRowData[k - 2].station_code;
                                        sheet.Cells[k, 6].Value = listRowData[k - 2].station_name;
                                        sheet.Cells[k, 7].Value = listRowData[k - 2].checkAppOrPcName;
                                        sheet.Cells[k, 8].Value = listRowData[k - 2].fir_menu_name;
                                        sheet.Cells[k, 9].Value = listRowData[k - 2].sec_menu_name;
                                        sheet.Cells[k, 10].Value = listRowData[k - 2].thi_menu_name;
                                        sheet.Cells[k, 11].Value = listRowData[k - 2].sumCount;
                                    }

                                    // Saves to the chosen path. An exception here is reported as
                                    // an Excel failure.
                                    excel.Save();
                                }
                                }
                                catch (Exception ex)
                                {
                                    NORRAREL.Framework.Core.Logger.Write("导出Excel失败：" + ex.Message);
                                    // Same text for the log and the page.
                                    complete.ExecuteAsync(false, "导出Excel失败：" + ex.Message);
                                    return;
                                }

                                // Only reached after Save returns without an exception.
                                complete.ExecuteAsync(true, "导出成功");

                            }
                            else
                            {
                                // No rows were fetched, so no file is written.
                                complete.ExecuteAsync(false, "查无数据");
                                return;
                            }
                        });
                    }
                    else
                    {
                        // The user declined to save, and the page is told the export was
                        // cancelled.
                        complete.ExecuteAsync(false, "用户取消导出");
                    }
                }
            };

            //在UI线程调用showdialog，窗口背后的遮罩会显示在主窗体上
            FrmMainParent.GetFrmMain.Invoke(action);
        }

        /// <summary>
        /// 菜单访问统计-导出【网点访问明细】
        /// </summary>
        /// <param name="postUrl"></param>
        /// <param name="json"></param>
        /// <param name="fileName"></param>
        /// <param name="complete"></param>
        /// <param name="progress"></param>
        public void exportManageDetail(string postUrl, string json, string fileName, IJavascriptCallback complete, IJavascriptCallback progress)
        {
            // Exports per-visit detail rows of StationMenuCountDetailInfo in pages of 500, with
            // fourteen columns, including the employee and the visit date. Unlike the other
            // exports, it checks for an empty result inside the page-one try, and its paging sits
            // outside any total check.
            Action action = () =>
            {
                // Disposed right after the task is queued. The task uses only the copied path.
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "导出Excel";
                    // The file is written to the chosen path whichever filter was picked.
                    dialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                    dialog.FileName = fileName;

                    // Blocks this UI-thread delegate until the dialog closes.
                    DialogResult res = dialog.ShowDialog();
                    if (res == System.Windows.Forms.DialogResult.OK)
                    {
                        // Captured for the task, which runs after the dialog is gone.
                        string filePath = dialog.FileName;

                        // Network and file work run on a thread-pool task. Invoke returns
                        // immediately.
                        Task.Factory.StartNew(() =>
                        {
                            // Becomes page one's item list when rows exist. Later pages append to
                            // it.
                            List<StationMenuCountDetailInfo> listRowData = new List<StationMenuCountDetailInfo>();

                            // Stays 0 unless page one returns a positive total, and in that case
                            // the export stops just below.
                            int totalCount = 0;
                            int proValue = 0;

                            // Sits before the try blocks, so failures here reach complete only
                            // through those blocks.
                            MenuCountCritertion menuCriterion = JsonConvert.DeserializeObject<MenuCountCritertion>(json);

                            try
                            {
                                // Forces pages of 500 starting at page 1, whatever the JSON
                                // contained.
                                menuCriterion.limit = 500;
                                menuCriterion.pageNo = 1;

                                // Page one gives the total and the first rows.
                                BodyResponse<DataBody<StationMenuCountDetailInfo>> response = BNetHttpHelper.OpenHttpRequest<DataBody<StationMenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);

                                if (response != null)
                                {
                                    // Anything other than "success" leaves totalCount at 0 and
                                    // leads to the early "no data" return below.
                                    if (response.message == "success")
                                    {
                                        // int.Parse throws on a non-numeric total. The catch below
                                        // then reports an interface failure.
                                        if (!string.IsNullOrEmpty(response.Data.total))
                                        {
                                            if (int.Parse(response.Data.total) > 0)
                                            {
                                                totalCount = int.Parse(response.Data.total);
                                                // listRowData and page one's items are now the same
                                                // list.
                                                listRowData = response.Data.items;
                                            }
                                        }
                                    }
                                }

                                // The empty case is handled here, inside the try. That is why the
                                // paging code below needs no check of its own on the total.
                                if (totalCount <= 0)
                                {
                                    // With nothing to export, the page is told there is no data,
                                    // and no file is created.
                                    complete.ExecuteAsync(false, "查无数据");
                                    // Ends the task. The paging and writing code below is reached
                                    // only with a positive total.
                                    return;
                                }
                                else
                                {
                                    // 500 rows or fewer fit on page one, so progress is 100.
                                    if (totalCount <= 500)
                                    {
                                        proValue = 100;
                                        progress.ExecuteAsync(proValue);
                                    }
                                    else
                                    {
                                        // For 1000 rows, 50000 / 1000 = 50.
                                        proValue = (500 * 100) / totalCount;
                                        progress.ExecuteAsync(proValue);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                NORRAREL.Framework.Core.Logger.Write("调用接口失败：" + ex.Message);
                                // The same prefixed text goes to the page and to the log.
                                complete.ExecuteAsync(false, "调用接口失败：" + ex.Message);

                                // Ends the task without touching any file.
                                return;
                            }

                            // totalCount is positive here. For 1000 rows, 1000 / 500 = 2 with a
                            // remainder of 0, so there are 2 pages. For 1001 rows the remainder is
                            // 1, so pageNum becomes 3.
                            int pageNum = totalCount / 500;
                            int modeNum = totalCount % 500;
                            if (modeNum > 0)
                            {
                                pageNum++;
                            }

                            // Page one is already fetched, so requests start at page 2.
                            for (int p = 2; p <= pageNum; p++)
                            {
                                // Any exception on a page ends the whole export through the catch
                                // below.
                                try
                                {
                                    // Only pageNo changes on the shared criteria object. All other
                                    // filters stay as they were for page one.
                                    menuCriterion.limit = 500;
                                    menuCriterion.pageNo = p;

                                    // The last page sends exactly 100, avoiding a rounded share.
                                    if (p == pageNum)
                                    {
                                        // Final page request.
                                        BodyResponse<DataBody<StationMenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<StationMenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                        if (responseL != null)
                                        {
                                            // A page that returns null or a message other than
                                            // "success" adds no rows, and the export still
                                            // proceeds.
                                            if (responseL.message == "success")
                                            {
                                                // A null Data or items list throws here and is
                                                // reported as a paging error.
                                                if (responseL.Data.items.Count > 0)
                                                {
                                                    listRowData.AddRange(responseL.Data.items);
                                                }
                                            }
                                        }

                                        // Fetching is complete. The workbook is written next.
                                        progress.ExecuteAsync(100);

                                        // Stops after the last page.
                                        break;
                                    }
                                    else
                                    {
                                        // A middle page, appended in page order.
                                        BodyResponse<DataBody<StationMenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<StationMenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                        if (responseL != null)
                                        {
                                            if (responseL.message == "success")
                                            {
                                                if (responseL.Data.items.Count > 0)
                                                {
                                                    listRowData.AddRange(responseL.Data.items);
                                                }
                                            }
                                        }

                                        // For 1001 rows (3 pages) and p = 2, 500 * 2 * 100 / 1001
                                        // = 99.
                                        proValue = (500 * p * 100) / totalCount;
                                        progress.ExecuteAsync(proValue);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    NORRAREL.Framework.Core.Logger.Write("调用分页接口异常：" + ex.Message);
                                    // Log and page share the same text.
                                    complete.ExecuteAsync(false, "调用分页接口异常：" + ex.Message);
                                    return;
                                }
                            }

                            // Fourteen headers: management-area code and name, province-area code
                            // and name, outlet code and name, employee code and name, system,
                            // three menu levels, visit count and visit time. They fill columns 1
                            // to 14 in this order.
                            string[] arrRow = new string[] { 
                                        "所属管理区编号", 
                                        "所属管理区名称",
                                        "所属省区编号",
                                        "所属省区名称",
                                        "网点编号",
                                        "网点名称",
                                        "员工编号",
                                        "员工名称",
                                        "所属系统",
                                        "一级菜单",
                                        "二级菜单",
                                        "三级菜单",
                                        "访问次数",
                                        "访问时间"
                                    };
                            //创建Excel文件
                            try
                            {
                            using (ExcelPackage excel = new ExcelPackage(new FileInfo(filePath)))
                            {
                                // An existing workbook at the chosen path has its first sheet
                                // cleared and written over. A new workbook gets a sheet named "Sheet1".
                                ExcelWorksheet sheet = excel.Workbook.Worksheets.Count > 0 ? excel.Workbook.Worksheets[1] : excel.Workbook.Worksheets.Add("Sheet1");
                                // Removes all prior content from the sheet before writing.
                                sheet.Cells.Clear();

                                // Column j receives header j - 1, because the sheet counts from 1.
                                for (int j = 1; j <= arrRow.Length; j++)
                                {
                                    sheet.Cells[1, j].Value = arrRow[j - 1];
                                }

                                // Each item fills one row, starting at row 2.
                                for (int k = 2; k < listRowData.Count + 2; k++)
                                {
                                    // The fourteen columns must keep the same order as arrRow. The
                                    // employee fields sit at columns 7 and 8 and push the system
                                    // and menu columns two places right compared with the other
                                    // detail exports.
                                    sheet.Cells[k, 1].Value = listRowData[k - 2].manageCode;
                                    sheet.Cells[k, 2].Value = listRowData[k - 2].manageName;
                                    sheet.Cells[k, 3].Value = listRowData[k - 2].regionCode;
                                    sheet.Cells[k, 4].Value = listRowData[k - 2].regionName;
                                    sheet.Cells[k, 5].Value = listRowData[k - 2].station_code;
                                    sheet.Cells[k, 6].Value = listRowData[k - 2].station_name;
                                    sheet.Cells[k, 7].Value = listRowData[k - 2].user_code;
                                    sheet.Cells[k, 8].Value = listRowData[k - 2].user_name;
                                    sheet.Cells[k, 9].Value = listRowData[k - 2].checkAppOrPcName;
                                    sheet.Cells[k, 10].Value = listRowData[k - 2].fir_menu_name;
                                    sheet.Cells[k, 11].Value = listRowData[k - 2].sec_menu_name;
                                    sheet.Cells[k, 12].Value = listRowData[k - 2].thi_menu_name;
                                    sheet.Cells[k, 13].Value = listRowData[k - 2].sumCount;
                                    // The visit time is parsed with the current culture and
                                    // written back as text in yyyy-MM-dd form. If parsing throws
                                    // here, the page gets a failed completion.
                                    sheet.Cells[k, 14].Value = DateTime.Parse(listRowData[k - 2].visit_time).ToString("yyyy-MM-dd");
                                }

                                // Saving happens after every row is filled. Exceptions from the
                                // date parse above or from saving both end in the catch below.
                                excel.Save();
                            }
                            }
                            catch (Exception ex)
                            {
                                NORRAREL.Framework.Core.Logger.Write("导出Excel失败：" + ex.Message);
                                // The page and the log get the same text.
                                complete.ExecuteAsync(false, "导出Excel失败：" + ex.Message);
                                return;
                            }

                            // Reached only after a full write and save. The empty case returned
                            // much earlier.
                            complete.ExecuteAsync(true, "导出成功");
                        });
                    }
                    else
                    {
                        // A cancelled dialog ends the request with a false flag.
                        complete.ExecuteAsync(false, "用户取消导出");
                    }
                }
            };

            //在UI线程调用showdialog，窗口背后的遮罩会显示在主窗体上
            FrmMainParent.GetFrmMain.Invoke(action);
        }

        /// <summary>
        /// 网点菜单访问统计-导出汇总
        /// </summary>
        /// <param name="postUrl"></param>
        /// <param name="json"></param>
        /// <param name="fileName"></param>
        /// <param name="complete"></param>
        /// <param name="progress"></param>
        public void exportStationSummary(string postUrl, string json, string fileName, IJavascriptCallback complete, IJavascriptCallback progress)
        {
            // Produces the same three-column summary workbook as the management summary export,
            // with pages of 100 MenuCountSumInfo rows. The request differs only in the URL and
            // criteria the page passes in.
            Action action = () =>
            {
                // The dialog is disposed right after the task is queued.
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "导出Excel";
                    // The path is used as chosen, whichever entry is selected.
                    dialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                    dialog.FileName = fileName;

                    // Modal on the UI thread until the user closes it.
                    DialogResult res = dialog.ShowDialog();
                    if (res == System.Windows.Forms.DialogResult.OK)
                    {
                        // Kept for the task, which runs after the dialog is disposed.
                        string filePath = dialog.FileName;

                        // The fetch and the write happen on a thread-pool task.
                        Task.Factory.StartNew(() =>
                        {
                            // Replaced by page one's list when rows exist. Later pages extend it.
                            List<MenuCountSumInfo> listRowData = new List<MenuCountSumInfo>();

                            // 0 unless page one succeeds with a positive total.
                            int totalCount = 0;
                            int proValue = 0;

                            // Failures here are outside the try blocks that report through
                            // complete.
                            MenuCountCritertion menuCriterion = JsonConvert.DeserializeObject<MenuCountCritertion>(json);

                            try
                            {
                                // Summary pages hold 100 rows, not the 500 used by the detail
                                // exports.
                                menuCriterion.limit = 100;
                                menuCriterion.pageNo = 1;

                                // Page one supplies the total and the first 100 rows at most.
                                BodyResponse<DataBody<MenuCountSumInfo>> response = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountSumInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);

                                if (response != null)
                                {
                                    // Only a message of exactly "success" lets the rows through.
                                    if (response.message == "success")
                                    {
                                        // A missing total means no data. A non-numeric one throws
                                        // into the catch.
                                        if (!string.IsNullOrEmpty(response.Data.total))
                                        {
                                            if (int.Parse(response.Data.total) > 0)
                                            {
                                                totalCount = int.Parse(response.Data.total);
                                                // listRowData now shares page one's list object.
                                                listRowData = response.Data.items;
                                            }
                                        }
                                    }
                                }

                                // Up to 100 rows fit on page one, so progress is 100.
                                if (totalCount <= 100)
                                {
                                    proValue = 100;
                                    progress.ExecuteAsync(proValue);
                                }
                                else
                                {
                                    // For 1000 rows, 10000 / 1000 = 10.
                                    proValue = (100 * 100) / totalCount;
                                    progress.ExecuteAsync(proValue);
                                }
                            }
                            catch (Exception ex)
                            {
                                NORRAREL.Framework.Core.Logger.Write("调用接口失败：" + ex.Message);
                                // Same text for the log and the page.
                                complete.ExecuteAsync(false, "调用接口失败：" + ex.Message);

                                // Ends the task before any paging or writing.
                                return;
                            }

                            // Zero rows leads to the "no data" report below.
                            if (totalCount > 0)
                            {
                                // Pages of 100 rounded up. For 1000 rows, 1000 / 100 = 10 with a
                                // remainder of 0, so there are 10 pages. For 1050 rows the
                                // remainder is 50, so there are 11.
                                int pageNum = totalCount / 100;
                                int modeNum = totalCount % 100;
                                if (modeNum > 0)
                                {
                                    pageNum++;
                                }

                                // Requests start at page 2. Page one is already held.
                                for (int p = 2; p <= pageNum; p++)
                                {
                                    // A failing page ends the export through the catch, and
                                    // nothing is written.
                                    try
                                    {
                                        // Only pageNo changes on the shared criteria object.
                                        menuCriterion.limit = 100;
                                        menuCriterion.pageNo = p;

                                        // The last page sends exactly 100.
                                        if (p == pageNum)
                                        {
                                            // Final page request.
                                            BodyResponse<DataBody<MenuCountSumInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountSumInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                            if (responseL != null)
                                            {
                                                // A page that returns null or a message other than
                                                // "success" adds nothing, and the export goes on.
                                                if (responseL.message == "success")
                                                {
                                                    // A null Data or items list throws here and becomes
                                                    // a paging error.
                                                    if (responseL.Data.items.Count > 0)
                                                    {
                                                        listRowData.AddRange(responseL.Data.items);
                                                    }
                                                }
                                            }

                                            // Fetching is done. The file is written afterwards.
                                            progress.ExecuteAsync(100);

                                            // Leaves the loop after the last page.
                                            break;
                                        }
                                        else
                                        {
                                            // A middle page, appended in order.
                                            BodyResponse<DataBody<MenuCountSumInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountSumInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                            if (responseL != null)
                                            {
                                                if (responseL.message == "success")
                                                {
                                                    if (responseL.Data.items.Count > 0)
                                                    {
                                                        listRowData.AddRange(responseL.Data.items);
                                                    }
                                                }
                                            }

                                            // For 1000 rows and p = 9, 100 * 9 * 100 / 1000 = 90.
                                            // Page 10 then sends 100.
                                            proValue = (100 * p * 100) / totalCount;
                                            progress.ExecuteAsync(proValue);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        NORRAREL.Framework.Core.Logger.Write("调用分页接口异常：" + ex.Message);
                                        // Log and page share the text.
                                        complete.ExecuteAsync(false, "调用分页接口异常：" + ex.Message);
                                        return;
                                    }
                                }

                                // Three headers, in the order of the three columns filled per row.
                                string[] arrRow = new string[] { "所属系统", "菜单名称", "访问次数" };
                                //创建Excel文件
                                try
                                {
                                using (ExcelPackage excel = new ExcelPackage(new FileInfo(filePath)))
                                {
                                    // Reuses the first sheet of an existing workbook, or adds
                                    // "Sheet1" to a new one.
                                    ExcelWorksheet sheet = excel.Workbook.Worksheets.Count > 0 ? excel.Workbook.Worksheets[1] : excel.Workbook.Worksheets.Add("Sheet1");
                                    // Clears the reused sheet so that no older rows remain.
                                    sheet.Cells.Clear();

                                    // Header j - 1 goes to column j.
                                    for (int j = 1; j <= arrRow.Length; j++)
                                    {
                                        sheet.Cells[1, j].Value = arrRow[j - 1];
                                    }

                                    // Item i is written to row i + 2. For 1000 items, the last row
                                    // is 1001.
                                    for (int k = 2; k < listRowData.Count + 2; k++)
                                    {
                                        // The three values must line up with the headers: system,
                                        // thi_menu_name, count.
                                        sheet.Cells[k, 1].Value = listRowData[k - 2].checkAppOrPcName;
                                        sheet.Cells[k, 2].Value = listRowData[k - 2].thi_menu_name;
                                        sheet.Cells[k, 3].Value = listRowData[k - 2].sumCount;
                                    }

                                    // Writes the file. A failure is reported by the catch below.
                                    excel.Save();
                                }
                                }
                                catch (Exception ex)
                                {
                                    NORRAREL.Framework.Core.Logger.Write("导出Excel失败：" + ex.Message);
                                    // Same text for the log and the page.
                                    complete.ExecuteAsync(false, "导出Excel失败：" + ex.Message);
                                    return;
                                }

                                // Sent only after a successful save.
                                complete.ExecuteAsync(true, "导出成功");

                            }
                            else
                            {
                                // No rows were fetched, so nothing is written.
                                complete.ExecuteAsync(false, "查无数据");
                                return;
                            }
                        });
                    }
                    else
                    {
                        // The user cancelled the save dialog.
                        complete.ExecuteAsync(false, "用户取消导出");
                    }
                }
            };

            //在UI线程调用showdialog，窗口背后的遮罩会显示在主窗体上
            FrmMainParent.GetFrmMain.Invoke(action);
        }


        /// <summary>
        /// 网点菜单访问统计-导出【菜单使用明细】
        /// </summary>
        /// <param name="postUrl"></param>
        /// <param name="json"></param>
        /// <param name="fileName"></param>
        /// <param name="complete"></param>
        /// <param name="progress"></param>
        public void exportStationUsedDetail(string postUrl, string json, string fileName, IJavascriptCallback complete, IJavascriptCallback progress)
        {
            // Same flow and eleven columns as the management used-menu detail export, with pages
            // of 500 MenuCountDetailInfo rows. The URL and criteria come from the page.
            Action action = () =>
            {
                // Disposed right after the task is queued.
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "导出Excel";
                    // The chosen path is written as is.
                    dialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                    dialog.FileName = fileName;

                    // Blocks the UI-thread delegate until the dialog closes.
                    DialogResult res = dialog.ShowDialog();
                    if (res == System.Windows.Forms.DialogResult.OK)
                    {
                        // Copied for use inside the task.
                        string filePath = dialog.FileName;

                        // Off the UI thread from here on. Invoke does not wait for it.
                        Task.Factory.StartNew(() =>
                        {
                            // Takes page one's list when rows exist. Later pages append to it.
                            List<MenuCountDetailInfo> listRowData = new List<MenuCountDetailInfo>();

                            // Remains 0 if page one fails or is empty.
                            int totalCount = 0;
                            int proValue = 0;

                            // Outside the reporting try blocks.
                            MenuCountCritertion menuCriterion = JsonConvert.DeserializeObject<MenuCountCritertion>(json);

                            try
                            {
                                // Pages of 500 starting at 1, overriding the JSON.
                                menuCriterion.limit = 500;
                                menuCriterion.pageNo = 1;

                                // Page one provides the total and the first rows.
                                BodyResponse<DataBody<MenuCountDetailInfo>> response = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);

                                if (response != null)
                                {
                                    // Any message other than "success" means no data is exported.
                                    if (response.message == "success")
                                    {
                                        // A non-numeric total makes int.Parse throw, which is
                                        // reported as an interface failure.
                                        if (!string.IsNullOrEmpty(response.Data.total))
                                        {
                                            if (int.Parse(response.Data.total) > 0)
                                            {
                                                totalCount = int.Parse(response.Data.total);
                                                // Now the same list as page one's items.
                                                listRowData = response.Data.items;
                                            }
                                        }
                                    }
                                }

                                // Up to 500 rows means a single page, so progress is 100.
                                if (totalCount <= 500)
                                {
                                    proValue = 100;
                                    progress.ExecuteAsync(proValue);
                                }
                                else
                                {
                                    // For 750 rows, 50000 / 750 = 66.
                                    proValue = (500 * 100) / totalCount;
                                    progress.ExecuteAsync(proValue);
                                }
                            }
                            catch (Exception ex)
                            {
                                NORRAREL.Framework.Core.Logger.Write("调用接口失败：" + ex.Message);
                                // The page and the log get the same text.
                                complete.ExecuteAsync(false, "调用接口失败：" + ex.Message);

                                // Ends the task without a file.
                                return;
                            }

                            // Zero rows goes to the "no data" branch.
                            if (totalCount > 0)
                            {
                                // For 750 rows, 750 / 500 = 1 with a remainder of 250, so pageNum
                                // is 2.
                                int pageNum = totalCount / 500;
                                int modeNum = totalCount % 500;
                                if (modeNum > 0)
                                {
                                    pageNum++;
                                }

                                // Page one is held, so the loop begins at page 2.
                                for (int p = 2; p <= pageNum; p++)
                                {
                                    // One failing page ends the export, and no file is written.
                                    try
                                    {
                                        // Updates only pageNo on the shared criteria.
                                        menuCriterion.limit = 500;
                                        menuCriterion.pageNo = p;

                                        // The last page sends exactly 100.
                                        if (p == pageNum)
                                        {
                                            // Final page request.
                                            BodyResponse<DataBody<MenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                            if (responseL != null)
                                            {
                                                // Pages that return null or a message other than
                                                // "success" add nothing.
                                                if (responseL.message == "success")
                                                {
                                                    // A null Data or items list throws here and is
                                                    // reported as a paging error.
                                                    if (responseL.Data.items.Count > 0)
                                                    {
                                                        listRowData.AddRange(responseL.Data.items);
                                                    }
                                                }
                                            }

                                            // Fetching is done. Writing follows.
                                            progress.ExecuteAsync(100);

                                            // Leaves after the last page.
                                            break;
                                        }
                                        else
                                        {
                                            // Middle pages are appended in order.
                                            BodyResponse<DataBody<MenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                            if (responseL != null)
                                            {
                                                if (responseL.message == "success")
                                                {
                                                    if (responseL.Data.items.Count > 0)
                                                    {
                                                        listRowData.AddRange(responseL.Data.items);
                                                    }
                                                }
                                            }

                                            // For 2600 rows (6 pages) and p = 5, 500 * 5 * 100 /
                                            // 2600 = 96.
                                            proValue = (500 * p * 100) / totalCount;
                                            progress.ExecuteAsync(proValue);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        NORRAREL.Framework.Core.Logger.Write("调用分页接口异常：" + ex.Message);
                                        // Same text for the log and the page.
                                        complete.ExecuteAsync(false, "调用分页接口异常：" + ex.Message);
                                        return;
                                    }
                                }

                                // Eleven headers matching columns 1 to 11 below.
                                string[] arrRow = new string[] { 
                                        "所属管理区编号", 
                                        "所属管理区名称",
                                        "所属省区编号",
                                        "所属省区名称",
                                        "所属网点编号",
                                        "所属网点名称",
                                        "所属系统",
                                        "一级级菜单",
                                        "二级级菜单",
                                        "三级菜单",
                                        "访问次数"                                         
                                    };
                                //创建Excel文件
                                try
                                {
                                using (ExcelPackage excel = new ExcelPackage(new FileInfo(filePath)))
                                {
                                    // First sheet of an existing workbook, or a new "Sheet1".
                                    ExcelWorksheet sheet = excel.Workbook.Worksheets.Count > 0 ? excel.Workbook.Worksheets[1] : excel.Workbook.Worksheets.Add("Sheet1");
                                    // Removes earlier content from that sheet.
                                    sheet.Cells.Clear();

                                    // Header j - 1 goes to column j.
                                    for (int j = 1; j <= arrRow.Length; j++)
                                    {
                                        sheet.Cells[1, j].Value = arrRow[j - 1];
                                    }

                                    // Item i is written to row i + 2.
                                    for (int k = 2; k < listRowData.Count + 2; k++)
                                    {
                                        // Values follow the header order. Keep both lists aligned.
                                        sheet.Cells[k, 1].Value = listRowData[k - 2].manageCode;
                                        sheet.Cells[k, 2].Value = listRowData[k - 2].manageName;
                                        sheet.Cells[k, 3].Value = listRowData[k - 2].regionCode;
                                        sheet.Cells[k, 4].Value = listRowData[k - 2].regionName;
                                        sheet.Cells[k, 5].Value = listRowData[k - 2].station_code;
                                        sheet.Cells[k, 6].Value = listRowData[k - 2].station_name;
                                        sheet.Cells[k, 7].Value = listRowData[k - 2].checkAppOrPcName;
                                        sheet.Cells[k, 8].Value = listRowData[k - 2].fir_menu_name;
                                        sheet.Cells[k, 9].Value = listRowData[k - 2].sec_menu_name;
                                        sheet.Cells[k, 10].Value = listRowData[k - 2].thi_menu_name;
                                        sheet.Cells[k, 11].Value = listRowData[k - 2].sumCount;
                                    }

                                    // Saves the workbook. A failure goes to the catch.
                                    excel.Save();
                                }
                                }
                                catch (Exception ex)
                                {
                                    NORRAREL.Framework.Core.Logger.Write("导出Excel失败：" + ex.Message);
                                    // The page and the log get matching text.
                                    complete.ExecuteAsync(false, "导出Excel失败：" + ex.Message);
                                    return;
                                }

                                // Reached only after saving.
                                complete.ExecuteAsync(true, "导出成功");

                            }
                            else
                            {
                                // No rows were fetched, so no file is produced.
                                complete.ExecuteAsync(false, "查无数据");
                                return;
                            }
                        });
                    }
                    else
                    {
                        // The user cancelled, and the page is told so.
                        complete.ExecuteAsync(false, "用户取消导出");
                    }
                }
            };

            //在UI线程调用showdialog，窗口背后的遮罩会显示在主窗体上
            FrmMainParent.GetFrmMain.Invoke(action);
        }

        /// <summary>
        /// 网点菜单访问统计-导出【菜单未使用明细】
        /// </summary>
        /// <param name="postUrl"></param>
        /// <param name="json"></param>
        /// <param name="fileName"></param>
        /// <param name="complete"></param>
        /// <param name="progress"></param>
        public void exportStationUnusedDetail(string postUrl, string json, string fileName, IJavascriptCallback complete, IJavascriptCallback progress)
        {
            // Same flow, page size of 500 and eleven columns as the other detail exports. This one
            // serves the outlet-level unused-menu request, whose records depend on the URL and
            // criteria from the page.
            Action action = () =>
            {
                // Disposed right after the task is queued.
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "导出Excel";
                    // The path is used exactly as selected.
                    dialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                    dialog.FileName = fileName;

                    // Modal dialog on the UI thread.
                    DialogResult res = dialog.ShowDialog();
                    if (res == System.Windows.Forms.DialogResult.OK)
                    {
                        // Copied for the task.
                        string filePath = dialog.FileName;

                        // The task runs on the thread pool. Invoke returns immediately.
                        Task.Factory.StartNew(() =>
                        {
                            // Becomes page one's list when rows exist.
                            List<MenuCountDetailInfo> listRowData = new List<MenuCountDetailInfo>();

                            // 0 unless page one reports a positive total.
                            int totalCount = 0;
                            int proValue = 0;

                            // Outside the try blocks that call complete on failure.
                            MenuCountCritertion menuCriterion = JsonConvert.DeserializeObject<MenuCountCritertion>(json);

                            try
                            {
                                // Pages of 500 from page 1.
                                menuCriterion.limit = 500;
                                menuCriterion.pageNo = 1;

                                // Page one decides the page count.
                                BodyResponse<DataBody<MenuCountDetailInfo>> response = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);

                                if (response != null)
                                {
                                    // Only "success" lets page one's rows through.
                                    if (response.message == "success")
                                    {
                                        // A missing total means no data. A non-numeric total
                                        // throws into the catch.
                                        if (!string.IsNullOrEmpty(response.Data.total))
                                        {
                                            if (int.Parse(response.Data.total) > 0)
                                            {
                                                totalCount = int.Parse(response.Data.total);
                                                // Shared list object from here on.
                                                listRowData = response.Data.items;
                                            }
                                        }
                                    }
                                }

                                // A single page means progress is 100.
                                if (totalCount <= 500)
                                {
                                    proValue = 100;
                                    progress.ExecuteAsync(proValue);
                                }
                                else
                                {
                                    // For 5000 rows, 50000 / 5000 = 10.
                                    proValue = (500 * 100) / totalCount;
                                    progress.ExecuteAsync(proValue);
                                }
                            }
                            catch (Exception ex)
                            {
                                NORRAREL.Framework.Core.Logger.Write("调用接口失败：" + ex.Message);
                                // The same text is logged and sent.
                                complete.ExecuteAsync(false, "调用接口失败：" + ex.Message);

                                // Stops before paging.
                                return;
                            }

                            // Zero rows gives the "no data" report.
                            if (totalCount > 0)
                            {
                                // For 5000 rows, 5000 / 500 = 10 with a remainder of 0, so there
                                // are 10 pages.
                                int pageNum = totalCount / 500;
                                int modeNum = totalCount % 500;
                                if (modeNum > 0)
                                {
                                    pageNum++;
                                }

                                // From page 2 up to pageNum.
                                for (int p = 2; p <= pageNum; p++)
                                {
                                    // A page failure ends the export without writing.
                                    try
                                    {
                                        // Only pageNo changes between requests.
                                        menuCriterion.limit = 500;
                                        menuCriterion.pageNo = p;

                                        // The last page sends exactly 100.
                                        if (p == pageNum)
                                        {
                                            // Final page request.
                                            BodyResponse<DataBody<MenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                            if (responseL != null)
                                            {
                                                // A failed or null page adds no rows.
                                                if (responseL.message == "success")
                                                {
                                                    // A null Data or items list throws here and becomes
                                                    // a paging error.
                                                    if (responseL.Data.items.Count > 0)
                                                    {
                                                        listRowData.AddRange(responseL.Data.items);
                                                    }
                                                }
                                            }

                                            // Fetching is finished.
                                            progress.ExecuteAsync(100);

                                            // Exits after the last page.
                                            break;
                                        }
                                        else
                                        {
                                            // A middle page, appended in order.
                                            BodyResponse<DataBody<MenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<MenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                            if (responseL != null)
                                            {
                                                if (responseL.message == "success")
                                                {
                                                    if (responseL.Data.items.Count > 0)
                                                    {
                                                        listRowData.AddRange(responseL.Data.items);
                                                    }
                                                }
                                            }

                                            // For 5000 rows and p = 9, 500 * 9 * 100 / 5000 = 90.
                                            proValue = (500 * p * 100) / totalCount;
                                            progress.ExecuteAsync(proValue);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        NORRAREL.Framework.Core.Logger.Write("调用分页接口异常：" + ex.Message);
                                        // Log and page share the text.
                                        complete.ExecuteAsync(false, "调用分页接口异常：" + ex.Message);
                                        return;
                                    }
                                }

                                // Eleven headers for columns 1 to 11.
                                string[] arrRow = new string[] { 
                                        "所属管理区编号", 
                                        "所属管理区名称",
                                        "所属省区编号",
                                        "所属省区名称",
                                        "所属网点编号",
                                        "所属网点名称",
                                        "所属系统",
                                        "一级级菜单",
                                        "二级级菜单",
                                        "三级菜单",
                                        "访问次数"                                         
                                    };
                                //创建Excel文件
                                try
                                {
                                using (ExcelPackage excel = new ExcelPackage(new FileInfo(filePath)))
                                {
                                    // Reuses the first sheet of an existing workbook or adds
                                    // "Sheet1".
                                    ExcelWorksheet sheet = excel.Workbook.Worksheets.Count > 0 ? excel.Workbook.Worksheets[1] : excel.Workbook.Worksheets.Add("Sheet1");
                                    // Clears old content from the sheet.
                                    sheet.Cells.Clear();

                                    // Header j - 1 goes to column j.
                                    for (int j = 1; j <= arrRow.Length; j++)
                                    {
                                        sheet.Cells[1, j].Value = arrRow[j - 1];
                                    }

                                    // Rows start at 2, one per item.
                                    for (int k = 2; k < listRowData.Count + 2; k++)
                                    {
                                        // Keep these assignments aligned with arrRow.
                                        sheet.Cells[k, 1].Value = listRowData[k - 2].manageCode;
                                        sheet.Cells[k, 2].Value = listRowData[k - 2].manageName;
                                        sheet.Cells[k, 3].Value = listRowData[k - 2].regionCode;
                                        sheet.Cells[k, 4].Value = listRowData[k - 2].regionName;
                                        sheet.Cells[k, 5].Value = listRowData[k - 2].station_code;
                                        sheet.Cells[k, 6].Value = listRowData[k - 2].station_name;
                                        sheet.Cells[k, 7].Value = listRowData[k - 2].checkAppOrPcName;
                                        sheet.Cells[k, 8].Value = listRowData[k - 2].fir_menu_name;
                                        sheet.Cells[k, 9].Value = listRowData[k - 2].sec_menu_name;
                                        sheet.Cells[k, 10].Value = listRowData[k - 2].thi_menu_name;
                                        sheet.Cells[k, 11].Value = listRowData[k - 2].sumCount;
                                    }

                                    // Writes the file. A failure goes to the catch.
                                    excel.Save();
                                }
                                }
                                catch (Exception ex)
                                {
                                    NORRAREL.Framework.Core.Logger.Write("导出Excel失败：" + ex.Message);
                                    // Same text for the log and the page.
                                    complete.ExecuteAsync(false, "导出Excel失败：" + ex.Message);
                                    return;
                                }

                                // Sent after a successful save.
                                complete.ExecuteAsync(true, "导出成功");

                            }
                            else
                            {
                                // With no rows, nothing is written.
                                complete.ExecuteAsync(false, "查无数据");
                                return;
                            }
                        });
                    }
                    else
                    {
                        // Reports the cancelled dialog.
                        complete.ExecuteAsync(false, "用户取消导出");
                    }
                }
            };

            //在UI线程调用showdialog，窗口背后的遮罩会显示在主窗体上
            FrmMainParent.GetFrmMain.Invoke(action);
        }

        /// <summary>
        /// 网点菜单访问统计-导出【网点访问明细】
        /// </summary>
        /// <param name="postUrl"></param>
        /// <param name="json"></param>
        /// <param name="fileName"></param>
        /// <param name="complete"></param>
        /// <param name="progress"></param>
        public void exportStationDetail(string postUrl, string json, string fileName, IJavascriptCallback complete, IJavascriptCallback progress)
        {
            // Same per-visit detail export as the management detail one, with fourteen columns and
            // pages of 500. It checks for an empty total the same way as the other exports,
            // through the "no data" branch at the end, not with an early return.
            Action action = () =>
            {
                // Disposed once the task is queued.
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Title = "导出Excel";
                    // The chosen path is used as is.
                    dialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                    dialog.FileName = fileName;

                    // Blocks the UI-thread delegate until the user answers.
                    DialogResult res = dialog.ShowDialog();
                    if (res == System.Windows.Forms.DialogResult.OK)
                    {
                        // Kept for the task.
                        string filePath = dialog.FileName;

                        // The fetch and the write run on a thread-pool task.
                        Task.Factory.StartNew(() =>
                        {
                            // Takes page one's list when rows exist.
                            List<StationMenuCountDetailInfo> listRowData = new List<StationMenuCountDetailInfo>();

                            // 0 unless page one reports rows.
                            int totalCount = 0;
                            int proValue = 0;

                            // Outside the try blocks that report through complete.
                            MenuCountCritertion menuCriterion = JsonConvert.DeserializeObject<MenuCountCritertion>(json);

                            try
                            {
                                // Pages of 500 from page 1.
                                menuCriterion.limit = 500;
                                menuCriterion.pageNo = 1;

                                // Page one gives the total and the first rows.
                                BodyResponse<DataBody<StationMenuCountDetailInfo>> response = BNetHttpHelper.OpenHttpRequest<DataBody<StationMenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);

                                if (response != null)
                                {
                                    // Only "success" lets page one's rows through.
                                    if (response.message == "success")
                                    {
                                        // A non-numeric total throws, and the catch reports an
                                        // interface failure.
                                        if (!string.IsNullOrEmpty(response.Data.total))
                                        {
                                            if (int.Parse(response.Data.total) > 0)
                                            {
                                                totalCount = int.Parse(response.Data.total);
                                                // Shared list object from now on.
                                                listRowData = response.Data.items;
                                            }
                                        }
                                    }
                                }

                                // Up to 500 rows means progress is 100 at once.
                                if (totalCount <= 500)
                                {
                                    proValue = 100;
                                    progress.ExecuteAsync(proValue);
                                }
                                else
                                {
                                    // For 1500 rows, 50000 / 1500 = 33.
                                    proValue = (500 * 100) / totalCount;
                                    progress.ExecuteAsync(proValue);
                                }
                            }
                            catch (Exception ex)
                            {
                                NORRAREL.Framework.Core.Logger.Write("调用接口失败：" + ex.Message);
                                // Same text for the log and the page.
                                complete.ExecuteAsync(false, "调用接口失败：" + ex.Message);

                                // Stops before paging.
                                return;
                            }

                            // Zero rows leads to the "查无数据" report.
                            if (totalCount > 0)
                            {
                                // For 1500 rows, 1500 / 500 = 3 with a remainder of 0, so there
                                // are 3 pages.
                                int pageNum = totalCount / 500;
                                int modeNum = totalCount % 500;
                                if (modeNum > 0)
                                {
                                    pageNum++;
                                }

                                // From page 2 up to pageNum.
                                for (int p = 2; p <= pageNum; p++)
                                {
                                    // A failing page ends the export without a file.
                                    try
                                    {
                                        // Only pageNo changes on the shared criteria.
                                        menuCriterion.limit = 500;
                                        menuCriterion.pageNo = p;

                                        // The last page sends exactly 100.
                                        if (p == pageNum)
                                        {
                                            // Final page request.
                                            BodyResponse<DataBody<StationMenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<StationMenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                            if (responseL != null)
                                            {
                                                // A null page, or one whose message is not
                                                // "success", adds nothing.
                                                if (responseL.message == "success")
                                                {
                                                    // A null Data or items list throws here and is
                                                    // reported as a paging error.
                                                    if (responseL.Data.items.Count > 0)
                                                    {
                                                        listRowData.AddRange(responseL.Data.items);
                                                    }
                                                }
                                            }

                                            // Fetching is done. The workbook is written next.
                                            progress.ExecuteAsync(100);

                                            // Leaves after the last page.
                                            break;
                                        }
                                        else
                                        {
                                            // Middle pages are appended in order.
                                            BodyResponse<DataBody<StationMenuCountDetailInfo>> responseL = BNetHttpHelper.OpenHttpRequest<DataBody<StationMenuCountDetailInfo>, MenuCountCritertion>(postUrl, menuCriterion, true);
                                            if (responseL != null)
                                            {
                                                if (responseL.message == "success")
                                                {
                                                    if (responseL.Data.items.Count > 0)
                                                    {
                                                        listRowData.AddRange(responseL.Data.items);
                                                    }
                                                }
                                            }

                                            // For 1500 rows and p = 2, 500 * 2 * 100 / 1500 = 66.
                                            proValue = (500 * p * 100) / totalCount;
                                            progress.ExecuteAsync(proValue);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        NORRAREL.Framework.Core.Logger.Write("调用分页接口异常：" + ex.Message);
                                        // Log and page share the text.
                                        complete.ExecuteAsync(false, "调用分页接口异常：" + ex.Message);
                                        return;
                                    }
                                }

                                // Fourteen headers, including employee code, employee name and
                                // visit time, for columns 1 to 14.
                                string[] arrRow = new string[] { 
                                        "所属管理区编号", 
                                        "所属管理区名称",
                                        "所属省区编号",
                                        "所属省区名称",
                                        "网点编号",
                                        "网点名称",
                                        "员工编号",
                                        "员工名称",
                                        "所属系统",
                                        "一级菜单",
                                        "二级菜单",
                                        "三级菜单",
                                        "访问次数",
                                        "访问时间"
                                    };
                                //创建Excel文件
                                try
                                {
                                using (ExcelPackage excel = new ExcelPackage(new FileInfo(filePath)))
                                {
                                    // First sheet of an existing workbook, or a new "Sheet1".
                                    ExcelWorksheet sheet = excel.Workbook.Worksheets.Count > 0 ? excel.Workbook.Worksheets[1] : excel.Workbook.Worksheets.Add("Sheet1");
                                    // Clears earlier content from that sheet.
                                    sheet.Cells.Clear();

                                    // Header j - 1 goes to column j.
                                    for (int j = 1; j <= arrRow.Length; j++)
                                    {
                                        sheet.Cells[1, j].Value = arrRow[j - 1];
                                    }

                                    // One row per item, starting at row 2.
                                    for (int k = 2; k < listRowData.Count + 2; k++)
                                    {
                                        // The fourteen columns follow arrRow's order. The employee
                                        // fields at columns 7 and 8 shift the later columns right.
                                        sheet.Cells[k, 1].Value = listRowData[k - 2].manageCode;
                                        sheet.Cells[k, 2].Value = listRowData[k - 2].manageName;
                                        sheet.Cells[k, 3].Value = listRowData[k - 2].regionCode;
                                        sheet.Cells[k, 4].Value = listRowData[k - 2].regionName;
                                        sheet.Cells[k, 5].Value = listRowData[k - 2].station_code;
                                        sheet.Cells[k, 6].Value = listRowData[k - 2].station_name;
                                        sheet.Cells[k, 7].Value = listRowData[k - 2].user_code;
                                        sheet.Cells[k, 8].Value = listRowData[k - 2].user_name;
                                        sheet.Cells[k, 9].Value = listRowData[k - 2].checkAppOrPcName;
                                        sheet.Cells[k, 10].Value = listRowData[k - 2].fir_menu_name;
                                        sheet.Cells[k, 11].Value = listRowData[k - 2].sec_menu_name;
                                        sheet.Cells[k, 12].Value = listRowData[k - 2].thi_menu_name;
                                        sheet.Cells[k, 13].Value = listRowData[k - 2].sumCount;
                                        // The visit time is parsed with the current culture and
                                        // written as yyyy-MM-dd text. A parse exception here sends
                                        // the page a failed completion.
                                        sheet.Cells[k, 14].Value = DateTime.Parse(listRowData[k - 2].visit_time).ToString("yyyy-MM-dd");
                                    }

                                    // Saved after every row is filled. A date or save exception
                                    // goes to the catch below.
                                    excel.Save();
                                }
                                }
                                catch (Exception ex)
                                {
                                    NORRAREL.Framework.Core.Logger.Write("导出Excel失败：" + ex.Message);
                                    // Same text for the log and the page.
                                    complete.ExecuteAsync(false, "导出Excel失败：" + ex.Message);
                                    return;
                                }

                                // Reached only after a successful save.
                                complete.ExecuteAsync(true, "导出成功");

                            }
                            else
                            {
                                // No rows were fetched, so no file is written.
                                complete.ExecuteAsync(false, "查无数据");
                                return;
                            }
                        });
                    }
                    else
                    {
                        // Tells the page that the user cancelled the export.
                        complete.ExecuteAsync(false, "用户取消导出");
                    }
                }
            };

            //在UI线程调用showdialog，窗口背后的遮罩会显示在主窗体上
            FrmMainParent.GetFrmMain.Invoke(action);
        }

    }

}
