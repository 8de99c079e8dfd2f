/*
 * Collects one area and one station and posts them to the station service as a new centralized
 * record. The list form passes in its current table to fill the area dropdown and subscribes to
 * SelectSub. The station box is filled by the shared station auto-complete, and the chosen row is
 * kept in txtStation.Tag for the save step. A successful save raises SelectSub before the form
 * closes, so the list can run its query again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.BasicData
{
    /// <summary>
    /// 集中网点新增：选择集中作业区(取自当前列表)和网点，保存到 /centralized/save
    /// </summary>
    public partial class FrmCentralizedStationAdd : FrmBase
    {
        /// <summary>
        /// 保存成功后通知列表重新查询
        /// </summary>
        public event Action SelectSub;

        public FrmCentralizedStationAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls the parameterless constructor first, so the designer controls exist before they
        /// are configured.
        /// </summary>
        public FrmCentralizedStationAdd(DataTable dt) : this()
        {
            // 集中作业区下拉：列表中出现过的作业区(去重)
            DataTable areas = new DataTable();
            areas.Columns.Add("Areacode");
            areas.Columns.Add("Areaname");
            // If either column is missing, the dropdown stays empty but keeps the right columns,
            // and saving then always fails the area check.
            if (dt != null && dt.Columns.Contains("Areacode") && dt.Columns.Contains("Areaname"))
            {
                // Keeps distinct pairs only: the rows (A01, East), (A01, East) and (A02, West)
                // give two choices.
                areas = dt.DefaultView.ToTable(true, "Areacode", "Areaname");
            }
            lueArea.Properties.DataSource = areas;
            lueArea.Properties.ValueMember = "Areacode";
            lueArea.Properties.DisplayMember = "Areaname";
            lueArea.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Areaname", "集中作业区"));
            MdmAutoCompleteHelper.InitStationAutoComplete(txtStation);
            txtStation.ItemSelected += txtStation_ItemSelected;
        }

        private void txtStation_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                txtStation.Tag = row;
                txtStationName.Text = row[MdmAutoCompleteHelper.StationColumns.name] as string;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataRowView station = txtStation.Tag as DataRowView;
            // Tag is set only by ItemSelected, so text typed without ever picking a suggestion
            // does not count as a station.
            if (lueArea.EditValue == null || station == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择集中作业区和网点！");
                return;
            }
            CentralizedRespInfoInsert info = new CentralizedRespInfoInsert();
            info.Areacode = lueArea.EditValue.ToString();
            info.Areaname = lueArea.Text;
            info.StationCode = station[MdmAutoCompleteHelper.StationColumns.code] as string;
            info.StationName = txtStationName.Text;
            info.Enable = "1";
            info.Remark = txtRemark.Text.Trim();
            info.CreateStationName = AuthManager.AuthUserInfo.StationId;
            // Empty lists are sent rather than null for the sub-departments and the permissions.
            info.Subdempartments = new List<Subdempartments>();
            info.Permissions = new List<Permissions>();
            string url = ServiceConfigs.GetServiceElement("StationServices").ServiceAddress + "/centralized/save";
            BodyResponse<object> result = EncryptHttpHelper.OpenHttpRequest<object, CentralizedRespInfoInsert>(url, info);
            // A status of "0" marks success. A null response shows the failure notice without any
            // server message.
            if (result == null || result.status != "0")
            {
                CommonUI.ShowNoticeMessageBox("新增数据失败！" + (result == null ? "" : result.message));
                return;
            }
            if (SelectSub != null)
            {
                SelectSub();
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
