/*
 * Runs a paged search over quality-check records and two Excel-style exports built from direct
 * SQL. The constructor fills the lookups and, based on the caller's function rights, shows either
 * the locked or preset combo cbbQualityUser or the free autocomplete box atxtQuatilyUser with the
 * group selector; which of these is visible later decides how the user and group filters are
 * built. SetConditions turns the filter controls into the shared QualityQueryCriterion, and the
 * pager callback and both export handlers all read that object, so SetConditions runs first in
 * each of them. ShowEdit lets another screen pre-fill the filters and start a search, and the
 * grid's row button opens a complaint or order detail form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Client.Common;
using C5.CRM.Client.Ord;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;
using System.Linq;
using C5.CRM.Client.InternationalExpress;

namespace C5.CRM.Client.MassDetection
{
    using Util = C5.CRM.Client.InternationalExpress.Util;
    /// <summary>
    /// 质检查询
    /// </summary>
    [NORRAREL.Framework.Client.CoreManager.View("/MassDetection/FrmQualityQuery")]
    public partial class FrmQualityQuery : FrmBase
    {
        /// <summary>
        /// Holds the date-edit controllers made in the constructor so they stay referenced for the
        /// form's lifetime; only one is added.
        /// </summary>
        private readonly List<DateEditController> _dateEditControllers;
        /// <summary>
        /// Backing field of QualityQueryCriterion; it stays null until SetConditions first runs,
        /// and each later call replaces it with a new object.
        /// </summary>
        private QualityQueryCriterion dm;
        /// <summary>
        /// Counts finished detail exports; once it is above zero, btnExportDetails_Click first
        /// strips the bands and columns that an earlier export added to bandedGridView1.
        /// </summary>
        int _exportCount = 0;

        /// <summary>
        /// 获取或设置当前查询条件
        /// </summary>
        public QualityQueryCriterion QualityQueryCriterion
        {
            get { return dm; }
            set { dm = value; }
        }

        /// <summary>
        /// 质检查询
        /// </summary>
        public FrmQualityQuery()
        {

            _dateEditControllers = new List<DateEditController>();
            InitializeComponent();

            // btnExportDetails_Click swaps bindingSource1.DataSource for each export, so
            // gridControl2 always shows the table built by the latest export.
            this.gridControl2.DataSource = this.bindingSource1;


            // The pager shares gridControl1's binding source and raises LoadData, handled by
            // pgQualityQuery_LoadData, whenever it needs a page.
            this.pgQualityQuery.BindingSource = this.bindsource1;
            this.pgQualityQuery.LoadData += new PagerControl.LoadDataEventHandler(pgQualityQuery_LoadData);
            // Overrides the page size of 15 set in the designer.
            this.pgQualityQuery.PageSize = 20;
            // Widens the row indicator to make room for the row numbers drawn by
            // gridView1_CustomDrawRowIndicator.
            this.gridView1.IndicatorWidth = 40;
            MdmGridLookUpEditHelper.InitAllUser(this.rpiCreateUser);
            // Links the start and end date editors through a controller built with the argument 1.
            this._dateEditControllers.Add(DateEditController.LimitMonth(this.txtStart, this.txtEnd, 1));
            GridViewHelper.Readonly(this.gridView1);
            // SetConditions treats an edit value of -1 in this editor as no type filter.
            EnumBindHelper.InitLookUpEdit(cbbQualityType, typeof(QualityType), true);
            // These repository lookups turn the stored ids and enum codes in the read-only grid
            // cells into display text; repositoryItemLookUpEdit2 does the same for the group
            // column of the hidden export grid.
            CrmComboBoxHelper.InitBigType(this.gccbBusinessBigProblemId);
            CrmComboBoxHelper.InitSmallType(this.gccbBusinessSmallProblemId);
            CrmComboBoxHelper.InitComplaintSource(this.gccbComplaintSource);
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbBusinessTypeCode, typeof(BusinessType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccValidFlag, typeof(ValidFlag));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccGroupCode, typeof(QualityCode));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(QualityType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit2, typeof(QualityCode));
            // atxtcheckedUser is the creator filter; a picked suggestion stores the user code in
            // its Tag, which SetConditions reads.
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtcheckedUser);

            //自己质检记录
            if (AuthManager.HasFunctionRight(FunctionID.FrmQualityQueryCaller, FunctionID.Self))
            {
                //COO下游稽核
                if (AuthManager.HasFunctionRight(FunctionID.FrmQualityQuery, FunctionID.FrmQualityQuery_Coo_CheckDown))
                {
                    // With the Self right, cbbQualityUser is filled from one of two staff lists;
                    // if both rights are held, the check-up list is loaded last. Hiding
                    // atxtQuatilyUser keeps the combo as the active user filter.
                    CrmComboBoxHelper.InitBeforeStaffUserInfo(this.cbbQualityUser);
                    this.atxtQuatilyUser.Visible = false;
                }
                //COO上游稽核
                if (AuthManager.HasFunctionRight(FunctionID.FrmQualityQuery, FunctionID.FrmQualityQuery_Coo_CheckUp))
                {
                    // Same layout as above, but with the other staff list.
                    CrmComboBoxHelper.InitBackStaffUserInfo(this.cbbQualityUser);
                    this.atxtQuatilyUser.Visible = false;
                }
            }
            //所有人质检记录
            else
            {
                //COO及其管理员查全部
                if (AuthManager.HasFunctionRight(FunctionID.FrmQualityQueryCaller, FunctionID.FrmQualityQuery_Coo_Admin)
                    || AuthManager.HasFunctionRight(FunctionID.FrmQualityQuery, FunctionID.FrmQualityQuery_Coo_Admin))
                {
                    // Admins type a user name instead of picking from the combo. Hiding
                    // cbbQualityUser is the signal SetConditions and both exports test to switch
                    // to Tag-based user filtering and group-code filtering.
                    this.atxtQuatilyUser.Visible = true;
                    this.cbbQualityUser.Visible = false;
                    // The group selector appears only in this admin layout; SetConditions reads
                    // cmbGroupCode only while it is visible.
                    this.labelControl8.Visible = this.cmbGroupCode.Visible = true;
                    MdmAutoCompleteHelper.InitUserAutoComplete(this.atxtQuatilyUser);
                    EnumBindHelper.InitLookUpEdit(cmbGroupCode, typeof(QualityCode), false);
                }
                //质检员只可以查自己的 质检记录
                else
                {
                    // An ordinary checker is locked to their own records: NullText shows the user
                    // name while EditValue holds the login name, and SetConditions uses the login
                    // name whenever the combo is disabled.
                    this.cbbQualityUser.Properties.NullText = AuthManager.AuthUserInfo.UserName;
                    this.cbbQualityUser.EditValue = AuthManager.AuthUserInfo.LoginName;
                    this.cbbQualityUser.Enabled = false;
                    this.atxtQuatilyUser.Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens this form in the main window with the given user, date range, quality type and
        /// group pre-filled, then runs the search. LoadView is called through Invoke on the main
        /// form so it runs on that form's UI thread.
        /// </summary>
        public void ShowEdit(string userCode, string userName, QualityScore qualityScore, DateTime createstartTime,DateTime createEndTime)
        {
            try
            {
                FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
                frmMainBase.Invoke(new Action(() => frmMainBase.LoadView(this, this.Text, 5)));

                this.txtStart.DateTime = createstartTime;
                this.txtEnd.DateTime = createEndTime;
                // Repeats the constructor's admin test so the pre-filled user lands in whichever
                // user control that layout shows.
                if (AuthManager.HasFunctionRight(FunctionID.FrmQualityQueryCaller, FunctionID.FrmQualityQuery_Coo_Admin) ||
                    AuthManager.HasFunctionRight(FunctionID.FrmQualityQuery, FunctionID.FrmQualityQuery_Coo_Admin))
                {
                    // SetConditions needs both a non-null Tag and non-empty Text here before it
                    // filters by this user.
                    this.atxtQuatilyUser.Tag = userCode;
                    this.atxtQuatilyUser.Text = userName;
                }
                else
                {
                    this.cbbQualityUser.Properties.NullText = userName;
                    this.cbbQualityUser.EditValue = userCode;
                }
                if (this.cbbQualityType.Visible)
                {
                    // The type filter is copied only when the score carries one; otherwise the
                    // editor keeps its current value.
                    if (qualityScore.QualityType.HasValue)
                    {
                        this.cbbQualityType.EditValue = qualityScore.QualityType;
                    }
                }
                // A hidden cbbQualityUser means the admin layout, the only one where cmbGroupCode
                // is shown and read.
                if (qualityScore.GroupCode.HasValue && !this.cbbQualityUser.Visible)
                {
                    this.cmbGroupCode.EditValue = qualityScore.GroupCode;
                }
                // Calls the search handler directly; it ignores both arguments, so passing nulls
                // is enough.
                this.btnSearch_Click(null, null);
            }
            catch (Exception ex)
            {
                // Any failure, including one from LoadView, is reported here and no search runs.
                CommonUI.HandleUIException(ex);
            }
        }

        void FrmQualityQuerySelf_Load(object sender, EventArgs e)
        {
        }
        #region 查询
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Rebuilds the criterion before reloading so the pager callback reads the filters as
            // they are now.
            SetConditions();
            pgQualityQuery.ReLoadData();
        }
        /// <summary>
        /// 分页加载数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        private object pgQualityQuery_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // Asks the CRM service for one page, newest CreateTime first, and returns its body
                // together with the total count. The progress display is closed in finally, so it
                // also closes after an exception.
                ShowProgress("正在加载...");
                // Criterion is whatever SetConditions stored last; paging values come from the
                // pager.
                var pageCriterion = new PageCriterion<QualityQueryCriterion>
                    {
                        PageIndex = pageIndex,
                        PageSize = pageSize,
                        OrderField = "CreateTime DESC",
                        Criterion = QualityQueryCriterion
                    };
                var pageData = ServiceInvoker.Invoke<IMassDetectionService, PageData<QualityQuery>>(service => service.FindPageQualityQueryInfo(pageCriterion), C5.Common.ModuleName.CRM);
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }
            catch (Exception e)
            {
                CommonUI.HandleUIException(e);
            }
            finally
            {
                HideProgress();
            }
            // Reached when the service returns null or an exception was handled; the pager then
            // gets zero records and a null body.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        private void SetConditions()
        {

            // Starts from a new criterion so that no filter from an earlier search carries over;
            // only non-deleted records are asked for.
            QualityQueryCriterion = new QualityQueryCriterion
            {
                BigProblemId = null,
                SmallProblemId = null,
                ComplainTypeId = null,
                DeleteTag = 0
            };
            // The creator filter needs a Tag, which is set by atxtcheckedUser_ItemSelected and
            // cleared by reset, and also visible text.
            if (atxtcheckedUser.Tag != null && !string.IsNullOrEmpty(atxtcheckedUser.Tag.ToString()) && !string.IsNullOrEmpty(atxtcheckedUser.Text))
            {
                QualityQueryCriterion.CreateUserCode = (string)atxtcheckedUser.Tag;
            }
            // Combo layout, three cases: a disabled combo filters by the user's own login; a
            // chosen user filters by that code; a null value or the "all" key instead sets
            // CreateUserCode to the own login, replacing any creator picked above.
            if (this.cbbQualityUser.Visible)
            {
                if (!this.cbbQualityUser.Enabled)
                {
                    QualityQueryCriterion.QualityUserCode = AuthManager.AuthUserInfo.LoginName;
                }
                else if (cbbQualityUser.EditValue != null && cbbQualityUser.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
                {
                    QualityQueryCriterion.QualityUserCode = cbbQualityUser.EditValue.ToString();
                }
                else
                {
                    QualityQueryCriterion.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                }
            }
            else
            {
                // Admin layout: the user code from the last picked suggestion is used only while
                // the box still shows text.
                if (this.atxtQuatilyUser.Tag != null && !string.IsNullOrEmpty(this.atxtQuatilyUser.Text))
                {
                    QualityQueryCriterion.QualityUserCode = this.atxtQuatilyUser.Tag as string;
                }
            }
            if (!string.IsNullOrEmpty(txtStart.Text))
            {
                // The day is kept and the time set to 00:00:00, and the end below to 23:59:59, so
                // both picked days are covered in full. An empty editor leaves that bound null.
                QualityQueryCriterion.CreateStartTime = DateTime.Parse(txtStart.DateTime.ToString("yyyy-MM-dd 00:00:00"));
            }
            if (!string.IsNullOrEmpty(txtEnd.Text))
            {
                QualityQueryCriterion.CreateEndTime = DateTime.Parse(txtEnd.DateTime.ToString("yyyy-MM-dd 23:59:59"));
            }
            // -1 stands for all types, so no type filter is set for it.
            if (cbbQualityType.EditValue != null && Convert.ToInt32(cbbQualityType.EditValue) != -1)
            {
                QualityQueryCriterion.QualityType = Convert.ToInt32(cbbQualityType.EditValue);
            }
            // Only the admin layout filters by group; the "all" key is skipped and other values
            // are stored as Int16.
            if (cmbGroupCode.Visible && cmbGroupCode.EditValue != null && cmbGroupCode.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
            {
                QualityQueryCriterion.GroupCode = Convert.ToInt16(cmbGroupCode.EditValue);
            }
        }

        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the creator filter and sets the dates to the month before the current system
            // time; it does not run a search.
            atxtcheckedUser.Tag = null;
            atxtcheckedUser.Text = string.Empty;
            txtStart.DateTime = CoreTime.SystemTime.AddMonths(-1);
            txtEnd.DateTime = CoreTime.SystemTime;
            cbbQualityType.ItemIndex = 0;
            // Only an enabled combo goes back to its first item, so a locked checker keeps their
            // own login.
            if (cbbQualityUser.Enabled == true)
            {
                cbbQualityUser.ItemIndex = 0;
            }
        }

        /// <summary>
        /// 查看订单详情按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // Opens the detail of the focused row. Rows of group CooBuyShopUp go to the order
                // quality form; all others, including rows with no group, go to the complaint
                // quality form.
                var qualityQuery = this.gridView1.GetFocusedRow() as QualityQuery;
                if (qualityQuery == null) return;
                if (qualityQuery.GroupCode == null || (int)qualityQuery.GroupCode != (int)QualityCode.CooBuyShopUp)
                {
                    var qualityAcceptQueryCriterion = new QualityAcceptQueryCriterion
                        {
                            Id = qualityQuery.CompliantId
                        };

                    // The complaint detail is looked up by the row's CompliantId, and the first
                    // match, or null when there is none, is shown read-only.
                    var qualityAcceptQueryList = ServiceInvoker.Invoke<IMassDetectionService, IList<QualityAcceptQuery>>(service => service.FindQualityAcceptQuery(qualityAcceptQueryCriterion), C5.Common.ModuleName.CRM);
                    //查询质检详情
                    FrmQuality frmQuality = new FrmQuality();
                    var qualityAcceptQuery = qualityAcceptQueryList.Count > 0 ? qualityAcceptQueryList[0] : null;

                    frmQuality.ShowEdit(qualityAcceptQuery, qualityQuery.QualityType, 0);
                    frmQuality.HideCommit();
                }
                else
                {
                    // The order route loads orders by the same CompliantId and copies the first
                    // one into the OrderInfo type used by FrmOrderQuality.
                    var qualityOrderList =
                       ServiceInvoker.Invoke<C5.CRM.Service.Contract.IService.ICalderenOrderService, IList<C5OrderInfo>>(ser => ser.FindOrderListById(qualityQuery.CompliantId),
                                             C5.Common.ModuleName.CRM);
                    var orderFrm = new FrmOrderQuality();
                    var orderInfo = new OrderInfo();//订单信息
                    if (qualityOrderList != null && qualityOrderList.Count > 0)
                    {
                        MyConvert(qualityOrderList[0], orderInfo);
                    }
                    // ShowEdit is called only when the copied order has a QualityState, while
                    // HideCommit is called either way.
                    if (orderInfo.QualityState != null)
                    {
                        orderFrm.ShowEdit(orderInfo, (int)orderInfo.QualityState);
                    }
                    orderFrm.HideCommit();
                }
            }
            catch (Exception ex)
            {
                // Errors from either route are shown as a message box with the exception text.
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// c5OrderInfo转化为orderInfo（旧的）
        /// </summary>
        /// <typeparam name="TSource"></typeparam>
        /// <typeparam name="TTarget"></typeparam>
        /// <param name="aSource"></param>
        /// <param name="aTarget"></param>
        public static void MyConvert<TSource, TTarget>(TSource aSource, TTarget aTarget)
        {
            // Copies each property that both objects have with the same name and the same type
            // once Nullable is unwrapped. Intersect compares the anonymous objects by Name and
            // Type, so int? QualityState on the source matches int QualityState on the target,
            // while a same-named string and int are skipped. Source properties come from the
            // static type TSource, target ones from the runtime type.
            var sourceProperties = typeof(TSource)
              .GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
              .Cast<System.Reflection.PropertyInfo>()
              .Where(aProp => aProp.CanRead)
              .Select(aProp => new { aProp.Name, Type = Nullable.GetUnderlyingType(aProp.PropertyType) ?? aProp.PropertyType })
              .ToList();

            var destProperties = aTarget.GetType()
                .GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Cast<System.Reflection.PropertyInfo>()
                .Where(aProp => aProp.CanWrite)
                .Select(aProp => new { aProp.Name, Type = Nullable.GetUnderlyingType(aProp.PropertyType) ?? aProp.PropertyType })
                .ToList();

            var commonProperties = sourceProperties.Intersect(destProperties).ToList();

            foreach (var aProperty in commonProperties)
            {
                // The value is read and written by name, looked up again on the runtime types of
                // both objects.
                var value = aSource.GetType().GetProperty(aProperty.Name).GetValue(aSource, null);
                aTarget.GetType().GetProperty(aProperty.Name).SetValue(aTarget, value, null);
            }
        }

        /// <summary>
        /// 界面美化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Colours the text of the QualityType column only: blue for order checks, dark green
            // for complaint checks; other values and columns keep the default look.
            Color red = Color.Blue;
            AppearanceDefault apper = new AppearanceDefault(red, Color.Empty, Color.Empty);
            Color green = Color.DarkGreen;
            AppearanceDefault apper1 = new AppearanceDefault(green, Color.Empty, Color.Empty);
            if (e.Column.FieldName == "QualityType")
            {
                // Convert.ToInt32 throws on DBNull, so empty cells are skipped before the switch.
                if (gridView1.GetRowCellValue(e.RowHandle, "QualityType") != DBNull.Value)
                {
                    switch (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "QualityType")))
                    {
                        case (int)QualityType.OrderQuarity:
                            DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, apper);
                            break;
                        case (int)QualityType.ComplainQuarity:
                            DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, apper1);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 使序号连续下来
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Draws 1-based row numbers, e.g. handle 0 shows "1". Negative handles are not data
            // rows and are left alone. The grid holds only the current page, so numbering starts
            // at 1 on each page.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// 设置CheckedCombobox是否可以编辑，是否可以弹出下拉框，是否显示箭头button，若为不可编辑状态，checkedcombobox的下拉按钮也不可做视觉处理成button状
        /// </summary>
        /// <param name="state"></param>
        private void SetTriggersState(bool state)
        {
            // Sets the triggers of the quality-user autocomplete box; atxtQuatilyUser_ItemSelected
            // turns them off while it writes the picked values and back on afterwards.
            atxtQuatilyUser.TriggersEnabled = state;
            atxtQuatilyUser.TriggersEnabled = state;
        }

        #region 质检人
        private void atxtQuatilyUser_ItemSelected(object obj)
        {
            // Only a DataRowView selection is used: the real name goes to Text and the user code
            // to Tag, which SetConditions reads.
            var dataRow = obj as System.Data.DataRowView;

            if (dataRow != null)
            {
                this.SetTriggersState(false);
                this.atxtQuatilyUser.Text = dataRow[GlobalConst.Field.REALNAME].ToString();
                this.atxtQuatilyUser.Tag = dataRow[GlobalConst.Field.USER_CODE].ToString();
                this.SetTriggersState(true);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// 导出方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportDetails_Click(object sender, EventArgs e)
        {
            // Exports one row per checker with a column per scored project. It queries
            // PM_QualityScore with the current filters, pivots the rows by oriqualityname, loads
            // the project names for the band headers, and exports through the hidden gridControl2.
            DataSet dataSet;
            SetConditions();
            List<ParameterInfo> parameterInfos = new List<ParameterInfo>();
            string sql = @"select oriqualityname,ProjectName,groupcode,qualityusercode,qualitytotal,name,mobile,time,projectid,itemid,typeid from PM_QualityScore 
                          where deletetag=@deletetag and projecttag=0 and createtime>=@start and createtime<=@end";
            // Admin layout always filters by group; Convert.ToInt32 turns a null group value into
            // 0.
            if (this.cbbQualityUser.Visible == false)
            {
                sql += " and groupcode=@groupcode";
                if (QualityQueryCriterion.QualityType != null)
                {
                    sql += " and qualityType=@qualityType";
                }
            }
            else
            {
                // Combo layout leaves out group code 17; both layouts add the type clause under
                // the same condition used for its parameter further down.
                sql += " and groupcode<>17";
                if (QualityQueryCriterion.QualityType != null)
                {
                    sql += " and qualityType=@qualityType";
                }
            }
            parameterInfos.Add(new ParameterInfo("start", QualityQueryCriterion.CreateStartTime));
            parameterInfos.Add(new ParameterInfo("end", QualityQueryCriterion.CreateEndTime));
            parameterInfos.Add(new ParameterInfo("deletetag", 0));
            if (this.cbbQualityUser.Visible == false)
            {
                // The value is converted from the group selected in cmbGroupCode.
                parameterInfos.Add(new ParameterInfo("groupcode", Convert.ToInt32(cmbGroupCode.EditValue)));
                if (!string.IsNullOrEmpty(this.atxtQuatilyUser.Text) && this.atxtQuatilyUser.Tag != null)
                {
                    sql += " and qualityusercode=@qualityusercode";
                    parameterInfos.Add(new ParameterInfo("qualityusercode", this.QualityQueryCriterion.QualityUserCode));
                }
            }
            else
            {
                // The "all" entry in an enabled combo filters by CreateUserCode, which
                // SetConditions set to the own login for that case; otherwise a chosen or locked
                // user code is used when there is one.
                if (ComboCommonValue.ComboAllKey.ToString().Equals(cbbQualityUser.EditValue==null?null:cbbQualityUser.EditValue.ToString()) && this.cbbQualityUser.Enabled==true)
                {
                    sql += " and groupcode<>17 and qualityusercode=@qualityusercode";
                    parameterInfos.Add(new ParameterInfo("qualityusercode", QualityQueryCriterion.CreateUserCode));
                }
                else if (!string.IsNullOrEmpty(this.QualityQueryCriterion.QualityUserCode))
                {
                    sql += " and qualityusercode=@qualityusercode";
                    parameterInfos.Add(new ParameterInfo("qualityusercode", this.QualityQueryCriterion.QualityUserCode));
                }
            }
            if (this.QualityQueryCriterion.QualityType != null)
            {
                parameterInfos.Add(new ParameterInfo("qualityType", this.QualityQueryCriterion.QualityType));
            }
            // Only the first returned table is read.
            dataSet = WcfDataAccessHelper.ExecuteDataset(sql, new string[] { "Table", "Table1", "Table2" }, parameterInfos, C5.Common.ModuleName.CRM);
            // Seven fixed columns; one more column per project id is added while the rows are
            // pivoted.
            DataTable resulTable = new DataTable();
            resulTable.Columns.Add("ProjectName");
            resulTable.Columns.Add("groupcode");
            resulTable.Columns.Add("qualityusercode");
            resulTable.Columns.Add("qualitytotal");
            resulTable.Columns.Add("name");
            resulTable.Columns.Add("mobile");
            resulTable.Columns.Add("time");
            DataTable dataTable = dataSet.Tables[0];
            IList<string> duList = new List<string>();
            //质检员循环
            if (dataTable.Rows.Count > 0)
            {

                // Each distinct oriqualityname gives one result row. Its fixed fields are
                // overwritten by every matching row, so the last one wins. E.g. two rows for one
                // checker with projectid 5 and 8 give one row with columns "5" and "8".
                DataView view = new DataView(dataTable);
                foreach (DataRow dr in view.ToTable(true, new string[] { "oriqualityname" }).Rows)
                {
                    // Single quotes are doubled so the name stays a valid DataTable filter
                    // literal.
                    DataRow[] rows = dataTable.Select(string.Format("oriqualityname='{0}'", Convert.ToString(dr["oriqualityname"]).Replace("'", "''")));
                    DataRow drr = resulTable.NewRow();
                    foreach (DataRow dr1 in rows)
                    {
                        drr["ProjectName"] = dr1["ProjectName"];
                        drr["groupcode"] = dr1["groupcode"];
                        drr["qualityusercode"] = dr1["qualityusercode"];
                        drr["qualitytotal"] = dr1["qualitytotal"];
                        drr["name"] = dr1["name"];
                        drr["mobile"] = dr1["mobile"];
                        drr["time"] = dr1["time"];
                        // duList keeps project ids in first-seen order so each becomes a column
                        // once and later feeds the project query.
                        if (!ISHave(duList, dr1["projectid"].ToString()))
                        {
                            duList.Add(dr1["projectid"].ToString());
                            resulTable.Columns.Add(dr1["projectid"].ToString());
                        }
                        // Score-type rows put their itemid into the project's cell; any other type
                        // writes 0.
                        if (dr1["typeid"].ToString() == Convert.ToString((int)TypeIdEnum.QualityScoreType))
                        {
                            drr[dr1["projectid"].ToString()] = dr1["itemid"].ToString();
                        }
                        else
                        {
                            drr[dr1["projectid"].ToString()] = 0;
                        }

                    }
                    resulTable.Rows.Add(drr);
                }
                //查询质检项目
                string projectSql = "select parentid,parentname,projectid,projectname from PM_QualityProject where projectid in (";
                // Builds one parameter per id, e.g. three ids give "in
                // (@projectid0,@projectid1,@projectid2)". This block runs only when rows exist,
                // and each row adds its id to duList, so the list is never empty here.
                List<ParameterInfo> projectParameters = new List<ParameterInfo>();
                for (int i = 0; i < duList.Count; i++)
                {
                    string projectId = duList[i];
                    if (i > 0)
                    {
                        projectSql = projectSql + ",@projectid" + i;
                    }
                    else
                    {
                        projectSql = projectSql + "@projectid" + i;
                    }
                    projectParameters.Add(new ParameterInfo("projectid" + i, projectId));
                }
                projectSql += ")";
                DataSet ds = WcfDataAccessHelper.ExecuteDataset(projectSql, new string[] { "Table3", "Table2", "Table4" }, projectParameters, C5.Common.ModuleName.CRM);
                // Distinct parent id and name pairs become bands; each child project becomes a
                // column whose FieldName is its project id, matching the pivot column names so the
                // cells bind.
                DataView dataViews = new DataView(ds.Tables[0]);
                DataTable dataTables = dataViews.ToTable(true, new string[] { "parentid", "parentname" });
                if (_exportCount > 0)
                {
                    // On a repeated export, bands other than gridBand1 and columns named
                    // gridBandColumn* are removed; i-- makes up for the shift in indices after
                    // each Remove.
                    for (int i = 0; i < this.bandedGridView1.Bands.Count; i++)
                    {
                        var band = this.bandedGridView1.Bands[i];
                        if (band.Name != "gridBand1")
                        {
                            this.bandedGridView1.Bands.Remove(band);
                            i--;
                        }
                    }
                    for (int i = 0; i < this.bandedGridView1.Columns.Count; i++)
                    {
                        var column = this.bandedGridView1.Columns[i];
                        if (column.Name.StartsWith("gridBandColumn"))
                        {
                            this.bandedGridView1.Columns.Remove(column);
                            i--;
                        }
                    }
                }
                foreach (DataRow dr in dataTables.Rows)
                {
                    GridBand gbc = new GridBand()
                    {
                        Caption = dr["parentname"].ToString(),
                    };
                    foreach (DataRow dr1 in ds.Tables[0].Select(string.Format("parentid={0}", dr["parentid"])))
                    {
                        BandedGridColumn bgc = new BandedGridColumn
                        {
                            Caption = dr1["projectname"].ToString(),
                            FieldName = dr1["projectid"].ToString(),
                            Name = "gridBandColumn" + dr1["projectid"],
                            Visible = true
                        };
                        bgc.Width = bgc.GetBestWidth();
                        this.bandedGridView1.Columns.Add(bgc);
                        gbc.Columns.Add(bgc);
                    }
                    this.bandedGridView1.Bands.Add(gbc);
                }
            }

            // Field names are set to the lower-case column names the result table uses.
            this.col_Mobile.FieldName = "mobile";
            this.col_time.FieldName = "time";
            bindingSource1.DataSource = resulTable;
            Util.ExportBestWith(this.bandedGridView1);
            // The title uses cbbQualityUser's text; gridControl2 is visible only during the
            // export, and _exportCount grows even when no rows were found.
            string reportTitle = this.cbbQualityUser.Text + "质检得分表";
            this.gridControl2.Visible = true;
            Util.Export(reportTitle, this.gridControl2,()=>resulTable);
            this.gridControl2.Visible = false;
            _exportCount++;
        }
        /// <summary>
        /// 判断是否存在，去除重复列名
        /// </summary>
        /// <returns></returns>
        private bool ISHave(IList<string> list, string id)
        {
            // Exact string match with a linear scan.
            return list.Any(s => s == id);
        }
          
        private void atxtQuatilyUser_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 导出人均校验分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Builds one batch of three SELECT statements sharing a single parameter list, so each
            // statement uses suffixed parameter names (groupcode, groupcode1, groupcode2); only
            // the first result table is turned into the export.
            SetConditions();
            List<ParameterInfo> parameterInfos = new List<ParameterInfo>();
            bool isAllUser = ComboCommonValue.ComboAllKey.ToString().Equals(cbbQualityUser.EditValue == null ? null : cbbQualityUser.EditValue.ToString());

            //按质检员追加条件与参数
            Func<string, string, string, string, string> userFilter = (groupParameter, userParameter, userCondition, userConditionExceptGroup) =>
            {
                // Adds the parameters and returns the clause for one statement. Admin layout
                // always adds the group value, and adds a user clause only when a user was picked.
                // The "all" entry in an enabled combo filters by CreateUserCode and leaves out
                // group 17. Otherwise a set QualityUserCode is used, and an empty string means no
                // user filter.
                if (this.cbbQualityUser.Visible == false)
                {
                    parameterInfos.Add(new ParameterInfo(groupParameter, Convert.ToInt32(cmbGroupCode.EditValue)));
                    if (!string.IsNullOrEmpty(this.atxtQuatilyUser.Text) && this.atxtQuatilyUser.Tag != null)
                    {
                        parameterInfos.Add(new ParameterInfo(userParameter, this.QualityQueryCriterion.QualityUserCode));
                        return userCondition;
                    }
                }
                else if (isAllUser && this.cbbQualityUser.Enabled == true)
                {
                    parameterInfos.Add(new ParameterInfo(userParameter, QualityQueryCriterion.CreateUserCode));
                    return userConditionExceptGroup;
                }
                else if (!string.IsNullOrEmpty(this.QualityQueryCriterion.QualityUserCode))
                {
                    parameterInfos.Add(new ParameterInfo(userParameter, this.QualityQueryCriterion.QualityUserCode));
                    return userCondition;
                }
                return string.Empty;
            };

            // Groups by user, project and item: penalty sum, item count, and counts and score
            // totals for qualitytype 20 and 30, named as order and complaint in the aliases.
            string sql = @"select qualityusercode,qualitytotal,projectname,itemname,itemid,sum(ifnull(personmarks,0)) as penaltypoints,count(1) as itemcount,
                          sum(case when qualitytype=20 then 1 else 0 end) as OrderCount,sum(case when qualitytype=20 then ifnull(qualityscore,0) else 0 end) as OrderScore,
                          sum(case when qualitytype=30 then 1 else 0 end) as ComplaintCount,sum(case when qualitytype=30 then ifnull(qualityscore,0) else 0 end) as ComplaintScore 
                          from PM_QualityScore where deletetag=@deletetag and projecttag=0 and createtime>=@start and createtime<=@end";
            if (this.cbbQualityUser.Visible == false)
            {
                sql += " and groupcode=@groupcode";
            }
            parameterInfos.Add(new ParameterInfo("start", QualityQueryCriterion.CreateStartTime));
            parameterInfos.Add(new ParameterInfo("end", QualityQueryCriterion.CreateEndTime));
            parameterInfos.Add(new ParameterInfo("deletetag", 0));
            sql += userFilter("groupcode", "qualityusercode", " and qualityusercode=@qualityusercode", " and groupcode<>17 and qualityusercode=@qualityusercode");

            // The second statement sums order scores per CompliantId first, then takes the
            // minimum, count and total per user and code; the third sums personmarks of projecttag
            // 5 records per user.
            sql += @" group by qualityusercode,qualitytotal,projectname,itemname,itemid order by qualityusercode;
select o.QualityUserCode qualityusercode,o.QualityCode groupcode,ifnull(MIN(o.QualityScore),0) mqualityscore,COUNT(1) as countquality,CAST(ifnull(SUM(o.QualityScore),0) AS SIGNED) squalityscore from 
	(select CompliantId,QualityUserCode,QualityCode,sum(QualityScore) as QualityScore from PM_OrderQuality where DeleteTag=@deletetag1 and QualityTime between @timeFrom and @timeTo";
            if (this.cbbQualityUser.Visible == false)
            {
                sql += " and QualityCode=@groupcode1";
            }
            parameterInfos.Add(new ParameterInfo("timeFrom", QualityQueryCriterion.CreateStartTime));
            parameterInfos.Add(new ParameterInfo("timeTo", QualityQueryCriterion.CreateEndTime));
            parameterInfos.Add(new ParameterInfo("deletetag1", 0));
            sql += userFilter("groupcode1", "qualityusercode1", " and QualityUserCode=@qualityusercode1", " and QualityCode<>17 and QualityUserCode=@qualityusercode1");

            sql += @" group by CompliantId,QualityUserCode,QualityCode) o group by o.QualityUserCode,o.QualityCode;
select qualityusercode,sum(ifnull(personmarks,0)) as personmarks from PM_QUALITYSCORE where Deletetag=@deletetag2 and Projecttag=5 and CreateTime between @timeFrom2 and @timeTo2";
            if (this.cbbQualityUser.Visible == false)
            {
                sql += " and groupcode=@groupcode2";
            }
            parameterInfos.Add(new ParameterInfo("timeFrom2", QualityQueryCriterion.CreateStartTime));
            parameterInfos.Add(new ParameterInfo("timeTo2", QualityQueryCriterion.CreateEndTime));
            parameterInfos.Add(new ParameterInfo("deletetag2", 0));
            sql += userFilter("groupcode2", "qualityusercode2", " and qualityusercode=@qualityusercode2", " and groupcode<>17 and qualityusercode=@qualityusercode2");

            sql += " group by qualityusercode";
            DataSet dataSet = WcfDataAccessHelper.ExecuteDataset(sql, new string[] { "Table", "Table1", "Table2", "Table3" }, parameterInfos, C5.Common.ModuleName.CRM);
            if (dataSet.Tables.Count > 0)
            {
                IList<string> columnNames = new List<string>();
                int rowIndex = 0;
                string lastUserCode = "";
                DataTable resulTable = new DataTable();
                // Eight fixed columns; penalty and item columns are added as the rows introduce
                // them.
                DataColumn[] dc = { new DataColumn("GroupName"), new DataColumn("CheckUser"), new DataColumn("QualityTotal"), new DataColumn("OrderAverage"), new DataColumn("ComplaintAverage"), new DataColumn("OrderCount"), new DataColumn("ComplaintCount"), new DataColumn("TotalAverage") };
                resulTable.Columns.AddRange(dc);

                //按质检员生成一行得分
                Func<DataRow, DataRow> newScoreRow = source =>
                {
                    // Averages come from the row that starts each user, rounded to 2 places; a
                    // zero count gives 0. E.g. OrderScore 180 over 2 and ComplaintScore 50 over 1
                    // give 90, 50 and a total of (180+50)/3 = 76.67.
                    DataRow row = resulTable.NewRow();
                    row["GroupName"] = this.cmbGroupCode.Text;
                    row["CheckUser"] = source["qualityusercode"];
                    row["QualityTotal"] = source["qualitytotal"];
                    if (Convert.ToInt32(source["OrderCount"]) > 0)
                    {
                        row["OrderAverage"] = Math.Round(Convert.ToDouble(source["OrderScore"]) / Convert.ToInt32(source["OrderCount"]), 2);
                    }
                    else
                    {
                        row["OrderAverage"] = "0";
                    }
                    if (Convert.ToInt32(source["ComplaintCount"]) > 0)
                    {
                        row["ComplaintAverage"] = Math.Round(Convert.ToDouble(source["ComplaintScore"]) / Convert.ToInt32(source["ComplaintCount"]), 2);
                    }
                    else
                    {
                        row["ComplaintAverage"] = "0";
                    }
                    row["OrderCount"] = source["OrderCount"];
                    row["ComplaintCount"] = source["ComplaintCount"];
                    if (Convert.ToInt32(source["OrderCount"]) > 0 || Convert.ToInt32(source["ComplaintCount"]) > 0)
                    {
                        row["TotalAverage"] = Math.Round((Convert.ToDouble(source["OrderScore"]) + Convert.ToDouble(source["ComplaintScore"])) / (Convert.ToInt32(source["ComplaintCount"]) + Convert.ToInt32(source["OrderCount"])), 2);
                    }
                    else
                    {
                        row["TotalAverage"] = 0;
                    }
                    return row;
                };

                //列不存在时先增加列，再写入当前质检员行
                Action<string, object> setCell = (columnName, value) =>
                {
                    // Adds the column the first time a name is met, then writes into the current
                    // user's row, resulTable.Rows[rowIndex].
                    if (!columnNames.Contains(columnName))
                    {
                        resulTable.Columns.Add(new DataColumn(columnName));
                        columnNames.Add(columnName);
                    }
                    resulTable.Rows[rowIndex][columnName] = value;
                };

                // Rows arrive ordered by qualityusercode, so a change of code starts a new output
                // row. E.g. user A with items X(1) and Y(2) under project P gives one row: its
                // "扣分-P" cell sums both penalty values, and the X(1) and Y(2) cells hold the item
                // counts.
                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    string penaltyColumn = string.Concat("扣分-", dr["projectname"]);
                    string itemColumn = string.Format("{0}({1})", dr["itemname"], dr["itemid"]);
                    if (string.IsNullOrEmpty(lastUserCode))
                    {
                        resulTable.Columns.AddRange(new DataColumn[] { new DataColumn(penaltyColumn), new DataColumn(itemColumn) });
                        DataRow drr = newScoreRow(dr);
                        lastUserCode = dr["qualityusercode"].ToString();
                        drr[itemColumn] = dr["itemcount"];
                        columnNames.Add(penaltyColumn);
                        columnNames.Add(itemColumn);
                        drr[penaltyColumn] = dr["penaltypoints"];
                        resulTable.Rows.Add(drr);
                    }
                    else if (lastUserCode == dr["qualityusercode"].ToString())
                    {
                        // DBNull means this user has no penalty yet for the project, so the new
                        // value is written as is; otherwise the two are added as decimals.
                        object penalty = columnNames.Contains(penaltyColumn) ? resulTable.Rows[rowIndex][penaltyColumn] : DBNull.Value;
                        setCell(penaltyColumn, penalty is DBNull ? dr["penaltypoints"] : (object)(Convert.ToDecimal(penalty) + Convert.ToDecimal(dr["penaltypoints"])));
                        setCell(itemColumn, dr["itemcount"]);
                    }
                    else
                    {
                        rowIndex++;
                        DataRow drr = newScoreRow(dr);
                        lastUserCode = dr["qualityusercode"].ToString();
                        resulTable.Rows.Add(drr);
                        setCell(penaltyColumn, dr["penaltypoints"]);
                        setCell(itemColumn, dr["itemcount"]);
                    }
                }
                // Nothing is exported when no row was built.
                if (resulTable.Rows.Count == 0)
                {
                    CommonUI.ShowMessageBox("没有可导出的数据");
                    return;
                }
                // gcScore is shown only during the export; the title uses the group selector's
                // text.
                this.gcScore.Visible = true;
                this.gcScore.DataSource = resulTable;
                Util.Export(this.cmbGroupCode.Text + "人均校验分", this.gcScore);
                this.gcScore.Visible = false;
            }
        }
        #region 增加查询框 质检人
        private void atxtcheckedUser_ItemSelected(object obj)
        {
            // Only a DataRowView selection is used: Text gets the real name and Tag the user code,
            // which SetConditions uses as CreateUserCode.
            var dataRow = obj as System.Data.DataRowView;

            if (dataRow != null)
            {
                this.atxtcheckedUser.TriggersEnabled = false;
                this.atxtcheckedUser.Text = dataRow[GlobalConst.Field.REALNAME].ToString();
                this.atxtcheckedUser.Tag = dataRow[GlobalConst.Field.USER_CODE].ToString();
                this.atxtcheckedUser.TriggersEnabled = true;
            }
        }
        #endregion

        
    }
}
