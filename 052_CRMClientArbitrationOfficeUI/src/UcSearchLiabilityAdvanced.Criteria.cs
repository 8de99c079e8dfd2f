/*
 * Turns the filter controls of the advanced liability search into a LiabilitysCriterion and
 * handles the filter events around it. GetBaseCriterion reads each editor and sets a criterion
 * field only when that editor holds a usable value, so blank or "all" choices add no condition.
 * Toggling the reply check box enables the reply date editors, changes which grid columns show,
 * and reloads the pager. Changing the department rebuilds the apply type list. Two public handlers
 * open the image viewer or the audio player for the lists this control holds.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager.ControlHelper;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors.Repository;
using CefSharp;
using NORRAREL.Framework.Client.CoreManager.Common;
using NORRAREL.Framework.Cef.Core.Common;
using DevExpress.Data;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Utility.Json;
using NORRAREL.Framework.Core;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.Net.Http;
using NORRAREL.Framework.Utility.Common;
using NORRAREL.Framework.Client.FileHelper;
using C5.Common;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.Net.WebServiceEx;
using NORRAREL.WDGJ.Client.CommonBusiness;
using CefSharp.WinForms;
using NORRAREL.Framework.Client.Net.ClientPushMessage;
using CRM.Client.ArbitrationOffice.UI.Common;
using CRM.Client.ArbitrationOffice.UI.ExcelOper;
using NORRAREL.Framework.Client.Net.UpdateHotfix;
using NORRAREL.WDGJ.Client.CommonBusiness.Dto;
using C5.Common.Framework.DataAccess.Common.Extesion;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcSearchLiabilityAdvanced : UcBaseControl
    {

        #region CommonMethod

        /// <summary>
        /// Waybill number and station code are always copied, even when empty. Every other field
        /// stays unset unless its editor passes its check.
        /// </summary>
        private LiabilitysCriterion GetBaseCriterion()
        {
            LiabilitysCriterion baseCriterion = new LiabilitysCriterion
            {
                WaybillNo = txtComplexWaybillNo.Text,
                LiabilityStationId = txtComplexStationCode.Text
            };


            // Index 0 of these lookups adds no filter, so only a later item whose value is not
            // DBNull is converted to an int.
            if (luComplexStatus.ItemIndex > 0 && !(System.DBNull.Value == luComplexStatus.EditValue))
                baseCriterion.State = Convert.ToInt32(luComplexStatus.EditValue);

            if (luComplexProcessType.ItemIndex > 0 && !(System.DBNull.Value == luComplexProcessType.EditValue))
                baseCriterion.IsReward = BaseCommon.IntToBool(Convert.ToInt32(luComplexProcessType.EditValue));

            // The timeout filter takes the lookup's display text, not its EditValue.
            if (luComplexOverConfirm.ItemIndex > 0)
                baseCriterion.Timeout = luComplexOverConfirm.Text;

            // Checking this limits results to the signed-in user's login name.
            if (chkMyHandle.Checked)
                baseCriterion.ArbitrageUserId = NORRAREL.SecurityCenter.Core.AuthManager.AuthUserInfo.LoginName;

            // A value of "-1" is also treated as no selection, alongside index 0.
            if (lueCustomerLevel.ItemIndex > 0 && lueCustomerLevel.EditValue.ToString() != "-1")
            {
                baseCriterion.CustomerStarLevel = ConvertToQuestionMark.ConvertEditValueToInt(lueCustomerLevel);
            }
            // The range is set only when both ends have text. With one end empty, both are
            // ignored.
            if (!string.IsNullOrEmpty(dateComplexProcessTimeStart.Text) &&
                !string.IsNullOrEmpty(dateComplexProcessTimeEnd.Text))
            {
                baseCriterion.ArbitrageBeginDate = dateComplexProcessTimeStart.DateTime;
                baseCriterion.ArbitrageEndDate = dateComplexProcessTimeEnd.DateTime;
            }
            if (!string.IsNullOrEmpty(ProcessUserStartTime.Text) &&
               !string.IsNullOrEmpty(ProcessUserEndTime.Text))
            {
                baseCriterion.ProcessBeginDate = ProcessUserStartTime.DateTime;
                // The end date's time is replaced with 23:59:59, so records from anywhere on the
                // last day still match. The arbitration range above keeps its end value unchanged.
                baseCriterion.ProcessEndDate = Convert.ToDateTime(ProcessUserEndTime.DateTime.ToString("yyyy-MM-dd 23:59:59"));
            }
            if (!string.IsNullOrEmpty(txtCustomerCode.Text.Trim()))
            {
                baseCriterion.CustomerCode = txtCustomerCode.Text.Trim();
            }

            // Reply and overall date ranges apply only while the reply check box is on, even if
            // the editors still hold text.
            if (chkReplyHandle.Checked)
            {
                if (!string.IsNullOrEmpty(dateReplyStartDate.Text) && !string.IsNullOrEmpty(dateReplyEndDate.Text))
                {
                    // DateTime.Parse reads the editors' text and throws FormatException if that
                    // text cannot be parsed.
                    baseCriterion.ReplyStartDate = DateTime.Parse(dateReplyStartDate.Text);
                    baseCriterion.ReplyEndDate = DateTime.Parse(dateReplyEndDate.Text);
                }

                if (!string.IsNullOrEmpty(dateAllStartDate.Text) && !string.IsNullOrEmpty(dateAllEndDate.Text))
                {
                    baseCriterion.StartDate = DateTime.Parse(dateAllStartDate.Text);
                    baseCriterion.EndDate = DateTime.Parse(dateAllEndDate.Text);
                }
            }

            // Any selected department counts, index 0 included, unless its EditValue string equals
            // the "all" key formatted with "d". A non-string EditValue gives null here, which does
            // not match the key.
            if (this.luDepartment.ItemIndex > -1 && C5.Common.ComboCommonValue.ComboAllKey.ToString("d") != this.luDepartment.EditValue as string)
                baseCriterion.DealDepartmentIds = new List<string> { this.luDepartment.EditValue as string };

            if (cbbApplyType.ItemIndex > 0 && !(System.DBNull.Value == cbbApplyType.EditValue))
                baseCriterion.ApplyType = Convert.ToInt32(cbbApplyType.EditValue);

            // These two check boxes set fixed flag values, "1" and 1, and leave the fields unset
            // when unchecked.
            if (checkEdit1.Checked) baseCriterion.IsGNo = "1";
            if (chkStation.Checked) baseCriterion.IsDisableStation = 1;
            if (lueApllySource.EditValue != null && lueApllySource.EditValue.ToString() != "-1")
            {
                baseCriterion.ApplySource = lueApllySource.EditValue.ToString();
            }
            //责任网点分拨省份
            if (!String.IsNullOrEmpty(lueLiaProvince.Text))
            {
                // The list is created whenever the editor shows text and then filled only with the
                // values of checked items.
                baseCriterion.ProvinceList = new List<string>();
                foreach (CheckedListBoxItem item in lueLiaProvince.Properties.Items)
                {
                    if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        baseCriterion.ProvinceList.Add(item.Value.ToString());
                    }
                }
            }

            return baseCriterion;
        }
        #endregion

        private void chkReplyHandle_CheckedChanged(object sender, EventArgs e)
        {
            // The reply and overall date editors can be edited only while reply handling is on,
            // which matches GetBaseCriterion using them only in that state.
            dateReplyEndDate.Enabled = dateAllEndDate.Enabled = dateAllStartDate.Enabled = dateReplyStartDate.Enabled = chkReplyHandle.Checked;
            this.colAppealAmout.Visible = !chkReplyHandle.Checked;
            this.colReportAmount.Visible = this.colArbitrageReplyDate.Visible = this.colArbitrageReply.Visible
                = this.colLiabilityDescription.Visible = this.colLiabilityReplyDate.Visible
                = this.colLiabilityStationReply.Visible
                =this.colLiabilityReplyUserName.Visible=this.colArbitrageReplyUserName.Visible= chkReplyHandle.Checked;
            // The appeal amount column and the reply columns are shown in turn, never together.
            // Each branch places its amount column at position 4.
            if (chkReplyHandle.Checked)
            {
                this.colReportAmount.VisibleIndex = 4;
                colLiabilityDescription.VisibleIndex = 14;
                this.colLiabilityDescription.VisibleIndex = 15;
                this.colLiabilityStationReply.VisibleIndex = 16;
                colLiabilityReplyDate.VisibleIndex = 17;
                this.colLiabilityReplyUserName.VisibleIndex = 18;
                colArbitrageReply.VisibleIndex = 19;
                colArbitrageReplyDate.VisibleIndex = 20;
                 this.colArbitrageReplyUserName.VisibleIndex = 21;
            }
            else
            {
                this.colAppealAmout.VisibleIndex = 4;
            }
            // Reloading after the toggle keeps the grid's data in step with the columns and date
            // filters that have just changed.
            this.pagerControl1.ReLoadData();
        }

        /// <summary>
        /// Each change of department rebuilds the apply type list for that department. While
        /// EditValue is null the list is left as it is.
        /// </summary>
        private void luDepartment_TextChanged(object sender, EventArgs e)
        {
            // Without this check the ToString call below would throw while no department is
            // selected.
            if (luDepartment.EditValue == null)
                return;
            ComBoxHelper comBoxHelper = new ComBoxHelper();
            comBoxHelper.InitApplyTypeNew(luDepartment.EditValue.ToString(), null, this.cbbApplyType, true);
        }
        /// <summary>
        /// 图片打开
        /// </summary>
        /// <param name="id"></param>
        public void ShowAnvance(string id)
        {
            // Nothing opens when the image list is empty. The list is written to the log as JSON
            // before the viewer is shown.
            if (picList.Count > 0)
            {
                Logger.Write("图片信息:"+Newtonsoft.Json.JsonConvert.SerializeObject(picList));
                string[] p = id.Split('|');
                // The id must split on '|' into exactly two parts. The second part goes into the
                // viewer title together with the image count.
                if (p.Length == 2)
                {

                    FrmPicShow frmshow = new FrmPicShow();
                    frmshow.ShowEdit(picList, p[1] + "申诉" + picList.Count + "张图片");

                }
            }
        }
        /// <summary>
        /// 播放
        /// </summary>
        /// <param name="id"></param>
        public void ShowAudio(string id)
        {
            // The audio player opens modally only for a non-empty list and an id with exactly two
            // '|'-separated parts. The parts themselves are not used.
            if (audioList.Count > 0)
            {
                string[] p = id.Split('|');
                if (p.Length == 2)
                {
                    FrmAudio frm = new FrmAudio(audioList);
                    frm.ShowDialog();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            // The base class then finishes disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
