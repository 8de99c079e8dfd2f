/*
 * Maintains a grid of order-area assignments for table REC_ORDER_AREA: each row ties a province
 * and order type to an area accept user and that user's header user. Search controls above the
 * grid build a filtered query over V_REC_ORDER_AREA through SetParameter, and BindData reloads the
 * grid. New rows get identity, creator, department, organisation and status values in InitNewRow.
 * On save, CheckRowData rejects blank required fields, and Update then runs ValidateData's
 * duplicate query and inserts only when no active conflicting row exists. Lookup editors inside
 * the grid copy the chosen province name or staff details into the focused row and move focus to
 * the next column to fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using C5.Common.Client;
using C5.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace C5.CRM.Client.AutoDistribute
{
    /// <summary>
    /// Grid form for order-area rows; it sets the base class's query, table and grid properties so
    /// the shared search, edit and save flow works on this data.
    /// </summary>
    [View("/AutoDistribute/FrmOrderArea")]
    public class FrmOrderArea : FrmSimpleDataBase
    {
        /// <summary>
        /// One helper instance shared by every form instance; Update uses it to turn the insert
        /// parameter list into an array.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        /// <summary>
        /// Grid column names that failed the last check. CheckRowData clears and refills the list,
        /// ValidateData adds to it without clearing, and both pass it to
        /// MdmGridViewHelper.SetCellFocus to mark those cells.
        /// </summary>
        readonly List<string> errFileds;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl grdOrderArea;
        private DevExpress.XtraGrid.Views.Grid.GridView grdOrderAreaView;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserLeaderName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccAccetpUserStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateNm;
        private DevExpress.XtraEditors.GroupControl gcOrderArea;
        private DevExpress.XtraEditors.LabelControl lblRecSMember;
        /// <summary>
        /// Status filter for the search. The designer hides it, but SetParameter still reads its
        /// EditValue and btnReset_Click resets it to index 0.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdEnable;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxAreaLeader;
        private DevExpress.XtraEditors.LabelControl lblEnable;
        private DevExpress.XtraEditors.LabelControl lblOrderSType;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.LookUpEdit cbbOrderSType;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtAreaUser;
        private DevExpress.XtraEditors.LabelControl lblRecSLeader;
        private DevExpress.XtraGrid.Columns.GridColumn colProviceCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProviceName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserLeaderCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAcceptUserStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccProvinceLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccAcceptUserCodeLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colStationCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccStationCode;

        /// <summary>
        /// Builds the controls only outside design mode, then passes the grid and its main view to
        /// the base class. At design time both assigned properties stay null.
        /// </summary>
        public FrmOrderArea()
        {
            errFileds = new List<string>();
            if (!DesignMode)
                InitializeComponent();
            GridControl = grdOrderArea;
            GridView = grdOrderAreaView;
        }
        private void BindOrderTypeByGrid()
        {
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccOrderType, typeof(ComplaintType));
        }
        /// <summary>
        /// Copies the selected rows into a new table with the same schema: Clone takes only the
        /// columns, and ImportRow adds each row's values. Returns null for a null or empty array,
        /// so a province filter that matches nothing leaves the lookup with a null DataSource.
        /// </summary>
        private DataTable ToDataTable(DataRow[] drs)
        {
            if (null == drs || drs.Length == 0)
            {
                return null;
            }
            var dt = drs[0].Table.Clone();
            foreach (var dr in drs)
            {
                dt.ImportRow(dr);
            }
            return dt;
        }
        /// <summary>
        /// Fills the province cell lookup with the provinces whose parent district code matches the
        /// filter. Display and value members are both PROVINCE_CODE, so the cell stores and shows
        /// the code, and gccProvinceLookUpEdit_EditValueChanged copies the name into PROVINCE_NAME.
        /// </summary>
        private void BindProvinceCodeByGrid()
        {
            DataRow[] drs = DistrictService.FindProvince().Select("PARENT_DIST_CODE = 851100000000 ");
            gccProvinceLookUpEdit.DataSource = ToDataTable(drs);
            gccProvinceLookUpEdit.DisplayMember = "PROVINCE_CODE";
            gccProvinceLookUpEdit.ValueMember = "PROVINCE_CODE";
            GridColumn col = gccProvinceLookUpEdit.View.Columns.AddField("PROVINCE_CODE");
            col.VisibleIndex = 0;
            col.Caption = "省份";
            GridColumn colName = gccProvinceLookUpEdit.View.Columns.AddField("PROVINCE_NAME");
            colName.VisibleIndex = 1;
            colName.Caption = "省份名称";
            gccProvinceLookUpEdit.NullText = "";
            gccProvinceLookUpEdit.ShowClearButton = false;
        }

        
        /// <summary>
        /// 绑定表格接单员状态
        /// </summary>
        private void BindAcceptUserStautsGrid()
        {
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccAccetpUserStatus, typeof(AcceptUserStatus));
        }
        /// <summary>
        /// 设置区域用户编码和区域负责人编码输入框的触发器状态
        /// </summary>
        /// <param name="state"></param>
        private void SetTriggersState(bool state)
        {
            atxtAreaUser.TriggersEnabled = state;
            atxAreaLeader.TriggersEnabled = state;
        }

        /// <summary>
        /// 区域接单员选择框选中后的事件处理方法：将选中的值赋给区域接单员输入框
        /// </summary>
        /// <param name="obj"></param>
        private void atxtAreaUserCode_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;

            if (row != null)
            {
                // Text must be set before Tag. Changing Text raises atxtAreaUser_TextChanged,
                // which nulls Tag, so assigning Tag first would lose the chosen code.
                SetTriggersState(false);  //屏蔽输入框触发器
                this.atxtAreaUser.Text = row["USER_NAME"] as string;
                this.atxtAreaUser.Tag = row["USER_CODE"] as string;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 区域负责人选择框选中后的事件处理方法：将选中的值赋给区域负责人输入框
        /// </summary>
        /// <param name="obj"></param>
        private void atxAreaLeaderCode_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;

            if (row != null)
            {
                // Same order as for the area user: Text before Tag, because
                // atxAreaLeader_TextChanged clears Tag on every text change.
                SetTriggersState(false);   //屏蔽输入框触发器
                this.atxAreaLeader.Text = row["USER_NAME"] as string;
                this.atxAreaLeader.Tag = row["USER_CODE"] as string;
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 窗体加载事件：绑定受理员和区域负责人自动完成输入框的数据；绑定数据Grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOrderArea_Load(object sender, EventArgs e)
        {
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtAreaUser);   //绑定接单员输入框数据
            MdmAutoCompleteHelper.InitUserAutoComplete(atxAreaLeader);  //绑定区域负责人输入框数据

            // The "1=1" lets SetParameter add every filter as " AND ...", whether or not any
            // filter comes before it.
            SelectCommandString = "SELECT * FROM V_REC_ORDER_AREA WHERE  1=1 ";    //数据查询SQL

            DefalutAddColumn = "PROVINCE_CODE";
            DefalutEditColumn = "PROVINCE_CODE";

            // TableName is reused by ValidateData as the table name for its duplicate query
            // result.
            TableName = "REC_ORDER_AREA";

            //获取当前用户对应的岗工下下单类型的权限
            var funDict = NORRAREL.SecurityCenter.Core.AuthManager.HasFunctionRight("REC_ORDERAREA_ORDERTYPE");

            // The function-right result for REC_ORDERAREA_ORDERTYPE is passed to the order-type
            // filter setup along with the ComplaintType enum.
            CrmComboBoxHelper.InitComplaintTypeLookUpEdit(this.cbbOrderSType,
                typeof(ComplaintType), true, funDict); //绑定下单类型检索条件下拉框

            //绑定Grid列------------
            BindOrderTypeByGrid();
            BindAcceptUserStautsGrid();
            BindProvinceCodeByGrid();

            //绑定RadioGroup
            EnumBindHelper.InitRadioGroup(rdEnable, typeof(AcceptUserStatus));
            //绑定受理员编码下拉框
            StaffUserAutoCompleteHelper.BindUserCodeGrid(this.gccAcceptUserCodeLookUpEdit, BeforeOrBack.UnDefined, -1);

            // Station codes in ORG_CODE are shown through this lookup; InitNewRow fills that
            // column from the user's StationId.
            MdmGridLookUpEditHelper.InitStation(gccStationCode);
            grdOrderArea.DataSource=base.bindingSource1;
        }


        #region 用户操作响应
        /// <summary>
        /// 查询条件设置
        /// </summary>
        /// <param name="sWhere"></param>
        protected override void SetParameter(ref string sWhere)
        {
            // Filters are appended only after the base conditions. ORDER BY goes last, so anything
            // added to sWhere after this method would follow the ORDER BY clause.
            base.SetParameter(ref sWhere);
            // Tag holds a user code only after a pick from the suggestion list, because typing
            // clears it. Text typed without a pick therefore adds no user filter.
            if (atxtAreaUser.Tag != null)
            {
                sWhere += " AND AREA_ACCEPT_USER_CODE = :AREA_ACCEPT_USER_CODE";
                ParameterInfos.Add(new ParameterInfo("AREA_ACCEPT_USER_CODE", atxtAreaUser.Tag));
            }
            if (atxAreaLeader.Tag != null)
            {
                sWhere += " AND HEADER_ACCEPT_USER_CODE = :HEADER_ACCEPT_USER_CODE";
                ParameterInfos.Add(new ParameterInfo("HEADER_ACCEPT_USER_CODE", atxAreaLeader.Tag));
            }
            if (rdEnable.EditValue != null && rdEnable.EditValue.ToString() != "")
            {
                sWhere += " AND ACCEPT_USER_STATUS = :ACCEPT_USER_STATUS";
                ParameterInfos.Add(new ParameterInfo("ACCEPT_USER_STATUS", rdEnable.EditValue.ToString()));
            }
            // A value of -1 means no order-type filter. Any other value is cast to int and bound
            // as COMPLAINT_TYPE.
            if (cbbOrderSType.EditValue != null && (int)cbbOrderSType.EditValue != -1)
            {
                sWhere += " AND COMPLAINT_TYPE = :COMPLAINT_TYPE";
                ParameterInfos.Add(new ParameterInfo("COMPLAINT_TYPE", cbbOrderSType.EditValue));
            }
            sWhere += "   ORDER BY PROVINCE_CODE";
        }

        /// <summary>
        /// Grid新建/复制行后初始化
        /// </summary>
        /// <param name="dataRow"></param>
        protected override void InitNewRow(DataRowView dataRow)
        {
            // AREA_ID gets a new GUID string for each new or copied row. Status starts at 0, the
            // same status value ValidateData searches for when it looks for conflicting rows.
            dataRow["AREA_ID"] =System.Guid.NewGuid().ToString(); // 新建一个GUID更新栏中"AREA_ID"
            dataRow["CREATER"] = AuthManager.AuthUserInfo.UserName;   // 新建/复制Grid行时创建时间栏中"CREATER"
            dataRow["DEPT_CODE"] = AuthManager.AuthUserInfo.DepartmentCode; // 新建/复制Grid行时创单位编码栏中"DEPT_CODE"
            dataRow["DEPT_NAME"] = AuthManager.AuthUserInfo.DepartmentName; // 新建/复制Grid行时创单位名称栏中"DEPT_NAME"
            dataRow["ORG_CODE"] = AuthManager.AuthUserInfo.StationId; //组织编号
            dataRow["ACCEPT_USER_STATUS"] = 0;// 状态
        }


        /// <summary>
        /// 查询按钮Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }
        /// <summary>
        /// 行数据核查
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            // Checks only the first row of the change set, and deleted rows pass at once. ToString
            // turns DBNull into "", so null and empty values fail alike. Each failure adds one
            // line to the message and its column to errFileds, which then drives the cell
            // highlighting.
            string message = "";
            var changeRow = dsChange.Tables[0].Rows[0];
            if (changeRow.RowState == DataRowState.Deleted)
                return message;
            if (errFileds.Count > 0)
            {
                errFileds.Clear();
            }
            if (changeRow["COMPLAINT_TYPE"].ToString() == "")
            {              
                message += "下单类型不能为空" + Environment.NewLine;
                errFileds.Add("COMPLAINT_TYPE");
            }
            if (changeRow["PROVINCE_CODE"].ToString() == "")
            {
                message += "省份不能为空" + Environment.NewLine;
                errFileds.Add("PROVINCE_CODE");
            }

            if (changeRow["PROVINCE_NAME"].ToString() == "")
            {
                message += "省份名称不能为空" + Environment.NewLine;
                errFileds.Add("PROVINCE_NAME");
            }
            

            if (changeRow["AREA_ACCEPT_USER_CODE"].ToString() == "")
            {
                message += "区域用户编码不能为空" + Environment.NewLine;
                errFileds.Add("AREA_ACCEPT_USER_CODE");
            }
            if (changeRow["AREA_ACCEPT_USER_NAME"].ToString() == "")
            {
                message += "区域接单员不能为空" + Environment.NewLine;
                errFileds.Add("AREA_ACCEPT_USER_NAME");
            }

            if (changeRow["HEADER_ACCEPT_USER_CODE"].ToString() == "")
            {
                message += "区域负责人编码不能为空" + Environment.NewLine;
                errFileds.Add("HEADER_ACCEPT_USER_CODE");
            }
            if (changeRow["HEADER_ACCEPT_USER_NAME"].ToString() == "")
            {
                message += "区域负责人不能为空" + Environment.NewLine;
                errFileds.Add("HEADER_ACCEPT_USER_NAME");
            }
            if (changeRow["ACCEPT_USER_STATUS"].ToString() == "")
            {
                message += "接单员状态不能为空" + Environment.NewLine;
                errFileds.Add("ACCEPT_USER_STATUS");
            }

            if (changeRow["CREATER"].ToString() == "")
            {
                message += "创建人不能为空" + Environment.NewLine;
                errFileds.Add("CREATER");
            }
            if (changeRow["ORG_CODE"].ToString() == "")
            {
                message += "组织编码不能为空" + Environment.NewLine;
                errFileds.Add("ORG_CODE");
            }
            MdmGridViewHelper.SetCellFocus(grdOrderArea, this.grdOrderAreaView, errFileds);
            return message;
        }

        /// <summary>
        /// 验证数据
        /// 数据逻辑检查：根据不同的下单类型，查询区域分配表检查接单员是否已存在或者重复
        /// </summary>
        /// <param name="dataset"></param>
        /// <returns></returns>
        private bool ValidateData(DataSet dataset)
        {
            // Returns true when a conflict was found, and Update then skips the save. The query
            // keeps rows with DEL_IF 0, the same province, ORDE_TRAFFIC, organisation and order
            // type, and status 0. A modified row is left out of its own search by IDENTITY_ID.
            string errMsg = "";
            bool isExistedError = false;
            DataRow changeRow = dataset.Tables[0].Rows[0];
            if (changeRow.RowState != DataRowState.Deleted)
            {
                string queryStr = " AND DEL_IF = :DEL_IF ";
                List<ParameterInfo> parameters = new List<ParameterInfo>();
                //行数据
                String pro_code = dataset.Tables[0].Rows[0]["PROVINCE_CODE"].ToString();
                String user_code = dataset.Tables[0].Rows[0]["AREA_ACCEPT_USER_CODE"].ToString();
                String user_name = dataset.Tables[0].Rows[0]["AREA_ACCEPT_USER_NAME"].ToString();
                String org_code = dataset.Tables[0].Rows[0]["ORG_CODE"].ToString();
                String order_type = dataset.Tables[0].Rows[0]["COMPLAINT_TYPE"].ToString();
                String headerUser_code = dataset.Tables[0].Rows[0]["HEADER_ACCEPT_USER_CODE"].ToString();

                // Example: editing the row with IDENTITY_ID 7 adds "IDENTITY_ID != 7", so the
                // row's own stored copy is never counted as a duplicate of itself.
                if (changeRow.RowState == DataRowState.Modified)
                {
                    queryStr += " AND IDENTITY_ID != :IdentityID";
                    parameters.Add(new ParameterInfo("IdentityID", changeRow["IDENTITY_ID"]));
                    queryStr += "  AND (PROVINCE_CODE =:PROVINCE_CODE "+"AND ORDE_TRAFFIC =:ORDE_TRAFFIC )";
                }
                if (changeRow.RowState == DataRowState.Added)
                {
                    queryStr += "  AND (PROVINCE_CODE =:PROVINCE_CODE"+" AND ORDE_TRAFFIC =:ORDE_TRAFFIC )";
                }
                parameters.Add(new ParameterInfo("PROVINCE_CODE", pro_code));
                parameters.Add(new ParameterInfo("ORDE_TRAFFIC", changeRow["ORDE_TRAFFIC"]));
                queryStr += ResourceHost.StringTable.ol99ukmDA(1624);
                parameters.Add(new ParameterInfo("ORG_CODE", org_code));
                queryStr += " AND COMPLAINT_TYPE = :COMPLAINT_TYPE";
                parameters.Add(new ParameterInfo("COMPLAINT_TYPE", order_type));
                queryStr += " AND ACCEPT_USER_STATUS = :ACCEPT_USER_STATUS";
                parameters.Add(new ParameterInfo("ACCEPT_USER_STATUS", 0));
                // A second shared fragment is appended here. DEL_IF is added right after it and is
                // also bound by the opening " AND DEL_IF = :DEL_IF " clause.
                queryStr += ResourceHost.StringTable.ol99ukmDA(1828);
                parameters.Add(new ParameterInfo("DEL_IF", 0));

                // The fragment is appended to SelectCommandString, which already ends in "WHERE
                // 1=1", so the query reads from V_REC_ORDER_AREA.
                DataSet queryResult = WcfDataAccessHelper.ExecuteDataset(
                    this.SelectCommandString + queryStr, DataBaseName.CRM, new string[] { this.TableName }, parameters);

                // One matching row is reported as an existing assignment for this province and
                // order type, and COMPLAINT_TYPE is marked once. A second line is added when the
                // match has the same area user but a different header user.
                if (queryResult.Tables[0].Rows.Count == 1)
                {
                    DataRow queryRow = queryResult.Tables[0].Rows[0];
                    errMsg += "该省份/地市下单类型已存在" + Environment.NewLine;

                    isExistedError = true;
                    if (!errFileds.Contains("COMPLAINT_TYPE"))
                    {
                        errFileds.Add("COMPLAINT_TYPE");
                    }
                
                   if (user_code == queryRow["AREA_ACCEPT_USER_CODE"].ToString()&&queryRow["HEADER_ACCEPT_USER_CODE"].ToString() != headerUser_code)
                    {
                        errMsg += "接单员【" + user_name + "】已被分配给区域负责人" + Environment.NewLine;
                    }
                }
                // Focus and the notice box appear only on a conflict; otherwise the method stays
                // silent and returns false.
                if (isExistedError)
                {
                    MdmGridViewHelper.SetCellFocus(grdOrderArea, this.grdOrderAreaView, errFileds);
                    CommonUI.ShowNoticeMessageBox(errMsg);
                }                
            }
            return isExistedError;        
        }

        /// <summary>
        /// 重顶updata方法
        /// </summary>
        /// <param name="dataset"></param>
        /// <param name="sTableName"></param>
        /// <param name="sSeq"></param>
        /// <returns></returns>
        protected override int Update(DataSet dataset, string sTableName, string sSeq)
        {
            
            int count = 0;
            // Saving goes ahead only when ValidateData finds no conflict. On a conflict the method
            // returns 0 and nothing is sent.
            if (!ValidateData(dataset))
            {
                DatabaseAccessHelper dataAccessHelper = new DatabaseAccessHelper();
                dataset = dataAccessHelper.GetConstantValue(dataset);
                // The insert SQL and its parameters are built from the first row only, after
                // GetConstantValue has processed the dataset.
                BatchParamInfo insertParamInfo = dataAccessHelper.GetInsertNoValue(dataset.Tables[0].Rows[0], sTableName);
                DataAdapterInfo dataAdapterInfo = new DataAdapterInfo();
                dataAdapterInfo.Build = true;
                dataAdapterInfo.SelectSql = SelectCommandString;
                dataAdapterInfo.InsertSql = insertParamInfo.SqlString;
                
                dataAdapterInfo.InsertParameters = ParamHelper.ToParameterArray(insertParamInfo.ParameterList);
                // The table is renamed just before UpdateDataset, so the service receives the
                // dataset under this name and not under REC_ORDER_AREA.
                dataset.Tables[0].TableName = "R_OPT_EVT_RECV_BAS";
                count = WcfDataAccessHelper.UpdateDataset(dataAdapterInfo, dataset);
            }
            return count;
        }

        /// <summary>
        /// 重置按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // 下单类型检索条件下拉框的值重置为空
            this.cbbOrderSType.ItemIndex = 0;

            // 接单员输入框和区域负责人输入框重置值为空
            this.atxtAreaUser.Text = this.atxAreaLeader.Text = string.Empty;

            // 清空已选的用户编码
            this.atxtAreaUser.Tag = this.atxAreaLeader.Tag = null;
            // Index 0 resets both the order-type filter and the status radio group to their first
            // items. Clearing the two texts has already raised TextChanged, and the Tags are also
            // set to null directly.
            this.rdEnable.SelectedIndex = 0;
        }

        /// <summary>
        /// 省份下拉框值改变 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gccProvinceLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The focused row of the popup view is the province just chosen. Its name goes into
            // the grid row's read-only PROVINCE_NAME cell, and focus moves to the area user code
            // column.
            var rowProvince = ((DevExpress.XtraEditors.SearchLookUpEdit)sender).Properties.View.GetFocusedRow() as DataRowView;
            var row = grdOrderAreaView.GetDataRow(grdOrderAreaView.FocusedRowHandle);
            row["PROVINCE_NAME"] = rowProvince["PROVINCE_NAME"];
            var view = this.grdOrderArea.FocusedView as ColumnView;
            if (null != view)
            {
                var col = view.Columns["AREA_ACCEPT_USER_CODE"];
                if (null != col)
                {
                    view.FocusedColumn = col;
                    view.FocusedRowHandle = this.grdOrderAreaView.FocusedRowHandle;
                }
            }
        }
        /// <summary>
        /// 受理员下拉框值改变 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gccProvinceAcceptUserCode_EditValueChanged(object sender, EventArgs e)
        {
            // The popup rows here are StaffConfigInfo objects from
            // StaffUserAutoCompleteHelper.BindUserCodeGrid. One pick fills the user name, header
            // code, header name and order type, which are read-only or non-editable columns in the
            // grid. Focus then moves to the status column.
            var rowProvince = ((DevExpress.XtraEditors.SearchLookUpEdit)sender).Properties.View.GetFocusedRow() as StaffConfigInfo;
            var row = grdOrderAreaView.GetDataRow(grdOrderAreaView.FocusedRowHandle);
            row["AREA_ACCEPT_USER_NAME"] = rowProvince.UserName;
            row["HEADER_ACCEPT_USER_CODE"] = rowProvince.HeadUserCode;
            row["HEADER_ACCEPT_USER_NAME"] = rowProvince.HeadUserName;
            row["COMPLAINT_TYPE"] = rowProvince.ComplaintType;
            var view = this.grdOrderArea.FocusedView as ColumnView;
            if (null != view)
            {
                var col = view.Columns["ACCEPT_USER_STATUS"];
                if (null != col)
                {
                    view.FocusedColumn = col;
                    view.FocusedRowHandle = this.grdOrderAreaView.FocusedRowHandle;
                }
            }
        }
       

        /// <summary>
        /// 输入框“区域用户编码”值改变事件：清空已选的用户编码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtAreaUser_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the text drops the chosen code, so the search never filters by a code
            // the text no longer shows.
            if (this.atxtAreaUser.Tag != null)
            {
                this.atxtAreaUser.Tag = null;
            }
        }

        /// <summary>
        /// 输入框“区域负责人编码”值改变事件：清空已选的用户编码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxAreaLeader_TextChanged(object sender, EventArgs e)
        {
            if (this.atxAreaLeader.Tag != null)
            {
                this.atxAreaLeader.Tag = null;
            }
        }

        /// <summary>
        /// 设置Grid表不同状态的行底色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdOrderAreaView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Row colouring is handed to ColorHelper.SetRowCellStyle with the name of the
            // order-type column.
            ColorHelper.SetRowCellStyle(e, this.colComplaintType.Name, null, null, null,  grdOrderAreaView);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the search panel and grid, assigns the repository editors to their
        /// columns, and wires the handlers: Load, search and reset clicks, ItemSelected and
        /// TextChanged on both user boxes, EditValueChanged on the province and user lookups, and
        /// RowCellStyle. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so the
        /// properties take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdOrderArea = new DevExpress.XtraGrid.GridControl();
            this.grdOrderAreaView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccOrderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colProviceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccProvinceLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProviceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccAcceptUserCodeLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecUserLeaderCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecUserLeaderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcceptUserStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccAccetpUserStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreateNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcOrderArea = new DevExpress.XtraEditors.GroupControl();
            this.lblRecSMember = new DevExpress.XtraEditors.LabelControl();
            this.rdEnable = new DevExpress.XtraEditors.RadioGroup();
            this.atxAreaLeader = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblEnable = new DevExpress.XtraEditors.LabelControl();
            this.lblOrderSType = new DevExpress.XtraEditors.LabelControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.cbbOrderSType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.atxtAreaUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblRecSLeader = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderAreaView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccProvinceLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAcceptUserCodeLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderArea)).BeginInit();
            this.gcOrderArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxAreaLeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderSType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAreaUser.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdOrderArea
            // 
            this.grdOrderArea.DataSource = this.bindingSource1;
            this.grdOrderArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrderArea.Location = new System.Drawing.Point(0, 104);
            this.grdOrderArea.MainView = this.grdOrderAreaView;
            this.grdOrderArea.Name = "grdOrderArea";
            this.grdOrderArea.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccOrderType,
            this.gccAccetpUserStatus,
            this.gccProvinceLookUpEdit,
            this.gccAcceptUserCodeLookUpEdit,
            this.gccStationCode});
            this.grdOrderArea.Size = new System.Drawing.Size(986, 423);
            this.grdOrderArea.TabIndex = 5;
            this.grdOrderArea.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdOrderAreaView});
            // 
            // grdOrderAreaView
            // 
            this.grdOrderAreaView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComplaintType,
            this.colProviceCode,
            this.colProviceName,
            this.colRecUserCode,
            this.colRecUserName,
            this.colRecUserLeaderCode,
            this.colRecUserLeaderName,
            this.colAcceptUserStatus,
            this.colCreateNm,
            this.colStationCode});
            this.grdOrderAreaView.GridControl = this.grdOrderArea;
            this.grdOrderAreaView.Name = "grdOrderAreaView";
            this.grdOrderAreaView.OptionsView.ShowGroupPanel = false;
            this.grdOrderAreaView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdOrderAreaView_RowCellStyle);
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = ResourceHost.StringTable.ol99ukmDA(5190);
            this.colComplaintType.ColumnEdit = this.gccOrderType;
            this.colComplaintType.FieldName = "COMPLAINT_TYPE";
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.OptionsColumn.AllowEdit = false;
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 4;
            // 
            // gccOrderType
            // 
            this.gccOrderType.AutoHeight = false;
            this.gccOrderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccOrderType.Name = "gccOrderType";
            this.gccOrderType.NullText = "";
            // 
            // colProviceCode
            // 
            this.colProviceCode.Caption = "省份";
            this.colProviceCode.ColumnEdit = this.gccProvinceLookUpEdit;
            this.colProviceCode.FieldName = "PROVINCE_CODE";
            this.colProviceCode.Name = "colProviceCode";
            this.colProviceCode.Visible = true;
            this.colProviceCode.VisibleIndex = 0;
            // 
            // gccProvinceLookUpEdit
            // 
            this.gccProvinceLookUpEdit.AutoHeight = false;
            this.gccProvinceLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccProvinceLookUpEdit.Name = "gccProvinceLookUpEdit";
            this.gccProvinceLookUpEdit.View = this.repositoryItemSearchLookUpEdit1View;
            this.gccProvinceLookUpEdit.EditValueChanged += new System.EventHandler(this.gccProvinceLookUpEdit_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colProviceName
            // 
            this.colProviceName.Caption = "省份名称";
            this.colProviceName.FieldName = "PROVINCE_NAME";
            this.colProviceName.Name = "colProviceName";
            this.colProviceName.OptionsColumn.AllowEdit = false;
            this.colProviceName.OptionsColumn.ReadOnly = true;
            this.colProviceName.Visible = true;
            this.colProviceName.VisibleIndex = 1;
            // 
            // colRecUserCode
            // 
            this.colRecUserCode.Caption = ResourceHost.StringTable.ol99ukmDA(5202);
            this.colRecUserCode.ColumnEdit = this.gccAcceptUserCodeLookUpEdit;
            this.colRecUserCode.FieldName = "AREA_ACCEPT_USER_CODE";
            this.colRecUserCode.Name = "colRecUserCode";
            this.colRecUserCode.Visible = true;
            this.colRecUserCode.VisibleIndex = 2;
            // 
            // gccAcceptUserCodeLookUpEdit
            // 
            this.gccAcceptUserCodeLookUpEdit.AutoHeight = false;
            this.gccAcceptUserCodeLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccAcceptUserCodeLookUpEdit.Name = "gccAcceptUserCodeLookUpEdit";
            this.gccAcceptUserCodeLookUpEdit.View = this.gridView1;
            this.gccAcceptUserCodeLookUpEdit.EditValueChanged += new System.EventHandler(this.gccProvinceAcceptUserCode_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colRecUserName
            // 
            this.colRecUserName.Caption = ResourceHost.StringTable.ol99ukmDA(5216);
            this.colRecUserName.FieldName = "AREA_ACCEPT_USER_NAME";
            this.colRecUserName.Name = "colRecUserName";
            this.colRecUserName.OptionsColumn.AllowEdit = false;
            this.colRecUserName.OptionsColumn.ReadOnly = true;
            this.colRecUserName.Visible = true;
            this.colRecUserName.VisibleIndex = 3;
            // 
            // colRecUserLeaderCode
            // 
            this.colRecUserLeaderCode.Caption = ResourceHost.StringTable.ol99ukmDA(5290);
            this.colRecUserLeaderCode.FieldName = "HEADER_ACCEPT_USER_CODE";
            this.colRecUserLeaderCode.Name = "colRecUserLeaderCode";
            this.colRecUserLeaderCode.OptionsColumn.AllowEdit = false;
            this.colRecUserLeaderCode.Visible = true;
            this.colRecUserLeaderCode.VisibleIndex = 5;
            // 
            // colRecUserLeaderName
            // 
            this.colRecUserLeaderName.Caption = ResourceHost.StringTable.ol99ukmDA(5308);
            this.colRecUserLeaderName.FieldName = "HEADER_ACCEPT_USER_NAME";
            this.colRecUserLeaderName.Name = "colRecUserLeaderName";
            this.colRecUserLeaderName.OptionsColumn.AllowEdit = false;
            this.colRecUserLeaderName.OptionsColumn.ReadOnly = true;
            this.colRecUserLeaderName.Visible = true;
            this.colRecUserLeaderName.VisibleIndex = 6;
            // 
            // colAcceptUserStatus
            // 
            this.colAcceptUserStatus.Caption = ResourceHost.StringTable.ol99ukmDA(5374);
            this.colAcceptUserStatus.ColumnEdit = this.gccAccetpUserStatus;
            this.colAcceptUserStatus.FieldName = "ACCEPT_USER_STATUS";
            this.colAcceptUserStatus.Name = "colAcceptUserStatus";
            // 
            // gccAccetpUserStatus
            // 
            this.gccAccetpUserStatus.AutoHeight = false;
            this.gccAccetpUserStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccAccetpUserStatus.Name = "gccAccetpUserStatus";
            this.gccAccetpUserStatus.NullText = "";
            // 
            // colCreateNm
            // 
            this.colCreateNm.Caption = ResourceHost.StringTable.ol99ukmDA(12924);
            this.colCreateNm.FieldName = "CREATER";
            this.colCreateNm.Name = "colCreateNm";
            this.colCreateNm.OptionsColumn.AllowFocus = false;
            this.colCreateNm.Visible = true;
            this.colCreateNm.VisibleIndex = 8;
            // 
            // colStationCode
            // 
            this.colStationCode.Caption = ResourceHost.StringTable.ol99ukmDA(2998);
            this.colStationCode.ColumnEdit = this.gccStationCode;
            this.colStationCode.FieldName = "ORG_CODE";
            this.colStationCode.Name = "colStationCode";
            this.colStationCode.OptionsColumn.AllowFocus = false;
            this.colStationCode.Visible = true;
            this.colStationCode.VisibleIndex = 8;
            // 
            // gccStationCode
            // 
            this.gccStationCode.AutoHeight = false;
            this.gccStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccStationCode.Name = "gccStationCode";
            // 
            // gcOrderArea
            // 
            this.gcOrderArea.Controls.Add(this.lblRecSMember);
            this.gcOrderArea.Controls.Add(this.rdEnable);
            this.gcOrderArea.Controls.Add(this.atxAreaLeader);
            this.gcOrderArea.Controls.Add(this.lblEnable);
            this.gcOrderArea.Controls.Add(this.lblOrderSType);
            this.gcOrderArea.Controls.Add(this.btnReset);
            this.gcOrderArea.Controls.Add(this.cbbOrderSType);
            this.gcOrderArea.Controls.Add(this.btnSearch);
            this.gcOrderArea.Controls.Add(this.atxtAreaUser);
            this.gcOrderArea.Controls.Add(this.lblRecSLeader);
            this.gcOrderArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcOrderArea.Location = new System.Drawing.Point(0, 24);
            this.gcOrderArea.Name = "gcOrderArea";
            this.gcOrderArea.Size = new System.Drawing.Size(986, 80);
            this.gcOrderArea.TabIndex = 6;
            this.gcOrderArea.Text = ResourceHost.StringTable.ol99ukmDA(2356);
            // 
            // lblRecSMember
            // 
            this.lblRecSMember.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRecSMember.Location = new System.Drawing.Point(199, 28);
            this.lblRecSMember.Name = "lblRecSMember";
            this.lblRecSMember.Size = new System.Drawing.Size(36, 14);
            this.lblRecSMember.TabIndex = 4;
            this.lblRecSMember.Text = ResourceHost.StringTable.ol99ukmDA(764);
            // 
            // rdEnable
            // 
            this.rdEnable.Location = new System.Drawing.Point(636, 25);
            this.rdEnable.Name = "rdEnable";
            this.rdEnable.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdEnable.Properties.Appearance.Options.UseBackColor = true;
            this.rdEnable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdEnable.Size = new System.Drawing.Size(120, 25);
            this.rdEnable.TabIndex = 16;
            this.rdEnable.Visible = false;
            // 
            // atxAreaLeader
            // 
            this.atxAreaLeader.ItemCount = 0;
            this.atxAreaLeader.Location = new System.Drawing.Point(443, 25);
            this.atxAreaLeader.Name = "atxAreaLeader";
            this.atxAreaLeader.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxAreaLeader.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxAreaLeader.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxAreaLeader.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxAreaLeader.SelectAll = false;
            this.atxAreaLeader.SelectItem = null;
            this.atxAreaLeader.SelectValue = null;
            this.atxAreaLeader.Size = new System.Drawing.Size(125, 20);
            this.atxAreaLeader.TabIndex = 10;
            this.atxAreaLeader.TriggersEnabled = true;
            this.atxAreaLeader.ItemSelected += new System.Action<object>(this.atxAreaLeaderCode_ItemSelected);
            this.atxAreaLeader.TextChanged += new System.EventHandler(this.atxAreaLeader_TextChanged);
            // 
            // lblEnable
            // 
            this.lblEnable.Location = new System.Drawing.Point(570, 28);
            this.lblEnable.Name = "lblEnable";
            this.lblEnable.Size = new System.Drawing.Size(60, 14);
            this.lblEnable.TabIndex = 15;
            this.lblEnable.Text = ResourceHost.StringTable.ol99ukmDA(5374);
            this.lblEnable.Visible = false;
            // 
            // lblOrderSType
            // 
            this.lblOrderSType.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOrderSType.Location = new System.Drawing.Point(14, 28);
            this.lblOrderSType.Name = "lblOrderSType";
            this.lblOrderSType.Size = new System.Drawing.Size(48, 14);
            this.lblOrderSType.TabIndex = 1;
            this.lblOrderSType.Text = ResourceHost.StringTable.ol99ukmDA(13128);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = ResourceHost.StringTable.ol99ukmDA(2458);
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // cbbOrderSType
            // 
            this.cbbOrderSType.Location = new System.Drawing.Point(70, 25);
            this.cbbOrderSType.Name = "cbbOrderSType";
            this.cbbOrderSType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderSType.Properties.NullText = "";
            this.cbbOrderSType.Size = new System.Drawing.Size(125, 20);
            this.cbbOrderSType.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = ResourceHost.StringTable.ol99ukmDA(2488);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // atxtAreaUser
            // 
            this.atxtAreaUser.ItemCount = 0;
            this.atxtAreaUser.Location = new System.Drawing.Point(240, 25);
            this.atxtAreaUser.Name = "atxtAreaUser";
            this.atxtAreaUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtAreaUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtAreaUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtAreaUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.atxtAreaUser.SelectAll = false;
            this.atxtAreaUser.SelectItem = null;
            this.atxtAreaUser.SelectValue = null;
            this.atxtAreaUser.Size = new System.Drawing.Size(125, 20);
            this.atxtAreaUser.TabIndex = 6;
            this.atxtAreaUser.TriggersEnabled = true;
            this.atxtAreaUser.ItemSelected += new System.Action<object>(this.atxtAreaUserCode_ItemSelected);
            this.atxtAreaUser.TextChanged += new System.EventHandler(this.atxtAreaUser_TextChanged);
            // 
            // lblRecSLeader
            // 
            this.lblRecSLeader.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRecSLeader.Location = new System.Drawing.Point(377, 28);
            this.lblRecSLeader.Name = "lblRecSLeader";
            this.lblRecSLeader.Size = new System.Drawing.Size(60, 14);
            this.lblRecSLeader.TabIndex = 9;
            this.lblRecSLeader.Text = ResourceHost.StringTable.ol99ukmDA(774);
            // 
            // FrmOrderArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 527);
            this.Controls.Add(this.grdOrderArea);
            this.Controls.Add(this.gcOrderArea);
            this.Name = "FrmOrderArea";
            this.Text = ResourceHost.StringTable.ol99ukmDA(13256);
            this.Load += new System.EventHandler(this.FrmOrderArea_Load);
            this.Controls.SetChildIndex(this.gcOrderArea, 0);
            this.Controls.SetChildIndex(this.grdOrderArea, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderAreaView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccProvinceLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAcceptUserCodeLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderArea)).EndInit();
            this.gcOrderArea.ResumeLayout(false);
            this.gcOrderArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxAreaLeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderSType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAreaUser.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
