/*
 * Exports a DevExpress grid to an .xls file the user picks in a save dialog. When a loader is
 * given, its data replaces the grid's data source for the export, and the previous source is
 * restored afterwards. After a successful export, the user can choose to open the file.
 * ExportBestWith only sets print options on a view and is not called by Export.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.MalfunctionRepair
{
	public class NPOIExprotXls
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ExportBestWith(GridView gridView1)
		{
			gridView1.OptionsPrint.UsePrintStyles = true;
			gridView1.OptionsPrint.PrintHorzLines = true;
			gridView1.OptionsPrint.PrintVertLines = true;
			gridView1.OptionsPrint.AutoWidth = false;
			gridView1.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
			gridView1.AppearancePrint.HeaderPanel.TextOptions.VAlignment = VertAlignment.Center;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Export(string fileName, GridControl gridControl, Func<object> loadData)
		{
			var filePath = new SaveFileDialog();
			filePath.Title = "保存文件路径";
			// The default file name is the given name with the system date from CoreTime appended.
			filePath.FileName = fileName + CoreTime.GetSystemDate;
			filePath.Filter ="XLS文件(*.xls)|*.xls";//或者 Excel files(*.xls)|*.xls
			if (filePath.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(filePath.FileName))
			{
				// The current source is saved so the grid shows its original data again whether
				// the export succeeds or fails.
				var dataSource = gridControl.DataSource;
				if (loadData != null)
				{
					try
					{
						// If loading throws, the error is handled and nothing is exported, and the
						// data source has not been replaced.
						gridControl.DataSource = loadData();
					}
					catch (Exception ex)
					{
						CommonUI.HandleUIException(ex);
						return;
					}
				}

				try
				{
					gridControl.ExportToXls(filePath.FileName);
				}
				catch (Exception ex2)
				{
					CommonUI.ShowErrorMessageBox(ex2.Message);
					return;
				}
				finally
				{
					// This runs on both the success path and the error path.
					gridControl.DataSource = dataSource;
				}

				// Answering No ends the method without further action.
				if (CommonUI.ShowMessageBox("文件已经导出成功，请选择以下操作", "消息",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					try
					{
						new Process
						{
							StartInfo =
							{
								FileName = filePath.FileName,
								Verb = "Open",
								WindowStyle = ProcessWindowStyle.Normal
							}
						}.Start();
						return;
					}
					catch (Exception ex3)
					{
						// Any failure to open the file is only reported, because the export has
						// already finished.
						CommonUI.ShowErrorMessageBox(ex3.Message);
						return;
					}
				}
				
			}
		}
	}
}
