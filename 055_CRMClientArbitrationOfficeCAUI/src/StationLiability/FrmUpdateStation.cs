/*
 * A dialog that replaces the suspected responsible station on a liability record. On load it shows
 * OldStation. The select button opens a station list limited to one choice and keeps the chosen
 * code and name in private fields. Save builds a LiabilitysInfo from liabilityId, applyId and
 * those fields, posts it to the arbitration service, and closes with DialogResult.OK only on
 * status "0". The three public properties are read on load and on save, so set them before showing
 * the form.
 */
using System;
using System.Windows.Forms;
using C5.Mdm.Client.Service.Controls;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace StationLiability
{
    /// <summary>
    /// 修改疑似责任网点：显示原网点，选一个下属网点后提交
    /// </summary>
    public partial class FrmUpdateStation : FrmBase
    {
        /// <summary>
        /// 原疑似责任网点，格式"编号-名称"
        /// </summary>
        public string OldStation { get; set; }
        /// <summary>
        /// 责任方id
        /// </summary>
        public string liabilityId { get; set; }
        /// <summary>
        /// 问题件id
        /// </summary>
        public string applyId { get; set; }

        /// <summary>
        /// Filled only by btnSelectStation_Click; while empty, save stops with a notice.
        /// </summary>
        private string newStationCode;
        private string newStationName;

        public FrmUpdateStation()
        {
            InitializeComponent();
        }

        private void FrmUpdateStation_Load(object sender, EventArgs e)
        {
            txtOldStation.Text = OldStation;
        }

        private void btnSelectStation_Click(object sender, EventArgs e)
        {
            using (UcDownStationList fm = new UcDownStationList())
            {
                fm.MaxSelectedCount = 1;
                if (fm.ShowDialog() == DialogResult.OK && fm.listSelectStation != null && fm.listSelectStation.Count > 0)
                {
                    newStationCode = fm.listSelectStation[0];
                    // A null name list leaves the name null, so the box shows just the code and a
                    // dash, e.g. "A01-".
                    newStationName = fm.listSelectStationName == null ? null : fm.listSelectStationName[0];
                    txtNewStation.Text = newStationCode + "-" + newStationName;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(newStationCode))
            {
                CommonUI.ShowNoticeMessageBox("请选择新的疑似责任网点！");
                return;
            }
            try
            {
                LiabilitysInfo request = new LiabilitysInfo();
                request.Id = liabilityId;
                request.ApplyId = applyId;
                request.suspectedLiabilityStationId = newStationCode;
                request.suspectedLiabilityStationName = newStationName;
                string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                // 路径按同一服务 /v1/ao/liability/ 下的命名
                BodyResponse<object> response = EncryptHttpHelper.OpenHttpRequest<object, LiabilitysInfo>(serviceAddress + "/v1/ao/liability/updateSuspectedStation", request);
                // Any other status, or a null response, shows the server message or a fallback and
                // keeps the dialog open.
                if (response != null && response.status == "0")
                {
                    CommonUI.ShowNoticeMessageBox("修改成功");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox(response == null ? "修改失败" : response.message);
                }
            }
            catch (Exception ex)
            {
                // Failures in the config lookup or the request are reported here, and the dialog
                // stays open.
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
