/*
 * Dialog that collects one urged station, a duty percentage and a remark. Picking from the station
 * autocomplete stores the row in its Tag, and typing clears that Tag. OK builds CrmUrgeStation
 * only when a picked row is present. On Cancel the property stays unset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 新增被催件网点
    /// </summary>
    public partial class FrmAddUrgeStation : FrmBase
    {
        /// <summary>
        /// 确定后填好的被催件网点
        /// </summary>
        public CrmUrgeStation CrmUrgeStation { get; set; }

        public FrmAddUrgeStation()
        {
            InitializeComponent();
            autotxtStation.ItemSelected += autotxtStation_ItemSelected;
            autotxtStation.EditValueChanged += autotxtStation_EditValueChanged;
        }

        private void FrmAddUrgeStation_Load(object sender, EventArgs e)
        {
            // Skips loading station data while the form is hosted by the designer.
            if (DesignMode)
                return;
            MdmAutoCompleteHelper.InitStationAutoComplete(autotxtStation);
        }

        private void autotxtStation_EditValueChanged(object sender, EventArgs e)
        {
            // 手输文字不算选中网点
            autotxtStation.Tag = null;
        }

        void autotxtStation_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (null != drv)
            {
                // Text is written first and Tag second, so an EditValueChanged call caused by the
                // Text write cannot wipe the row just stored.
                autotxtStation.TriggersEnabled = false;
                autotxtStation.Text = drv["NAME"] as string;
                autotxtStation.Tag = drv;
                autotxtStation.TriggersEnabled = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Tag is non-null only after an autocomplete pick, so a name that was typed but never
            // picked is rejected here.
            DataRowView drv = autotxtStation.Tag as DataRowView;
            if (drv == null)
            {
                CommonUI.ShowNoticeMessageBox("请选择一个网点");
                autotxtStation.Focus();
                return;
            }
            // DutyPercent is kept as trimmed text with no numeric check, so an empty entry passes
            // through as an empty string.
            CrmUrgeStation = new CrmUrgeStation
            {
                LiablityStationCode = drv["CODE"].ToString(),
                LiablityStationName = drv["NAME"].ToString(),
                DutyPercent = txtDutyPercent.Text.Trim(),
                Remark = txtRemark.Text.Trim()
            };
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
