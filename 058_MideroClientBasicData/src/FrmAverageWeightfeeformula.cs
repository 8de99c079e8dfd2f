/*
 * A DevExpress WinForms dialog for entering or editing the average-weight fee formulas of an
 * opened group, split into up to seven weight sections. Each section has its own tab page, grid,
 * binding source, base and end weight boxes, add and clear buttons, a formula object, a list slot
 * and an entry in DicUpdate. The parameterless constructor opens the form in add mode and leaves
 * every field at its default. The second constructor opens it in edit mode: it stores the edited
 * formula, the group and the caller's list, counts the sections in that list, flags them in
 * DicUpdate and locks every base weight box. Both constructors call InitializeComponent first,
 * because the control fields stay null until it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Midero.Entity;
using Midero.BLL;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace Midero.Client.BasicData
{
    /// <summary>
    /// 均重段价编辑
    /// </summary> 
    public partial class FrmAverageWeightfeeformula : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        /// <summary>
        /// The group whose formulas are edited. The edit constructor replaces this default instance
        /// with the group passed in and shows its groupName in txtStartGroup.
        /// </summary>
        public LhStartGroup StartGroup = new LhStartGroup();//开通的组转段计费方式
        /// <summary>
        /// Starts as "Add". Neither constructor here assigns it, so an edit-mode form still carries
        /// "Add" unless another member changes it; isUpdate is the flag the edit constructor sets.
        /// </summary>
        public string ActionStr = "Add";
        /// <summary>
        /// Only the edit constructor creates this business-logic object, so a form built with the
        /// parameterless constructor holds null here.
        /// </summary>
        private LhAverageWeightFeeFormulaBll FeeFormulaBll;  //均费策略bll
        /// <summary>
        /// 新集合：存储转段 新建集合   为了更新数据
        /// </summary>
        List<LhAverageWeightFeeFormula> ListUpdateModels = new List<LhAverageWeightFeeFormula>();
        /// <summary>
        /// 均费集合
        /// </summary>
        List<LhAverageWeightFeeFormula> Formulas = new List<LhAverageWeightFeeFormula>();
        /// <summary>
        /// 转段后最早时间
        /// </summary>
        DateTime OldStartTime;
        /// <summary>
        /// Seven formula objects, one per weight section, matching DicUpdate keys 1 to 7 and the
        /// seven grids and binding sources below. Each starts as a new, empty entity, and neither
        /// constructor fills them.
        /// </summary>
        LhAverageWeightFeeFormula FormulaFirst = new LhAverageWeightFeeFormula();
        LhAverageWeightFeeFormula FormulaSecond = new LhAverageWeightFeeFormula();
        LhAverageWeightFeeFormula FormulaThird = new LhAverageWeightFeeFormula();
        LhAverageWeightFeeFormula FormulaFourth = new LhAverageWeightFeeFormula();
        LhAverageWeightFeeFormula FormulaFifth = new LhAverageWeightFeeFormula();
        LhAverageWeightFeeFormula FormulaSixth = new LhAverageWeightFeeFormula();
        LhAverageWeightFeeFormula FormulaSeventh = new LhAverageWeightFeeFormula();

        /// <summary>
        /// 重量段数
        /// </summary>
        int WeightSection = 1;

        /// <summary>
        /// 修改和添加标记
        /// </summary>
        Dictionary<int, bool> DicUpdate = new Dictionary<int, bool>()
        {
            {1, false },
            {2, false },
            {3, false },
            {4, false },
            {5, false },
            {6, false },
            {7, false }
        };

        /// <summary>
        /// Starts at 9999, and neither constructor changes it.
        /// </summary>
        decimal EndWeight = 9999;
        /// <summary>
        /// Starts false, and neither constructor sets it.
        /// </summary>
        bool IsError = false;//是否格式错误
        /// <summary>
        /// Declared without an initializer, so it holds null until some member assigns it. It is
        /// separate from ModifyEntity, which the edit constructor fills.
        /// </summary>
        private LhAverageWeightFeeFormula updateModel;
        /// <summary>
        /// 更新用的模型
        /// </summary>
        LhAverageWeightFeeFormula ModifyEntity = new LhAverageWeightFeeFormula();
        /// <summary>
        /// Starts as Cancel, so a dialog closed before anything assigns this field reports Cancel.
        /// </summary>
        DialogResult Result = DialogResult.Cancel;
        #region 转段相关数据
        /// <summary>
        /// 所有转段相关的集合数据
        /// </summary>
        List<LhAverageWeightFeeFormula> averageLst1 = null;
        /// <summary>
        /// Section lists 2 to 7, like averageLst1. Each stays null until it is assigned, so code
        /// that reads one must handle null.
        /// </summary>
        List<LhAverageWeightFeeFormula> averageLst2 = null;
        List<LhAverageWeightFeeFormula> averageLst3 = null;
        List<LhAverageWeightFeeFormula> averageLst4 = null;
        List<LhAverageWeightFeeFormula> averageLst5 = null;
        List<LhAverageWeightFeeFormula> averageLst6 = null;
        List<LhAverageWeightFeeFormula> averageLst7 = null;
        /// <summary>
        /// The edit-mode flag. It is false for the parameterless constructor, and only the edit
        /// constructor sets it to true.
        /// </summary>
        bool isUpdate = false;
        #endregion 
        #region 界面控件
        /// <summary>
        /// Layout controls created at design time. Every field in this region starts as null, so
        /// none of them may be touched before InitializeComponent has run.
        /// </summary>
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private PanelControl panelControl5;
        /// <summary>
        /// The tab control that holds the seven section pages, xtraTabPage1 to xtraTabPage5 here
        /// and xtraTabPage6 and xtraTabPage7 further down.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tcControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private PanelControl panelControl4;
        private PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private TextEdit textEdit17;
        private TextEdit textEdit18;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private TextEdit textEdit4;
        private TextEdit textEdit3;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private TextEdit textEdit117;
        private TextEdit textEdit118;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private TextEdit textEdit120;
        private TextEdit textEdit119;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        /// <summary>
        /// The group boxes gc1 to gc7 pair two weight text boxes with add and remove buttons. The
        /// first group declares only an add button and the seventh only a remove button, while
        /// groups two to six declare both.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gc7;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private SimpleButton btnRemove7;
        private TextEdit txtWeight14;
        private TextEdit txtWeight13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.GroupControl gc6;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private SimpleButton btnAddGroup6;
        private SimpleButton btnRemove6;
        private TextEdit txtWeight12;
        private TextEdit txtWeight11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.GroupControl gc5;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private SimpleButton btnAddGroup5;
        private SimpleButton btnRemove5;
        private TextEdit txtWeight10;
        private TextEdit txtWeight9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraEditors.GroupControl gc4;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private SimpleButton btnRemove4;
        private SimpleButton btnAddGroup4;
        private TextEdit txtWeight8;
        private TextEdit txtWeight7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.GroupControl gc3;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private SimpleButton btnRemove3;
        private SimpleButton btnAddGroup3;
        private TextEdit txtWeight6;
        private TextEdit txtWeight5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.GroupControl gc2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private SimpleButton btnRemove2;
        private SimpleButton btnAddGroup2;
        private TextEdit txtWeight4;
        private TextEdit txtWeight3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        /// <summary>
        /// The first group box has no remove button field, so only groups two to seven declare one.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gc1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private SimpleButton btnAddGroup1;
        private TextEdit txtWeight2;
        private TextEdit txtWeight1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        /// <summary>
        /// The save button for the whole form.
        /// </summary>
        private SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        /// <summary>
        /// Shows the group name; only the edit constructor writes to it.
        /// </summary>
        private TextEdit txtStartGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private LookUpEdit lookUpEdit2;
        private LabelControl labelControl21;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraGrid.Columns.GridColumn colgroupName;
        /// <summary>
        /// One binding source per section, bdsWeight for section one through bdsWeight7 for section
        /// seven, in the same order as gdWeight to gdWeight7.
        /// </summary>
        private System.Windows.Forms.BindingSource bdsWeight;
        private System.Windows.Forms.BindingSource bdsWeight2;
        private System.Windows.Forms.BindingSource bdsWeight3;
        private System.Windows.Forms.BindingSource bdsWeight4;
        private System.Windows.Forms.BindingSource bdsWeight5;
        private System.Windows.Forms.BindingSource bdsWeight6;
        private System.Windows.Forms.BindingSource bdsWeight7;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl17;
        /// <summary>
        /// The section-one grid with view gvWeight. Sections two to seven repeat the same set of
        /// grid, view, five columns, button-edit repository item, base and end weight boxes, add
        /// button and layout items, with the suffix 2 to 7.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gdWeight;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWeight;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// A button-edit repository item for a grid column. Each section grid declares its own,
        /// resOperation1 to resOperation7.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resOperation1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// The section-one base weight box. The edit constructor disables it and its six
        /// counterparts, so base weights cannot be typed in edit mode.
        /// </summary>
        private TextEdit txtBaseWeight;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The section-one end weight box. Unlike the base weight boxes, the constructors leave the
        /// end weight boxes enabled.
        /// </summary>
        private TextEdit txtEndWeight1;
        private SimpleButton btnAddWeight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private DevExpress.XtraGrid.GridControl gdWeight2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWeight2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resOperation2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private TextEdit txtBaseWeight2;
        private System.Windows.Forms.Label label1;
        private TextEdit txtEndWeight2;
        private SimpleButton btnAddWeight2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraLayout.LayoutControl layoutControl16;
        private DevExpress.XtraGrid.GridControl gdWeight3;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWeight3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resOperation3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private TextEdit txtBaseWeight3;
        private System.Windows.Forms.Label label2;
        private TextEdit txtEndWeight3;
        private SimpleButton btnAddWeight3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraLayout.LayoutControl layoutControl18;
        private DevExpress.XtraGrid.GridControl gdWeight4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWeight4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resOperation4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private TextEdit txtBaseWeight4;
        private System.Windows.Forms.Label label3;
        private TextEdit txtEndWeight4;
        private SimpleButton btnAddWeight4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraLayout.LayoutControl layoutControl19;
        private DevExpress.XtraGrid.GridControl gdWeight5;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWeight5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resOperation5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private TextEdit txtBaseWeight5;
        private System.Windows.Forms.Label label4;
        private TextEdit txtEndWeight5;
        /// <summary>
        /// The fifth section's add button carries this name, not btnAddWeight5, so search for it by
        /// this name.
        /// </summary>
        private SimpleButton simpleButton4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraLayout.LayoutControl layoutControl20;
        private DevExpress.XtraGrid.GridControl gdWeight6;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWeight6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resOperation6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private TextEdit txtBaseWeight6;
        private System.Windows.Forms.Label label5;
        private TextEdit txtEndWeight6;
        private SimpleButton btnAddWeight6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraLayout.LayoutControl layoutControl21;
        private DevExpress.XtraGrid.GridControl gdWeight7;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWeight7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit resOperation7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private TextEdit txtBaseWeight7;
        private System.Windows.Forms.Label label7;
        private TextEdit txtEndWeight7;
        private SimpleButton btnAddWeight7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        /// <summary>
        /// The DevExpress error provider for the form, for marking input errors on editors.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider error;
        /// <summary>
        /// Clear buttons, one per section, btnClear1 to btnClear7, each with its own layout item
        /// and empty space item.
        /// </summary>
        private SimpleButton btnClear1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private SimpleButton btnClear2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private SimpleButton btnClear3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private SimpleButton btnClear4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private SimpleButton btnClear5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private SimpleButton btnClear6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private SimpleButton btnClear7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        /// <summary>
        /// The container for the form's non-visual components. It is null until InitializeComponent
        /// runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Add mode: this only builds the controls. isUpdate stays false, WeightSection stays 1,
        /// every DicUpdate flag stays false, FeeFormulaBll stays null and all base weight boxes
        /// stay enabled.
        /// </summary>
        public FrmAverageWeightfeeformula() {
            // InitializeComponent assigns the control fields, which are null before this call.
            InitializeComponent();
        }

        #region 修改界面赋值
        /// <summary>
        /// Edit mode: model is the formula being changed, startGroup the group it belongs to, and
        /// list the entries that set the section count. A null startGroup throws at its groupName
        /// read, and a null list throws in GroupBy, so callers must pass all three.
        /// </summary>
        public FrmAverageWeightfeeformula(LhAverageWeightFeeFormula model, LhStartGroup startGroup, List<LhAverageWeightFeeFormula> list)
        {
            // Must run first, because txtStartGroup and the base weight boxes used below are null
            // until it does.
            InitializeComponent();
            //赋值修改的对象
            ModifyEntity = model;
            // Reading groupName is the first use of startGroup, so a null group fails here, before
            // any field is changed.
            txtStartGroup.Text = startGroup.groupName;
            // Replaces the default empty group created at the field declaration.
            StartGroup = startGroup;
            // startDate is nullable. When it is null, OldStartTime gets the default DateTime value
            // rather than staying unset.
            OldStartTime = model.startDate ?? new DateTime();
            // Writes the logged-in user's station id into the incoming model as its creating
            // organization code. This is the same reference just stored in ModifyEntity.
            model.createOrgCode = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.StationId;

            //创建均费bll
            FeeFormulaBll = new LhAverageWeightFeeFormulaBll();

            #region 修改后的数据
            // Clear empties only the form's own initial empty list, because the next line repoints
            // the field at the caller's list.
            ListUpdateModels.Clear();
            // List<T> is a reference type, so the field now refers to the caller's list itself.
            // Adding to or removing from ListUpdateModels changes the caller's list too.
            ListUpdateModels = list;

            //计算重量段数
            WeightSection = ListUpdateModels.GroupBy(m => m.startWeight).ToList().Count;

            // This runs once per weight section, so flags 1..WeightSection are set. Example: three
            // entries across two start weights set flags 1 and 2. An empty list sets no flag, and
            // its section count is 0, replacing the default of 1.
            for (int i = 1; i <= WeightSection && DicUpdate.ContainsKey(i); i++)
            {
                // Only the existing keys 1 to 7 are set; no key is added.
                DicUpdate[i] = true;
            }

            // Set after the section flags, so the form is in edit mode from here on.
            isUpdate = true;
            // The seven base weight boxes are disabled one by one, whatever the section count.
            // Even with an empty list, where no DicUpdate flag is set, all seven are locked.
            txtBaseWeight.Enabled = false;
            txtBaseWeight2.Enabled = false;
            txtBaseWeight3.Enabled = false;
            txtBaseWeight4.Enabled = false;
            txtBaseWeight5.Enabled = false;
            txtBaseWeight6.Enabled = false;
            txtBaseWeight7.Enabled = false;
            #endregion
        }
        #endregion
    }
}
