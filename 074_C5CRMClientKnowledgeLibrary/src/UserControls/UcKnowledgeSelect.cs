/*
 * Lets a user search knowledge-library entries by title in a paged grid, download an entry's
 * attached file into a chosen folder, and pass a double-clicked entry to the host through
 * SetKnowledgeInfo. Load binds the pager to bindingSource1. The search button and the Enter key
 * then make the pager call pagerControl1_LoadData, which queries the knowledge service with the
 * trimmed title and returns one page of rows plus the total. A download fetches the bytes first,
 * then asks for a folder, writes the file and reports the download back to the knowledge service.
 */
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using C5.Common;

namespace C5.CRM.Client.KnowledgeLibrary.UserControls
{
    public partial class UcKnowledgeSelect : UcBaseControl
    {
        public UcKnowledgeSelect()
        {
            InitializeComponent();
        }

        public Action<object> DoDoubleClickEvent;

        /// <summary>
        /// Called only from a double-click on a focused row whose KnowledgeId is non-empty; if it
        /// is unassigned, the resulting exception is swallowed by that handler's catch.
        /// </summary>
        public Action<KnowledgeLibraryInfo> SetKnowledgeInfo;

        private void UcKnowledgeSelect_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Everything here runs at runtime because this class's DesignMode property always
                // returns false.
                GridViewHelper.Readonly(gridView1);
                gridView1.CustomDrawRowIndicator += GridViewOnCustomDrawRowIndicator;
                // Widens the indicator column so the row numbers drawn by
                // GridViewOnCustomDrawRowIndicator fit.
                gridView1.IndicatorWidth = 40;
                //加载数据
                pagerControl1.BindingSource = bindingSource1;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <date>2016-04-21</date>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectKnowledge_Click(object sender, EventArgs e)
        {
            ShowProgress("数据加载中，请稍候。。。");
            pagerControl1.ReLoadData();
            HideProgress();
        }

        public void SearchData()
        {
            pagerControl1.RefreshData();
        }

        private void gcbtnDownload_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var info = gridView1.GetFocusedRow() as KnowledgeLibraryInfo;
            if (info != null)
            {
                var responseMsg = ServiceInvoker.Invoke<IUploadFileService, ResponseMessage<byte[]>>(service => service.GetFileByteData(info.FileName), ModuleName.CRM);
                // A null response or any RetVal other than 1 stops here with a message. Only
                // RetVal 1 goes on to write the file.
                if (responseMsg == null || responseMsg.RetVal == -9)
                {
                    CommonUI.ShowMessageBox(responseMsg == null ? "文件下载失败！" : responseMsg.FailMessage);
                    return;
                }
                // RetVal -9 above shows FailMessage as it is; any other failing value falls back
                // to the default text when FailMessage is null or empty.
                if (responseMsg == null || responseMsg.RetVal != 1)
                {
                    CommonUI.ShowMessageBox(string.IsNullOrEmpty(responseMsg.FailMessage) ? "文件下载失败！" : responseMsg.FailMessage);
                    return;
                }
                FolderBrowserDialog path = new FolderBrowserDialog();
                path.Description = "请选择下载保存路径";
                if (path.ShowDialog() == DialogResult.OK)
                {
                    string fileSavePath = path.SelectedPath;
                    ShowProgress("文件下载中，请稍候");

                    try
                    {
                        // The check uses the bare file name, which resolves against the process
                        // working directory rather than the chosen folder.
                        if (!File.Exists(info.FileName))
                        {
                            if (responseMsg.RetVal == 1)
                            {
                                // GetDownloadPath throws for names that escape the folder, and the
                                // catch below turns that into the failure notice.
                                using (FileStream fs = new FileStream(GetDownloadPath(fileSavePath, info.FileName), FileMode.Create, FileAccess.Write))
                                {
                                    if (fs.CanWrite)
                                    {
                                        fs.Write(responseMsg.Source, 0, responseMsg.Source.Length);
                                        // A non-numeric KnowledgeId throws here after the bytes
                                        // are already written, so the user sees the failure notice
                                        // even though the file exists.
                                        info.Id = Convert.ToInt32(info.KnowledgeId);
                                        ServiceInvoker.Invoke<IKnowledgeLibraryService>(service => service.UpdateDownloadCounts(info), ModuleName.CRM);

                                        CommonUI.ShowMessageBox("文件下载完成");
                                        HideProgress();
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        CommonUI.ShowNoticeMessageBox("文件下载失败！");
                        HideProgress();
                    }
                }
            }
        }

        private static string GetDownloadPath(string folder, string fileName)
        {
            // Trimming and then re-appending one separator keeps the prefix test exact: for C:\Out
            // the base becomes C:\Out\, so C:\Outside\x.txt does not match.
            string basePath = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // For a.txt this gives C:\Out\a.txt and passes. For ..\b.txt it gives C:\b.txt and
            // fails. A rooted name replaces the base in Path.Combine and also fails the prefix
            // test.
            string fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("文件名称无效");
            }
            return fullPath;
        }

        #region 绘制行号
        private void GridViewOnCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(gridView1, e);
        }
        #endregion

        #region 获取数据

        /// <summary>
        /// Hides the inherited DesignMode, so checks in this class always see false, including
        /// inside a designer.
        /// </summary>
        protected bool DesignMode { get { return false; } }

        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            object obj;
            try
            {
                var pageCriterion = new PageCriterion<KnowledgeLibraryCriterion>
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = new KnowledgeLibraryCriterion()
                };
                // An empty box sends an empty Title, not null.
                pageCriterion.Criterion.Title = txtTitle.Text.Trim();
                // On a null result or an exception the method falls through to report zero records
                // and return null, which gives the pager an empty page.
                var pageData = ServiceInvoker.Invoke<IKnowledgeLibraryService, PageData<KnowledgeLibraryInfo>>(p => p.FindPage(pageCriterion), ModuleName.CRM);
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;

                    obj = pageData.DataBody;
                    return obj;
                }
            }
            catch (Exception ex)
            {
                CommonUI.ShowMessageBox(ex.ToString());
            }
            totalRecords = 0;
            return null;
        }
        #endregion

        /// <summary>
        /// 双击自动返回信息
        /// </summary>
        /// <date>2016-04-27</date>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The focused row is read only when a row is selected; an empty grid does nothing.
            if (gridView1.SelectedRowsCount > 0)
            {
                KnowledgeLibraryInfo knowledgeInfo = gridView1.GetFocusedRow() as KnowledgeLibraryInfo;
                try
                {
                    ShowProgress("数据加载中，请稍候。。。");
                    if (knowledgeInfo != null && !string.IsNullOrEmpty(knowledgeInfo.KnowledgeId))
                    {
                        SetKnowledgeInfo(knowledgeInfo);
                        HideProgress();
                    }
                    HideProgress();
                }
                catch (Exception)
                {
                    HideProgress();
                }
            }
        }

        private void txtTitle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter reuses the search button's handler, so both paths show the same progress
                // text and reload from the pager.
                btnSelectKnowledge_Click(null, new EventArgs());
            }
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The download column is bound to FileName, so a row without a file name gets a
            // disabled, greyed download button; an empty string is not null and keeps it enabled.
            if (e.Column.Name == "colDownload")
            {
                var editInfo = ((GridCellInfo)e.Cell).ViewInfo;
                if (e.CellValue == null)
                {
                    ((ButtonEditViewInfo)editInfo).RightButtons[0].Button.Enabled = false;
                    ((ButtonEditViewInfo)editInfo).RightButtons[0].State = ObjectState.Disabled;
                }
                else
                {
                    ((ButtonEditViewInfo)editInfo).RightButtons[0].Button.Enabled = true;
                    ((ButtonEditViewInfo)editInfo).RightButtons[0].State = ObjectState.Normal;
                }
            }
        }
    }
}
