/*
 * Builds a search criterion from the filter controls and shows paged evaluation records in the
 * grid. The Query button calls SetCondition, which rebuilds evaluationCriterion; on success the
 * pager reloads, and its LoadData handler sends that stored criterion with the current page index
 * and size to IRealEvaluationService. The province, city and station autocomplete boxes keep the
 * chosen item's key in Tag, and any edit clears it, so only a value picked from the list counts as
 * a filter. While drawing, the grid's operation column, bound to EvaluationState, enables either
 * its modify button or its evaluate button, and the state column is coloured by value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Client.Common;
using C5.Common;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.AutoCompleteData;


namespace C5.CRM.Client.RealEvaluation
{
    [View("/RealEvaluation/RealEvaluationQuery")]
    public partial class FrmRealEvaluationQuery : FrmBase
    {
        /// <summary>
        /// Criterion last built by SetCondition and read by pgDataBaseQuery_LoadData for every page
        /// fetch, so paging keeps the filters of the last successful query rather than whatever the
        /// controls now show. It is null until SetCondition first succeeds.
        /// </summary>
        private EvaluationCriterion evaluationCriterion;

        List<DateEditController> dateEditControllers = new List<DateEditController>();
       
        #region 初始化
        public FrmRealEvaluationQuery()
        {
            InitializeComponent();
        }

        private void FrmRealEvaluationQuery_Load(object sender, EventArgs e)
        {
            // The pager gets the grid's binding source and the load handler here, because the
            // designer leaves its BindingSource null.
            pgDataBaseQuery.BindingSource = bindingSource1;
            pgDataBaseQuery.LoadData += pgDataBaseQuery_LoadData;

            //日期初始默认值
            lkMonth.EditValue = CoreTime.SystemTime.AddMonths(-1);

            // The send month was just defaulted to one month before the system time; both
            // evaluation-date editors start empty, so no evaluation-date bound is sent unless the
            // user picks one.
            dtEndTime.Text = dtEvaluationStartTime.Text = String.Empty;

            //绑定地区AutoCompleteTextBox
            MdmAutoCompleteHelper.InitProvinceAutoComplete(atxtProvince);
            MdmAutoCompleteHelper.InitCityAutoComplete(atxtCity);
            //绑定网点AutoCompleteTextBox
            MdmAutoCompleteHelper.InitStationAutoComplete(atxtStationCode);
            // 绑定评价状态下拉框
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(EvaluationState));
            // SetCondition treats the ComboAllKey value of this lookup as no state filter.
            EnumBindHelper.InitLookUpEdit(lueEvaluationState, typeof(EvaluationState), true);

        }
        #endregion

        #region 功能方法

        /// <summary>
        /// 获取查询条件认识
        /// </summary>
        /// <returns></returns>
        private bool SetCondition(ref string message)
        {
            // The previous criterion is kept so that every validation failure restores it;
            // otherwise later paging would run with a half-built criterion.
            EvaluationCriterion lastCriterion = this.evaluationCriterion;
            this.evaluationCriterion = new EvaluationCriterion();

            // A waybill number alone forms the whole criterion: when one is entered, every other
            // filter, including the required province and city, is skipped.
            if (!string.IsNullOrEmpty(txtWayBill.Text.Trim()))
            {
                this.evaluationCriterion.Waybillno = this.txtWayBill.Text.Trim();
            }
            else
            {
                // A non-null Tag means the text came from picking a list item, since typing clears
                // Tag in the EditValueChanged handler. The criterion receives the display text,
                // not the Id held in Tag.
                if (!string.IsNullOrEmpty(this.atxtProvince.Text.Trim()) && this.atxtProvince.Tag != null)
                {
                    this.evaluationCriterion.ProvinceName = this.atxtProvince.Text;
                }
                if (string.IsNullOrEmpty(this.atxtProvince.Text.Trim()) || this.atxtProvince.Tag == null)
                {
                    message = "始发省不允许为空！";
                    this.evaluationCriterion = lastCriterion;
                    return false;
                }


                // The city follows the same rule as the province: it must be picked from the list,
                // or validation fails.
                if (!string.IsNullOrEmpty(this.atxtCity.Text.Trim()) && this.atxtCity.Tag != null)
                {
                    this.evaluationCriterion.CityName = this.atxtCity.Text;
                }

                if (string.IsNullOrEmpty(this.atxtCity.Text.Trim()) || this.atxtCity.Tag == null)
                {
                    message = "始发市不允许为空！";
                    this.evaluationCriterion = lastCriterion;
                    return false;
                }

                // The station is optional; its code comes from Tag (the picked row's Code) and its
                // name from the text.
                if (!string.IsNullOrEmpty(this.atxtStationCode.Text.Trim()) && this.atxtStationCode.Tag != null)
                {
                    this.evaluationCriterion.EvaluatedStationCode = this.atxtStationCode.Tag.ToString();
                    this.evaluationCriterion.EvaluatedStationName = this.atxtStationCode.Text;
                }

                if (this.lkMonth.EditValue != null)
                {
                    // The month expands to its full range. For a February in a leap year,
                    // DaysInMonth gives 29, so the end is the 29th at 23:59:59.
                    this.evaluationCriterion.SendStartTime = new DateTime(this.lkMonth.DateTime.Year, this.lkMonth.DateTime.Month, 1, 0, 0, 0);
                    this.evaluationCriterion.SendEndTime = new DateTime(this.lkMonth.DateTime.Year, this.lkMonth.DateTime.Month,
                    DateTime.DaysInMonth(this.lkMonth.DateTime.Year, this.lkMonth.DateTime.Month), 23, 59, 59);
                }

                if (!string.IsNullOrEmpty(this.dtEvaluationStartTime.Text))
                {
                    // Formatting with a fixed time and parsing back moves the start to midnight;
                    // the end below gets 23:59:59, so the chosen end day is fully included.
                    evaluationCriterion.CreateStartTime = DateTime.Parse(this.dtEvaluationStartTime.DateTime.ToString("yyyy-MM-dd 00:00:00"));
                }

                if (!string.IsNullOrEmpty(this.dtEndTime.Text))
                {
                    evaluationCriterion.CreateEndTime = DateTime.Parse(this.dtEndTime.DateTime.ToString("yyyy-MM-dd 23:59:59"));
                }

                // Any value other than the all-key is cast to int and used as the state filter, so
                // the lookup's value must be a boxed int.
                if (this.lueEvaluationState.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
                {
                    this.evaluationCriterion.EvaluationState = ((int)this.lueEvaluationState.EditValue);
                }
            }

            // Reached both when a waybill is given and when all the area checks pass.
            return true;
        }

        /// <summary>
        /// 重新加载数据
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {

            string message = "";
            if (SetCondition(ref message))
            {
                // The pager loads again through pgDataBaseQuery_LoadData, which reads the
                // criterion that was just stored.
                this.pgDataBaseQuery.ReLoadData();
            }
            else
            {
                CommonUI.ShowNoticeMessageBox(message);
            }
        }

        /// <summary>
        /// 重置条件
        /// </summary>
        private void btnReSet_Click(object sender, EventArgs e)
        {
            // evaluationCriterion is left as it is, so paging after a reset still uses the last
            // query's filters until Query succeeds again.
            this.txtWayBill.Text = String.Empty;
            this.atxtCity.Text = this.atxtProvince.Text = String.Empty;
            // The Tags are cleared explicitly as well, which covers boxes whose text was already
            // empty, where setting empty text again may not raise EditValueChanged.
            this.atxtProvince.Tag = this.atxtCity.Tag = null;
            this.atxtStationCode.Text = string.Empty;
            this.atxtStationCode.Tag = null;
            this.lkMonth.EditValue = CoreTime.SystemTime.AddMonths(-1);
            this.dtEndTime.Text = this.dtEvaluationStartTime.Text = string.Empty;
            this.lueEvaluationState.EditValue = -1;
        }


        /// <summary>
        /// 设置自动补全查询是否有效
        /// </summary>
        /// <param name="flag"></param>
        private void SetAutoCompleteTriggersEnabled(bool flag)
        {
            // The selection handlers turn triggers off around their own Text writes and back on
            // afterwards. The station box is not switched by this helper.
            this.atxtCity.TriggersEnabled = flag;
            this.atxtProvince.TriggersEnabled = flag;
        }

        private void SetAutoCompleteNoSelectClear(bool flag)
        {
            this.atxtCity.NoSelectClear = flag;
            this.atxtProvince.NoSelectClear = flag;
        }

        /// <summary>
        /// Selecting all after focusing means the next keystrokes replace the existing text.
        /// </summary>
        private void JumpFocus(BaseEdit baseEdit)
        {
            baseEdit.Focus();
            baseEdit.SelectAll();
        }

        /// <summary>
        /// 始发省回车 光标跳到始发市
        /// </summary>
        /// <param name="obj"></param>
        private void atxtProvince_ItemSelected(object obj)
        {
            // Text is set before Tag because writing Text raises EditValueChanged, which nulls
            // Tag; in the reverse order the picked Id would be lost.
            DataRowView data = obj as DataRowView;
            if (data != null)
            {
                SetAutoCompleteTriggersEnabled(false);
                this.atxtProvince.Text = data["Name"] as string;
                this.atxtProvince.Tag = data["Id"] as string;
                // After focus moves, the city autocomplete source is rebuilt with the province Id,
                // so city suggestions come from that province. A city chosen earlier keeps its
                // text and Tag.
                JumpFocus(this.atxtCity);
                //更新AutoCompleteTextBox
                this.atxtCity.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.City, data["Id"] as string);
                SetAutoCompleteTriggersEnabled(true);
            }
        }

        /// <summary>
        /// 始发市回车 光标跳到网点
        /// </summary>
        /// <param name="obj"></param>
        private void atxtCity_ItemSelected(object obj)
        {
            DataRowView data = obj as DataRowView;
            if (data != null)
            {
                SetAutoCompleteTriggersEnabled(false);
                this.atxtCity.Text = data["Name"] as string;
                this.atxtCity.Tag = data["Id"] as string;
                // The city selection ends by moving the cursor to the station box.
                JumpFocus(this.atxtStationCode);
                SetAutoCompleteTriggersEnabled(true);
            }
        }

        private void atxtCity_EditValueChanged(object sender, EventArgs e)
        {
            // Any change, including typing, drops the picked key, so SetCondition rejects the city
            // until it is chosen again from the list.
            this.atxtCity.Tag = null;
        }

        private void atxtProvince_EditValueChanged(object sender, EventArgs e)
        {
            this.atxtProvince.Tag = null;
        }

        private void atxtStationCode_EditValueChanged(object sender, EventArgs e)
        {
            this.atxtStationCode.Tag = null;
        }

        private void atxtStationCode_ItemSelected(object obj)
        {
            DataRowView data = obj as DataRowView;
            if (data != null)
            {
                SetAutoCompleteTriggersEnabled(false);
                this.atxtStationCode.Text = data["Name"] as string;
                // Tag holds the row's Code value as it is; SetCondition calls ToString on it.
                atxtStationCode.Tag = data["Code"];
                SetAutoCompleteTriggersEnabled(true);
            }
        }
        #endregion

        #region 页码加载数据源
        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        public object pgDataBaseQuery_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // The progress indicator is hidden in finally, so it also goes away when the
                // service call throws.
                base.ShowProgress("");
                // Results are ordered by EvaluationTime descending, then by WayBillNo.
                PageCriterion<EvaluationCriterion> pageCriterion = new PageCriterion<EvaluationCriterion>()
                {
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    Criterion = evaluationCriterion,
                    OrderField = "EvaluationTime desc,WayBillNo"
                };
                PageData<EvaluationInfo> pageData = ServiceInvoker.Invoke<IRealEvaluationService, PageData<EvaluationInfo>>((service) =>
                {
                    return service.FindEvaluationInfoPage(pageCriterion);
                }, ModuleName.CRM);
                // A null result or a handled exception falls through to zero records and a null
                // data source; the out parameter is assigned on every path.
                if (pageData != null)
                {
                    totalRecords = pageData.TotalRecords;
                    return pageData.DataBody;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                base.HideProgress();
            }

            totalRecords = 0;
            return null;
        }

        #endregion

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The focused row is used as the row whose button was clicked. Button 0, captioned
            // modify, opens FrmEvaluation with 0, and button 1, captioned evaluate, opens it with
            // 1.
            var evaluationInfo = gridView1.GetFocusedRow() as EvaluationInfo;
            if (e.Button.Index == 0)
            {
                if (evaluationInfo != null)
                {
                    FrmEvaluation frmEvaluation = new FrmEvaluation();
                    frmEvaluation.ShowEdit(evaluationInfo, 0);
                }
            }
            else
            {
                if (evaluationInfo != null)
                {
                    FrmEvaluation frmEvaluation = new FrmEvaluation();
                    frmEvaluation.ShowEdit(evaluationInfo,1);
                }
            }
        }

        /// <summary>
        /// 绘制单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // 操作按钮
            if (e.Column.Name == "col_Opreation")
            {
                // The cast works because this column uses repositoryItemButtonEdit1; RightButtons
                // index 0 is the modify button and index 1 is the evaluate button, in the order
                // the designer adds them. The cell value is EvaluationState and is unboxed as int.
                DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo info =
                   (DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo)((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).ViewInfo;
                // State 1 enables only modify; every other state enables only evaluate. Both the
                // Enabled flag and the drawn state are set so that each button also looks
                // disabled.
                if ((int)e.CellValue == 1) // 已评价，可修改
                {
                    info.RightButtons[0].Button.Enabled = true;
                    info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;

                    info.RightButtons[1].Button.Enabled = false;
                    info.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
                else
                {
                    info.RightButtons[1].Button.Enabled = true;
                    info.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Normal;

                    info.RightButtons[0].Button.Enabled = false;
                    info.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }
            }

            // 制定颜色
            if (e.Column.Name == "col_EvaluationState")
            {
                // State 1 is drawn red, 2 green and any other value blue. A DBNull value skips
                // colouring and leaves the default appearance.
                AppearanceDefault greenAppearance = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
                AppearanceDefault blue = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
                AppearanceDefault redAppearance = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
                if (e.Column.FieldName == "EvaluationState")
                {
                    if (gridView1.GetRowCellValue(e.RowHandle, "EvaluationState") != DBNull.Value)
                    {
                        int state = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "EvaluationState"));
                        if (state == 1)
                        {
                            e.Appearance.Apply(redAppearance);
                        }
                        else if (state == 2)
                        {
                            e.Appearance.Apply(greenAppearance);
                        }
                        else
                        {
                            e.Appearance.Apply(blue);
                        }
                    }
                }
            }
        }
    }
}
