/*
 * Records one responsible station against the complaint held in CurrentComplaint. On load it binds
 * the duty-type radio group and the station autocomplete box and sets each editor's input
 * language. Picking a suggestion stores the station code in the box's Tag, and any text change
 * clears it again. Submit passes three gates in order: the validation provider, ValidationData,
 * and a duplicate check against duties already stored for the complaint. Only then does it send a
 * ComplaintDutyInfo through PenaltyDao, update the duty fields on CurrentComplaint and close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Common.Client;
using C5.CRM.Common;
using C5.CRM.Client.Penalty.Dao;
using NORRAREL.Framework.Client.BaseConfig;

namespace C5.CRM.Client.Penalty
{
    public partial class FrmAddDutyStation : FrmBase
    {
        /// <summary>
        /// Must be set before the money box is clicked or submit runs, since both read it. Its Id,
        /// WaybillNo, ComplaintTime and SmallProblemId are read, and its duty fields are changed in
        /// place on success, so the caller sees the changes through the same object.
        /// </summary>
        public ComplaintProblemInfo CurrentComplaint;        //当前申诉

        public FrmAddDutyStation()
        {
            InitializeComponent();
            // Places the validation error icons at the right edge of the station and money boxes.
            dxValidationProvider1.SetIconAlignment(atxtDutyStationCode, ErrorIconAlignment.MiddleRight);
            dxValidationProvider1.SetIconAlignment(txtDutyMoney, ErrorIconAlignment.MiddleRight);
        }

        private void FrmAddDutyStation_Load(object sender, EventArgs e)
        {
            // Uses the DesignMode property defined below, so enum binding and autocomplete setup
            // run only outside the designer.
            if (!DesignMode)
            {
                EnumBindHelper.InitRadioGroup(rgDutyType, typeof(DutyType));
                //网点
                MdmAutoCompleteHelper.InitBranchStationAutoComplete(atxtDutyStationCode);

                // The type, station and money inputs get the English input language, while the
                // free-text reason box uses the configured "InputType" setting.
                string english = LanguageHelper.GetEnglish();
                string inputType = ((Settings)BaseSettings.Instance()).GetString("InputType");
                languageProvider1.SetLanguage(rgDutyType, english);
                languageProvider1.SetLanguage(atxtDutyStationCode, english);
                languageProvider1.SetLanguage(txtDutyMoney, english);
                languageProvider1.SetLanguage(meProcessContent, inputType);
            }
        }

        /// <summary>
        /// 提交
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The order matters: ValidationData guarantees the station Tag is non-null before
            // IsExistSameStation calls Tag.ToString(), which would throw on null.
            if (dxValidationProvider1.Validate())
            {
                if (ValidationData())//验证数据
                {
                    if (!IsExistSameStation(atxtDutyStationCode.Tag.ToString()))
                    {
                        try
                        {
                            ComplaintDutyInfo penalty = new ComplaintDutyInfo
                            {
                                DutyType = ConvertToQuestionMark.ConvertEditValueToInt(rgDutyType),
                                ComplaintId = CurrentComplaint.Id,
                                StationCode = atxtDutyStationCode.Tag.ToString(),
                                ProcessContent = meProcessContent.Text,
                                DutyMoney = Convert.ToDouble(txtDutyMoney.Text),
                                WayBillOrOrderNo = CurrentComplaint.WaybillNo,
                                RegisterTime = CurrentComplaint.ComplaintTime
                            };
                            PenaltyDao.Instance.PunishDuty(penalty);
                            // Only the in-memory complaint object is updated here.
                            CurrentComplaint.DutyState = 20;

                            // Processor name, date and station are read from penalty after
                            // PunishDuty returns. Each is copied only when the complaint has none
                            // yet, so values already present are kept.
                            if (string.IsNullOrEmpty(CurrentComplaint.DutyProcessUserName))
                            {
                                CurrentComplaint.DutyProcessUserName = penalty.ProcessUserName;
                            }
                            if (!CurrentComplaint.DutyRpocessDate.HasValue)
                            {
                                CurrentComplaint.DutyRpocessDate = penalty.ProcessTime;
                            }
                            if (string.IsNullOrEmpty(CurrentComplaint.DutyProcessStationCode))
                            {
                                CurrentComplaint.DutyProcessStationCode = penalty.ProcessStationCode;
                            }

                            CommonUI.ShowNoticeMessageBox("添加责任网点:[" + atxtDutyStationCode.Text + "]成功");
                            // Inputs are reset before the form closes.
                            ClearCurrentDuty(); //添加完成之后清除当前输入
                            this.Close();
                        }
                        catch (Exception exp)
                        {
                            // Any exception from the service call or the updates goes to
                            // HandleUIException, and the form stays open with its inputs intact.
                            CommonUI.HandleUIException(exp);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 清空当前
        /// </summary>
        private void ClearCurrentDuty()
        {
            // Reset to "0" rather than empty, so the fine prefill in txtDutyMoney_Click, which
            // needs blank text, does not fire on this value.
            txtDutyMoney.Text = "0";
            atxtDutyStationCode.Tag = null;
            atxtDutyStationCode.Text = string.Empty;
            meProcessContent.Text = string.Empty;
        }

        /// <summary>
        /// 设置错误信息
        /// </summary>
        /// <param name="control"></param>
        /// <param name="error"></param>
        private void SetError(Control control, string error)
        {
            // Focuses the failing control and, for text editors, selects its contents so the user
            // can retype before the message shows. AutoCompleteTextBox is cast to TextEdit here,
            // so it must derive from it.
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                ((TextEdit)control).SelectAll();
            }
            CommonUI.ShowErrorMessageBox(error);
        }


        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        public bool ValidationData()
        {
            // Checks run in the order station, money, type, reason. The first failure focuses its
            // control, shows one message and returns false. The limits 8 and 700 are handed to
            // ValidateString, which fills error by ref.
            string error = string.Empty;
            //责任网点
            if (atxtDutyStationCode.Tag == null)
            {
                // A null Tag means no suggestion was picked since the last edit, because typing
                // clears the Tag.
                this.SetError(atxtDutyStationCode, "请输入网点");
                return false;
            }
            //责任金额
            if (!ValidationHelper.ValidateString(txtDutyMoney.Text, 8, ref error))
            {
                this.SetError(txtDutyMoney, error);
                return false;
            }
            //责任类型
            if (rgDutyType.EditValue == null)
            {
                this.SetError(rgDutyType, "请选择责任类型");
                return false;
            }
            //责任原因
            if (!ValidationHelper.ValidateString(meProcessContent.Text, 700, ref error))
            {
                this.SetError(meProcessContent, error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fetches all duties of the current complaint and compares station codes with ordinal,
        /// case-sensitive equality. A null list or null codes count as no match. It shows its own
        /// message on a duplicate, so the caller only has to stop.
        /// </summary>
        private bool IsExistSameStation(string stationCode)
        {
            IList<ComplaintDutyInfo> list = PenaltyDao.Instance.RetrieveComplaintDuties(CurrentComplaint.Id);
            if (list != null && list.Any(o => o.StationCode != null && string.Equals(stationCode, o.StationCode)))
            {
                CommonUI.ShowErrorMessageBox("已存在相同网点");
                return true;
            }
            return false;
        }

        /// <summary>
        /// 小件罚款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDutyMoney_Click(object sender, EventArgs e)
        {
            // Prefills the fine only when the box is blank, IsFine equals 1 and Fines has a value.
            // For example, a blank box with IsFine 1 and Fines 50 becomes "50". The service is
            // queried on every click, even when the box already holds text.
            var sp = PenaltyDao.Instance.RetrieveSmallPeoblem(this.CurrentComplaint.SmallProblemId);
            if (string.IsNullOrWhiteSpace(txtDutyMoney.Text) && sp != null && sp.IsFine.HasValue && sp.IsFine.Value.Equals(1) && sp.Fines.HasValue)
            {
                txtDutyMoney.Text = sp.Fines.Value.ToString();
            }
        }

        /// <summary>
        /// 选择输入的考核网点
        /// </summary>
        /// <param name="obj"></param>
        private void atxtDutyStationCode_ItemSelected(object obj)
        {
            DataRowView drv = obj as DataRowView;
            if (drv != null)
            {
                // Triggers are turned off so the programmatic text does not restart the
                // autocomplete.
                SetTriggersState(false);
                //网点
                atxtDutyStationCode.Text = drv["NAME"].ToString();
                // Tag must be set after Text, because setting Text raises TextChanged, which
                // clears Tag.
                atxtDutyStationCode.Tag = drv["CODE"].ToString();
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// 设置网点触发器状态
        /// </summary>
        /// <param name="state"></param>
        private void SetTriggersState(bool state)
        {
            atxtDutyStationCode.TriggersEnabled = state;
        }

        /// <summary>
        /// 网点值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtDutyStationCode_TextChanged(object sender, EventArgs e)
        {
            // Any edit invalidates a previously picked code, so submit needs a fresh pick from the
            // list.
            atxtDutyStationCode.Tag = null;
        }
        /// <summary>
        /// Hides the inherited DesignMode. It is true when LicenseManager reports design time or
        /// the current process name, upper-cased, equals "DEVENV".
        /// </summary>
        protected bool DesignMode
        {
            get
            {
                bool returnFlag = false;
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                {
                    returnFlag = true;
                }
                else if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))//用于vs的设计状态
                {
                    returnFlag = true;
                }
                return returnFlag;
            }
        }
    }
}
