/*
 * Edits a grid of tail-number assignments. Each row maps a range of order numbers (start to end)
 * and a customer type to a receiving user and that user's leader, and rows are stored in
 * t_promission_receiveuser_mapping_tail. On load the form sets the base class's select SQL, table
 * name and default columns, and binds the lookups and auto-complete boxes; the SetParameter
 * override appends the search filters, always including the current user's station. Before a save,
 * CheckRowData checks that the fields are filled, and Update runs ValidateData against stored
 * ranges before inserting. The errFileds list is shared by both checks and names the cells that
 * MdmGridViewHelper.SetCellFocus marks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.CRM.Common;
using C5.Common;
using C5.Common.Client;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.AutoDistribute
{
    [View("/AutoDistribute/FrmWorkTailNum")]
    public partial class FrmSplitWorkTailNum : FrmSimpleDataBase
    {
        /// <summary>
        /// Static, so every form instance shares one helper; Update uses it to turn the insert
        /// command's parameter list into an array.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        /// <summary>
        /// Holds the field names of the checked row that failed a check. CheckRowData clears it at
        /// its start, while ValidateData only appends, so the fields ValidateData marks join
        /// whatever CheckRowData left.
        /// </summary>
        private readonly List<string> errFileds;

        public FrmSplitWorkTailNum()
        {
            errFileds = new List<string>();
            if (!DesignMode)
            {
                InitializeComponent();
            }
            // Gives the base form the grid and view it works on.
            GridControl = grdTailNum;
            GridView = gdTailNumView;
        }

        #region 方法


        /// <summary>
        /// 控制组件事件状态
        /// </summary>
        /// <param name="state">true 开启 false :禁用</param>
        private void SetTriggersState(bool state)
        {
            // Both boxes change together, whichever one a handler is filling, so turning triggers
            // off before a code-side write and on again afterwards brackets that write for both.
            atxtReceiveUser.TriggersEnabled = state;
            atxtReceiveLeader.TriggersEnabled = state;
        }

        #endregion


        #region 事件


        private void atxtRecSUserCode_ItemSelected(object obj)
        {
            // Anything that is not a DataRowView, including null, is ignored and leaves the box
            // unchanged.
            var row = obj as DataRowView;
            if (row != null)
            {
                SetTriggersState(false);
                // Text is assigned before Tag on purpose. Assigning Text raises TextChanged, whose
                // handler clears Tag, so the reverse order would lose the user code; the visible
                // name goes in Text and the user code in Tag, which SetParameter reads.
                atxtReceiveUser.Text = row["real_name"].ToString();
                atxtReceiveUser.Tag = row["user_code"].ToString();
                SetTriggersState(true);
            }
        }

        private void atxRecSLeaderCode_ItemSelected(object obj)
        {
            var row = obj as DataRowView;
            if (row != null)
            {
                SetTriggersState(false);
                // Same order as for the receive user, Text first and then Tag, because
                // atxtReceiveLeader_TextChanged clears Tag.
                atxtReceiveLeader.Text = row["real_name"].ToString();
                atxtReceiveLeader.Tag = row["user_code"].ToString();
                SetTriggersState(true);
            }
        }



        #endregion 事件




        #region

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmSplitWorkTailNum_Load(object sender, EventArgs e)
        {
            //调用MDM人员自动完成控件
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtReceiveUser);
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtReceiveLeader);

            //绑定数据
            SelectCommandString =
                @"SELECT tail_id,rec_user_num,rec_leader_num,complaint_type,order_start_num,create_staff_num,
                        order_end_num,is_enabled,create_staff_nm,create_station_code,rec_user_nm,rec_leader_nm 
                            FROM t_promission_receiveuser_mapping_tail a 
                            WHERE  1=1 ";
            // The WHERE 1=1 ending the select above lets SetParameter append every filter as an
            // AND clause without checking whether it is the first.
            DefalutAddColumn = "order_start_num"; //添加初始化
            DefalutEditColumn = "order_start_num"; //添加初始化
            TableName = "t_promission_receiveuser_mapping_tail";

            //初始化下拉列表

            IDictionary<string, bool> roleIds = AuthManager.HasFunctionRight("customer_saomiao");
            // The rights map from HasFunctionRight is passed, together with true, only to the
            // search combo; the grid column lookup on the next line is bound from the same enum
            // without that map.
            CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbbOrderType, typeof (ComplaintType), true, roleIds);

            //将下拉菜单的值绑定到 列表对应单元格  
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccOrderType, typeof(ComplaintType));  
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccAccetpUserStatus, typeof(AcceptUserStatus));

            //直接使用枚举对下拉菜单进行绑定
            EnumBindHelper.InitRadioGroup(rdEnable, typeof(AcceptUserStatus));

            //查询人员
            StaffUserAutoCompleteHelper.BindUserCodeGrid(gccSearchLookUpEditUserCode, BeforeOrBack.all, -1);

            //网点信息
            MdmGridLookUpEditHelper.InitStation(gccCreateStationCode);

            // Binds the grid to bindingSource1, the same source the designer sets.
            grdTailNum.DataSource = bindingSource1;

        }

        /// <summary>
        /// 包含查询条件及查询SQL中参数，重写时注意添加父类方法
        /// </summary>
        /// <param name="sWhere"></param>
        protected override void SetParameter(ref string sWhere)
        {
            // The base clause comes first, then the station filter, the optional filters and
            // finally ORDER BY; in SQL an AND clause appended after ORDER BY would make the
            // statement invalid.
            base.SetParameter(ref sWhere); //添加查询条件

            sWhere = sWhere + " AND a.create_station_code=:createstation";

            // Rows are always limited to the logged-in user's station, whatever the search fields
            // hold.
            ParameterInfos.Add(new ParameterInfo("createstation", AuthManager.AuthUserInfo.StationId));


            // The outer test skips the block only when all four editors are null. Each inner test
            // checks its own editor again, so an empty string in one of them adds no filter.
            if (cbbOrderType.EditValue != null || atxtReceiveUser.EditValue != null || atxtReceiveLeader.EditValue != null || rdEnable.EditValue != null)
            {
                if (atxtReceiveUser.EditValue != null && atxtReceiveUser.EditValue.ToString() != "")
                {
                    sWhere = sWhere + " AND a.rec_user_num=:recusernum";
                    // The filter compares against Tag, the user code set by a list choice, not the
                    // typed name. Text typed without choosing leaves Tag null because TextChanged
                    // clears it, and that null is passed as the value.
                    ParameterInfos.Add(new ParameterInfo("recusernum", atxtReceiveUser.Tag as string));
                }

                if (atxtReceiveLeader.EditValue != null && atxtReceiveLeader.EditValue.ToString() != "")
                {
                    sWhere = sWhere + " AND a.rec_leader_num=:recleadernum";
                    ParameterInfos.Add(new ParameterInfo("recleadernum", atxtReceiveLeader.Tag as string));
                }

                // rdEnable is hidden on the form, so the user cannot set it directly; its value
                // comes from code such as btnReset_Click.
                if (rdEnable.EditValue != null && rdEnable.EditValue.ToString() != "")
                {
                    sWhere = sWhere + " AND a.is_enabled=:isenabled";
                    ParameterInfos.Add(new ParameterInfo("isenabled",
                        rdEnable.EditValue.ToString()));
                }

                // The cast requires EditValue to be a boxed int. A value of -1 adds no
                // customer-type filter.
                if (cbbOrderType.EditValue != null && ((int)(cbbOrderType.EditValue) != -1)) //工单类型 
                {
                    sWhere = sWhere + " AND a.complaint_type=:complainttype";
                    ParameterInfos.Add(new ParameterInfo("complainttype",
                        cbbOrderType.EditValue));
                }
            }

            // ORDER BY must stay the last thing appended, after every AND clause.
            sWhere = sWhere + " ORDER BY a.create_time desc ";
        }

        /// <summary>
        /// 初始化默认值
        /// </summary>
        /// <param name="dataRow"></param>
        protected override void InitNewRow(DataRowView dataRow)
        {
            // A new GUID string becomes the key, and the creator's name and station come from the
            // logged-in user. New rows start with is_enabled 0, the same value ValidateData uses
            // to pick the stored rows it compares against.
            dataRow["tail_id"] = Guid.NewGuid().ToString();
            dataRow["create_staff_nm"] = AuthManager.AuthUserInfo.UserName;
            dataRow["create_station_code"] = AuthManager.AuthUserInfo.StationId;
            dataRow["is_enabled"] = 0;

            //针对查询人员清空在新增按钮状态下不能清空  
            int gridView = gccSearchLookUpEditUserCode.View.Columns.Count;
            if (gridView > 0)
            {
                // Deletes index 0 as many times as the count read beforehand, which removes every
                // column of the popup view; the count is captured first because it shrinks with
                // each removal. The BindUserCodeGrid call after the loop then sets up the view
                // from an empty column list.
                for (int i = 0, length = gridView; i < length; i++)
                {
                    gccSearchLookUpEditUserCode.View.Columns.RemoveAt(0);
                }
            }

            //查询人员            
            StaffUserAutoCompleteHelper.BindUserCodeGrid(gccSearchLookUpEditUserCode, BeforeOrBack.all, -1);
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Searching is just the base form's BindData.
            this.BindData();
        }

        /// <summary>
        /// 检查保存时（非增加，修改时）数据的合法性
        /// 1.单号开始号及结束号不为空且大于0
        /// 2.单号开始号及结束号均不能存在于本次保存的DS中
        /// </summary>
        private bool ValidateData(DataSet dataset)
        {
            // All messages gathered below are shown together in a single box. hasError stays
            // false when nothing fails.
            string message = "";
            bool hasError = false;
            // Only the first row of the first table is checked, so the change set is treated as a
            // single row. A deleted row skips every check and returns false.
            DataRow row = dataset.Tables[0].Rows[0];
            if (row.RowState != DataRowState.Deleted)
            {
                string recUserCode = dataset.Tables[0].Rows[0]["rec_user_num"].ToString();
                string recUserName = dataset.Tables[0].Rows[0]["rec_user_nm"].ToString();
                string createUserCode = dataset.Tables[0].Rows[0]["rec_leader_num"].ToString();
                int startJobNo = Convert.ToInt32(dataset.Tables[0].Rows[0]["order_start_num"]);
                // Convert.ToInt32 throws on text that is not a number; CheckRowData tests these
                // two fields for integers.
                int endJobNo = Convert.ToInt32(dataset.Tables[0].Rows[0]["order_end_num"]);
                string rowState = Convert.ToString(dataset.Tables[0].Rows[0]["complaint_type"]);
                string createStationcode = dataset.Tables[0].Rows[0]["create_station_code"].ToString();

                //验证单号序列开始数是否比结束数大
                if (startJobNo > endJobNo)
                {
                    // When start is larger than end, the message is shown at once and the method
                    // returns true without querying stored ranges, so this case never combines
                    // with the other messages. For example, start 30 with end 20 stops here.
                    CommonUI.ShowNoticeMessageBox("单号起点范围数不能大于单号终点范围数！");
                    if (!errFileds.Contains("order_start_num"))
                    {
                        errFileds.Add("order_start_num");
                    }
                   MdmGridViewHelper.SetCellFocus(grdTailNum, gdTailNumView, errFileds);
                    return true;
                }

                string sqlStr = @"SELECT order_start_num,order_end_num,rec_leader_num
                   FROM t_promission_receiveuser_mapping_tail a WHERE 1=1";
                var list = new List<ParameterInfo>();
                var storedJobNos = new List<int>();
                if (storedJobNos.Count > 0)
                {
                    storedJobNos.Clear();
                }

                // For an edited row, its own stored record is excluded by tail_id so the row does
                // not overlap its earlier version. Added rows have no stored record to exclude,
                // and both cases limit the comparison to the same customer type.
                if (row.RowState == DataRowState.Modified)
                {
                    sqlStr += " AND a.tail_id<>:tailid";
                    list.Add(new ParameterInfo("tailid", row["tail_id"]));

                    sqlStr += " AND a.complaint_type=:complaintType";                
                    list.Add(new ParameterInfo("complaintType", rowState));
                }
                if (row.RowState == DataRowState.Added)
                {
                    sqlStr += " AND a.complaint_type=:complaintType";
                    list.Add(new ParameterInfo("complaintType", rowState));
                }               

                // Comparisons also stay within the row's station and only consider stored rows
                // with is_enabled 0 and is_deleted 0.
                sqlStr += " AND a.create_station_code=:createstationcode";
                list.Add(new ParameterInfo("createstationcode", createStationcode));

                sqlStr += " AND a.is_enabled=:isenabled";
                list.Add(new ParameterInfo("isenabled", 0));

                sqlStr += " AND a.is_deleted=:isdeleted";
                list.Add(new ParameterInfo("isdeleted", 0));

                DataSet dataSet = WcfDataAccessHelper.ExecuteDataset(SelectCommandString + sqlStr,
                    DataBaseName.CRM, new[] {TableName}, list);

                foreach (DataRow dr in dataSet.Tables[0].Rows)
                {
                    // Every stored range is expanded into single numbers, inclusive of its end.
                    // For example, a stored 10–12 adds 10, 11 and 12 to storedJobNos.
                    for (int i = Convert.ToInt32(dr["order_start_num"]); i < Convert.ToInt64(dr["order_end_num"]) + 1; i++)
                    {
                        storedJobNos.Add(i);
                    }
                }

                // A range overlaps when a stored number equals either end or lies strictly between
                // them. With stored 10–12, a new 5–9 passes, 11–15 fails because 11 equals the
                // start, and 8–20 fails because 10 lies between 8 and 20. The loop stops at the
                // first hit, so the message is added once.
                foreach (int jobNo in storedJobNos)
                {
                    if (jobNo == startJobNo || jobNo == endJobNo)
                    {
                        message += "分段工单号与已规划的工单号已有重合,请调整！"+Environment.NewLine;
                        hasError = true;
                        if (!errFileds.Contains("order_start_num"))
                        {
                            errFileds.Add("order_start_num");
                        }
                        break;
                       
                    }
                    else if (jobNo > startJobNo && jobNo < endJobNo)
                    {
                        message += "分段工单号与已规划的工单号已有重合,请调整！"+Environment.NewLine;
                        hasError = true;
                        if (!errFileds.Contains("order_start_num"))
                        {
                            errFileds.Add("order_start_num");
                        }
                        break;                        
                    }
                }

                //检查接收人对应的接单领导是否唯一
                foreach (DataRow dr in dataSet.Tables[0].Select(" complaint_type=" + recUserCode + ""))
                {
                    // Any selected stored row whose leader differs from this row's rec_leader_num
                    // (held in createUserCode) adds the message once and marks rec_user_num.
                    if (dr["rec_leader_num"].ToString()!= createUserCode)
                    {
                        message += "客户类型："+recUserName+"对应的接单领导有且只能存在一份配置,请检查！"+Environment.NewLine;
                        hasError = true;
                        if (!errFileds.Contains("rec_user_num"))
                        {
                            errFileds.Add("rec_user_num");
                        }
                        break;
                        
                    }
                }

                // The marked cells are focused only when a check failed. A true result tells
                // Update not to save.
                if (hasError)
                {
                    CommonUI.ShowNoticeMessageBox(message);
                    MdmGridViewHelper.SetCellFocus(grdTailNum, gdTailNumView, errFileds);
                }

            }
            // Returns false for deleted rows and for rows that pass every check.
            return hasError;
        }

        /// <summary>
        /// 检查每条记录,行中各列数据非空判断
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns>报错信息</returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            string message = string.Empty;
            // Like ValidateData, only the first row of the change set is checked; a deleted row
            // returns an empty message at once.
            DataRow row = dsChange.Tables[0].Rows[0];
            if (row.RowState == DataRowState.Deleted)
            {
                return message;
            }

            // Clearing here drops the marks left by the previous save attempt.
            if (errFileds.Count > 0)
            {
                errFileds.Clear();
            }

            if (row["complaint_type"].ToString() == "")
            {
                message += "客户类型不能为空！"+Environment.NewLine;
                errFileds.Add("complaint_type");
            }

            if (row["rec_user_num"].ToString() == "")
            {
                message += "分派员工不能为空！"+Environment.NewLine; 
                errFileds.Add("rec_user_num");
            }

            string orderStartNum = row["order_start_num"].ToString();
            if (orderStartNum == "")
            {
                message += "单号开始号码不能为空！"+Environment.NewLine;
                errFileds.Add("order_start_num");
            }
            else if (!UtilityHelper.IsInt(orderStartNum))
            {
                // IsInt is only reached for non-empty text, so a blank field gets one message, not
                // two.
                message += "单号开始号码不能输入非整数！不合法数为：" + orderStartNum+"!"+Environment.NewLine;
                if (!errFileds.Contains("order_start_num"))
                {
                    errFileds.Add("order_start_num");
                }
            }


            string orderEndNum = row["order_end_num"].ToString();
            if (orderEndNum == "")
            {
                message += "单号结束号码不能为空！"+Environment.NewLine;
                errFileds.Add("order_end_num");
            }
            else if (!UtilityHelper.IsInt(orderEndNum))
            {
                message += "单号结束号码不能输入非整数！不合法数为：" + orderEndNum + "!" + Environment.NewLine;
                if (!errFileds.Contains("order_end_num"))
                {
                    errFileds.Add("order_end_num");
                }
            }
            else if (orderEndNum.Length > 2)
            {
                // Only the end number has a length limit: more than two characters fails, so "99"
                // passes and "100" is reported. The start number has no such check.
                message += "单号结束号码位数错误！不合法数为：" + orderEndNum + "!" + Environment.NewLine;
                if (!errFileds.Contains("order_end_num"))
                {
                    errFileds.Add("order_end_num");
                }
                
            }
                       

            if (row["rec_user_nm"].ToString() == "")
            {
                message += "接收领导人不能为空！" + Environment.NewLine;
                errFileds.Add("rec_user_nm");
            }

            if (row["rec_leader_num"].ToString() == "")
            {
                message += "接收人不能为空！" + Environment.NewLine;
                errFileds.Add("rec_leader_num");
            }

            if (row["rec_leader_nm"].ToString() == "")
            {
                message += "创建人不能为空！" + Environment.NewLine;
                errFileds.Add("rec_leader_nm");
            }

            // InitNewRow sets is_enabled to 0, so this fails only when the value has been cleared.
            if (row["is_enabled"].ToString() == "")
            {
                message += "启用状态不能为空！" + Environment.NewLine;
                errFileds.Add("is_enabled");
            }

            if (row["create_staff_nm"].ToString() == "")
            {
                message += "创建人姓名不能为空！" + Environment.NewLine;
                errFileds.Add("create_staff_nm");
            }

            if (row["create_station_code"].ToString() == "")
            {
                message += "创建部门不能为空！" + Environment.NewLine;
                errFileds.Add("create_station_code");
            };

            // Focus is set even when every check passed and the list is empty. An empty returned
            // message means no check failed.
            MdmGridViewHelper.SetCellFocus(grdTailNum, gdTailNumView, errFileds);
            return message;
        }

        /// <summary>
        /// 保存：新增、修改
        /// </summary>
        protected override int Update(DataSet dataSet, string sTableName, string sSeq)
        {
            int result = 0;

            // Nothing is saved and 0 is returned when ValidateData finds a problem.
            if (ValidateData(dataSet) == false)
            {
                var objDbAccessHelper = new DatabaseAccessHelper();
                dataSet = objDbAccessHelper.GetConstantValue(dataSet);
                // The insert command is built from the first row only, after GetConstantValue has
                // processed the set. The adapter is given that insert together with the base
                // select.
                var paraCmd = objDbAccessHelper.GetInsertNoValue(
                    dataSet.Tables[0].Rows[0], sTableName);
                var info = new DataAdapterInfo();
                info.Build = true;
                info.SelectSql = SelectCommandString;
                info.InsertSql = paraCmd.SqlString;
                info.InsertParameters = ParamHelper.ToParameterArray(paraCmd.ParameterList);
                // The first table is renamed to the mapping table's name before the set is sent.
                dataSet.Tables[0].TableName = "t_promission_receiveuser_mapping_tail";
                result = WcfDataAccessHelper.UpdateDataset(info, dataSet);

            }
            return result;

        }

        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resets the hidden status group and the customer-type combo to their first items.
            rdEnable.SelectedIndex = 0;
            cbbOrderType.ItemIndex = 0;         

            atxtReceiveUser.Text = atxtReceiveLeader.Text = string.Empty;
            // Clearing Tag as well means no user code is left for SetParameter to filter on.
            atxtReceiveUser.Tag = atxtReceiveLeader.Tag = null;
        }

        /// <summary>
        /// 查询人员用户编码
        /// </summary>
        private void gccSearchLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The cast requires the popup view's focused row to be a StaffConfigInfo. The chosen
            // staff member's name, leader and customer type are copied into the grid's focused
            // row, which fills columns the user cannot edit; focus then moves to the start-number
            // column of the same row.
            StaffConfigInfo lookUpEdit = (StaffConfigInfo)((DevExpress.XtraEditors.SearchLookUpEdit)sender).Properties.View.GetFocusedRow();
            DataRow row = this.gdTailNumView.GetDataRow(this.gdTailNumView.FocusedRowHandle);

            row["rec_user_nm"] = lookUpEdit.UserName;
            row["rec_leader_num"] = lookUpEdit.HeadUserCode; //接单领导人工号为查询人领导工号
            row["rec_leader_nm"] = lookUpEdit.HeadUserName;
            row["complaint_type"] = lookUpEdit.ComplaintType;//客户类型为查询人工单类型

            GridView currrentView = (GridView)this.grdTailNum.FocusedView;
            GridColumn currentColumn = currrentView.Columns["order_start_num"];
            if (currentColumn != null)
            {
                currrentView.FocusedColumn = currentColumn;
                currrentView.FocusedRowHandle = gdTailNumView.FocusedRowHandle;
            }
        }

        private void atxtReceiveUser_TextChanged(object sender, EventArgs e)
        {
            // Any edit drops the stored code, so a typed name no longer maps to a user until one
            // is chosen from the list again.
            atxtReceiveUser.Tag = null;
        }

        private void atxtReceiveLeader_TextChanged(object sender, EventArgs e)
        {
            // Same as for the receive user, but for the leader box.
            atxtReceiveLeader.Tag = null;
        }

        /// <summary>
        /// 行样式设置
        /// </summary>
        private void gdTailNumView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Cell colours come from ColorHelper, keyed on the complaint_type column.
            ColorHelper.SetRowCellStyle(e, "complaint_type", null, null, null, gdTailNumView);
        }

        #endregion


    }
}
