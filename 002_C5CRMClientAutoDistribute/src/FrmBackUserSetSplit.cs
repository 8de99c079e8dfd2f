/*
 * Maintains a station's list of back-office order grabbers, each with an order type, time limit,
 * designated person, seat and QQ number, in an editable grid, and a station-level flag for
 * front-end automatic order grabbing. The base form drives the grid: SetParameter builds the
 * query's WHERE text and parameters, InitNewRow fills defaults, CheckRowData checks required
 * fields, and Update saves the first changed row after ValidateData finds no duplicate.
 * CheckRowData and ValidateData share errFileds, the list of column names that SetCellFocus
 * highlights. The auto-grab checkbox reads and writes a station config record through
 * IBasicDataService, separately from the grid data.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.DataType;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

#endregion

namespace C5.CRM.Client.AutoDistribute
{
    /// <summary>
    /// 后台抢单员设置
    /// </summary>
    [View("/AutoDistribute/FrmBackUserSetSplit")]
    public class FrmBackUserSetSplit : FrmSimpleDataBase
    {
        #region 字段

        /// <summary>
        /// 转换参数
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        /// <summary>
        /// 错误字段信息
        /// </summary>
        private readonly List<string> errFileds = new List<string>();

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBackUserSetSplit()
        {
            // The designer call must run first, because before it the grid and view fields are
            // still null when they are handed to the base class.
            InitializeComponent();
            GridControl = grdUserSetSplit;
            GridView = grdUserSetSplitView;
        }

        #endregion

        #region 事件

        #region 加载

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmUserSetSplit_Load(object sender, EventArgs e)
        {
            // These base-class settings name the select statement, the column that gets focus on
            // add and edit, and the target table, so they must be set before any query or save
            // runs.
            this.SelectCommandString = SingleUserPriorityColumn.SqlSelect;//选择语句
            this.DefalutAddColumn = SingleUserPriorityColumn.OrderChooseType;
            this.DefalutEditColumn = SingleUserPriorityColumn.OrderChooseType;
            this.TableName = SingleUserPriorityColumn.XtblTableName;
            this.grdUserSetSplit.DataSource = this.bindingSource1;
            //前端是否自动排单配置
            var list = GetSingleInfo();
            // A non-null, non-empty config list for this station sets the checkbox; a null or
            // empty result clears it.
            if (list != null && list.Count > 0)
            {
                chkAutoSplist.Checked = true;
            }
            else
            {
                chkAutoSplist.Checked = false;
            }
            //抢单类型
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccOrderType, typeof(ComplaintType));

            // 抢单员
            MdmGridViewHelper.InitUserGridView(this.gccSearchLookUpEditUserCode, "UserCode");
            //指定人
            MdmGridViewHelper.InitUserGridView(this.gccSearchLookUpEditLeaderCode, "LeaderCode");
            //抢单员状态
            EnumBindHelper.InitRepositoryItemLookUpEdit(this.gccAccetpUserStatus, typeof(AcceptUserStatus));

            //初始化查询条件
            this.InitSearchParm(false);

            //投诉类型大C对接支持
            if (ChooseSystem.SystemName == ChooseSystem.C5System)
            {
                // The result of the right check for the given function code is passed on, so the
                // order-type list can depend on the user's rights in this system.
                var serviceCodes = AuthManager.HasFunctionRight("11577");
                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbxOrderType, typeof(ComplaintType), true, serviceCodes);
            }
            else
            {
                CrmComboBoxHelper.InitComplaintTypeLookUpEdit(cbxOrderType, typeof(ComplaintType), true);
            }

            //抢单员带出姓名
            MdmAutoCompleteHelper.InitUserAutoComplete(this.atxtAcceptUser);
            //指定人带出姓名
            MdmAutoCompleteHelper.InitUserAutoComplete(this.atxtLeaderUser);

            //创建站点
            MdmGridLookUpEditHelper.InitStation(this.gccStationCode);
        }

        #endregion

        #region 重置按钮
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Passing true resets the search inputs but leaves the rows already shown in the grid.
            InitSearchParm(true);
        }


        /// <summary>
        /// //初始化查询条件
        /// </summary>
        /// <param name="iSReset">是否重置</param>
        private void InitSearchParm(bool iSReset)
        {
            //抢单类型
            this.cbxOrderType.ItemIndex = 0;
            //抢单员
            this.atxtAcceptUser.Text = this.atxtLeaderUser.Text = this.txtOrderLimit.Text = string.Empty;
            //设置查询条件
            this.atxtAcceptUser.Tag = this.atxtLeaderUser.Tag = this.txtOrderLimit.Tag = null;
            //非重置时清空列表
            if (!iSReset)
            {
                // Clearing the binding source happens only on the first load, so the grid opens
                // empty until a search is run.
                this.bindingSource1.DataSource = null;
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dataset"></param>
        /// <param name="tableName"></param>
        /// <param name="seq"></param>
        /// <returns></returns>
        protected override int Update(DataSet dataset, string tableName, string seq)
        {
            // Stays 0 when ValidateData finds a duplicate, so the save reports no rows changed.
            int ret = 0;
            //验证数据唯一性
            if (!ValidateData(dataset))
            {
                // Only the first row of the changed dataset is used to build the insert statement.
                var helper = new DatabaseAccessHelper();
                dataset = helper.GetConstantValue(dataset);

                // The helper builds the INSERT SQL and its parameters from the row; the three
                // column names passed after seq are handed to it as extra arguments.
                BatchParamInfo insertStr = helper.GetInsertNoValue(dataset.Tables[0].Rows[0], tableName, seq, SingleUserPriorityColumn.ID, SingleUserPriorityColumn.UpdateUserName, SingleUserPriorityColumn.UpdateTime);
                DataAdapterInfo dataAdapterInfo = new DataAdapterInfo();
                // The adapter info carries both the select and insert SQL, so the data-access
                // layer can rebuild the adapter against this form's query.
                dataAdapterInfo.Build = true;
                dataAdapterInfo.SelectSql = this.SelectCommandString;
                dataAdapterInfo.InsertSql = insertStr.SqlString;
                dataAdapterInfo.InsertParameters = ParamHelper.ToParameterArray(insertStr.ParameterList);

                // The table is renamed before it is sent, so the data-access call receives it
                // under this fixed name.
                dataset.Tables[0].TableName = "UserSetSplit";

                // The row count returned by the data-access layer becomes this method's result.
                ret = WcfDataAccessHelper.UpdateDataset(dataAdapterInfo, dataset);
            }
            return ret;
        }

        #endregion

        #region 查询

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sWhere"></param>
        protected override void SetParameter(ref string sWhere)
        {
            // The base WHERE text comes first; each filter below appends a SQL fragment and adds a
            // parameter whose name must match the fragment's placeholder.
            base.SetParameter(ref sWhere);

            sWhere = sWhere + SingleUserPriorityColumn.OrderChooseParmTempSql;
            // The station filter always uses the logged-in user's station, so only that station's
            // rows are listed.
            this.ParameterInfos.Add(new ParameterInfo("StationProvinceCode", AuthManager.AuthUserInfo.StationId));


            //抢单员
            if (this.atxtAcceptUser.Tag != null)
            {
                // Tag is set only when a user is picked from the autocomplete list and is cleared
                // on any text edit, so typed text that was never picked adds no filter.
                sWhere = sWhere + SingleUserPriorityColumn.AcceptUserNoTempSql;
                this.ParameterInfos.Add(new ParameterInfo(SingleUserPriorityColumn.AcceptUserNo, this.atxtAcceptUser.Tag as string));
            }

            //指定人
            if (this.atxtLeaderUser.Tag != null)
            {
                sWhere = sWhere + SingleUserPriorityColumn.LeaderCodeTempSql;
                this.ParameterInfos.Add(new ParameterInfo(SingleUserPriorityColumn.LeaderCode, this.atxtLeaderUser.Tag as string));
            }

            //Sla抢单超时时间
            if (!string.IsNullOrEmpty(this.txtOrderLimit.Text.Trim()))
            {
                // The trimmed text is passed as a string parameter; it is not checked to be
                // numeric here.
                sWhere = sWhere + SingleUserPriorityColumn.SlaLimitSecondsWithAt;
                this.ParameterInfos.Add(new ParameterInfo(SingleUserPriorityColumn.SlaLimitSeconds, this.txtOrderLimit.Text.Trim()));
            }

            //删除标示
            sWhere = sWhere + SingleUserPriorityColumn.IsDelTempSql;
            // Only rows not marked deleted are listed.
            this.ParameterInfos.Add(new ParameterInfo(SingleUserPriorityColumn.IsDel, 0));

            //抢单类型
            if (this.cbxOrderType.EditValue != null && (int)this.cbxOrderType.EditValue != -1)
            {
                // A null value or -1 skips this filter; any other value is cast to int and used as
                // the order type.
                sWhere = sWhere + SingleUserPriorityColumn.OrderChooseTypeTempSql;
                this.ParameterInfos.Add(new ParameterInfo(SingleUserPriorityColumn.OrderChooseType, this.cbxOrderType.EditValue));
            }

            //排序
            sWhere = sWhere + SingleUserPriorityColumn.OrderBy;
        }
        #endregion

        #region 新增一行初始化数据
        /// <summary>
        /// 新增一行初始化数据
        /// </summary>
        /// <param name="dataRow"></param>
        protected override void InitNewRow(DataRowView dataRow)
        {
            // Defaults for a new grid row: not deleted, grabber status 0, and the add user,
            // department and station taken from the logged-in user, so these required fields
            // already pass CheckRowData.
            dataRow[SingleUserPriorityColumn.IsDel] = 0;
            dataRow[SingleUserPriorityColumn.AddUserName] = AuthManager.AuthUserInfo.UserName;
            dataRow[SingleUserPriorityColumn.AddDepCode] = AuthManager.AuthUserInfo.DepartmentCode;
            dataRow[SingleUserPriorityColumn.AddDepName] = AuthManager.AuthUserInfo.DepartmentName;
            dataRow[SingleUserPriorityColumn.StationProvinceCode] = AuthManager.AuthUserInfo.StationId;
            // The add time comes from CoreTime rather than the local clock.
            dataRow[SingleUserPriorityColumn.AddTime] = CoreTime.GetSystemDate;
            dataRow[SingleUserPriorityColumn.AcceptUserStatus] = 0;//抢单员状态初始化为0
        }

        #endregion

        /// <summary>
        /// 验证抢单员是否已经添加
        /// </summary>
        /// <param name="dSet"></param>
        /// <returns></returns>
        private bool ValidateData(DataSet dSet)
        {
            // Returns true when a matching active record exists; Update saves only when this is
            // false.
            bool isExists = false;

            // Only the first row is checked; a deleted row skips the check, so deletions always go
            // on to be saved.
            DataRow editRow = dSet.Tables[0].Rows[0];
            if (editRow.RowState != DataRowState.Deleted)
            {
                string tipsMsg = "";
                // Values are read as strings with ToString, so DBNull becomes an empty string; the
                // order type goes through Convert.ToInt32 and needs a value.
                string acceptUserNo = dSet.Tables[0].Rows[0][SingleUserPriorityColumn.AcceptUserNo].ToString();
                string acceptUserName = dSet.Tables[0].Rows[0][SingleUserPriorityColumn.AcceptUserName].ToString();
                int orderType = Convert.ToInt32(dSet.Tables[0].Rows[0][SingleUserPriorityColumn.OrderChooseType]);
                string stationProvinceCode = dSet.Tables[0].Rows[0][SingleUserPriorityColumn.StationProvinceCode].ToString();
                string leaderUserCode = dSet.Tables[0].Rows[0][SingleUserPriorityColumn.LeaderCode].ToString();

                // The duplicate query is assembled from SQL fragments in a fixed order, each
                // followed by its parameter, so the fragments and parameters must stay in step.
                string sqlWhere = SingleUserPriorityColumn.TempTableSql;
                List<ParameterInfo> listParam = new List<ParameterInfo>();
                // For an edited row its own ID is added between two fragments, so the row being
                // edited can be told apart from other records.
                if (editRow.RowState == DataRowState.Modified)
                {
                    sqlWhere += SingleUserPriorityColumn.UpdateIdTranstrustSql;
                    listParam.Add(new ParameterInfo(SingleUserPriorityColumn.ID, editRow[SingleUserPriorityColumn.ID]));
                    sqlWhere += SingleUserPriorityColumn.UpdateEndTranstrustSql;
                }

                // New rows get a different fragment and no ID parameter.
                if (editRow.RowState == DataRowState.Added)
                {
                    sqlWhere += SingleUserPriorityColumn.AddTranstrustSql;
                }

                // The grabber code, station, order type and three zero flags (not deleted, status
                // flag, grabber status) form the match conditions.
                listParam.Add(new ParameterInfo(SingleUserPriorityColumn.AcceptUserNo, acceptUserNo));
                sqlWhere += SingleUserPriorityColumn.AddTranstrustFinallySql;

                listParam.Add(new ParameterInfo(SingleUserPriorityColumn.StationProvinceCode, stationProvinceCode));
                sqlWhere += SingleUserPriorityColumn.OrderChooseTypeTempSql;
                listParam.Add(new ParameterInfo(SingleUserPriorityColumn.OrderChooseType, orderType));
                sqlWhere += SingleUserPriorityColumn.IsDelTempSql;
                listParam.Add(new ParameterInfo(SingleUserPriorityColumn.IsDel, 0));
                sqlWhere += SingleUserPriorityColumn.StatusFlagTempSql;
                listParam.Add(new ParameterInfo(SingleUserPriorityColumn.StatusFlag, 0));
                sqlWhere += SingleUserPriorityColumn.AcceptUserStatusTempSql;
                listParam.Add(new ParameterInfo(SingleUserPriorityColumn.AcceptUserStatus, 0));

                // The select statement plus the assembled conditions run against the CRM database
                // and fill a table named after this form's table.
                DataSet ds = WcfDataAccessHelper.ExecuteDataset(this.SelectCommandString + sqlWhere,
                    DataBaseName.CRM, new string[] { this.TableName }, listParam);

                // When the query returns one row the record counts as a duplicate and the
                // order-type cell is marked for focus.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    var dr = ds.Tables[0].Rows[0];
                    tipsMsg += @"【不允许对当前站点中相同的抢单员设置抢单优先级】" + Environment.NewLine;
                    isExists = true;
                    // The Contains check keeps the column from being added twice when CheckRowData
                    // already marked it.
                    if (!errFileds.Contains(SingleUserPriorityColumn.OrderChooseType))
                    {
                        errFileds.Add(SingleUserPriorityColumn.OrderChooseType);
                    }
                    // The second message is added only when the found record has the same grabber
                    // but a different designated person; for example, grabber A already under
                    // leader X, now saved under leader Y.
                    if (acceptUserNo == dr[SingleUserPriorityColumn.AcceptUserNo].ToString()
                        && dr[SingleUserPriorityColumn.LeaderCode].ToString() != leaderUserCode)
                    {
                        tipsMsg += @"抢单员 " + acceptUserName + @" 已经设置给了其他指定人负责工单" + Environment.NewLine;
                    }

                }

                if (isExists)
                {
                    // The message is shown and the error cells are focused before returning, so
                    // the save is stopped with feedback.
                    CommonUI.ShowNoticeMessageBox(tipsMsg);
                    MdmGridViewHelper.SetCellFocus(grdUserSetSplit, grdUserSetSplitView, errFileds);
                }
            }
            return isExists;
        }

        /// <summary>
        /// 验证必填
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            // Returns an empty string when every check passes; otherwise each failing check adds
            // one line to the message.
            string retMsg = string.Empty;
            if (errFileds.Count > 0)
            {
                // errFileds is reset on each check so cells from an earlier failed save are not
                // highlighted again.
                errFileds.Clear();
            }
            DataRow editRow = dsChange.Tables[0].Rows[0];
            // Deleted rows need no field checks and return an empty message.
            if (editRow.RowState == DataRowState.Deleted)
            {
                return retMsg;
            }
            // A DBNull value turns into "" through ToString, so these checks catch both null and
            // empty cells.
            if (editRow[SingleUserPriorityColumn.OrderChooseType].ToString() == "")
            {
                retMsg = retMsg + @"【抢单类型】不能为空，请选择！" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.OrderChooseType);
            }
            if (editRow[SingleUserPriorityColumn.AcceptUserNo].ToString() == "")
            {
                retMsg = retMsg + @"【抢单员】不能为空，请选择！" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.AcceptUserNo);
            }
            if (editRow[SingleUserPriorityColumn.AcceptUserName].ToString() == "")
            {
                retMsg = retMsg + @"【抢单员账号】不能为空，请选择！" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.AcceptUserName);
            }
            // The time limit must be present and pass IsInt; for example "abc" gives the
            // digits-only message, and "" gives only the empty message.
            string sSlaLimit = editRow[SingleUserPriorityColumn.SlaLimitSeconds].ToString();
            if (sSlaLimit == "")
            {
                retMsg = retMsg + @"【抢单限时】不能为空，请指定！" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.SlaLimitSeconds);
            }
            else if (!UtilityHelper.IsInt(sSlaLimit))
            {
                // Contains guards against adding a column that is already listed.
                retMsg += @"【抢单限时】只能输入数字，请修改！" + Environment.NewLine;
                if (!errFileds.Contains(SingleUserPriorityColumn.SlaLimitSeconds))
                {
                    errFileds.Add(SingleUserPriorityColumn.SlaLimitSeconds);
                }
            }
            if (editRow[SingleUserPriorityColumn.LeaderCode].ToString() == "")
            {
                retMsg = retMsg + @"【指定人】不能为空，请选择！" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.LeaderCode);
            }
            if (editRow[SingleUserPriorityColumn.LeaderName].ToString() == "")
            {
                retMsg = retMsg + @"【指定人账号】不能为空，请选择" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.LeaderName);
            }
            // A non-empty seat code is checked three ways, and each failing check adds its own
            // line; a 21-character code with Chinese text gets both the Chinese and the length
            // message, but the column is listed once.
            var setSeat = editRow[SingleUserPriorityColumn.SeatCode].ToString();
            if (setSeat == "")
            {
                retMsg = retMsg + @"【席位号】不能为空，请选择" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.SeatCode);
            }
            else
            {
                // IsUsableName returning non-null is treated as the value holding illegal
                // characters.
                if (UtilityHelper.IsUsableName(setSeat) != null)
                {
                    retMsg = retMsg + @"【席位号】包含非法字符，请修改！" + Environment.NewLine;
                    if (!errFileds.Contains(SingleUserPriorityColumn.SeatCode))
                    {
                        errFileds.Add(SingleUserPriorityColumn.SeatCode);
                    }
                }
                if (UtilityHelper.IsChinese(setSeat))
                {
                    retMsg = retMsg + @"【席位号】不能包含中文，请修改！" + Environment.NewLine;
                    if (!errFileds.Contains(SingleUserPriorityColumn.SeatCode))
                    {
                        errFileds.Add(SingleUserPriorityColumn.SeatCode);
                    }
                }
                // More than 20 characters fails; exactly 20 passes.
                if (setSeat.Length > 20)
                {
                    retMsg = retMsg + @"【席位号】长度不能超过20位，请修改！" + Environment.NewLine;
                    if (!errFileds.Contains(SingleUserPriorityColumn.SeatCode))
                    {
                        errFileds.Add(SingleUserPriorityColumn.SeatCode);
                    }
                }
            }
            // The QQ number goes through the same empty, illegal-character, Chinese and length
            // checks as the seat code.
            var setQQ = editRow[SingleUserPriorityColumn.QQCode].ToString();
            if (setQQ == "")
            {
                retMsg = retMsg + @"【QQ号】不能为空，请填写" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.QQCode);
            }
            else
            {
                if (UtilityHelper.IsUsableName(setQQ) != null)
                {
                    retMsg = retMsg + @"【QQ号】包含非法字符，请修改！" + Environment.NewLine;
                    if (!errFileds.Contains(SingleUserPriorityColumn.QQCode))
                    {
                        errFileds.Add(SingleUserPriorityColumn.QQCode);
                    }
                }
                if (UtilityHelper.IsChinese(setQQ))
                {
                    retMsg = retMsg + @"【QQ号】不能包含中文，请修改！" + Environment.NewLine;
                    if (!errFileds.Contains(SingleUserPriorityColumn.QQCode))
                    {
                        errFileds.Add(SingleUserPriorityColumn.QQCode);
                    }
                }
                if (setQQ.Length > 20)
                {
                    retMsg = retMsg + @"【QQ号】长度不能超过20位，请修改！" + Environment.NewLine;
                    if (!errFileds.Contains(SingleUserPriorityColumn.QQCode))
                    {
                        errFileds.Add(SingleUserPriorityColumn.QQCode);
                    }
                }
            }
            // Status, add time, add user and station are filled by InitNewRow, so these checks
            // fail only when those cells were cleared or never set.
            if (editRow[SingleUserPriorityColumn.AcceptUserStatus].ToString() == "")
            {
                retMsg = retMsg + @"【抢单员状态】不能为空，请选择！" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.AcceptUserStatus);
            }
            if (editRow[SingleUserPriorityColumn.AddTime].ToString() == "")
            {
                retMsg = retMsg + @"添加时间项不能为空" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.AddTime);
            }
            if (editRow[SingleUserPriorityColumn.AddUserName].ToString() == "")
            {
                retMsg = retMsg + @"添加人账号不能为空" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.AddUserName);
            }
            if (editRow[SingleUserPriorityColumn.StationProvinceCode].ToString() == "")
            {
                retMsg = retMsg + @"归属站点项不能为空" + Environment.NewLine;
                errFileds.Add(SingleUserPriorityColumn.StationProvinceCode);
            }
            // Focus moves to the listed error cells even when the list is empty.
            MdmGridViewHelper.SetCellFocus(grdUserSetSplit, grdUserSetSplitView, errFileds);
            // The caller treats a non-empty result as a failed check.
            return retMsg;
        }

        #region 设置触发器

        /// <summary>
        /// 设置触发器状态
        /// </summary>
        /// <param name="state">状态，true表示可用，false表示不可用</param>
        private void SetTriggersState(bool state)
        {
            // Both autocomplete boxes are switched together, so code that sets text on one of them
            // does not trigger either box's lookup.
            this.atxtAcceptUser.TriggersEnabled = state;
            this.atxtLeaderUser.TriggersEnabled = state;
        }
        #endregion

        #region 自动完成 AccpetUser

        /// <summary>
        /// ItemSelected事件
        /// </summary>
        /// <param name="obj"></param>
        private void atxtAcceptUser_ItemSelected(object obj)
        {
            // A selected item that is not a DataRowView is ignored.
            DataRowView info = obj as DataRowView;
            if (info != null)
            {
                SetTriggersState(false);
                // Text must be set before Tag: setting Text raises TextChanged, which clears Tag,
                // so the reverse order would lose the selected code.
                this.atxtAcceptUser.Text = info[SingleUserPriorityColumn.AcceptUser] as string;
                this.atxtAcceptUser.Tag = info[SingleUserPriorityColumn.AcceptUserCode] as string;
                // Focus moves on to the designated-person box with its text selected, for quick
                // keyboard entry.
                this.atxtLeaderUser.Focus();
                ((BaseEdit)this.atxtLeaderUser).SelectAll();
                // Triggers come back on only after the text and tag are in place.
                SetTriggersState(true);
            }
        }

        #endregion

        #region 自动完成 LeaderUser

        /// <summary>
        /// ItemSelected事件
        /// </summary>
        /// <param name="obj"></param>
        private void atxtLeaderUser_ItemSelected(object obj)
        {
            DataRowView info = obj as DataRowView;
            if (info != null)
            {
                SetTriggersState(false);
                // The picked row's AcceptUser and AcceptUserCode columns supply the designated
                // person's text and tag, in the same Text-then-Tag order as above.
                this.atxtLeaderUser.Text = info[SingleUserPriorityColumn.AcceptUser] as string;
                this.atxtLeaderUser.Tag = info[SingleUserPriorityColumn.AcceptUserCode] as string;
                // Focus then moves to the time-limit box.
                this.txtOrderLimit.Focus();
                this.txtOrderLimit.SelectAll();
                SetTriggersState(true);
            }
        }

        #endregion

        #region 查询

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The base class's BindData runs the query, which calls SetParameter to build the
            // filters.
            this.BindData();
        }

        #endregion

        #region 文本转换

        /// <summary>
        /// 抢单员文本发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtAcceptUser_TextChanged(object sender, EventArgs e)
        {
            // Any edit drops the picked code, so the filter only uses codes chosen from the list.
            this.atxtAcceptUser.Tag = null;
        }

        /// <summary>
        /// 指定人文本发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtLeaderUser_TextChanged(object sender, EventArgs e)
        {
            // Same rule for the designated person: typed text alone adds no filter.
            this.atxtLeaderUser.Tag = null;
        }

        #endregion

        #region 单元格编辑完设置焦点

        /// <summary>
        /// 触发edit value changed事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gccSearchLookUpEditUserCode_EditValueChanged(object sender, EventArgs e)
        {
            // The editor's text is looked up as a user code, and the lookup's result is written
            // into the grabber-name column of the focused row.
            var userModel = UserDataService.FindUserByCode((sender as SearchLookUpEdit).Text);
            this.grdUserSetSplitView.GetDataRow(this.grdUserSetSplitView.FocusedRowHandle)[SingleUserPriorityColumn.AcceptUserName] = userModel;

            //触发事件
            var gridView = grdUserSetSplit.FocusedView as ColumnView;
            if (gridView != null)
            {
                // Focus then moves to the designated-person column of the same row; nothing
                // happens if the view or column is missing.
                GridColumn editColumn = gridView.Columns[SingleUserPriorityColumn.LeaderCode];
                if (editColumn != null)
                {
                    // The row handle is set again after the column so focus stays on the row that
                    // was edited.
                    gridView.FocusedColumn = editColumn;
                    //当前焦点行
                    gridView.FocusedRowHandle = this.grdUserSetSplitView.FocusedRowHandle;
                }
            }
        }

        /// <summary>
        /// 触发edit value changed事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gccSearchLookUpEditLeaderCode_EditValueChanged(object sender, EventArgs e)
        {
            // The focused row's leader-name column gets the result of looking up the editor text
            // as a user code.
            var userModel = UserDataService.FindUserByCode((sender as SearchLookUpEdit).Text);
            this.grdUserSetSplitView.GetDataRow(this.grdUserSetSplitView.FocusedRowHandle)[SingleUserPriorityColumn.LeaderName] = userModel;

            //触发事件
            var gridView = grdUserSetSplit.FocusedView as ColumnView;
            if (gridView != null)
            {
                // Focus then moves to the grabber-status column of the same row.
                GridColumn editColumn = gridView.Columns[SingleUserPriorityColumn.AcceptUserStatus];
                if (editColumn != null)
                {
                    gridView.FocusedColumn = editColumn;
                    //当前焦点行
                    gridView.FocusedRowHandle = this.grdUserSetSplitView.FocusedRowHandle;
                }
            }
        }

        #endregion

        #region 数据显示颜色区别

        /// <summary>
        /// 数据显示颜色区别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdUserSetSplitView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Cell colors for the order-type column are handed to the shared color helper.
            ColorHelper.SetRowCellStyle(e, "colComplaintType", null, null, null, grdUserSetSplitView);
        }

        #endregion

        #region 获取站点系统参数表中是否配置自动排单

        /// <summary>
        /// 抓取配置表中的信息
        /// </summary>
        /// <returns></returns>
        public IList<StationBaseConfigInfo> GetSingleInfo()
        {
            // The criterion asks for this station's auto-split config type among records not
            // marked deleted.
            StationBaseConfigCriterion configCriterion = new StationBaseConfigCriterion();
            configCriterion.StationCode = AuthManager.AuthUserInfo.StationId;
            configCriterion.DataType = SingleUserPriorityColumn.AutoSplitDataType;
            configCriterion.DeleteTag = 0;
            // The service returns JSON text, which is deserialized into the list; callers treat a
            // null or empty list as "not configured".
            string systemResult = ServiceInvoker.Invoke<IBasicDataService, string>(service =>
                    service.Find(configCriterion), ModuleName.CRM);
            IList<StationBaseConfigInfo> info = JsonConvert.DeserializeObject<IList<StationBaseConfigInfo>>(systemResult);
            return info;
        }

        #region 前端自动排单配置checkbox

        /// <summary>
        /// 前端是否配置抢列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAutoSplist_Click(object sender, EventArgs e)
        {
            //初始化
            InitSearchParm(true);
            // The search inputs are reset and the grid is rebound before the toggle, so the
            // dataset checked below holds the station's current grabbers.
            string sWhere = SingleUserPriorityColumn.OrderChooseParmTempSql;
            base.SetParameter(ref sWhere);
            base.BindData();
            // The field is taken from the binding source; if it does not hold a DataSet, it
            // becomes null and counts as no grabbers.
            this.dataSet = this.bindingSource1.DataSource as DataSet;

            // The config is read again here, so the decision below uses the stored state, not the
            // state seen at load.
            var infoList = this.GetSingleInfo();

            // When the checkbox reads checked and a config record exists, that record is updated
            // to the valid state; with no record nothing is changed.
            if (this.chkAutoSplist.Checked)
            {
                //站点中是否已经配置自动排单字段
                if (infoList != null && infoList.Count > 0)
                {
                    //修改配置
                    StationBaseConfigInfo systemParamsCriterion = new StationBaseConfigInfo();
                    // The existing record's Id is reused so the service updates it rather than
                    // creating a new one.
                    systemParamsCriterion.Id = infoList[0].Id;
                    systemParamsCriterion.DataValue = SingleUserPriorityColumn.validState;
                    systemParamsCriterion.StationCode = AuthManager.AuthUserInfo.StationId;
                    systemParamsCriterion.DataType = SingleUserPriorityColumn.AutoSplitDataType;
                    systemParamsCriterion.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                    systemParamsCriterion.UpdateTime = CoreTime.SystemTime;
                    systemParamsCriterion.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                    systemParamsCriterion.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                    ServiceInvoker.Invoke<IBasicDataService>(service =>
                            service.UpdateStationSystemParams(systemParamsCriterion), ModuleName.CRM);
                    // The checkbox is then set to unchecked and a message is shown.
                    this.chkAutoSplist.Checked = false;
                    CommonUI.ShowNoticeMessageBox(@"前端设置单抢单成功");
                    return;

                }
            }
            else
            {
                // Without at least one grabber row the checkbox is cleared and the user is asked
                // to add one first.
                if (dataSet == null || dataSet.Tables[0].Rows.Count < 1)
                {
                    this.chkAutoSplist.Checked = false;
                    CommonUI.ShowNoticeMessageBox(@"请先添加后台抢单员！");
                    return;
                }


                if (infoList != null && infoList.Count > 0)
                {
                    // A record that already holds the isDel value needs no change, so only a
                    // message is shown.
                    if (infoList[0].DataValue == SingleUserPriorityColumn.isDel)
                    {
                        CommonUI.ShowNoticeMessageBox(@"前端已经设置过抢单！");
                        return;
                    }

                    // Otherwise the existing record is updated to the isDel value with the current
                    // user and station as updater.
                    StationBaseConfigInfo systemParamsCriterion = new StationBaseConfigInfo();
                    systemParamsCriterion.Id = infoList[0].Id;
                    systemParamsCriterion.DataValue = SingleUserPriorityColumn.isDel;
                    systemParamsCriterion.StationCode = AuthManager.AuthUserInfo.StationId;
                    systemParamsCriterion.DataType = SingleUserPriorityColumn.AutoSplitDataType;
                    systemParamsCriterion.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                    systemParamsCriterion.UpdateTime = CoreTime.SystemTime;
                    systemParamsCriterion.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                    systemParamsCriterion.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                    ServiceInvoker.Invoke<IBasicDataService>(service =>
                            service.UpdateStationSystemParams(systemParamsCriterion), ModuleName.CRM);
                    // The checkbox is then set to checked and a message is shown.
                    this.chkAutoSplist.Checked = true;
                    CommonUI.ShowNoticeMessageBox(@"后台抢单设置成功");
                    return;

                }

                // With no config record yet, a new one is inserted with a client-generated Id, the
                // isDel value and the current user and station as creator.
                StationBaseConfigInfo info = new StationBaseConfigInfo();
                info.Id = ClientPrimaryKeyHelper.ClientId;
                info.DataValue = SingleUserPriorityColumn.isDel;
                info.DataType = SingleUserPriorityColumn.AutoSplitDataType;
                info.StationCode = AuthManager.AuthUserInfo.StationId;
                info.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                info.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                info.CreateUserName = AuthManager.AuthUserInfo.UserName;
                info.CreateTime = CoreTime.SystemTime;
                ServiceInvoker.Invoke<IBasicDataService>(service =>
                       service.InsertStationSystemParams(info), ModuleName.CRM);

                // After the insert the checkbox is set to checked.
                this.chkAutoSplist.Checked = true;
                CommonUI.ShowNoticeMessageBox(@"后台抢单启用成功");
            }

        }


        #endregion

        #endregion

        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Disposed in Dispose when not null; the designer code shown never creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gcUserSet;
        /// <summary>
        /// Text here filters on the time-limit column as typed, trimmed, with no numeric check.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtOrderLimit;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblOrderLimit;
        /// <summary>
        /// Autocomplete box whose Tag holds the picked person's code; Tag is cleared on text change
        /// and used as a search filter.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtLeaderUser;
        private DevExpress.XtraEditors.LabelControl lblAcceptUserLeader;
        /// <summary>
        /// Same for the grabber box; its Tag feeds the grabber-code filter.
        /// </summary>
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox atxtAcceptUser;
        private DevExpress.XtraEditors.LabelControl lblAcceptUser;
        /// <summary>
        /// Order-type filter; a null or -1 value means no filter, and InitSearchParm selects the
        /// first item.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbxOrderType;
        private DevExpress.XtraEditors.LabelControl lblOrderType;
        /// <summary>
        /// Main grid, handed to the base class as GridControl in the constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdUserSetSplit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdUserSetSplitView;
        private DevExpress.XtraGrid.Columns.GridColumn colComplaintType;
        /// <summary>
        /// Filled from ComplaintType at load and used as the order-type column's editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccOrderType;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserNum;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserNm;
        private DevExpress.XtraGrid.Columns.GridColumn colRecLeaderNum;
        private DevExpress.XtraGrid.Columns.GridColumn colRecLeaderNm;
        private DevExpress.XtraGrid.Columns.GridColumn colRecUserStatus;
        /// <summary>
        /// Filled from AcceptUserStatus at load; used by the grabber-status column, which sets no
        /// visible index.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccAccetpUserStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateNm;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccDeptName;
        /// <summary>
        /// Filled with stations at load and used by the station column to show names for codes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccStationCode;
        /// <summary>
        /// Grabber-code editor; each value change triggers the name lookup and focus move.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccSearchLookUpEditUserCode;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        /// <summary>
        /// Designated-person editor; each value change triggers the leader-name lookup and focus
        /// move.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit gccSearchLookUpEditLeaderCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateTime;
        /// <summary>
        /// Grid editor for the time limit, with a numeric mask and a maximum length of 9.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gccOrderLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colSeatCode;
        private DevExpress.XtraGrid.Columns.GridColumn gccQQCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gccSeatCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gccQCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateStationName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit gccCreateStationCode;
        /// <summary>
        /// Front-end auto-grab toggle; its Click handler writes the station config, and load sets
        /// it from the stored config.
        /// </summary>
        protected DevExpress.XtraEditors.CheckEdit chkAutoSplist;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components can be null, so it is checked before disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form's Dispose must still run to release its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcUserSet = new DevExpress.XtraEditors.GroupControl();
            this.chkAutoSplist = new DevExpress.XtraEditors.CheckEdit();
            this.txtOrderLimit = new DevExpress.XtraEditors.TextEdit();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblOrderLimit = new DevExpress.XtraEditors.LabelControl();
            this.atxtLeaderUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblAcceptUserLeader = new DevExpress.XtraEditors.LabelControl();
            this.atxtAcceptUser = new NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox();
            this.lblAcceptUser = new DevExpress.XtraEditors.LabelControl();
            this.cbxOrderType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblOrderType = new DevExpress.XtraEditors.LabelControl();
            this.grdUserSetSplit = new DevExpress.XtraGrid.GridControl();
            this.grdUserSetSplitView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colComplaintType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccOrderType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colRecUserNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccSearchLookUpEditUserCode = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecUserNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccOrderLimit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colRecLeaderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccSearchLookUpEditLeaderCode = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecLeaderNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeatCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccQQCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecUserStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccAccetpUserStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateNm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateStationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gccStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccDeptName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gccSeatCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gccQCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gccCreateStationCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUserSet)).BeginInit();
            this.gcUserSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSplist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtLeaderUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAcceptUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserSetSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserSetSplitView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditLeaderCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccStationCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccDeptName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSeatCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            // 
            // gcUserSet
            // 
            this.gcUserSet.Controls.Add(this.chkAutoSplist);
            this.gcUserSet.Controls.Add(this.txtOrderLimit);
            this.gcUserSet.Controls.Add(this.btnReset);
            this.gcUserSet.Controls.Add(this.btnSearch);
            this.gcUserSet.Controls.Add(this.lblOrderLimit);
            this.gcUserSet.Controls.Add(this.atxtLeaderUser);
            this.gcUserSet.Controls.Add(this.lblAcceptUserLeader);
            this.gcUserSet.Controls.Add(this.atxtAcceptUser);
            this.gcUserSet.Controls.Add(this.lblAcceptUser);
            this.gcUserSet.Controls.Add(this.cbxOrderType);
            this.gcUserSet.Controls.Add(this.lblOrderType);
            this.gcUserSet.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcUserSet.Location = new System.Drawing.Point(0, 19);
            this.gcUserSet.Name = "gcUserSet";
            this.gcUserSet.Size = new System.Drawing.Size(1006, 80);
            this.gcUserSet.TabIndex = 5;
            this.gcUserSet.Text = "查询条件";
            // 
            // chkAutoSplist
            // 
            this.chkAutoSplist.Location = new System.Drawing.Point(250, 52);
            this.chkAutoSplist.Name = "chkAutoSplist";
            this.chkAutoSplist.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkAutoSplist.Properties.Appearance.Options.UseForeColor = true;
            this.chkAutoSplist.Properties.Caption = "前端自动抢单";
            this.chkAutoSplist.Size = new System.Drawing.Size(99, 19);
            this.chkAutoSplist.TabIndex = 272;
            this.chkAutoSplist.TabStop = false;
            this.chkAutoSplist.Click += new System.EventHandler(this.chkAutoSplist_Click);
            // 
            // txtOrderLimit
            // 
            this.txtOrderLimit.Location = new System.Drawing.Point(633, 25);
            this.txtOrderLimit.Name = "txtOrderLimit";
            this.txtOrderLimit.Size = new System.Drawing.Size(125, 20);
            this.txtOrderLimit.TabIndex = 24;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(120, 50);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 23;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(10, 50);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 22;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblOrderLimit
            // 
            this.lblOrderLimit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOrderLimit.Location = new System.Drawing.Point(579, 28);
            this.lblOrderLimit.Name = "lblOrderLimit";
            this.lblOrderLimit.Size = new System.Drawing.Size(48, 14);
            this.lblOrderLimit.TabIndex = 19;
            this.lblOrderLimit.Text = "抢单限时";
            // 
            // atxtLeaderUser
            // 
            this.atxtLeaderUser.ItemCount = 0;
            this.atxtLeaderUser.Location = new System.Drawing.Point(447, 25);
            this.atxtLeaderUser.Name = "atxtLeaderUser";
            this.atxtLeaderUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtLeaderUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtLeaderUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtLeaderUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.atxtLeaderUser.SelectAll = false;
            this.atxtLeaderUser.SelectItem = null;
            this.atxtLeaderUser.SelectValue = null;
            this.atxtLeaderUser.Size = new System.Drawing.Size(125, 20);
            this.atxtLeaderUser.TabIndex = 17;
            this.atxtLeaderUser.TriggersEnabled = true;
            this.atxtLeaderUser.ItemSelected += new System.Action<object>(this.atxtLeaderUser_ItemSelected);
            this.atxtLeaderUser.TextChanged += new System.EventHandler(this.atxtLeaderUser_TextChanged);
            // 
            // lblAcceptUserLeader
            // 
            this.lblAcceptUserLeader.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAcceptUserLeader.Location = new System.Drawing.Point(381, 28);
            this.lblAcceptUserLeader.Name = "lblAcceptUserLeader";
            this.lblAcceptUserLeader.Size = new System.Drawing.Size(60, 14);
            this.lblAcceptUserLeader.TabIndex = 16;
            this.lblAcceptUserLeader.Text = "LeaderCode";
            // 
            // atxtAcceptUser
            // 
            this.atxtAcceptUser.ItemCount = 0;
            this.atxtAcceptUser.Location = new System.Drawing.Point(250, 25);
            this.atxtAcceptUser.Name = "atxtAcceptUser";
            this.atxtAcceptUser.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtAcceptUser.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtAcceptUser.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtAcceptUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.atxtAcceptUser.SelectAll = false;
            this.atxtAcceptUser.SelectItem = null;
            this.atxtAcceptUser.SelectValue = null;
            this.atxtAcceptUser.Size = new System.Drawing.Size(125, 20);
            this.atxtAcceptUser.TabIndex = 14;
            this.atxtAcceptUser.TriggersEnabled = true;
            this.atxtAcceptUser.ItemSelected += new System.Action<object>(this.atxtAcceptUser_ItemSelected);
            this.atxtAcceptUser.TextChanged += new System.EventHandler(this.atxtAcceptUser_TextChanged);
            // 
            // lblAcceptUser
            // 
            this.lblAcceptUser.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAcceptUser.Location = new System.Drawing.Point(210, 28);
            this.lblAcceptUser.Name = "lblAcceptUser";
            this.lblAcceptUser.Size = new System.Drawing.Size(36, 14);
            this.lblAcceptUser.TabIndex = 13;
            this.lblAcceptUser.Text = "UserCode";
            // 
            // cbxOrderType
            // 
            this.cbxOrderType.Location = new System.Drawing.Point(70, 25);
            this.cbxOrderType.Name = "cbxOrderType";
            this.cbxOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxOrderType.Properties.NullText = "";
            this.cbxOrderType.Size = new System.Drawing.Size(125, 20);
            this.cbxOrderType.TabIndex = 12;
            // 
            // lblOrderType
            // 
            this.lblOrderType.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOrderType.Location = new System.Drawing.Point(15, 28);
            this.lblOrderType.Name = "lblOrderType";
            this.lblOrderType.Size = new System.Drawing.Size(48, 14);
            this.lblOrderType.TabIndex = 2;
            this.lblOrderType.Text = "抢单类型";
            // 
            // grdUserSetSplit
            // 
            this.grdUserSetSplit.DataSource = this.bindingSource1;
            this.grdUserSetSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUserSetSplit.Location = new System.Drawing.Point(0, 99);
            this.grdUserSetSplit.MainView = this.grdUserSetSplitView;
            this.grdUserSetSplit.Name = "grdUserSetSplit";
            this.grdUserSetSplit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gccOrderType,
            this.gccAccetpUserStatus,
            this.gccDeptName,
            this.gccStationCode,
            this.gccSearchLookUpEditUserCode,
            this.gccSearchLookUpEditLeaderCode,
            this.gccOrderLimit,
            this.gccSeatCode,
            this.gccQCode,
            this.gccCreateStationCode});
            this.grdUserSetSplit.Size = new System.Drawing.Size(1006, 428);
            this.grdUserSetSplit.TabIndex = 6;
            this.grdUserSetSplit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdUserSetSplitView});
            // 
            // grdUserSetSplitView
            // 
            this.grdUserSetSplitView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colComplaintType,
            this.colRecUserNum,
            this.colRecUserNm,
            this.colOrderLimit,
            this.colRecLeaderNum,
            this.colRecLeaderNm,
            this.colSeatCode,
            this.gccQQCode,
            this.colRecUserStatus,
            this.colCreateTime,
            this.colCreateNm,
            this.colCreateStationName});
            this.grdUserSetSplitView.GridControl = this.grdUserSetSplit;
            this.grdUserSetSplitView.Name = "grdUserSetSplitView";
            this.grdUserSetSplitView.OptionsView.ShowGroupPanel = false;
            this.grdUserSetSplitView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdUserSetSplitView_RowCellStyle);
            // 
            // colComplaintType
            // 
            this.colComplaintType.Caption = "抢单类型";
            this.colComplaintType.ColumnEdit = this.gccOrderType;
            this.colComplaintType.FieldName = SingleUserPriorityColumn.OrderChooseType;
            this.colComplaintType.Name = "colComplaintType";
            this.colComplaintType.Visible = true;
            this.colComplaintType.VisibleIndex = 0;
            this.colComplaintType.Width = 107;
            // 
            // gccOrderType
            // 
            this.gccOrderType.AutoHeight = false;
            this.gccOrderType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccOrderType.Name = "gccOrderType";
            this.gccOrderType.NullText = "";
            // 
            // colRecUserNum
            // 
            this.colRecUserNum.Caption = "抢单员";
            this.colRecUserNum.ColumnEdit = this.gccSearchLookUpEditUserCode;
            this.colRecUserNum.FieldName = SingleUserPriorityColumn.AcceptUserNo;
            this.colRecUserNum.Name = "colRecUserNum";
            this.colRecUserNum.Visible = true;
            this.colRecUserNum.VisibleIndex = 1;
            this.colRecUserNum.Width = 107;
            // 
            // gccSearchLookUpEditUserCode
            // 
            this.gccSearchLookUpEditUserCode.AutoHeight = false;
            this.gccSearchLookUpEditUserCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccSearchLookUpEditUserCode.Name = "gccSearchLookUpEditUserCode";
            this.gccSearchLookUpEditUserCode.View = this.repositoryItemSearchLookUpEdit1View;
            this.gccSearchLookUpEditUserCode.EditValueChanged += new System.EventHandler(this.gccSearchLookUpEditUserCode_EditValueChanged);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colRecUserNm
            // 
            this.colRecUserNm.Caption = "抢单员姓名";
            this.colRecUserNm.FieldName = SingleUserPriorityColumn.AcceptUserName;
            this.colRecUserNm.Name = "colRecUserNm";
            this.colRecUserNm.OptionsColumn.AllowEdit = false;
            this.colRecUserNm.OptionsColumn.ReadOnly = true;
            this.colRecUserNm.Visible = true;
            this.colRecUserNm.VisibleIndex = 2;
            this.colRecUserNm.Width = 107;
            // 
            // colOrderLimit
            // 
            this.colOrderLimit.Caption = "抢单限时";
            this.colOrderLimit.ColumnEdit = this.gccOrderLimit;
            this.colOrderLimit.FieldName = SingleUserPriorityColumn.SlaLimitSeconds;
            this.colOrderLimit.Name = "colOrderLimit";
            this.colOrderLimit.Visible = true;
            this.colOrderLimit.VisibleIndex = 3;
            this.colOrderLimit.Width = 107;
            // 
            // gccOrderLimit
            // 
            this.gccOrderLimit.AutoHeight = false;
            this.gccOrderLimit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.gccOrderLimit.MaxLength = 9;
            this.gccOrderLimit.Name = "gccOrderLimit";
            // 
            // colRecLeaderNum
            // 
            this.colRecLeaderNum.Caption = "指定人";
            this.colRecLeaderNum.ColumnEdit = this.gccSearchLookUpEditLeaderCode;
            this.colRecLeaderNum.FieldName = SingleUserPriorityColumn.LeaderCode;
            this.colRecLeaderNum.Name = "colRecLeaderNum";
            this.colRecLeaderNum.Visible = true;
            this.colRecLeaderNum.VisibleIndex = 4;
            this.colRecLeaderNum.Width = 107;
            // 
            // gccSearchLookUpEditLeaderCode
            // 
            this.gccSearchLookUpEditLeaderCode.AutoHeight = false;
            this.gccSearchLookUpEditLeaderCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccSearchLookUpEditLeaderCode.Name = "gccSearchLookUpEditLeaderCode";
            this.gccSearchLookUpEditLeaderCode.View = this.gridView1;
            this.gccSearchLookUpEditLeaderCode.EditValueChanged += new System.EventHandler(this.gccSearchLookUpEditLeaderCode_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colRecLeaderNm
            // 
            this.colRecLeaderNm.Caption = "指定人姓名";
            this.colRecLeaderNm.FieldName = SingleUserPriorityColumn.LeaderName;
            this.colRecLeaderNm.Name = "colRecLeaderNm";
            this.colRecLeaderNm.OptionsColumn.AllowEdit = false;
            this.colRecLeaderNm.OptionsColumn.ReadOnly = true;
            this.colRecLeaderNm.Visible = true;
            this.colRecLeaderNm.VisibleIndex = 5;
            this.colRecLeaderNm.Width = 107;
            // 
            // colSeatCode
            // 
            this.colSeatCode.Caption = "席位号";
            this.colSeatCode.FieldName = SingleUserPriorityColumn.SeatCode;
            this.colSeatCode.Name = "colSeatCode";
            this.colSeatCode.Visible = true;
            this.colSeatCode.VisibleIndex = 10;
            this.colSeatCode.Width = 107;
            // 
            // gccQQCode
            // 
            this.gccQQCode.Caption = "QQ号";
            this.gccQQCode.FieldName = SingleUserPriorityColumn.QQCode;
            this.gccQQCode.Name = "gccQQCode";
            this.gccQQCode.Visible = true;
            this.gccQQCode.VisibleIndex = 9;
            this.gccQQCode.Width = 107;
            // 
            // colRecUserStatus
            // 
            this.colRecUserStatus.Caption = "抢单员状态";
            this.colRecUserStatus.ColumnEdit = this.gccAccetpUserStatus;
            this.colRecUserStatus.FieldName = SingleUserPriorityColumn.AcceptUserStatus;
            this.colRecUserStatus.Name = "colRecUserStatus";
            // 
            // gccAccetpUserStatus
            // 
            this.gccAccetpUserStatus.AutoHeight = false;
            this.gccAccetpUserStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccAccetpUserStatus.Name = "gccAccetpUserStatus";
            this.gccAccetpUserStatus.NullText = "";
            // 
            // colCreateTime
            // 
            this.colCreateTime.Caption = "添加时间";
            this.colCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.colCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateTime.FieldName = SingleUserPriorityColumn.AddTime;
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowFocus = false;
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 6;
            this.colCreateTime.Width = 134;
            // 
            // colCreateNm
            // 
            this.colCreateNm.Caption = "添加人";
            this.colCreateNm.FieldName = SingleUserPriorityColumn.AddUserName;
            this.colCreateNm.Name = "colCreateNm";
            this.colCreateNm.OptionsColumn.AllowFocus = false;
            this.colCreateNm.OptionsColumn.ReadOnly = true;
            this.colCreateNm.Visible = true;
            this.colCreateNm.VisibleIndex = 7;
            this.colCreateNm.Width = 93;
            // 
            // colCreateStationName
            // 
            this.colCreateStationName.Caption = "归属站点";
            this.colCreateStationName.ColumnEdit = this.gccStationCode;
            this.colCreateStationName.FieldName = SingleUserPriorityColumn.StationProvinceCode;
            this.colCreateStationName.Name = "colCreateStationName";
            this.colCreateStationName.OptionsColumn.AllowFocus = false;
            this.colCreateStationName.Visible = true;
            this.colCreateStationName.VisibleIndex = 8;
            this.colCreateStationName.Width = 97;
            // 
            // gccStationCode
            // 
            this.gccStationCode.AutoHeight = false;
            this.gccStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccStationCode.Name = "gccStationCode";
            this.gccStationCode.NullText = "";
            // 
            // gccDeptName
            // 
            this.gccDeptName.AutoHeight = false;
            this.gccDeptName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccDeptName.Name = "gccDeptName";
            this.gccDeptName.NullText = "";
            // 
            // gccSeatCode
            // 
            this.gccSeatCode.AutoHeight = false;
            this.gccSeatCode.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.gccSeatCode.MaxLength = 11;
            this.gccSeatCode.Name = "gccSeatCode";
            // 
            // gccQCode
            // 
            this.gccQCode.AutoHeight = false;
            this.gccQCode.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.gccQCode.MaxLength = 11;
            this.gccQCode.Name = "gccQCode";
            // 
            // gccCreateStationCode
            // 
            this.gccCreateStationCode.AutoHeight = false;
            this.gccCreateStationCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gccCreateStationCode.Name = "gccCreateStationCode";
            // 
            // FrmBackUserSetSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 527);
            this.Controls.Add(this.grdUserSetSplit);
            this.Controls.Add(this.gcUserSet);
            this.Name = "FrmBackUserSetSplit";
            this.Text = "后台抢单员设置";
            this.Load += new System.EventHandler(this.FrmUserSetSplit_Load);
            this.Controls.SetChildIndex(this.gcUserSet, 0);
            this.Controls.SetChildIndex(this.grdUserSetSplit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUserSet)).EndInit();
            this.gcUserSet.ResumeLayout(false);
            this.gcUserSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSplist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtLeaderUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atxtAcceptUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserSetSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserSetSplitView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccOrderLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSearchLookUpEditLeaderCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccAccetpUserStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccStationCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccDeptName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccSeatCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccQCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccCreateStationCode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
