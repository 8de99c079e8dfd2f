/*
 * Maintains a grid of text entries, each with a code of up to 100 characters, text of up to 400, a
 * sort number and a station or company scope, on top of FrmSimpleDataBase. The constructor builds
 * the controls and hands the grid and view to the base class. On Load the form fills the scope
 * lookup, sets the select statement, table name and default columns, and binds the grid to
 * bindingSource1. SetParameter turns the two search boxes into filter text and parameters, and
 * InitNewRow stamps new rows from the signed-in user. CheckRowData validates the first changed
 * row, and Update sends the change set through WcfDataAccessHelper with duplicate checks on code
 * and text.
 */
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.Common.Client;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using static NORRAREL.SecurityCenter.Core.AuthManager;
namespace C5.CRM.Client.BasicData
{
	[View("/BasicData/FrmOFtenLanguage")]
	public partial class FrmOFtenLanguage : FrmSimpleDataBase
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static FrmOFtenLanguage()
		{
			ObfuscatorRuntime.Initialize();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FrmOFtenLanguage()
		{
			ObfuscatorRuntime.Initialize();
			// components is cleared here and then replaced by the new Container that
			// InitializeComponent creates, which Dispose later releases.
			this.components = null;
			this.InitializeComponent();
			// The base class reads and saves rows through these two, so they must be set right
			// after InitializeComponent builds the grid.
			base.GridControl = this.gcComplaintSource;
			base.GridView = this.gridView1;
		}
		/// <summary>
		/// Builds an in-memory table with an int value column and a text column, one row per scope
		/// level, as the data source of the scope column's editor; cells store the int value and
		/// show the text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitLookUpEditNotice()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add(EncryptedStrings.Get(34820), typeof(int));
			dataTable.Columns.Add(EncryptedStrings.Get(6862), typeof(string));
			dataTable.Rows.Add(new object[]
			{
				OftenLanguageLevel.Station,
				EncryptedStrings.Get(39770)
			});
			dataTable.Rows.Add(new object[]
			{
				OftenLanguageLevel.Company,
				EncryptedStrings.Get(39778)
			});
			this.gcbbUseRange.DataSource = dataTable;
			this.gcbbUseRange.ValueMember = EncryptedStrings.Get(34820);
			this.gcbbUseRange.DisplayMember = EncryptedStrings.Get(6862);
			// Only the text column is added to the drop-down list, so users pick a scope by name.
			this.gcbbUseRange.Columns.Add(new LookUpColumnInfo(EncryptedStrings.Get(6862), EncryptedStrings.Get(34848)));
		}

		/// <summary>
		/// Each condition adds its value as a named ParameterInfo instead of placing the typed text
		/// inside the filter string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void SetParameter(ref string sWhere)
		{
			base.SetParameter(ref sWhere);
			// Results are always limited to the current user's station; the other filters are
			// appended only when their box is not blank.
			sWhere += EncryptedStrings.Get(34040);
			base.ParameterInfos.Add(new ParameterInfo(EncryptedStrings.Get(3588), AuthUserInfo.StationId));
			// Text is trimmed before the blank test, so a box holding only spaces adds no filter.
			if (!string.IsNullOrEmpty(this.txtReferred.Text.Trim()))
			{
				sWhere += EncryptedStrings.Get(34140);
				// The typed text is wrapped on both sides, so the match is not limited to whole
				// values.
				base.ParameterInfos.Add(new ParameterInfo(EncryptedStrings.Get(16986), EncryptedStrings.Get(25498) + this.txtReferred.Text.Trim() + EncryptedStrings.Get(25498)));
			}
			// Same pattern as the code box: a trimmed, non-blank name adds one clause and one
			// wrapped parameter.
			if (!string.IsNullOrEmpty(this.txtOftenLanguageName.Text.Trim()))
			{
				sWhere += EncryptedStrings.Get(34200);
				base.ParameterInfos.Add(new ParameterInfo(EncryptedStrings.Get(6862), EncryptedStrings.Get(25498) + this.txtOftenLanguageName.Text.Trim() + EncryptedStrings.Get(25498)));
			}
			// Closes the clause opened above and must stay last, after every optional filter.
			sWhere += EncryptedStrings.Get(27486);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void FrmOFtenLanguage_Load(object sender, EventArgs e)
		{
			this.InitLookUpEditNotice();
			// The lookup is filled first so the scope column can show names as soon as rows load.
			base.SelectCommandString = EncryptedStrings.Get(39786);
			base.DefalutAddColumn = EncryptedStrings.Get(16986);
			base.DefalutEditColumn = EncryptedStrings.Get(16986);
			base.TableName = EncryptedStrings.Get(17098);
			base.EditReadonlyColumns = new string[]
			{
				EncryptedStrings.Get(17006)
			};
			this.gcComplaintSource.DataSource = this.bindingSource1;
			// The department editor gets its choices from the DepartmentType enum.
			EnumBindHelper.InitRepositoryItemLookUpEdit(this.gcbbDept, typeof(DepartmentType));
		}
		/// <summary>
		/// The base initialisation runs first; the fields set after it take their values from the
		/// signed-in user's session and the system time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void InitNewRow(DataRowView dataRow)
		{
			base.InitNewRow(dataRow);
			dataRow[EncryptedStrings.Get(3552)] = AuthUserInfo.UserName;
			dataRow[EncryptedStrings.Get(3490)] = CoreTime.SystemTime;
			dataRow[EncryptedStrings.Get(3392)] = AuthUserInfo.DepartmentCode;
			dataRow[EncryptedStrings.Get(3414)] = AuthUserInfo.DepartmentName;
			// The sort number starts at 1, inside the 0 to 9999 range CheckRowData allows.
			dataRow[EncryptedStrings.Get(17006)] = 1;
			// New rows default to station scope, matching the station filter used in searches.
			dataRow[EncryptedStrings.Get(17030)] = (int)OftenLanguageLevel.Station;
		}

		/// <summary>
		/// The insert statement and its parameters come from the helper, the table is renamed,
		/// duplicate checks are attached, and the count UpdateDataset returns is passed back
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override int Update(DataSet dataset, string tableName, string seq)
		{
			DatabaseAccessHelper databaseAccessHelper = new DatabaseAccessHelper();
			// The set returned by GetConstantValue replaces the incoming one, and every later step
			// works on it.
			dataset = databaseAccessHelper.GetConstantValue(dataset);
			// Only the first row of the change set is used to build the insert statement.
			BatchParamInfo insertNoValue = databaseAccessHelper.GetInsertNoValue(dataset.Tables[0].Rows[0], tableName, EncryptedStrings.Get(40332), EncryptedStrings.Get(3356));
			DataAdapterInfo dataAdapterInfo = new DataAdapterInfo
			{
				Build = true,
				SelectSql = this.SelectCommandString,
				InsertSql = insertNoValue.SqlString,
				InsertParameters = ParamHelper.ToParameterArray(insertNoValue.ParameterList)
			};
			// The rename happens before GetCheck and UpdateDataset receive the set.
			dataset.Tables[0].TableName = EncryptedStrings.Get(26286);
			IList<string> keys = new List<string>
			{
				EncryptedStrings.Get(6862),
				EncryptedStrings.Get(16986)
			};
			// Rows are checked for duplicates on the text and the short code before saving.
			dataAdapterInfo.CheckInfos = base.GetCheck(dataset, keys);
			return WcfDataAccessHelper.UpdateDataset(dataAdapterInfo, dataset);
		}

		/// <summary>
		/// Starts from a base message and appends a label, the validator's error text and a newline
		/// for each failed check; the result is returned whether or not anything failed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override string CheckRowData(DataSet dsChange)
		{
			string message = EncryptedStrings.Get(25242);
			string field = string.Empty;
			// Only the first changed row is validated; a deleted row skips every check.
			DataRow dataRow = dsChange.Tables[0].Rows[0];
			if (dataRow.RowState == DataRowState.Deleted)
			{
				return message;
			}
			string errContent = string.Empty;
			if (!ValidationHelper.ValidateString(dataRow[EncryptedStrings.Get(16986)].ToString(), 100, ref errContent))
			{
				// Only the first failing field is recorded, so the cursor goes to the first error.
				field += (string.IsNullOrEmpty(field) ? EncryptedStrings.Get(16986) : string.Empty);
				message = message + EncryptedStrings.Get(34912) + errContent + Environment.NewLine;
			}
			if (!ValidationHelper.ValidateStringCanSpecial(dataRow[EncryptedStrings.Get(6862)].ToString(), 400, ref errContent))
			{
				field += (string.IsNullOrEmpty(field) ? EncryptedStrings.Get(6862) : string.Empty);
				message = message + EncryptedStrings.Get(34920) + errContent + Environment.NewLine;
			}
			string value = dataRow[EncryptedStrings.Get(3834)].ToString();
			// A blank sort number is allowed; a non-numeric value makes Convert.ToInt32 throw.
			if (!string.IsNullOrEmpty(value))
			{
				// For example "10000" or "-1" adds the range message, while "0" and "9999" pass.
				if (Convert.ToInt32(value) > 9999 || Convert.ToInt32(value) < 0)
				{
					field += (string.IsNullOrEmpty(field) ? EncryptedStrings.Get(3834) : string.Empty);
					message = message + EncryptedStrings.Get(28558) + Environment.NewLine;
				}
			}
			// When every check passes, the column name is empty and no column is found.
			this.gridView1.FocusedColumn = this.gridView1.Columns[field];
			// Opens the editor on the focused cell, so the user lands in the first failing field.
			this.gridView1.ShowEditor();
			return message;
		}

		/// <summary>
		/// Reloads the grid through the base class using the current search box text.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnSearch_Click(object sender, EventArgs e)
		{
			base.BindData();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnReset_Click(object sender, EventArgs e)
		{
			// Only clears the boxes; the grid keeps its rows until the next search.
			this.txtOftenLanguageName.Text = (this.txtReferred.Text = string.Empty);
		}
		/// <summary>
		/// Bound to KeyDown of both search boxes; keys other than Enter do nothing here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void txtReferred_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Enter in either search box runs the same search as the button.
				this.btnSearch_Click(null, new EventArgs());
			}
		}
		/// <summary>
		/// components also owns inputAllowProvider1, created with it, so both are released with the
		/// form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates the grid with its columns and editors and the search group with two boxes and
		/// two buttons, and wires the events. The code and text editors cap input at 100 and 400
		/// characters, matching CheckRowData, and the creator and time columns cannot be edited.
		/// The BeginInit and SuspendLayout calls batch the settings until the matching EndInit and
		/// ResumeLayout calls at the end.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new Container();
			this.btnSearch = new SimpleButton();
			this.gcComplaintSource = new GridControl();
			this.gridView1 = new GridView();
			this.colName = new GridColumn();
			this.gtxtName = new RepositoryItemTextEdit();
			this.colReferred = new GridColumn();
			this.gcbbReferred = new RepositoryItemTextEdit();
			this.colSerialNo = new GridColumn();
			this.colDeptCode = new GridColumn();
			this.gcbbDept = new RepositoryItemLookUpEdit();
			this.colDeptName = new GridColumn();
			this.colId = new GridColumn();
			this.colCreateUserName = new GridColumn();
			this.colUseRange = new GridColumn();
			this.gcbbUseRange = new RepositoryItemLookUpEdit();
			this.colCreateTime = new GridColumn();
			this.gccbIsAFine = new RepositoryItemLookUpEdit();
			this.gchkPublish = new RepositoryItemCheckEdit();
			this.groupControl1 = new GroupControl();
			this.btnReset = new SimpleButton();
			this.labelControl2 = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.txtOftenLanguageName = new TextEdit();
			this.txtReferred = new TextEdit();
			this.inputAllowProvider1 = new InputAllowProvider(this.components);
			((ISupportInitialize)this.bindingSource1).BeginInit();
			((ISupportInitialize)this.gcComplaintSource).BeginInit();
			((ISupportInitialize)this.gridView1).BeginInit();
			((ISupportInitialize)this.gtxtName).BeginInit();
			((ISupportInitialize)this.gcbbReferred).BeginInit();
			((ISupportInitialize)this.gcbbDept).BeginInit();
			((ISupportInitialize)this.gcbbUseRange).BeginInit();
			((ISupportInitialize)this.gccbIsAFine).BeginInit();
			((ISupportInitialize)this.gchkPublish).BeginInit();
			((ISupportInitialize)this.groupControl1).BeginInit();
			this.groupControl1.SuspendLayout();
			((ISupportInitialize)this.txtOftenLanguageName.Properties).BeginInit();
			((ISupportInitialize)this.txtReferred.Properties).BeginInit();
			base.SuspendLayout();
			this.btnSearch.Location = new System.Drawing.Point(10, 50);
			this.btnSearch.Name = EncryptedStrings.Get(27140);
			this.btnSearch.Size = new System.Drawing.Size(75, 23);
			this.btnSearch.TabIndex = 118;
			this.btnSearch.Text = EncryptedStrings.Get(27162);
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			this.gcComplaintSource.Dock = DockStyle.Fill;
			this.gcComplaintSource.Location = new System.Drawing.Point(0, 104);
			this.gcComplaintSource.MainView = this.gridView1;
			this.gcComplaintSource.Name = EncryptedStrings.Get(30448);
			this.gcComplaintSource.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.gtxtName,
				this.gccbIsAFine,
				this.gchkPublish,
				this.gcbbDept,
				this.gcbbReferred,
				this.gcbbUseRange
			});
			this.gcComplaintSource.Size = new System.Drawing.Size(788, 341);
			this.gcComplaintSource.TabIndex = 1;
			this.gcComplaintSource.ViewCollection.AddRange(new BaseView[]
			{
				this.gridView1
			});
			this.gridView1.Columns.AddRange(new GridColumn[]
			{
				this.colName,
				this.colReferred,
				this.colSerialNo,
				this.colDeptCode,
				this.colDeptName,
				this.colId,
				this.colCreateUserName,
				this.colUseRange,
				this.colCreateTime
			});
			this.gridView1.GridControl = this.gcComplaintSource;
			this.gridView1.Name = EncryptedStrings.Get(26476);
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.colName.Caption = EncryptedStrings.Get(35014);
			this.colName.ColumnEdit = this.gtxtName;
			this.colName.FieldName = EncryptedStrings.Get(6862);
			this.colName.Name = EncryptedStrings.Get(30498);
			this.colName.Visible = true;
			this.colName.VisibleIndex = 1;
			this.colName.Width = 483;
			this.gtxtName.AutoHeight = false;
			this.gtxtName.MaxLength = 400;
			this.gtxtName.Name = EncryptedStrings.Get(30516);
			this.colReferred.Caption = EncryptedStrings.Get(34912);
			this.colReferred.ColumnEdit = this.gcbbReferred;
			this.colReferred.FieldName = EncryptedStrings.Get(16986);
			this.colReferred.Name = EncryptedStrings.Get(35028);
			this.colReferred.Visible = true;
			this.colReferred.VisibleIndex = 0;
			this.colReferred.Width = 213;
			this.gcbbReferred.AutoHeight = false;
			this.gcbbReferred.MaxLength = 100;
			this.gcbbReferred.Name = EncryptedStrings.Get(35054);
			this.colSerialNo.Caption = EncryptedStrings.Get(28852);
			this.colSerialNo.DisplayFormat.FormatType = FormatType.Numeric;
			this.colSerialNo.FieldName = EncryptedStrings.Get(3834);
			this.colSerialNo.Name = EncryptedStrings.Get(28862);
			this.colSerialNo.Visible = true;
			this.colSerialNo.VisibleIndex = 3;
			this.colDeptCode.Caption = EncryptedStrings.Get(28916);
			this.colDeptCode.ColumnEdit = this.gcbbDept;
			this.colDeptCode.FieldName = EncryptedStrings.Get(3392);
			this.colDeptCode.Name = EncryptedStrings.Get(35082);
			this.colDeptCode.Width = 81;
			this.gcbbDept.AutoHeight = false;
			this.gcbbDept.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.gcbbDept.Name = EncryptedStrings.Get(28956);
			this.gcbbDept.NullText = string.Empty;
			this.colDeptName.Caption = EncryptedStrings.Get(28976);
			this.colDeptName.FieldName = EncryptedStrings.Get(3414);
			this.colDeptName.Name = EncryptedStrings.Get(28992);
			this.colDeptName.Width = 131;
			this.colId.Caption = EncryptedStrings.Get(3356);
			this.colId.FieldName = EncryptedStrings.Get(3356);
			this.colId.Name = EncryptedStrings.Get(29018);
			this.colCreateUserName.Caption = EncryptedStrings.Get(29032);
			this.colCreateUserName.DisplayFormat.FormatString = EncryptedStrings.Get(26768);
			this.colCreateUserName.DisplayFormat.FormatType = FormatType.DateTime;
			this.colCreateUserName.FieldName = EncryptedStrings.Get(3552);
			this.colCreateUserName.Name = EncryptedStrings.Get(26718);
			this.colCreateUserName.OptionsColumn.AllowEdit = false;
			this.colCreateUserName.Visible = true;
			this.colCreateUserName.VisibleIndex = 4;
			this.colCreateUserName.Width = 111;
			this.colUseRange.Caption = EncryptedStrings.Get(34848);
			this.colUseRange.ColumnEdit = this.gcbbUseRange;
			this.colUseRange.FieldName = EncryptedStrings.Get(17030);
			this.colUseRange.Name = EncryptedStrings.Get(35108);
			this.colUseRange.Visible = true;
			this.colUseRange.VisibleIndex = 2;
			this.gcbbUseRange.AutoHeight = false;
			this.gcbbUseRange.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.gcbbUseRange.Name = EncryptedStrings.Get(35134);
			this.gcbbUseRange.NullText = string.Empty;
			this.colCreateTime.Caption = EncryptedStrings.Get(29046);
			this.colCreateTime.DisplayFormat.FormatString = EncryptedStrings.Get(26768);
			this.colCreateTime.DisplayFormat.FormatType = FormatType.DateTime;
			this.colCreateTime.FieldName = EncryptedStrings.Get(3490);
			this.colCreateTime.Name = EncryptedStrings.Get(26810);
			this.colCreateTime.OptionsColumn.AllowEdit = false;
			this.colCreateTime.Visible = true;
			this.colCreateTime.VisibleIndex = 5;
			this.colCreateTime.Width = 130;
			this.gccbIsAFine.AutoHeight = false;
			this.gccbIsAFine.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.gccbIsAFine.Name = EncryptedStrings.Get(35162);
			this.gccbIsAFine.NullText = string.Empty;
			this.gchkPublish.AutoHeight = false;
			this.gchkPublish.Name = EncryptedStrings.Get(35188);
			this.gchkPublish.NullText = EncryptedStrings.Get(25242);
			this.gchkPublish.ValueChecked = (short)0;
			this.gchkPublish.ValueUnchecked = (short)1;
			this.groupControl1.Controls.Add(this.btnReset);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.txtOftenLanguageName);
			this.groupControl1.Controls.Add(this.btnSearch);
			this.groupControl1.Controls.Add(this.txtReferred);
			this.groupControl1.Dock = DockStyle.Top;
			this.groupControl1.Location = new System.Drawing.Point(0, 24);
			this.groupControl1.Name = EncryptedStrings.Get(29120);
			this.groupControl1.Size = new System.Drawing.Size(788, 80);
			this.groupControl1.TabIndex = 120;
			this.groupControl1.Text = EncryptedStrings.Get(29150);
			this.btnReset.Location = new System.Drawing.Point(120, 50);
			this.btnReset.Name = EncryptedStrings.Get(27108);
			this.btnReset.Size = new System.Drawing.Size(75, 23);
			this.btnReset.TabIndex = 123;
			this.btnReset.Text = EncryptedStrings.Get(29262);
			this.btnReset.Click += new EventHandler(this.btnReset_Click);
			this.labelControl2.Location = new System.Drawing.Point(203, 28);
			this.labelControl2.Name = EncryptedStrings.Get(27170);
			this.labelControl2.Size = new System.Drawing.Size(36, 14);
			this.labelControl2.TabIndex = 122;
			this.labelControl2.Text = EncryptedStrings.Get(34920);
			this.labelControl1.Location = new System.Drawing.Point(6, 28);
			this.labelControl1.Name = EncryptedStrings.Get(31586);
			this.labelControl1.Size = new System.Drawing.Size(60, 14);
			this.labelControl1.TabIndex = 121;
			this.labelControl1.Text = EncryptedStrings.Get(34930);
			this.inputAllowProvider1.SetInputDataType(this.txtOftenLanguageName, InputType.Chinese);
			this.txtOftenLanguageName.Location = new System.Drawing.Point(245, 25);
			this.inputAllowProvider1.SetMaxLength(this.txtOftenLanguageName, 50);
			this.txtOftenLanguageName.Name = EncryptedStrings.Get(34944);
			this.txtOftenLanguageName.Size = new System.Drawing.Size(125, 20);
			this.txtOftenLanguageName.TabIndex = 120;
			this.txtOftenLanguageName.KeyDown += new KeyEventHandler(this.txtReferred_KeyDown);
			this.inputAllowProvider1.SetInputDataType(this.txtReferred, InputType.Chinese);
			this.txtReferred.Location = new System.Drawing.Point(70, 25);
			this.inputAllowProvider1.SetMaxLength(this.txtReferred, 50);
			this.txtReferred.Name = EncryptedStrings.Get(34988);
			this.txtReferred.Size = new System.Drawing.Size(125, 20);
			this.txtReferred.TabIndex = 119;
			this.txtReferred.KeyDown += new KeyEventHandler(this.txtReferred_KeyDown);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(788, 445);
			base.Controls.Add(this.gcComplaintSource);
			base.Controls.Add(this.groupControl1);
			base.Name = EncryptedStrings.Get(40384);
			this.Text = EncryptedStrings.Get(40420);
			base.Load += new EventHandler(this.FrmOFtenLanguage_Load);
			base.Controls.SetChildIndex(this.groupControl1, 0);
			base.Controls.SetChildIndex(this.gcComplaintSource, 0);
			((ISupportInitialize)this.bindingSource1).EndInit();
			((ISupportInitialize)this.gcComplaintSource).EndInit();
			((ISupportInitialize)this.gridView1).EndInit();
			((ISupportInitialize)this.gtxtName).EndInit();
			((ISupportInitialize)this.gcbbReferred).EndInit();
			((ISupportInitialize)this.gcbbDept).EndInit();
			((ISupportInitialize)this.gcbbUseRange).EndInit();
			((ISupportInitialize)this.gccbIsAFine).EndInit();
			((ISupportInitialize)this.gchkPublish).EndInit();
			((ISupportInitialize)this.groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((ISupportInitialize)this.txtOftenLanguageName.Properties).EndInit();
			((ISupportInitialize)this.txtReferred.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
