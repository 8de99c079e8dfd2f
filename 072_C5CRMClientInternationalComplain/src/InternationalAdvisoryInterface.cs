/*
 * Shows one international complaint query record in a read-only form. The constructor binds the
 * accept-type lookup to an enum, sets up station autocomplete and the sex radio group, and puts
 * defaults in place. AdvisorySelected stores the record in InternationalComplaintInfo and copies
 * its fields into the editors. A change to the accept type rebinds the big-problem lookup, and a
 * change to the big problem rebinds the small-problem lookup; both lists start with an inserted
 * "全部" row whose Id is -1. When the form loads, the text, lookup, memo and station editors are
 * disabled.
 */
using C5.CRM.Client.Service;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;

using System;
using System.Data;
using System.Windows.Forms;
using C5.Common;
using C5.Common.Client;


namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    /// 国际件查单-咨询界面
    /// </summary>
    public partial class InternationalAdvisoryInterface : FrmBase
    {
        public InternationalAdvisoryInterface(string caption)
        {
            InitializeComponent();
            this.Text = caption;

            // The lookup's items come from the InternationalAdvisoryType enum, so its EditValue is
            // what BindAdvisoryBigProblem converts to an int when it queries big problems.
            EnumBindHelper.InitLookUpEdit(this.cbbAdvisoryAcceptType, typeof(InternationalAdvisoryType), false);
            MdmAutoCompleteHelper.InitStationAutoComplete(this.autotxtOriginatingStation);
            EnumBindHelper.InitRadioGroup(rgSex, typeof(SexType));
            // "无" is only a default here; AdvisorySelected replaces it with the record's waybill
            // number.
            txtAdvisoryWaybillNo.Text = "无";
            rgSex.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the big problem before the small problem. A changed big-problem EditValue fires
        /// BindAdvisorSmallProblem, which rebinds the small list and resets it to -1. The
        /// small-problem value must therefore be written afterwards, or it would be lost.
        /// </summary>
        public void AdvisorySelected(InternationalComplaintInfo internationalComplaintInfo)
        {
            InternationalComplaintInfo = internationalComplaintInfo;
            this.txtAdvisoryCustomerName.Text = internationalComplaintInfo.CustomerName;
            this.txtAdvisoryTelephone.Text = internationalComplaintInfo.Telephone;
            this.txtAdvisoryOtherPhoneOrId.Text = internationalComplaintInfo.OtherPhone;
            this.cbbAdvisoryAcceptType.Text = "一般件";
            this.cbbAdvisoryBigProblem.EditValue = internationalComplaintInfo.BigProblem;
            this.cbbAdvisorySmallProblem.EditValue = internationalComplaintInfo.SmallProblem;
            this.txtAdvisoryWaybillNo.Text = internationalComplaintInfo.WaybillNo;
            this.cbbAdvisoryComplaintSource.Text = internationalComplaintInfo.AcceptedSourceName;
            this.autotxtOriginatingStation.Text = string.Empty;
            this.cbbAdvisoryComplaintSource.EditValue = internationalComplaintInfo.AcceptedSource;
            // Index 0 is chosen only when the sex value's string is "未指定"; every other value
            // selects index 1.
            rgSex.SelectedIndex = internationalComplaintInfo.CustomerSex.ToString().Equals("未指定") ? 0 : 1;
            this.txtAdvisoryContent.Text = internationalComplaintInfo.ComplaintContent;
            // The label over the other-phone box follows the source name, so the same box can be
            // titled as a Wangwang ID or as another phone number.
            if (internationalComplaintInfo.AcceptedSourceName == "旺旺")
            {
                this.labelOtherPhoneOrWangwangId.Text = "旺旺ID";
            }
            else
            {
                this.labelOtherPhoneOrWangwangId.Text = "其他电话";
            }
        }

        #region 问题件

        /// <summary>
        /// 件类型发生变化使得问题大类型发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbAdvisoryAcceptType_EditValueChanged(object sender, EventArgs e)
        {
            BindAdvisoryBigProblem();
        }

        /// <summary>
        /// 问题大类型发生变化时绑定问题小类型
        /// </summary>
        private void cbbAdvisoryBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            BindAdvisorSmallProblem();
        }


        /// <summary>
        /// 绑定问题件大类型
        /// </summary>
        private void BindAdvisoryBigProblem()
        {
            if (cbbAdvisoryAcceptType.EditValue != null)
            {
                cbbAdvisoryBigProblem.Properties.NullText = string.Empty;
                cbbAdvisoryBigProblem.Properties.Columns.Clear();
                // The service table gets a synthetic row (Id -1, Name "全部") inserted at position
                // 0. Setting EditValue to -1 then selects that row, which in turn fires the
                // small-problem rebind.
                DataTable bigProblemTable = CrmBaseDataService.FindInternationalBigProblemByTypeCode(Convert.ToInt32(cbbAdvisoryAcceptType.EditValue)); //问题大类
                DataRow newRowBig = bigProblemTable.NewRow();
                newRowBig["Id"] = -1;
                newRowBig["Name"] = "全部";
                bigProblemTable.Rows.InsertAt(newRowBig, 0);
                cbbAdvisoryBigProblem.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "问题大类"));
                cbbAdvisoryBigProblem.Properties.DataSource = bigProblemTable; // 查单问题大类型数据源
                cbbAdvisoryBigProblem.Properties.ValueMember = "Id";
                cbbAdvisoryBigProblem.Properties.DisplayMember = "Name";
                cbbAdvisoryBigProblem.EditValue = -1;
            }
        }

        /// <summary>
        /// 绑定问题件小类型
        /// </summary>
        private void BindAdvisorSmallProblem()
        {
            if (cbbAdvisoryBigProblem.EditValue != null)
            {
                cbbAdvisorySmallProblem.Properties.NullText = string.Empty;
                cbbAdvisorySmallProblem.Properties.Columns.Clear();
                // The selection is cleared before the data source is replaced, so that no index
                // from the previous list is carried over.
                cbbAdvisorySmallProblem.ItemIndex = -1;
                DataTable smallProblemTable = CrmBaseDataService.FindMidProblemByParameterBig(Convert.ToInt32(cbbAdvisoryBigProblem.EditValue));
                DataRow newRowSmall = smallProblemTable.NewRow();
                newRowSmall["Id"] = -1;
                newRowSmall["Name"] = "全部";
                smallProblemTable.Rows.InsertAt(newRowSmall, 0);
                cbbAdvisorySmallProblem.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "问题小类"));
                cbbAdvisorySmallProblem.Properties.DataSource = smallProblemTable; // 查单问题小类型数据源
                cbbAdvisorySmallProblem.Properties.ValueMember = "Id";
                cbbAdvisorySmallProblem.Properties.DisplayMember = "Name";
                cbbAdvisorySmallProblem.EditValue = -1;
            }
            // This runs even after the block above, and it covers the "all" big problem. For
            // example, with a big problem of -1 the service is still queried with -1, but the
            // result is then dropped. EditValue -2 matches no row, so the NullText "全部" is
            // displayed. A null EditValue converts to 0 and skips this branch.
            if (Convert.ToInt32(cbbAdvisoryBigProblem.EditValue) == -1)
            {
                cbbAdvisorySmallProblem.Properties.DataSource = null;
                cbbAdvisorySmallProblem.EditValue = -2;
                cbbAdvisorySmallProblem.Properties.NullText = "全部";
            }
        }

        #endregion


        #region 始发网点

        /// <summary>
        /// 触发器开关
        /// </summary>
        /// <param name="state"></param>
        private void SetTriggersState(bool state)
        {
            this.autotxtOriginatingStation.TriggersEnabled = state;
        }


        private void autotxtOriginatingStation_ItemSelected(object obj)
        {
            DataRowView dvStation = obj as DataRowView;
            if (dvStation != null)
            {
                // Triggers are switched off while the station name is written into the box and
                // switched back on afterwards. The whole selected row is kept in Tag, so its other
                // columns can still be read after only the name is shown.
                SetTriggersState(false);
                this.autotxtOriginatingStation.Text = dvStation["Name"] as string;
                this.autotxtOriginatingStation.Tag = dvStation;
                SetTriggersState(true);
            }
        }

        #endregion

        /// <summary>
        /// 咨询渠道选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbAdvisoryComplaintSource_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 窗体加载完毕后禁用输入控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InternationalAdvisoryInterface_Load(object sender, EventArgs e)
        {
            // This runs on Load, after the constructor and after any AdvisorySelected call made
            // before the form is shown, so the filled-in values are kept but cannot be edited.
            OpetionsEnabled();
        }

        /// <summary>
        /// 禁用输入控件
        /// </summary>
        private void OpetionsEnabled()
        {
            // rgSex and btnAdvisoryCheck are not in this list, so they stay enabled after Load.
            this.txtAdvisoryCustomerName.Enabled = false; //客户姓名
            this.txtAdvisoryTelephone.Enabled = false; //电话
            this.txtAdvisoryOtherPhoneOrId.Enabled = false;//旺旺ID或其他电话
            this.cbbAdvisoryAcceptType.Enabled = false;//件类型
            this.cbbAdvisoryBigProblem.Enabled = false;//问题件
            this.cbbAdvisorySmallProblem.Enabled = false; //问题件小类型
            this.txtAdvisoryWaybillNo.Enabled = false; //运单号
            this.autotxtOriginatingStation.Enabled = false; //网点
            this.cbbAdvisoryComplaintSource.Enabled = false; //投诉来源
            this.txtAdvisoryContent.Enabled = false; //投诉内容

        }

        /// <summary>
        /// 当前查单信息
        /// </summary>
        public InternationalComplaintInfo InternationalComplaintInfo { get; set; }
    }
}
