/*
 * Looks up one VIP member by the phone number typed in the keyword box and shows the result as a
 * single row in a read-only grid. On load, the condition lookup is filled from an in-memory table
 * that holds one option. A search trims the keyword, asks ComplaintNetHelper for the member, fills
 * the display-only status and source names through InitVipMemberInfo, then binds a one-item list
 * to the grid. SearchData runs the same search without a click. Errors from the service call or
 * from loading go to CommonUI.HandleUIException instead of propagating.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.Ord;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.Request;
using C5.CRM.Service.Contract.Response;
using C5.Mdm.Service.Contract.Model;
using CefSharp;
using CefSharp.WinForms;
using DevExpress.XtraEditors;
using HtmlAgilityPack;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class UcVipMemberQuery : UcBaseControl
    {

        #region Constructor
        /// <summary>
        /// 构造方法
        /// </summary>
        public UcVipMemberQuery()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since gvVipUser only exists after it runs.
            GridViewHelper.Readonly(gvVipUser);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only keyword stops here with a notice, before any service
            // call is made.
            if (string.IsNullOrEmpty(txtKeyword.Text.Trim()))
            {
                CommonUI.ShowNoticeMessageBox("请输入关键字", txtKeyword);
                return;
            }

            try
            {
                CustomerTelRequest request = new CustomerTelRequest();
                request.CustomerTel = txtKeyword.Text.Trim();
                // The value chosen in cbbCondition is not read here; the keyword is always sent as
                // CustomerTel.
                VipMemberResponse result = ComplaintNetHelper.GetVipUserInfo(request);
                // A null response or a UserId of 0 is treated as no member bound to the number.
                // The grid is cleared so rows from an earlier search do not stay on screen.
                if (result != null && result.UserId != 0)
                {
                    // The grid's phone column binds to CustomerTel, so the trimmed keyword is
                    // copied onto the response to be shown.
                    result.CustomerTel = txtKeyword.Text.Trim();
                    IList<VipMemberResponse> list = new List<VipMemberResponse>();
                    list.Add(result);
                    // Must run before binding, because the grid's status and source columns read
                    // UserStatusName and SourceListName, which this call fills.
                    InitVipMemberInfo(list);
                    gcVipUser.DataSource = list;
                }
                else
                {
                    gcVipUser.DataSource = null;
                    CommonUI.ShowMessageBox("此号码未绑定星联会员");
                    return;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        private void InitVipMemberInfo(IList<VipMemberResponse> vipMemberResponseList)
        {
            if (vipMemberResponseList != null && vipMemberResponseList.Count > 0)
            {
                foreach (VipMemberResponse item in vipMemberResponseList)
                {
                    // True maps to the normal label and false to the disabled label shown in the
                    // status column.
                    if (item.UserStatus)
                    {
                        item.UserStatusName = "正常";
                    }
                    else
                    {
                        item.UserStatusName = "禁用";
                    }
                    if (item.SourceList != null && item.SourceList.Count > 0)
                    {
                        foreach (ECUserSourceInfo items in item.SourceList)
                        {
                            // Appends each source's Desc plus a comma onto whatever SourceListName
                            // already holds; for Desc values A and B this builds "A,B,".
                            item.SourceListName = item.SourceListName + items.Desc + ",";
                        }
                        if (!string.IsNullOrEmpty(item.SourceListName) && item.SourceListName.Contains(","))
                        {
                            // Drops the last character, the trailing comma, so "A,B," becomes
                            // "A,B". A null or empty SourceList skips this block, leaving
                            // SourceListName unchanged.
                            item.SourceListName = item.SourceListName.Substring(0, item.SourceListName.Length - 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void  SearchData()
        {
            // The handler never uses sender or e, so nulls are enough; txtKeyword must already
            // hold a keyword, or the notice is shown instead.
            btnSearch_Click(null, null);
        }

        private void UcFrontComplaintQuery_Load(object sender, EventArgs e)
        {
            // Skipped at design time so the lookup table is only built when the control runs.
            if (!this.DesignMode)
            {
                try
                {
                    InitCondition();
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 初始化下拉框
        /// </summary>
        private void InitCondition()
        {
            cbbCondition.Properties.Columns.Clear();
            // The single column and the DisplayMember and ValueMember names must match the
            // DataTable column names built below.
            cbbCondition.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { FieldName = "ConditionTypeName", Caption = "" });
            this.cbbCondition.Properties.DisplayMember = "ConditionTypeName";
            this.cbbCondition.Properties.ValueMember = "ConditionTypeId";

            DataTable dtConditionType = new DataTable();
            DataColumn dcCTypeId = new DataColumn("ConditionTypeId", typeof(int));
            DataColumn dcCTypeName = new DataColumn("ConditionTypeName", typeof(string));
            dtConditionType.Columns.Add(dcCTypeId);
            dtConditionType.Columns.Add(dcCTypeName);

            DataRow tRow = dtConditionType.NewRow();
            tRow[0] = 1;
            tRow[1] = "会员电话";
            dtConditionType.Rows.Add(tRow);


            this.cbbCondition.Properties.DataSource = dtConditionType;
            // Index 0 selects the only row the table holds.
            this.cbbCondition.ItemIndex = 0;

        }

        #region Gridview事件

        private void gvComplaint_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // GridViewHelper draws the row number into each row's indicator cell.
            GridViewHelper.AddRowNumber(e);
        }
        #endregion

        private void cbbCondition_EditValueChanged(object sender, EventArgs e)
        {
            txtKeyword.Focus();
            txtKeyword.SelectAll();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            txtKeyword.Text = "";
            // Restores the only condition and clears the keyword; rows already in the grid are
            // kept.
            cbbCondition.ItemIndex = 0;
            txtKeyword.Focus();
        }

        #endregion
        #region 内部成员
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is only disposed on explicit disposal, while base disposal
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


    }
}
