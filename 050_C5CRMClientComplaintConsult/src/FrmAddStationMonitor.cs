/*
 * Dialog that adds one monitored-station record. The user picks a province and a station from two
 * autocomplete boxes, and each pick stores the chosen CODE in that box's Tag. Typing in a box
 * clears its Tag, so only values picked from the list pass SaveData's checks. SaveData sends both
 * codes to the complaint service and shows its message or a success notice. After a success it has
 * the owning FrmStationMonitor reload its grid and clears the boxes for the next entry.
 */
using C5.Common.Extension;
using C5.CRM.Common.Helper;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using DevExpress.XtraEditors;

namespace C5.CRM.Client.ComplaintConsult
{
    public partial class FrmAddStationMonitor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owning list form; SaveData calls its RefrashGridControl after each successful insert.
        /// </summary>
        protected FrmStationMonitor FrmStationMonitor { get; set; }
        public FrmAddStationMonitor(FrmStationMonitor frmStationMonitor)
        {
            this.InitializeComponent();
            this.FrmStationMonitor = frmStationMonitor;
            // Each box gets a pair of handlers: ItemSelected stores the picked code in Tag, and
            // EditValueChanged clears it on any other edit.
            autoOrg.ItemSelected += new Action<object>(this.autoOrg_ItemSelected);
            this.autoOrg.EditValueChanged += new EventHandler(this.autoOrg_EditValueChanged);
            autoDistrict.ItemSelected += new Action<object>(this.autoDistrict_ItemSelected);
            this.autoDistrict.EditValueChanged += new EventHandler(this.autoDistrict_EditValueChanged);
        }

        /// <summary>
        /// 窗体初始化完成后加载事件
        /// </summary>
        /// <param name="sender">事件触发物件</param>
        /// <param name="e">事件数据</param>
        private void FrmAddStationMonitor_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                this.InitLanguage();
                MdmAutoCompleteHelper.InitProvinceStationAutoComplete(autoOrg);
                MdmAutoCompleteHelper.InitProvinceAutoComplete(autoDistrict);
            }
        }

        /// <summary>
        /// 新增语言标示
        /// </summary>
        private void InitLanguage()
        {
            this.languageProvider1.SetLanguage(this.autoOrg, LanguageHelper.GetEnglish());
            this.languageProvider1.SetLanguage(this.autoDistrict, LanguageHelper.GetEnglish());
        }
        /// <summary>
        /// 自动完成下拉显示触发事件在下拉列表中选中了某一项后触发,给TextBoxt编辑框和ComBox控件赋值
        /// </summary>
        /// <param name="obj">选中的下拉列表行</param>
        private void autoOrg_ItemSelected(object obj)
        {
            var autoSource = obj as System.Data.DataRowView;
            if (autoSource != null)
            {
                this.SetTriggersState(false);
                // Text is set before Tag because assigning Text raises EditValueChanged, whose
                // handler nulls Tag; swapping these two lines would lose the code.
                this.autoOrg.Text = autoSource["NAME"] as string;
                this.autoOrg.Tag = autoSource["CODE"] as string;       
                // Focus moves to Save so that pressing Enter next saves through btnSave_KeyDown.
                this.btnSave.Focus();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// 文本框改变事件
        /// </summary>
        /// <param name="sender">事件触发物件</param>
        /// <param name="e">事件数据</param>
        private void autoOrg_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit other than a list pick drops the stored code, so typed text that merely
            // matches a name is still rejected by SaveData.
            this.autoOrg.Tag = null;
        }

        private void autoDistrict_EditValueChanged(object sender, EventArgs e)
        {
            this.autoDistrict.Tag = null;
        }

        private void autoDistrict_ItemSelected(object obj)
        {
            var autoSource = obj as System.Data.DataRowView;
            if (autoSource != null)
            {
                this.SetTriggersState(false);
                this.autoDistrict.Text = autoSource["NAME"] as string;
                this.autoDistrict.Tag = autoSource["CODE"] as string;
                // After a province pick, focus jumps to the station box with its text selected, so
                // typing replaces it.
                this.autoOrg.Focus();
                ((BaseEdit)this.autoOrg).SelectAll();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// 设置自动完成组件的触发状态.在程序代码中对自动完写文本框进行赋值操作的代码需要放在自动完成事件开闭代码之间,以避免形成死循环
        /// </summary>
        /// <param name="state">触发状态</param>
        private void SetTriggersState(bool state)
        {
            this.autoOrg.TriggersEnabled = state;
            this.autoDistrict.TriggersEnabled = state;
        }

        private void SaveData()
        {
            var complaintStationMonitorInfo = new ComplaintStationMonitorInfo();
            // A null Tag with text present means the text was typed rather than picked, which
            // shows the format warning; an empty box asks for input instead. The province is
            // checked before the station, and each failure returns before any service call.
            if (this.autoDistrict.Tag == null)
            {
                if (!String.IsNullOrEmpty(this.autoDistrict.Text))
                {
                    CommonUI.ShowNoticeMessageBox("省份格式不正确", this.autoDistrict);
                    return;
                }
                CommonUI.ShowNoticeMessageBox("请输入省份", this.autoDistrict);
                return;
            }
            
            if (this.autoOrg.Tag == null)
            {
                if (!String.IsNullOrEmpty(this.autoOrg.Text))
                {
                    CommonUI.ShowNoticeMessageBox("网点格式不正确", this.autoOrg);
                    return;
                }
                CommonUI.ShowNoticeMessageBox("请输入网点", this.autoOrg);
                return;
            }

            complaintStationMonitorInfo.DistrictCode = this.autoDistrict.Tag as string;
            complaintStationMonitorInfo.OrganizationCode = this.autoOrg.Tag as string;
            complaintStationMonitorInfo.DeleteTag = 0;
            try
            {
                string message = null;
                // The service reports a rejection through the ref message rather than an
                // exception; a non-blank message is shown and the input is kept for correction.
                ServiceInvoker.Invoke<IComplaintConsultService>(service => service.InsertStationMonitor(complaintStationMonitorInfo, ref message), ModuleName.CRM);

                if (!string.IsNullOrWhiteSpace(message))
                {
                    CommonUI.ShowNoticeMessageBox(message);
                    return;
                }

                CommonUI.ShowNoticeMessageBox("新增成功！");
                // On success the parent grid is reloaded and the boxes are cleared, leaving the
                // dialog open for another entry.
                this.FrmStationMonitor.RefrashGridControl();
                this.Reset();
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 重置数据
        /// </summary>
        private void Reset()
        {
            // Tag is nulled explicitly as well as through EditValueChanged, and focus returns to
            // the province box, the first field to fill.
            this.autoDistrict.Tag = null;
            this.autoDistrict.Text = string.Empty;
            this.autoOrg.Tag = null;
            this.autoOrg.Text = string.Empty;
            this.autoDistrict.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }

        private void btnSave_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the focused Save button also saves, which completes the flow that starts
            // when a station pick moves focus here.
            if (e.KeyCode == Keys.Return)
            {
                this.SaveData();
            }
        }
    }
}
