/*
 * Lets the user pick one or more staff from a grid, filtered by a substring of code or name, and
 * hands the chosen codes and names back to the caller. On load it fetches the user table once, for
 * either the head station or the logged-in user's station. Every later search filters that cached
 * table in memory instead of querying again. Confirming stores the selected rows' codes in
 * listSelectUser and their comma-joined names in SelectUserName, then closes with OK. ShowStation
 * opens the form modally and copies those two values into a TextEdit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 受理客服选择列表：按编码或姓名筛选人员，勾选后确定；
    /// 显示框的 Text 为所选姓名（逗号分隔），Tag 为所选工号 List&lt;string&gt;
    /// </summary>
    public partial class UcAcceptUserList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 人员范围："Head" 总部人员，其他为登录网点人员
        /// </summary>
        public string StationType { get; set; }

        /// <summary>
        /// 已选工号
        /// </summary>
        public List<string> listSelectUser { get; set; }

        /// <summary>
        /// 已选姓名，逗号分隔
        /// </summary>
        public string SelectUserName { get; set; }

        /// <summary>
        /// Result of the single query made on load; searches read from it and never change it.
        /// </summary>
        private DataTable userTable;

        public UcAcceptUserList()
        {
            InitializeComponent();
        }

        private void UcAcceptUserList_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            // Only the exact string "Head" selects the head station; any other value, including
            // null, uses the logged-in user's station.
            string stationCode = StationType == "Head" ? SecurityFunctionRights.HeadStationCode : AuthManager.AuthUserInfo.StationId;
            // A null result becomes an empty table with no columns, which SelectUser treats as
            // nothing to filter.
            userTable = UserDataService.FindUser(stationCode) ?? new DataTable();
            SelectUser(string.Empty);
        }

        /// <summary>
        /// 按编码或姓名筛选
        /// </summary>
        private void SelectUser(string key)
        {
            // A table without columns has no CODE or NAME column to read, so it is bound
            // unchanged.
            if (userTable.Columns.Count == 0)
            {
                gridControl1.DataSource = userTable;
                return;
            }
            key = key.Trim();
            // Matching is an ordinal, case-sensitive substring test on either column, and an empty
            // key keeps every row; for example, " 10 " is trimmed to "10" and matches code
            // "A1023".
            var rows = userTable.AsEnumerable().Where(r => key.Length == 0
                || Convert.ToString(r["CODE"]).Contains(key) || Convert.ToString(r["NAME"]).Contains(key));
            // CopyToDataTable throws on an empty sequence, so when nothing matches a Clone with
            // the same columns but no rows is bound instead.
            gridControl1.DataSource = rows.Any() ? rows.CopyToDataTable() : userTable.Clone();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectUser(txtSelectKey.Text);
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Handles that yield no data row are dropped, so only real data rows count as a
            // selection.
            List<DataRow> rows = gridView1.GetSelectedRows().Select(h => gridView1.GetDataRow(h)).Where(r => r != null).ToList();
            if (rows.Count == 0)
            {
                CommonUI.ShowNoticeMessageBox("请选择受理客服");
                return;
            }
            // Codes and names come from the same row list in the same order, so the nth code pairs
            // with the nth name.
            listSelectUser = rows.Select(r => Convert.ToString(r["CODE"])).ToList();
            SelectUserName = string.Join(",", rows.Select(r => Convert.ToString(r["NAME"])));
            // Setting DialogResult closes the modal form and makes ShowDialog in ShowStation
            // return OK.
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 显示受理客服选择列表，确定后写入显示框
        /// </summary>
        /// <param name="textEdit">显示所选客服的框</param>
        /// <param name="stationType">"Head" 总部人员，其他为登录网点人员</param>
        public static void ShowStation(DevExpress.XtraEditors.TextEdit textEdit, string stationType)
        {
            // The form is disposed when the block ends, so its result values are read inside it.
            using (UcAcceptUserList fm = new UcAcceptUserList())
            {
                fm.StationType = stationType;
                // On cancel or when the window is closed, the TextEdit keeps its previous Text and
                // Tag.
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    textEdit.Text = fm.SelectUserName;
                    textEdit.Tag = fm.listSelectUser;
                }
            }
        }
    }
}
