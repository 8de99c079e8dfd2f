/*
 * Runs the over-range report form's reset, grid lookups and province/city/town boxes. InitPoint
 * finds the current station's district and hands it to InitSendCityAndTown, which climbs the
 * district hierarchy and stores the station's town, city and province in the SelfSend properties.
 * At the city level it calls SetSelfinfo, which fills the address boxes and may query points for
 * cmbUzPoint. InitPoint then queries over-range points for the stored town code and binds them to
 * a grid lookup, preselecting one by receiver address. The grid's edit handlers recompute amount
 * and description through OverRangeHelper and refresh bindingSource1. The auto-complete handlers
 * cascade province to city to town.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.Common.Client;
using C5.CRM.Client.Common;
using C5.CRM.Client.Config;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.AutoCompleteData;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.TORSADEX.Client.CommonBusiness;

namespace C5.CRM.Client.IssueExpress
{
    public partial class FrmAddSuperArea : FrmBase
    {
        /// <summary>
        /// Each SelfSend property reads and writes one CachedText member, so both names share the
        /// same value. InitSendCityAndTown fills them and SetSelfinfo reads them.
        /// </summary>
        protected string SelfSendCityName { get { return CachedTextOne; } set { CachedTextOne = value; } }

        protected string SelfSendCityCode { get { return CachedTextTwo; } set { CachedTextTwo = value; } }

        protected string SelfSendTownName { get { return CachedTextThree; } set { CachedTextThree = value; } }

        protected string SelfSendTownCode { get { return CachedTextFour; } set { CachedTextFour = value; } }

        /// <summary>
        /// Only the town, city and province ids are read with "as string", so an id column holding
        /// a non-string value leaves the property null and blocks SetSelfinfo's checks.
        /// </summary>
        protected string SelfSendTownId { get { return CachedTextFive; } set { CachedTextFive = value; } }

        protected string SelfSendProvinceName { get { return CachedTextSix; } set { CachedTextSix = value; } }

        protected string SelfSendProvinceId { get { return CachedTextSeven; } set { CachedTextSeven = value; } }

        protected string SelfSendProvinceCode { get { return CachedTextEight; } set { CachedTextEight = value; } }

        protected string SelfSendCityId { get { return CachedTextNine; } set { CachedTextNine = value; } }

        #region 重置
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void b_btnReset_Click(object sender, EventArgs e)
        {
            //清空集合
            WaitReportList = new Dictionary<string, OverRangeReportInfo>();
            // Both report dictionaries are replaced with new empty instances rather than cleared,
            // so any other holder of the old dictionaries keeps the old entries.
            ReportFailList = new Dictionary<string, OverRangeReportInfo>();
            ((Control)atxtProvince).Text = string.Empty;
            // Dropping the data source empties the point dropdown until a town is chosen again.
            cmbUzPoint.Properties.DataSource = null;
            b_mtxt_waybillNo.Text = string.Empty;
            bindingSource1.Clear();
            bindingSource2.Clear();
            // Switching back to the first tab and the first transfer type puts the form in its
            // initial state before the selection and lock are cleared.
            xtraTabControl2.SelectedTabPageIndex = 0;
            lbAdd.Text = "";
            b_radTransferType.SelectedIndex = 0;
            b_mtxt_desc.Text = string.Empty;            
            p_selection.ClearSelection();
            chLock.Checked = false;
        }
        #endregion

        #region 编辑仓库的超范围点由一个修改为另外一个
        /// <summary>
        /// 编辑仓库的超范围点由一个修改为另外一个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueOverRange_EditValueChanged(object sender, EventArgs e)
        {
            // Assumes the grid's current row is an OverRangeReportInfo and the editor has a value;
            // the chosen key and display text are copied into the row before any lookups.
            OverRangeReportInfo info = bindingSource1.Current as OverRangeReportInfo;
            LookUpEdit com = sender as LookUpEdit;
            info.UzPointId = com.EditValue.ToString();
            info.UzPoint = com.Text;

            #region 自动转换金额
            // The amount is recalculated only when a destination weight exists; a failed lookup is
            // swallowed and DestAmt keeps its previous value.
            if (!string.IsNullOrEmpty(info.DestWeight))
            {
                try
                {
                    SuperAreaInfo costInfo = new SuperAreaInfo();
                    costInfo.UzPointId = info.UzPointId;
                    costInfo.DestWeight = info.DestWeight;
                    SuperAreaInfo view = OverRangeHelper.GetPointInfoByCode(costInfo);
                    if (view != null)
                    {
                        info.DestAmt = view.DestAmt.ToString();
                    }
                }
                catch
                {
                }
            }
            #endregion

            #region 自动填写文本说明
            try
            {
                // Template text is filled only when the description is empty, so text the user
                // already typed is kept; only the first returned template is used.
                if (string.IsNullOrEmpty(info.DestContent))
                {
                    OverRangeDescRequestInfo requestInfo = new OverRangeDescRequestInfo();
                    requestInfo.UzPointId = info.UzPointId;
                    requestInfo.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                    List<SuperTempletInfo> list = OverRangeHelper.FindOverrangeDesc(requestInfo);
                    if (list != null && list.Count > 0)
                    {
                        info.DestContent = list[0].StandardSpeech;
                    }
                }
            }
            catch
            {
            }
            #endregion
            // ResetBindings(false) tells the grid that item values changed, not the schema, so the
            // new amount and text appear in the row.
            bindingSource1.ResetBindings(false);
        }

        #endregion

        #region 发现转运类型改变触发此方法
        /// <summary>
        /// 发现转运类型改变触发此方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lueVen_EditValueChanged(object sender, EventArgs e)
        {
            // A transfer type change clears the chosen point, because points belong to one vender;
            // the list is rebuilt only when the row has a receiver town code.
            OverRangeReportInfo info = bindingSource1.Current as OverRangeReportInfo;
            LookUpEdit luetemp = sender as LookUpEdit;
            info.VenderCode = luetemp.EditValue.ToString();
            info.UzPointId = string.Empty;
            info.UzPoint = string.Empty;
            //确认选定省市后,根据转运类型变化,重新查找转运点列表
            if (!string.IsNullOrEmpty(info.ReceiverTownCode))
            {
                try
                {
                    // The empty list is only a fallback. InitPoint queries points for the
                    // station's own town (SelfSendTownCode) and this vender. info.ReceiverTownCode
                    // only decides whether this branch runs.
                    InitPoint(lueOverRange, new List<PointInfo>(), info.VenderCode, info);

                    #region 自动转换金额
                    if (!string.IsNullOrEmpty(info.DestWeight))
                    {
                        try
                        {
                            // UzPointId here is whatever InitPoint preselected by address, or
                            // empty when nothing matched.
                            SuperAreaInfo costInfo = new SuperAreaInfo();
                            costInfo.UzPointId = info.UzPointId;
                            costInfo.DestWeight = info.DestWeight;
                            SuperAreaInfo view = OverRangeHelper.GetPointInfoByCode(costInfo);
                            if (view != null)
                            {
                                info.DestAmt = view.DestAmt.ToString();
                            }
                        }
                        catch
                        {
                        }
                    }
                    #endregion

                    #region 自动填写文本说明
                    try
                    {
                            // Unlike the point handler, this overwrites DestContent even when it
                            // already holds text.
                            OverRangeDescRequestInfo requestInfo = new OverRangeDescRequestInfo();
                            requestInfo.UzPointId = info.UzPointId;
                            requestInfo.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                            List<SuperTempletInfo> list = OverRangeHelper.FindOverrangeDesc(requestInfo);
                            if (list != null && list.Count > 0)
                            {
                                info.DestContent = list[0].StandardSpeech;
                            }
                    }
                    catch
                    {
                    }
                    #endregion

                    // Runs only on the success path, so a failure inside InitPoint's caller block
                    // leaves the grid showing stale values.
                    bindingSource1.ResetBindings(false);
                }
                catch
                {
                }
            }
        }
        #endregion
        #region 下拉列表绑定
        /// <summary>
        /// 绑定下拉框
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="type"></param>
        public void InitItemLookUpEdit(RepositoryItemLookUpEdit lookUpEdit, Type type)
        {
            // Builds Key/Value pairs from the enum's field names and display texts, so the stored
            // value is the field name string, not the numeric enum value.
            lookUpEdit.NullText = string.Empty;

            try
            {
                EnumDescription[] enumDesc = EnumDescription.GetFieldTexts(type);
                List<EnumComBoxInfoStringKey> keyValueInfos = new List<EnumComBoxInfoStringKey>();
                foreach (EnumDescription item in enumDesc)
                {
                    keyValueInfos.Add(new EnumComBoxInfoStringKey() { Key = item.FieldName, Value = item.EnumDisplayText });
                }
                lookUpEdit.DataSource = keyValueInfos;
                lookUpEdit.ValueMember = "Key";
                lookUpEdit.DisplayMember = "Value";

                // One column showing Value with a blank caption; columns are not cleared first.
                lookUpEdit.Columns.Add(new LookUpColumnInfo("Value", ""));
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.Global);
            }
        }

        /// <summary>
        /// 绑定转运点信息
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="lists"></param>
        /// <param name="VenderCode"></param>
        /// <param name="info"></param>
        public void InitPoint(RepositoryItemLookUpEdit lookUpEdit, List<PointInfo> lists, string VenderCode, OverRangeReportInfo info)
        {
            // The inner catch swallows lookup failures so the passed-in list is still bound. The
            // outer catch handles binding failures by emptying the data source.
            try
            {
                try
                {
                    //查询网点所在区县
                    DataRowView dirDataRow = OrgDataService.FindOrgByCode(AuthManager.AuthUserInfo.StationId);
                    if (dirDataRow != null)
                    {
                        // The station row's CODE column is used as the district code to start the
                        // hierarchy walk.
                        string districeCode = dirDataRow["CODE"].ToString();
                        DataRow districeRow = DistrictService.FindDistrict(districeCode);
                        InitSendCityAndTown(districeRow);
                    }

                    if (!string.IsNullOrEmpty(SelfSendTownCode))
                    {
                        // A new OverRangeHelper replaces the shared one on each call where a town
                        // code is known; other handlers use whatever instance is current.
                        OverRangeHelper = new OverRangeHelper();
                        QueryRequestInfo requestInfo = new QueryRequestInfo();
                        requestInfo.TownCode = SelfSendTownCode;
                        requestInfo.VenderCode = VenderCode;
                        lists = OverRangeHelper.FindOverrangePoint(requestInfo);
                    }
                }
                catch (Exception)
                {
                }

                // The data source is cleared before columns are removed and rebuilt, so the editor
                // never shows the old list with new columns.
                lookUpEdit.DataSource = null;
                lookUpEdit.NullText = string.Empty;
                lookUpEdit.Columns.Clear();
                lookUpEdit.DataSource = lists;
                lookUpEdit.ValueMember = "Key";
                lookUpEdit.DisplayMember = "Value";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("Value", ""));

                // Preselection runs only when points exist. If GetPointByAddress finds no match,
                // info keeps its current point, which lueVen has already cleared.
                if (lists.Count > 0)
                {
                    #region 查找默认选中项

                    if (info != null)
                    {
                        PointInfo point = GetPointByAddress(lists, info.ReceiverAddr);                        
                        if (point != null)
                        {
                            info.UzPointId = point.Key;
                            info.UzPoint = point.Value;
                        }
                    }
                    // Incremental search uses the single Value column.
                    lookUpEdit.AutoSearchColumnIndex = 0;
                    #endregion

                }
            }
            catch (Exception ex)
            {
                lookUpEdit.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.Global);
            }
        }
        #endregion
        #region 自动匹配省市区显示

        /// <summary>
        /// 自动匹配省市区显示
        /// </summary>
        /// <param name="dirDataRow"></param>
        private void InitSendCityAndTown(DataRow dirDataRow)
        {
            // Walks up the district tree. Example: a level 5 row recurses to its level 4 parent,
            // which stores the town and recurses to level 3. Level 3 stores the city, reads the
            // province from its parent and calls SetSelfinfo. Rows below level 3 set nothing.
            if (dirDataRow != null)
            {
                // Convert.ToInt32 throws on a DBNull LEVEL, and the outer caller's catch absorbs
                // that.
                int level = Convert.ToInt32(dirDataRow["LEVEL"]);

                //大于4级时，继续往上查询
                if (level > 4)
                {
                    // Levels are exclusive, so after recursion returns no further branch in this
                    // call matches.
                    string parentCode = dirDataRow["PARENTCODE"].ToString();
                    DataRow parentRow = DistrictService.FindDistrict(parentCode);
                    if (parentRow != null)
                    {
                        InitSendCityAndTown(parentRow);
                    }
                }

                //拿到4级
                if (level == 4)
                {
                    SelfSendTownName = dirDataRow["NAME"].ToString();
                    SelfSendTownCode = dirDataRow["CODE"].ToString();
                    SelfSendTownId = dirDataRow["ID"] as string;

                    //继续往上查询
                    string code = dirDataRow["PARENTCODE"].ToString();
                    DataRow row = DistrictService.FindDistrict(code);
                    if (row != null)
                    {
                        InitSendCityAndTown(row);
                    }
                }

                //拿到3级
                if (level == 3)
                {
                    SelfSendCityId = dirDataRow["ID"] as string;
                    SelfSendCityName = dirDataRow["NAME"].ToString();
                    SelfSendCityCode = dirDataRow["CODE"].ToString();

                    string parentCode = dirDataRow["PARENTCODE"].ToString();
                    DataRow parentRow = DistrictService.FindDistrict(parentCode);
                    // The province comes from the city's parent row directly rather than by
                    // recursion.
                    SelfSendProvinceId = parentRow["ID"] as string;
                    SelfSendProvinceName = parentRow["NAME"] as string;
                    SelfSendProvinceCode = parentRow["CODE"] as string;

                    //设置控件文本
                    SetSelfinfo();
                }
            }
        }

        private void SetSelfinfo()
        {
            // City and province fields are required; the town is optional and only fills the town
            // box when all three town values exist.
            if (!string.IsNullOrEmpty(SelfSendCityName)
                && !string.IsNullOrEmpty(SelfSendCityCode)
                && !string.IsNullOrEmpty(SelfSendProvinceName)
                && !string.IsNullOrEmpty(SelfSendProvinceId)
                && !string.IsNullOrEmpty(SelfSendCityId)
                && !string.IsNullOrEmpty(SelfSendProvinceId))
            {
                //省自动填充文本
                atxtProvince.Text = SelfSendProvinceName;
                // Tag holds the province id here, whereas a user pick in atxtProvince_ItemSelected
                // stores the CODE column.
                atxtProvince.Tag = SelfSendProvinceId;
                // Each level's auto-complete source is scoped to the parent's id: cities by
                // province id, towns by city id.
                atxtCity.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.City, SelfSendProvinceId);

                //市自动填充文本
                atxtCity.Text = SelfSendCityName;
                // Boxes are filled top-down because this file's EditValueChanged handlers clear
                // the lower levels' text and tags.
                atxtCity.Tag = SelfSendCityCode;
                atxtTown.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.Area, SelfSendCityId);

                //区自动填充文本
                if (!string.IsNullOrEmpty(SelfSendTownCode) && !string.IsNullOrEmpty(SelfSendTownName) && !string.IsNullOrEmpty(SelfSendTownId))
                {
                    atxtTown.Text = SelfSendTownName;
                    atxtTown.Tag = SelfSendTownCode;
                }

                // The point query runs only when OverRangeHelper already exists. On the first
                // InitPoint call it may not be assigned yet, because InitPoint creates it after
                // this walk.
                if (!string.IsNullOrEmpty(atxtTown.Text) && atxtTown.Tag != null)
                {
                    if (OverRangeHelper != null)
                    {
                        //存储页面为输入区县下自动匹配对应网点的省市区数据并将数据绑定至网点下
                        QueryRequestInfo requestInfo = new QueryRequestInfo();
                        requestInfo.TownCode = atxtTown.Tag as string;
                        requestInfo.VenderCode = b_radTransferType.EditValue.ToString();
                        List<PointInfo> lists =  OverRangeHelper.FindOverrangePoint(requestInfo);
                        // Hands the list and cmbUzPoint to the two-argument InitPoint overload.
                        InitPoint(lists, cmbUzPoint);
                    }
                }

            }
        }

        #endregion
        #region 序列号
        /// <summary>
        /// 序列号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles belong to group or special rows and keep their default text. Data
            // row handle 0 shows "1".
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        public void DrawRowIndicator(GridView gv, int width)
        {
            // Each call adds another subscription of the same handler. Width 0 means the default
            // width of 30.
            gv.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);
            if (width != 0)
                gv.IndicatorWidth = width;
            else
                gv.IndicatorWidth = 30;
        }
        #endregion

        #region 接收回车按键
        /// <summary>
        /// 接收回车按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void s_txtWaybillNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter ('\r') is treated like leaving the waybill box. Null sender and args are
                // passed, so the Leave handler must not rely on them.
                s_txtWaybillNo_Leave(null, null);
            }
        }
        /// <summary>
        /// Same 1-based row numbering for the second grid.
        /// </summary>
        private void gridView2_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion

        #region 省市区自动匹配
        /// <summary>
        /// Only direct children of top-level GroupControls are toggled; auto-complete boxes nested
        /// deeper or placed outside a GroupControl keep their setting.
        /// </summary>
        private void SetAutoCompleteTriggersEnabled(bool flag)
        {
            foreach (Control control in this.Controls)
            {
                if (control is GroupControl)
                {
                    foreach (Control gcControl in ((GroupControl)control).Controls)
                    {
                        if (gcControl is AutoCompleteTextBox)
                        {
                            ((AutoCompleteTextBox)gcControl).TriggersEnabled = flag;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 选中省事件
        /// </summary>
        /// <param name="obj"></param>
        private void atxtProvince_ItemSelected(object obj)
        {
            if (obj is DataRowView)
            {
                DataRowView row = obj as DataRowView;
                // Triggers are turned off while the province text and city source are set
                // programmatically, then turned back on.
                SetAutoCompleteTriggersEnabled(false);
                // Text is set before Tag because atxtProvince_EditValueChanged nulls the Tag; the
                // other order would lose the code.
                atxtProvince.Text = row["NAME"] as string;
                atxtProvince.Tag = row["CODE"] as string;
                atxtCity.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.City, row["ID"] as string);
                atxtCity.Focus();
                SetAutoCompleteTriggersEnabled(true);
                // City and town are cleared so a previous province's city cannot stay paired with
                // the new province.
                atxtCity.Text = string.Empty;
                atxtCity.Tag = null;
                atxtTown.Text = string.Empty;
                atxtTown.Tag = null;
                #region 下拉列表自动弹出
                // Opens the city list right away so the user can continue the cascade.
                atxtCity.ShowList();
                #endregion
            }
        }

        /// <summary>
        /// 省显示区编辑值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtProvince_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit to the province text drops its code and empties city and town, so a stale
            // code never stays with edited text.
            atxtProvince.Tag = null;
            atxtCity.Text = string.Empty;
            atxtCity.Tag = null;
            atxtTown.Text = string.Empty;
            atxtTown.Tag = null;
        }

        private void atxtCity_ItemSelected(object obj)
        {
            // City picks are ignored until a province code exists.
            if (atxtProvince.Tag != null)
            {
                if (obj is DataRowView)
                {
                    DataRowView row = obj as DataRowView;
                    SetAutoCompleteTriggersEnabled(false);
                    atxtCity.Text = row["NAME"] as string;
                    // As with the province, Text precedes Tag because atxtCity_EditValueChanged
                    // clears the Tag.
                    atxtCity.Tag = row["CODE"] as string;
                    atxtTown.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.Area, row["ID"] as string);
                    atxtTown.Focus();
                    SetAutoCompleteTriggersEnabled(true);
                    atxtTown.Text = string.Empty;
                    atxtTown.Tag = null;
                    #region 下拉列表自动弹出
                    atxtTown.ShowList();
                    #endregion
                }
            }
        }

        /// <summary>
        /// 市编辑框值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtCity_EditValueChanged(object sender, EventArgs e)
        {
            // Editing the city invalidates its code and the dependent town.
            atxtCity.Tag = null;
            atxtTown.Text = string.Empty;
            atxtTown.Tag = null;
        }

        /// <summary>
        /// 区选择事件
        /// </summary>
        /// <param name="obj"></param>
        private void atxtTown_ItemSelected(object obj)
        {
            // Town picks are ignored until a city code exists.
            if (atxtCity.Tag != null)
            {
                if (obj is DataRowView)
                {
                    DataRowView row = obj as DataRowView;
                    SetAutoCompleteTriggersEnabled(false);
                    atxtTown.Text = row["NAME"] as string;
                    atxtTown.Tag = row["CODE"] as string;
                    SetAutoCompleteTriggersEnabled(true);
                }
                if (!string.IsNullOrEmpty(atxtTown.Text) && atxtTown.Tag != null)
                {
                    if (OverRangeHelper != null)
                    {
                        //存储页面为输入区县下自动匹配对应网点的省市区数据并将数据绑定至网点下
                        QueryRequestInfo requestInfo = new QueryRequestInfo();
                        // The town code comes from the selected row's CODE column, the same value
                        // just stored in atxtTown.Tag.
                        requestInfo.TownCode = ((DataRowView)obj)["CODE"] as string;
                        // The transfer type radio group's value is used as the vender code, so
                        // points match the current transfer type.
                        requestInfo.VenderCode = b_radTransferType.EditValue.ToString();
                        List<PointInfo> lists = OverRangeHelper.FindOverrangePoint(requestInfo);
                        InitPoint(lists, cmbUzPoint);
                    }
                }
            }
        }
        #endregion
    }
}
