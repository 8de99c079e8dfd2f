/*
 * Fills the complaint query's filter dropdowns with fixed code and label tables and with a
 * province list from DistrictService, and turns the numeric ReturnResolvedStatus on
 * ComplaintProblemInfo items into display names. Each lookup initializer clears its columns, adds
 * one visible column, sets DisplayMember and ValueMember to columns of a DataTable it builds,
 * assigns that table as DataSource and sets ItemIndex 0, the -1 全部 (all) row where the table has
 * one. The two checked-combo initializers clear Items instead and set no ItemIndex. The three
 * methods that take a list change its items in place and return nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Common;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Request;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Client.Net;
using C5.Mdm.Service.Contract.Request;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Data;


namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcTaobaoBackComplaintQuery : UcBaseControl
    {

        /// <summary>
        /// Builds the punish-reason lookup from six fixed rows. Unlike the other lookups, its ID
        /// column is typed string ("-1" to "5"), so the value member carries text codes rather than
        /// integers.
        /// </summary>
        private void InitPunishReason()
        {

            // Clearing the columns first keeps a repeated call from adding a second PUNISH_DESC
            // column to the popup.
            cbbIsPunish.Properties.Columns.Clear();
            LookUpColumnInfo mobilePriceInfo = new LookUpColumnInfo
            {
                FieldName = "PUNISH_DESC",
                Caption = "罚款理由"
            };
            this.cbbIsPunish.Properties.Columns.Add(mobilePriceInfo);
            // DisplayMember, ValueMember and the column's FieldName must match the names of the
            // DataTable columns created below, spelled the same way.
            this.cbbIsPunish.Properties.DisplayMember = "PUNISH_DESC";
            this.cbbIsPunish.Properties.ValueMember = "ID";

            DataTable dt = new DataTable();
            DataColumn colID = new DataColumn("ID", typeof(string));
            DataColumn colPUNISH_DESC = new DataColumn("PUNISH_DESC", typeof(string));
            dt.Columns.Add(colID);
            dt.Columns.Add(colPUNISH_DESC);

            // The "-1" 全部 row is added first, so the ItemIndex 0 set at the end selects it as the
            // default.
            DataRow row_ = dt.NewRow();
            row_["ID"] = "-1";
            row_["PUNISH_DESC"] = "全部";
            dt.Rows.Add(row_);

            DataRow row_1 = dt.NewRow();
            row_1["ID"] = "1";
            row_1["PUNISH_DESC"] = "扣款";
            dt.Rows.Add(row_1);

            DataRow row_2 = dt.NewRow();
            row_2["ID"] = "2";
            row_2["PUNISH_DESC"] = "扣件";
            dt.Rows.Add(row_2);

            DataRow row_3 = dt.NewRow();
            row_3["ID"] = "3";
            row_3["PUNISH_DESC"] = "违规";
            dt.Rows.Add(row_3);

            DataRow row_4 = dt.NewRow();
            row_4["ID"] = "4";
            row_4["PUNISH_DESC"] = "诉讼";
            dt.Rows.Add(row_4);

            DataRow row_5 = dt.NewRow();
            row_5["ID"] = "5";
            row_5["PUNISH_DESC"] = "维权";
            dt.Rows.Add(row_5);

            this.cbbIsPunish.Properties.DataSource = dt;
            cbbIsPunish.ItemIndex = 0;
        }


        /// <summary>
        /// Fills any CheckedComboBoxEdit passed in with provinces from
        /// DistrictService.FindProvince, binding AreaName as text and AreaCode as value.
        /// </summary>
        private void InitStaticStationType(CheckedComboBoxEdit checkedComboBoxEdit)
        {

            // Any exception from the service call or the table work is caught here, and the
            // control's DataSource is set to null, so the caller gets no error and the control has
            // no bound entries.
            try
            {
                //设置CheckedComboBoxEdit框显示的 文本，值
                checkedComboBoxEdit.Properties.Items.Clear();
                checkedComboBoxEdit.Properties.DisplayMember = "AreaName";
                checkedComboBoxEdit.Properties.ValueMember = "AreaCode";


                //定义一个绑定控件用的DataTable
                DataTable DTC = new DataTable();
                DTC.Columns.Add(new DataColumn("AreaCode", typeof(string)));
                DTC.Columns.Add(new DataColumn("AreaName", typeof(string)));
                // If FindProvince returns null, nothing below runs, and only the cleared Items and
                // the member names have changed; DataSource keeps whatever it held before.
                DataTable dtdis = DistrictService.FindProvince();
                //从网络上获取，省份数据表
                if (null != dtdis)
                {
                    DataView dvdis = dtdis.DefaultView;
                    // Only rows with ALLOW_OP '1' and COUNTRY_CODE '156' pass. ToTable then copies
                    // just those rows into a new table, so the loop below indexes only rows that
                    // passed.
                    dvdis.RowFilter = "ALLOW_OP = '1' AND COUNTRY_CODE = '156'";
                    dtdis = dvdis.ToTable();

                    // Copies PROVINCE_CODE and PROVINCE_NAME into the AreaCode and AreaName
                    // columns the control is bound to. If no row passes the filter, the control is
                    // bound to an empty table.
                    for (int i = 0; i < dtdis.Rows.Count; i++)
                    {
                        DataRow DTCrow = DTC.NewRow();
                        DTCrow["AreaCode"] = dtdis.Rows[i]["PROVINCE_CODE"];
                        DTCrow["AreaName"] = dtdis.Rows[i]["PROVINCE_NAME"];
                        DTC.Rows.Add(DTCrow);
                    }
                    //数据绑定到控件
                    checkedComboBoxEdit.Properties.DataSource = DTC;
                    // SelectionStart positions the text caret. It checks no province.
                    checkedComboBoxEdit.SelectionStart = 0;
                }
            }
            catch (Exception)
            {
                //查询省份失败
                checkedComboBoxEdit.Properties.DataSource = null;
            }

        }


        /// <summary>
        /// Fills the state checked combo with eight fixed states. Unlike the lookups, it has no -1
        /// 全部 row and sets no ItemIndex.
        /// </summary>
        private void InitStateId()
        {

            this.ccbStateId.Properties.Items.Clear();
            this.ccbStateId.Properties.DisplayMember = "StateName";
            this.ccbStateId.Properties.ValueMember = "StateId";

            DataTable dt = new DataTable();
            // StateId is typed int, so these state codes are stored as numbers rather than as
            // text.
            DataColumn colStateValue = new DataColumn("StateId", typeof(int));
            DataColumn colStateDesc = new DataColumn("StateName", typeof(string));
            dt.Columns.Add(colStateValue);
            dt.Columns.Add(colStateDesc);

            // Rows are added in display order, not code order: 110, 30, 40, 45, 60, 80, 70, 50.
            // Moving rows changes only the order in the popup, not the codes.
            DataRow row_11 = dt.NewRow();
            row_11["StateId"] = 110;
            row_11["StateName"] = "处理中";
            dt.Rows.Add(row_11);

            DataRow row_12 = dt.NewRow();
            row_12["StateId"] = 30;
            row_12["StateName"] = "未超时";
            dt.Rows.Add(row_12);

            DataRow row_13 = dt.NewRow();
            row_13["StateId"] = 40;
            row_13["StateName"] = "已超时-追偿中";
            dt.Rows.Add(row_13);

            DataRow row_14 = dt.NewRow();
            row_14["StateId"] = 45;
            row_14["StateName"] = "已超时-未追偿";
            dt.Rows.Add(row_14);

            DataRow row_15 = dt.NewRow();
            row_15["StateId"] = 60;
            row_15["StateName"] = "已结案-未理赔";
            dt.Rows.Add(row_15);

            DataRow row_16 = dt.NewRow();
            row_16["StateId"] = 80;
            row_16["StateName"] = "已结案-已理赔";
            dt.Rows.Add(row_16);

            DataRow row_17 = dt.NewRow();
            row_17["StateId"] = 70;
            row_17["StateName"] = "已结案-已追偿";
            dt.Rows.Add(row_17);

            DataRow row_18 = dt.NewRow();
            row_18["StateId"] = 50;
            row_18["StateName"] = "已结案-未追偿";
            dt.Rows.Add(row_18);

            this.ccbStateId.Properties.DataSource = dt;
            this.ccbStateId.SelectionStart = 0;

        }


        #region 是否处理完成

        /// <summary>
        /// Offers -1 全部, 0 终止处理 and 1 处理完成. InitReturnResolvedStatusValue gives these same two
        /// names, using null or 0 for the first and any other code for the second.
        /// </summary>
        private void InitReturnResolvedStatus()
        {

            cbbResolvedState.Properties.Columns.Clear();
            LookUpColumnInfo mobilePriceInfo = new LookUpColumnInfo
            {
                FieldName = "ReturnCompNmae",
                Caption = "是否处理完成"
            };
            this.cbbResolvedState.Properties.Columns.Add(mobilePriceInfo);
            // "ReturnCompNmae" is the column name exactly as spelled in the table below.
            // FieldName, DisplayMember and the column must keep that spelling for the text to
            // bind.
            this.cbbResolvedState.Properties.DisplayMember = "ReturnCompNmae";
            this.cbbResolvedState.Properties.ValueMember = "ReturnCompValue";

            DataTable dt = new DataTable();
            DataColumn colReturnCompValue = new DataColumn("ReturnCompValue", typeof(int));
            DataColumn colReturnCompNmae = new DataColumn("ReturnCompNmae", typeof(string));
            dt.Columns.Add(colReturnCompValue);
            dt.Columns.Add(colReturnCompNmae);

            DataRow row_0 = dt.NewRow();
            row_0["ReturnCompValue"] = -1;
            row_0["ReturnCompNmae"] = "全部";
            dt.Rows.Add(row_0);

            DataRow row_1 = dt.NewRow();
            row_1["ReturnCompValue"] = 0;
            row_1["ReturnCompNmae"] = "终止处理";
            dt.Rows.Add(row_1);

            DataRow row_2 = dt.NewRow();
            row_2["ReturnCompValue"] = 1;
            row_2["ReturnCompNmae"] = "处理完成";
            dt.Rows.Add(row_2);

            this.cbbResolvedState.Properties.DataSource = dt;
            this.cbbResolvedState.ItemIndex = 0;

        }

        #endregion

        #region 是否买单

        /// <summary>
        /// InitReturnMydValue gives the name 应该买单 to code 12 and, through its else branch, also to
        /// 20. This list offers only 20 under that name.
        /// </summary>
        private void InitReturnMyd()
        {
            this.cmbReturnMyd.Properties.Columns.Clear();
            LookUpColumnInfo mobilePriceInfo = new LookUpColumnInfo
            {
                FieldName = "NAME",
                Caption = "是否买单"
            };
            this.cmbReturnMyd.Properties.Columns.Add(mobilePriceInfo);
            this.cmbReturnMyd.Properties.DisplayMember = "NAME";
            this.cmbReturnMyd.Properties.ValueMember = "ID";

            DataTable dt = new DataTable();
            DataColumn colid = new DataColumn("ID", typeof(int));
            DataColumn colname = new DataColumn("NAME", typeof(string));
            dt.Columns.Add(colid);
            dt.Columns.Add(colname);

            // The IDs offered here are -1, 11, 21 and 20, the codes InitReturnMydValue shows by
            // these names.
            DataRow row_0 = dt.NewRow();
            row_0["ID"] = -1;
            row_0["NAME"] = "全部";
            dt.Rows.Add(row_0);

            DataRow row_1 = dt.NewRow();
            row_1["ID"] = 11;
            row_1["NAME"] = "免责买单";
            dt.Rows.Add(row_1);

            DataRow row_2 = dt.NewRow();
            row_2["ID"] = 21;
            row_2["NAME"] = "免责不买单";
            dt.Rows.Add(row_2);

            DataRow row_3 = dt.NewRow();
            row_3["ID"] = 20;
            row_3["NAME"] = "应该买单";
            dt.Rows.Add(row_3);

            this.cmbReturnMyd.Properties.DataSource = dt;
            this.cmbReturnMyd.ItemIndex = 0;
        }

        #endregion

        #region 处理结果类别

        /// <summary>
        /// Offers -1 全部, 0 不支持 and 1 支持. InitReturnResultTypeValue derives the same two names from
        /// ReturnResolvedStatus codes such as 11 and 12, not from 0 and 1.
        /// </summary>
        private void InitReturnResultType()
        {
            this.cmbReturnResultType.Properties.Columns.Clear();
            LookUpColumnInfo mobilePriceInfo = new LookUpColumnInfo
            {
                FieldName = "NAME",
                Caption = "处理结果类别"
            };
            this.cmbReturnResultType.Properties.Columns.Add(mobilePriceInfo);
            this.cmbReturnResultType.Properties.DisplayMember = "NAME";
            this.cmbReturnResultType.Properties.ValueMember = "ID";

            DataTable dt = new DataTable();
            DataColumn colid = new DataColumn("ID", typeof(int));
            DataColumn colname = new DataColumn("NAME", typeof(string));
            dt.Columns.Add(colid);
            dt.Columns.Add(colname);

            DataRow row_0 = dt.NewRow();
            row_0["ID"] = -1;
            row_0["NAME"] = "全部";
            dt.Rows.Add(row_0);

            DataRow row_1 = dt.NewRow();
            row_1["ID"] = 0;
            row_1["NAME"] = "不支持";
            dt.Rows.Add(row_1);

            DataRow row_2 = dt.NewRow();
            row_2["ID"] = 1;
            row_2["NAME"] = "支持";
            dt.Rows.Add(row_2);

            this.cmbReturnResultType.Properties.DataSource = dt;
            this.cmbReturnResultType.ItemIndex = 0;
        }
        #endregion

        /// <summary>
        /// Sets ReturnResolvedStatusName on each item from ReturnResolvedStatus. A null or empty
        /// list leaves nothing to do.
        /// </summary>
        private void InitReturnResolvedStatusValue(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    // For a nullable status, null == 0 is false, so the explicit null test is what
                    // makes a missing status count as 终止处理 together with 0.
                    if (item.ReturnResolvedStatus == null || item.ReturnResolvedStatus == 0)
                    {
                        item.ReturnResolvedStatusName = "终止处理";
                        continue;
                    }
                    // Reached by every nonzero code, including 11, 21 and negative values. For
                    // example, status 11 gives 处理完成.
                    item.ReturnResolvedStatusName = "处理完成"; 

                }
            }
        }
        /// <summary>
        /// Sets ReturnMydName from ReturnResolvedStatus, the same field the other two name methods
        /// read. Null or 0 gives an empty name. Codes 11, 21, 12 and 22 each have their own branch,
        /// and any other code, for example 1 or 20, falls through to 应该买单.
        /// </summary>
        private void InitReturnMydValue(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.ReturnResolvedStatus == null || item.ReturnResolvedStatus == 0)
                    {
                        item.ReturnMydName = "";
                        continue;
                    }
                    // The tested codes are distinct, so the order of these branches does not
                    // change any result.
                    if (item.ReturnResolvedStatus == 11)
                    {
                        item.ReturnMydName = "免责买单";
                    }
                    else if (item.ReturnResolvedStatus == 21)
                    {
                        item.ReturnMydName = "免责不买单";
                    }
                    else if (item.ReturnResolvedStatus == 12)
                    {
                        item.ReturnMydName = "应该买单";
                    }
                    else if (item.ReturnResolvedStatus == 22)
                    {
                        // Code 22 is the only one named 免责待初审, a name that the InitReturnMyd list
                        // does not offer.
                        item.ReturnMydName = "免责待初审";
                    }
                    else
                        item.ReturnMydName = "应该买单";
                }
            }
        }
        /// <summary>
        /// Sets ReturnResultTypeName from ReturnResolvedStatus. Null or 0 gives an empty name, 11
        /// or 12 give 不支持, and every other code gives 支持. For example, 21, 22 and 1 all give 支持.
        /// </summary>
        private void InitReturnResultTypeValue(IList<ComplaintProblemInfo> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.ReturnResolvedStatus == null || item.ReturnResolvedStatus == 0)
                    {
                        item.ReturnResultTypeName = "";
                        continue;
                    }
                    // Codes 11 and 12 are named 免责买单 and 应该买单 by InitReturnMydValue. Here they
                    // share the 不支持 result.
                    if (item.ReturnResolvedStatus == 11 || item.ReturnResolvedStatus == 12)
                    {
                        item.ReturnResultTypeName = "不支持";
                    }
                    else
                        item.ReturnResultTypeName = "支持";
                }
            }
        }

        #region 判定结果

        /// <summary>
        /// Builds the decision-result lookup with -1 全部 first, then 0 客户责任, 1 公司责任 and 2 免单. The
        /// table uses int IDs like the other lookups apart from InitPunishReason.
        /// </summary>
        private void InitDecisionResult()
        {
            this.cmbDecisionResult.Properties.Columns.Clear();
            LookUpColumnInfo mobilePriceInfo = new LookUpColumnInfo
            {
                FieldName = "NAME",
                Caption = "是否买单"
            };
            this.cmbDecisionResult.Properties.Columns.Add(mobilePriceInfo);
            this.cmbDecisionResult.Properties.DisplayMember = "NAME";
            this.cmbDecisionResult.Properties.ValueMember = "ID";

            DataTable dt = new DataTable();
            DataColumn colid = new DataColumn("ID", typeof(int));
            DataColumn colname = new DataColumn("NAME", typeof(string));
            dt.Columns.Add(colid);
            dt.Columns.Add(colname);

            DataRow row_0 = dt.NewRow();
            row_0["ID"] = -1;
            row_0["NAME"] = "全部";
            dt.Rows.Add(row_0);

            DataRow row_1 = dt.NewRow();
            row_1["ID"] = 0;
            row_1["NAME"] = "客户责任";
            dt.Rows.Add(row_1);

            DataRow row_2 = dt.NewRow();
            row_2["ID"] = 1;
            row_2["NAME"] = "公司责任";
            dt.Rows.Add(row_2);

            DataRow row_3 = dt.NewRow();
            row_3["ID"] = 2;
            row_3["NAME"] = "免单";
            dt.Rows.Add(row_3);

            this.cmbDecisionResult.Properties.DataSource = dt;
            this.cmbDecisionResult.ItemIndex = 0;
        }
        #endregion
    }
}
