/*
 * Declares the controls held by a grid-based form: a grid with its view, columns and in-cell
 * editor items, plus a group control with two text boxes, two labels, a search button and a reset
 * button.
 */
using C5.CRM.Client.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
namespace C5.CRM.Client.BasicData
{
	public partial class FrmOFtenLanguage : FrmSimpleDataBase
	{
		/// <summary>
		/// Static and readonly, so one helper is created once for the type and shared by every
		/// instance of this form.
		/// </summary>
		private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
		private IContainer components = null;
		private SimpleButton btnSearch;
		private GridControl gcComplaintSource;
		private GridView gridView1;
		private GridColumn colDeptCode;
		private GridColumn colDeptName;
		private GridColumn colId;
		private RepositoryItemTextEdit gtxtName;
		private GridColumn colName;
		private GridColumn colReferred;
		/// <summary>
		/// Repository items like this are editor definitions that grid columns can use for in-cell
		/// editing; declaring one does not attach it to a column.
		/// </summary>
		private RepositoryItemLookUpEdit gccbIsAFine;
		private RepositoryItemCheckEdit gchkPublish;
		private GroupControl groupControl1;
		private TextEdit txtOftenLanguageName;
		private LabelControl labelControl2;
		private LabelControl labelControl1;
		private TextEdit txtReferred;
		private SimpleButton btnReset;
		private RepositoryItemLookUpEdit gcbbDept;
		private RepositoryItemTextEdit gcbbReferred;
		private InputAllowProvider inputAllowProvider1;
		private GridColumn colCreateUserName;
		private GridColumn colCreateTime;
		private GridColumn colSerialNo;
		private GridColumn colUseRange;
		private RepositoryItemLookUpEdit gcbbUseRange;
    }
}
