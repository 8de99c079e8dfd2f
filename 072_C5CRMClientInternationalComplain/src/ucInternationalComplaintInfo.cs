/*
 * Edits an existing international complaint work order in a form of lookups and text boxes.
 * LookComplaintInfo fills the controls from a record, keeps that record as beforeUpdate and stores
 * the display text of each lookup, then loads the order's pictures in the background. On submit,
 * ValidationData checks the fields in a fixed order and SaveData builds a copy of beforeUpdate
 * from the controls. GetInternationalComplaintUpdateHistory turns the old and new values into a
 * history entry, and one service call sends both. The accepted-source lookup drives the big,
 * middle and small problem lists in a chain. LookComplaintInfo must run before SaveData, because
 * SaveData copies beforeUpdate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using CRM.Service.ArbitrationOffice.Contract;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using C5.Common;
using C5.CRM.Client.Service;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using Newtonsoft.Json;

namespace C5.CRM.Client.InternationalComplaintConsult
{
    /// <summary>
    ///</summary>
    public partial class ucInternationalComplaintInfo : UcBaseControl
    {
        #region 全局变量
        /// <summary>
        /// Pictures shown in galleryControl1, keyed by their URL when loaded from the service. The
        /// same instance goes to BaseCommon's picture editor and its save callback, and
        /// UploadComplaintPic sends its keys for upload, so the dictionary and the gallery items
        /// must be kept in step.
        /// </summary>
        private Dictionary<string, ImageCollectionInfo> m_Image = new Dictionary<string, ImageCollectionInfo>();
        #endregion

        #region 事件

        /// <summary>
        /// 查询单号回调事件
        /// </summary>
        public event Action<string> DoSelectBillEvent = delegate { };

        /// <summary>
        /// 更新回调函数
        /// </summary>
        public event Action UpdateCallBack = delegate { };

        /// <summary>
        /// 修改前的信息
        /// </summary>
        private InternationalComplaintInfo beforeUpdate;

        /// <summary>
        /// 修改后的信息
        /// </summary>
        private InternationalComplaintInfo afterUpdate;

        /// <summary>
        /// 修改前大类名称
        /// </summary>
        private string beforeBigProblemName = string.Empty;

        /// <summary>
        /// 修改前中类名称
        /// </summary>
        private string beforeMidProblemName = string.Empty;

        /// <summary>
        /// 修改前小类名称
        /// </summary>
        private string beforeSmallProblemName = string.Empty;

        /// <summary>
        /// 修改后大类名
        /// </summary>
        private string afterBigProblemName = string.Empty;

        /// <summary>
        /// 修改后中类名
        /// </summary>
        private string afterMidProblemName = string.Empty;

        /// <summary>
        /// 修改后小类名
        /// </summary>
        private string afterSmallProblemName = string.Empty;

        /// <summary>
        /// 修改前快递公司名称
        /// </summary>
        private string beforeExpressCompany = string.Empty;

        /// <summary>
        /// 修改前优先级别名称
        /// </summary>
        private string beforePriorLevel = string.Empty;

        /// <summary>
        /// 修改前产品类型名称
        /// </summary>
        private string beforeProductType = string.Empty;

        /// <summary>
        /// 修改前业务类型名称
        /// </summary>
        private string beforeBusinessType = string.Empty;



        /// <summary>
        /// 修改前处理状态名称
        /// </summary>
        private string beforeProcessStateName = string.Empty;

        /// <summary>
        /// 修改后快递公司
        /// </summary>
        private string afterExpressCompany = string.Empty;

        /// <summary>
        /// 修改后优先级别
        /// </summary>
        private string afterPriorLevel = string.Empty;

        /// <summary>
        /// 修改后产品类型
        /// </summary>
        private string afterProductType = string.Empty;

        /// <summary>
        /// 修改后业务类型
        /// </summary>
        private string afterBusinessType = string.Empty;



        /// <summary>
        /// 修改后处理状态类型
        /// </summary>
        private string afterProcessStateName = string.Empty;

        /// <summary>
        /// Set by SetCustomerInfo. SaveData reads only its CallId for TelRecordId and writes null
        /// when no call info was set.
        /// </summary>
        public CustomerCallInfo CustomerCallInfo { get; set; }
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ucInternationalComplaintInfo()
        {
            // Only builds the controls and wires the designer events; lookup data is bound in the
            // Load handler, not here.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化客户来电数据给国际客户投诉界面赋值
        /// </summary>
        /// <param name="customerCallInfo">国际客户来电信息</param>
        public void SetCustomerInfo(CustomerCallInfo customerCallInfo)
        {
            // The call info is stored before the boxes are filled so that SaveData can later link
            // the order to the call; a null argument throws at the next line.
            CustomerCallInfo = customerCallInfo;
            txtCustomerName.Text = customerCallInfo.CusName;
            // The mobile number goes into the box that ValidationData always requires, and the
            // other number goes into the box whose rule depends on the accepted source.
            txtTelephone.Text = customerCallInfo.Mobilephone;
            txtOtherPhone.Text = customerCallInfo.Phone;
        }
        #endregion

        #region 回调函数
        /// <summary>
        /// 截取图片回调函数
        /// </summary>
        /// <param name="result">是否留存数据</param>
        /// <param name="sender">gallery集合</param>
        /// <param name="control">Gallery控件</param>
        private void PictureBackHandler(bool result, object sender, Control control)
        {
            // Passes the gallery and the shared dictionary to BaseCommon so that pictures kept in
            // the editor update the same m_Image that later uploads read; a control that is not a
            // GalleryControl is passed on as null by the as cast.
            BaseCommon.SaveCallBackHandle(result, sender, control as GalleryControl, m_Image);
        }
        #endregion
        #region 方法

        /// <summary>
        /// 增加图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void galleryControl1_Click(object sender, EventArgs e)
        {
            // Opens BaseCommon's picture editor over the current gallery and dictionary, with
            // PictureBackHandler receiving the result when the editor finishes.
            BaseCommon.PictureShowEdit(galleryControl1, m_Image, 10, false, null, PictureBackHandler);
        }

        /// <summary>
        /// UC加载完成事件'
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcInterComplaint_Load(object sender, EventArgs e)
        {
            // The designer also raises Load when it hosts the control, and the service calls below
            // must not run there.
            if (DesignMode)
            {
                return;
            }
            // Loads the common-phrase list from the service; there is no try/catch here, so a
            // failing call ends the Load handler before the other lookups are bound.
            BindOftenLanguageReferred();
            //取值受理来源
            EnumBindHelper.InitLookUpEdit(cbbAcceptedSource, typeof(InternationalComplaintType), false);
            // Setting this value raises cbbAcceptedSource_EditValueChanged, which rebinds the
            // big-problem list and runs the source-1 branch: business type, processing state (set
            // to 1), express company and product type are all rebound there. The lines below then
            // rebind some of them again.
            cbbAcceptedSource.EditValue = 1;
            //取值批次处理结果
            EnumBindHelper.InitLookUpEdit(cbbProcessingState, typeof(InternationalProcessingStateTotal), false);
            // Replaces the processing-state list that the source-1 branch just bound with the
            // InternationalProcessingStateTotal list, so after Load the form shows this list and
            // this state, not the value 1 set in the handler.
            cbbProcessingState.EditValue = Convert.ToInt32(InternationalProcessingStateTotal.未受理);
            //取值业务类型
            EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(InternationalLeaderBusinessType), false);
            //取值快递公司
            EnumBindHelper.InitLookUpEdit(cbbExpressCompany, typeof(InternationalExpressCompanyType), false);
            // Priority level gets its list but no default value, so it stays empty until
            // LookComplaintInfo sets it.
            EnumBindHelper.InitLookUpEdit(cbbPriorLevel, typeof(InternationalPriorLevelType), false);

            // The station autocomplete raises ItemSelected when a station is picked, and
            // autotxtResponsibleUnit_ItemSelected stores the station name and code.
            MdmAutoCompleteHelper.InitStationAutoComplete(autotxtResponsibleUnit);//绑定站点表

            // The source-1 branch already disabled product type and set it to -1. It is rebound
            // here and set to -1 again with an empty NullText, so it shows blank and stays
            // disabled.
            EnumBindHelper.InitLookUpEdit(cbbProductType, typeof(InternationalProductType), false);
            cbbProductType.EditValue = -1;
            cbbProductType.Properties.NullText = string.Empty;

        }
        /// <summary>
        /// 绑定大类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAll"></param>
        private void BindBigType(LookUpEdit lookUpEdit, string complaintSourceId, bool isAll)
        {
            DataTable dt = null;
            // The old columns and source are cleared before the call, so a failing service call
            // leaves an empty list rather than the categories of the previous source.
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                //根据投诉类别来查找大类
                dt = CrmBaseDataService.FindInternationalBigProblemComplaintType(Convert.ToInt32(complaintSourceId));
                // Every caller in this file passes true. The extra row uses ComboCommonValue's key
                // and value and is inserted at index 0, so it becomes the first choice.
                if (isAll)
                {
                    DataRow row = dt.NewRow();
                    row[AppNames.KEY] = ComboCommonValue.ComboAllKey;
                    row[AppNames.VALUE] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(row, 0);
                }
                // Values are KEY and the shown text is VALUE; the single visible column is titled
                // with the big-category caption.
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = AppNames.KEY;
                lookUpEdit.Properties.DisplayMember = AppNames.VALUE;
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(AppNames.VALUE, AppNames.BIGPROBLEM_COMPLAINTTYPE));
                // Selecting index 0 (the inserted row when isAll) changes EditValue and so raises
                // cbbBigProblem_EditValueChanged. That binds the middle list, whose own ItemIndex
                // = 0 then binds the small list, so one call here refreshes all three levels.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                // Any failure lands here, including a bad id. For example, a null source EditValue
                // becomes "" through Convert.ToString, Convert.ToInt32("") throws FormatException,
                // and the big list is left with no data source.
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 绑定中类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAll"></param>
        private void BindMidType(LookUpEdit lookUpEdit, string bigProblemId, bool isAll)
        {
            DataTable dt = null;
            // Same pattern as BindBigType: clear first, so an error leaves the middle list empty.
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                // The middle categories are read by the big-category id, which the caller takes
                // from cbbBigProblem.EditValue as text.
                dt = CrmBaseDataService.FindMidProblemByParameterBig(Convert.ToInt32(bigProblemId));
                if (isAll)
                {
                    DataRow row = dt.NewRow();
                    row[AppNames.KEY] = ComboCommonValue.ComboAllKey;
                    row[AppNames.VALUE] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(row, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = AppNames.KEY;
                lookUpEdit.Properties.DisplayMember = AppNames.VALUE;
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(AppNames.VALUE, AppNames.MIDPROBLEM_COMPLAINTTYPE));
                // Selecting the first row raises cbbMidProblem_EditValueChanged, which binds the
                // small list for the chosen middle category.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                // A failed lookup or an id that will not convert leaves the middle list without
                // data, and the small list is not rebound by this call.
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 绑定小类
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAll"></param>
        private void BindSmallType(LookUpEdit lookUpEdit, string middleProblemId, bool isAll)
        {
            DataTable dt = null;
            // Same clear-first pattern as the other two levels.
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = null;
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                // The small categories are read by the middle-category id.
                dt = CrmBaseDataService.FindSmallProblemByParameterMid(Convert.ToInt32(middleProblemId));
                if (isAll)
                {
                    DataRow row = dt.NewRow();
                    row[AppNames.KEY] = ComboCommonValue.ComboAllKey;
                    row[AppNames.VALUE] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(row, 0);
                }
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = AppNames.KEY;
                lookUpEdit.Properties.DisplayMember = AppNames.VALUE;
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(AppNames.VALUE, AppNames.SMALLPROBLEM_COMPLAINTTYPE));//类型
                // No change handler is attached to cbbSmallProblem, so the chain of rebinding ends
                // here.
                lookUpEdit.ItemIndex = 0;
            }
            catch (Exception)
            {
                // On failure the small list stays empty.
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 绑定常用语
        /// </summary>
        private void BindOftenLanguageReferred()
        {
            // Unlike the problem lists, this list shows the NAME column, and its values are KEY. A
            // KEY value is what BindOftenLanguageName sends to the service.
            cbbReferred.Properties.NullText = string.Empty;
            cbbReferred.Properties.Columns.Clear();
            // A failing service call here is not caught and propagates to the Load handler.
            DataTable dt = CrmBaseDataService.FindInternationalOftenLanguage();
            cbbReferred.Properties.DataSource = dt;
            cbbReferred.Properties.ValueMember = AppNames.KEY;
            cbbReferred.Properties.DisplayMember = AppNames.NAME;
            cbbReferred.Properties.Columns.Add(new LookUpColumnInfo(AppNames.NAME, AppNames.COMPLAINTCOMMONWORDS));
        }
        /// <summary>
        /// 受理来源选择变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbAcceptedSource_EditValueChanged(object sender, EventArgs e)
        {
            // The big-problem list is rebound for every change, even to null, before the branches
            // below; a null or unconvertible value leaves it empty (see BindBigType).
            BindBigType(cbbBigProblem, Convert.ToString(cbbAcceptedSource.EditValue), true);

            if (cbbAcceptedSource.EditValue != null)
            {
                // Source codes 1 and 0 pick the two layouts below; any other value changes only
                // the big-problem list.
                int leave = 1;
                int direct = 0;
                // Source 0 layout: middle and small labels turn black, which matches
                // ValidationData requiring only the big category for this source.
                if (Convert.ToInt32(cbbAcceptedSource.EditValue) == direct)
                {
                    this.labelMidProblem.ForeColor = Color.Black;
                    this.labelSmallProblem.ForeColor = Color.Black;
                    //取值业务类型
                    EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(InternationalOverseasLeaderBusinessType), false);
                    //取值批次处理结果
                    EnumBindHelper.InitLookUpEdit(cbbProcessingState, typeof(InternationalOverseasProcessingStateType), false);
                    // The overseas processing-state list gets 3 as its starting value.
                    cbbProcessingState.EditValue = 3;
                    // ValidationData branches on this label text: "护照" makes the other-phone box
                    // required, while "联系电话" leaves it optional but phone-formatted.
                    labelOtherPhoneOrId.Text = "护照";
                    labelOtherPhoneOrId.ForeColor = Color.Red;
                    cbbProductType.Enabled = true;
                    EnumBindHelper.InitLookUpEdit(cbbProductType, typeof(InternationalProductType), false);
                    // Express company is disabled for this source. Since Enabled was just set to
                    // false, the first branch below runs and clears the value to -1 with blank
                    // text.
                    cbbExpressCompany.Enabled = false;
                    if (!cbbExpressCompany.Enabled)
                    {
                        cbbExpressCompany.EditValue = -1;
                        cbbExpressCompany.Properties.NullText = string.Empty;
                    }
                    else
                    {
                        //取值快递公司
                        EnumBindHelper.InitLookUpEdit(cbbExpressCompany, typeof(InternationalExpressCompanyType), false);
                    }
                    // The plain text box and the station autocomplete sit at nearly the same spot,
                    // so only one is shown. SaveData and LookComplaintInfo read txtResponsibleUnit
                    // for source 0 and autotxtResponsibleUnit for source 1.
                    txtResponsibleUnit.Visible = true;
                    autotxtResponsibleUnit.Visible = false;
                }
                else if (Convert.ToInt32(cbbAcceptedSource.EditValue) == leave)
                {
                    // Source 1 layout: middle and small labels turn red, matching ValidationData
                    // requiring all three categories.
                    this.labelMidProblem.ForeColor = Color.Red;
                    this.labelSmallProblem.ForeColor = Color.Red;
                    //取值业务类型
                    EnumBindHelper.InitLookUpEdit(cbbBusinessType, typeof(InternationalLeaderBusinessType), false);
                    //取值批次处理结果
                    EnumBindHelper.InitLookUpEdit(cbbProcessingState, typeof(InternationalProcessingStateType), false);
                    // The domestic processing-state list starts at value 1.
                    cbbProcessingState.EditValue = 1;
                    labelOtherPhoneOrId.Text = "联系电话";
                    // Product type is disabled for this source. With Enabled just set to false,
                    // the first branch below runs and clears it to -1.
                    cbbProductType.Enabled = false;
                    if (!cbbProductType.Enabled)
                    {
                        cbbProductType.EditValue = -1;
                        cbbProductType.Properties.NullText = string.Empty;
                    }
                    else
                    {
                        EnumBindHelper.InitLookUpEdit(cbbProductType, typeof(InternationalProductType), false);
                    }
                    // Express company is enabled and rebound with its full list for this source.
                    cbbExpressCompany.Enabled = true;
                    labelOtherPhoneOrId.ForeColor = Color.Black;
                    //取值快递公司
                    EnumBindHelper.InitLookUpEdit(cbbExpressCompany, typeof(InternationalExpressCompanyType), false);
                    // Switches back to the station autocomplete, whose Tag carries the station
                    // code used by SaveData.
                    txtResponsibleUnit.Visible = false;
                    autotxtResponsibleUnit.Visible = true;
                }
            }
        }

        /// <summary>
        /// 国际件类型选择变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbBigProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Also runs when BindBigType selects index 0, so the middle list always follows the
            // big category; a null EditValue would throw at ToString.
            BindMidType(cbbMidProblem, cbbBigProblem.EditValue.ToString(), true);
        }

        /// <summary>
        /// 国际件中类选择变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbMidProblem_EditValueChanged(object sender, EventArgs e)
        {
            // Rebinds the small list whenever the middle category changes, including the change
            // made by BindMidType's ItemIndex = 0.
            BindSmallType(cbbSmallProblem, cbbMidProblem.EditValue.ToString(), true);
        }

        /// <summary>
        /// 常用语选择变更事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbbReferred_EditValueChanged(object sender, EventArgs e)
        {
            // Each phrase pick adds text to the description memo (see BindOftenLanguageName).
            BindOftenLanguageName();
        }

        /// <summary>
        /// 绑定常用语选择的名称
        /// </summary>
        private void BindOftenLanguageName()
        {
            // Text is appended, not replaced, so picking two phrases in turn leaves both in the
            // memo. Clearing the phrase lookup wipes the whole memo, including typed text.
            if (cbbReferred.EditValue != null && !string.IsNullOrEmpty(cbbReferred.EditValue.ToString()))
            {
                DataTable dt = CrmBaseDataService.FindInternationalOftenLanguageByName(Convert.ToInt32(cbbReferred.EditValue));
                // The phrase text is read from column index 1 of the first returned row.
                txtOftenLanguageName.Text += dt.Rows[0][1].ToString();
            }
            else
            {
                // LookComplaintInfo relies on this: it clears cbbReferred first, which empties the
                // memo, and only then writes the stored description.
                txtOftenLanguageName.Text = string.Empty;
            }
        }

        /// <summary>
        /// 投诉提交验证
        /// </summary>
        /// <returns></returns>
        public virtual bool ValidationData()
        {
            #region 验证投诉人姓名
            // Checks run in a fixed order and stop at the first failure, which shows one message
            // and returns false. SetError also focuses the control, while the plain message-box
            // paths do not.
            if (string.IsNullOrEmpty(txtCustomerName.Text.Trim()))
            {
                SetError(txtCustomerName, "请输入投诉人姓名！");
                return false;
            }
            if (!UtilityHelper.CheckCharLength(txtCustomerName.Text, 100))
            {
                SetError(txtCustomerName, "投诉人姓名最多输入100个英文字符或50个汉字");
                return false;
            }
            #endregion

            #region 验证联系手机
            // The mobile number is always required, whatever the accepted source.
            if (string.IsNullOrEmpty(txtTelephone.Text))
            {
                SetError(txtTelephone, "请输入联系手机");
                return false;
            }
            // A format failure shows a message only, without focusing the box.
            if (!UtilityHelper.IsPhone(txtTelephone.Text))
            {
                CommonUI.ShowNoticeMessageBox("号码格式不正确,请重新输入");
                return false;
            }
            #endregion

            #region 验证联系电话
            // The rule depends on the label that cbbAcceptedSource_EditValueChanged set. As a
            // contact phone the box may be empty, but a value must pass IsPhone.
            if (this.labelOtherPhoneOrId.Text == "联系电话")
            {
                if (!string.IsNullOrEmpty(this.txtOtherPhone.Text))
                {
                    if (!UtilityHelper.IsPhone(txtOtherPhone.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("号码格式不正确,请重新输入");
                        return false;
                    }
                }
            }
            // As a passport field the box only has to be non-empty; no format check is applied.
            if (this.labelOtherPhoneOrId.Text == "护照")
            {
                if (string.IsNullOrEmpty(this.txtOtherPhone.Text))
                {
                    CommonUI.ShowNoticeMessageBox("号码格式不正确,请重新输入");
                    return false;
                }
            }
            #endregion

            #region 运单号是否为空
            // The designer fills the waybill box with this exact text, so an untouched box counts
            // as empty.
            if (string.IsNullOrEmpty(this.txtWaybillNo.Text) || this.txtWaybillNo.Text == "丢失件条码赔付时不需要")
            {
                SetError(this.txtWaybillNo, "请输入单号!");
                return false;
            }
            if (this.txtWaybillNo.Text != "丢失件条码赔付时不需要")
            {
                // The trimmed, upper-cased text must match one of two forms: I, 7 or 8 digits and
                // a letter, or one letter or digit, 7 to 12 digits and one letter or digit. For
                // example, "i1234567a" becomes "I1234567A" and matches the first form; the second
                // form gives 9 to 14 characters.
                string str = this.txtWaybillNo.Text.Trim().ToUpper();
                Regex regex = new Regex(@"^(I\d{7,8}[A-Za-z]|[\dA-Za-z]\d{7,12}[\dA-Za-z])$");
                if (!regex.IsMatch(str))
                {
                    CommonUI.ShowNoticeMessageBox("E邮宝请输入以I开头的I000000000X(I+9位数字)格式，其余类型运单号请输入5-20位数字");
                    return false;
                }
                // The length check is applied to the trimmed text before upper-casing and bounds
                // it to 9-20 characters.
                if (this.txtWaybillNo.Text.Trim().Length > 20 || this.txtWaybillNo.Text.Trim().Length < 9)
                {
                    CommonUI.ShowNoticeMessageBox("E邮宝请输入以I开头的I000000000X(I+9位数字)格式，其余类型运单号请输入5-20位数字");
                    return false;
                }
            }
            #endregion

            #region 大小类非空验证
            // For source 1 each of the three levels must differ from -1; for source 0 only the big
            // category is checked, and other sources skip this block.
            if (Convert.ToInt32(cbbAcceptedSource.EditValue) == 1)
            {
                if (Convert.ToInt32(cbbBigProblem.EditValue) == -1)
                {
                    SetError(cbbBigProblem, "请选择问题类型大类");
                    return false;
                }
                if (Convert.ToInt32(cbbMidProblem.EditValue) == -1)
                {
                    SetError(cbbMidProblem, "请选择问题类型中类");
                    return false;
                }
                if (Convert.ToInt32(cbbSmallProblem.EditValue) == -1)
                {
                    SetError(cbbSmallProblem, "请选择问题类型小类");
                    return false;
                }
            }
            else if (Convert.ToInt32(cbbAcceptedSource.EditValue) == 0)
            {
                if (Convert.ToInt32(cbbBigProblem.EditValue) == -1)
                {
                    SetError(cbbBigProblem, "请选择问题类型大类");
                    return false;
                }
            }

            #endregion


            #region 验证处理内容
            // Length limits below are checked by UtilityHelper.CheckCharLength with the shown
            // limits; empty values pass these checks.
            if (!UtilityHelper.CheckCharLength(this.txtFollowUpTreatment.Text, 100))
            {
                SetError(this.txtFollowUpTreatment, "处理内容最多输入100个英文字符或50个汉字");
                return false;
            }
            #endregion

            #region 验证责任单位
            // The limit is checked on the station autocomplete box.
            if (!UtilityHelper.CheckCharLength(this.autotxtResponsibleUnit.Text, 100))
            {
                SetError(this.autotxtResponsibleUnit, "责任单位最多输入100个英文字符或50个汉字");
                return false;
            }
            #endregion

            #region 验证索赔金额
            // Compensation is optional. For example, "12.5" passes: it matches VilidateNumber,
            // splits into "12" and "5", and both parts have at most 3 characters. "1234" fails on
            // the integer part, and "1.2345" fails on the decimal part.
            if (!string.IsNullOrEmpty(this.txtCompensation.Text))
            {
                if (!this.VilidateNumber(this.txtCompensation.Text))
                {
                    SetError(this.txtCompensation, "索赔金额最多保留3位小数且必须为数字");
                    return false;
                }
                string[] split = this.txtCompensation.Text.Split('.');
                if (split[0].Length > 3)
                {
                    SetError(this.txtCompensation, "索赔金额整数部分不能超过3位");
                    return false;
                }
                if (split.Length > 1)
                {
                    if (split[1].Length > 3)
                    {
                        SetError(this.txtCompensation, "索赔金额保留小数部分不能超过3位");
                        return false;
                    }
                }
            }
            #endregion

            #region 常用语验证
            // The customer description memo is required and limited to 2000 by CheckCharLength.
            if (string.IsNullOrEmpty(this.txtOftenLanguageName.Text))
            {
                SetError(this.txtOftenLanguageName, "请填写常用语名称");
                return false;
            }
            if (!UtilityHelper.CheckCharLength(this.txtOftenLanguageName.Text, 2000))
            {
                SetError(this.txtOftenLanguageName, "客户描述最多输入2000个英文字符或1000个汉字");
                return false;
            }
            #endregion
            // Remarks may be empty, but are length-checked with a limit of 600.
            if (!UtilityHelper.CheckCharLength(this.txtRemarks.Text, 600))
            {
                SetError(this.txtRemarks, "备注最多输入300个汉字或600个英文");
                return false;
            }

            // Reached only when every check above has passed.
            return true;
        }

        /// <summary>
        /// 金额验证
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public bool VilidateNumber(string number)
        {
            // Accepts an optional leading plus, digits, at most one dot and more digits. For
            // example, "+3.5" and "12" match, while "-1" and "1,5" do not.
            return Regex.IsMatch(number, @"^[+]?\d*(\.)?\d*$");
        }

        /// <summary>
        /// 设置验证
        /// </summary>
        /// <param name="control"></param>
        /// <param name="error"></param>
        private void SetError(Control control, string error)
        {
            // Shows the message, moves focus to the field and, for text editors, selects the
            // current text so it can be retyped at once.
            CommonUI.ShowNoticeMessageBox(error);
            control.Focus();
            if (control is AutoCompleteTextBox || control is TextEdit)
            {
                ((TextEdit)control).SelectAll();
            }
        }

        /// <summary>
        /// 提交事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Saving happens only after a full validation pass; a false result leaves the form
            // untouched.
            if (!ValidationData())
                return;
            SaveData();
        }

        /// <summary>
        /// 提交处理事件
        /// </summary>
        public void SaveData()
        {
            // Written into TypeCode of the saved order.
            int process = 1;
            // The JSON round trip gives a separate copy, so beforeUpdate keeps the loaded values
            // for the history comparison. If beforeUpdate is null, the copy is null, and the first
            // member access below throws and is handled by the catch.
            var cloneObj = new { internationalComplaintInfo = JsonConvert.DeserializeObject<InternationalComplaintInfo>(JsonConvert.SerializeObject(beforeUpdate)) };
            try
            {
                #region 反馈信息
                // The station code is copied only when the autocomplete's Tag holds a DataRowView.
                var complaintInfo = autotxtResponsibleUnit.Tag as DataRowView;
                if (complaintInfo != null)
                {
                    cloneObj.internationalComplaintInfo.ComplaintStationCode = complaintInfo["StationCode"] as string;
                }
                cloneObj.internationalComplaintInfo.Id = beforeUpdate.Id;
                cloneObj.internationalComplaintInfo.CustomerName = txtCustomerName.Text.Trim();
                cloneObj.internationalComplaintInfo.Telephone = txtTelephone.Text.Trim();
                // An empty box leaves the other phone value copied from beforeUpdate in place.
                if (!string.IsNullOrEmpty(txtOtherPhone.Text.Trim()))
                {
                    cloneObj.internationalComplaintInfo.OtherPhone = txtOtherPhone.Text.Trim();
                }
                // The casts unbox EditValue as Int32, so these lookups must hold boxed ints. 0 and
                // -1 skip the assignment and keep the copied category. A value of another type
                // throws InvalidCastException, which the catch handles.
                if ((Int32)cbbBigProblem.EditValue != -1 && (Int32)cbbBigProblem.EditValue != 0)
                {
                    cloneObj.internationalComplaintInfo.BigProblem = Convert.ToString(cbbBigProblem.EditValue);
                }

                if ((Int32)cbbMidProblem.EditValue != -1 && (Int32)cbbMidProblem.EditValue != 0)
                {
                    cloneObj.internationalComplaintInfo.MidProblem = Convert.ToString(cbbMidProblem.EditValue);
                }
                if ((Int32)cbbSmallProblem.EditValue != -1 && (Int32)cbbSmallProblem.EditValue != 0)
                {
                    cloneObj.internationalComplaintInfo.SmallProblem = Convert.ToString(cbbSmallProblem.EditValue);
                }
                // The waybill number is saved trimmed but not upper-cased, unlike the text
                // ValidationData matched.
                cloneObj.internationalComplaintInfo.WaybillNo = txtWaybillNo.Text.Trim();
                cloneObj.internationalComplaintInfo.ProcessingState = Convert.ToString(cbbProcessingState.EditValue);
                cloneObj.internationalComplaintInfo.AcceptedSource = Convert.ToString(cbbAcceptedSource.EditValue);
                cloneObj.internationalComplaintInfo.FollowUpTreatment = txtFollowUpTreatment.Text.Trim();
                // The accepted source decides which responsible-unit box is read, mirroring the
                // box shown by cbbAcceptedSource_EditValueChanged.
                if ((int)cbbAcceptedSource.EditValue == 0)
                {
                    cloneObj.internationalComplaintInfo.ResponsibleUnit = txtResponsibleUnit.Text.Trim();
                    cloneObj.internationalComplaintInfo.ResponsibleUnitCode = txtResponsibleUnit.Text.Trim();
                }
                else if ((int)cbbAcceptedSource.EditValue == 1)
                {
                    cloneObj.internationalComplaintInfo.ResponsibleUnit = autotxtResponsibleUnit.Text.Trim();
                    // The Tag holds the station code written by
                    // autotxtResponsibleUnit_ItemSelected or by LookComplaintInfo.
                    cloneObj.internationalComplaintInfo.ResponsibleUnitCode = 
                        (autotxtResponsibleUnit.Tag == null ? null : autotxtResponsibleUnit.Tag.ToString());
                }
                cloneObj.internationalComplaintInfo.Compensation = txtCompensation.Text.Trim();
                cloneObj.internationalComplaintInfo.ExpressCompany = Convert.ToString(cbbExpressCompany.EditValue);
                cloneObj.internationalComplaintInfo.Remarks = txtRemarks.Text.Trim();
                // Name receives the selected phrase key, and Referred receives the full
                // description text.
                cloneObj.internationalComplaintInfo.Name = Convert.ToString(cbbReferred.EditValue);
                cloneObj.internationalComplaintInfo.Referred = txtOftenLanguageName.Text.Trim();
                cloneObj.internationalComplaintInfo.TypeCode = process;
                cloneObj.internationalComplaintInfo.PriorLevel = Convert.ToInt32(cbbPriorLevel.EditValue);
                cloneObj.internationalComplaintInfo.ComplaintType = Convert.ToDecimal(cbbBusinessType.EditValue);
                // The register fields take the current signed-in user's name, login and station
                // from AuthManager.
                cloneObj.internationalComplaintInfo.RegisterUserName = AuthManager.AuthUserInfo.UserName;
                cloneObj.internationalComplaintInfo.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
                cloneObj.internationalComplaintInfo.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
                // Links the order to the incoming call when SetCustomerInfo was used.
                cloneObj.internationalComplaintInfo.TelRecordId = CustomerCallInfo == null ? null : CustomerCallInfo.CallId;
                cloneObj.internationalComplaintInfo.ProductType = cbbProductType.EditValue.ToString();

                // afterUpdate refers to the same object as the copy, so the completion fields set
                // below are also in afterUpdate when the history is built.
                afterUpdate = cloneObj.internationalComplaintInfo;

                //赋值处理后“大中小类反馈信息”
                afterBigProblemName = !string.IsNullOrEmpty(cbbBigProblem.Text) ? cbbBigProblem.Text : null;
                afterMidProblemName = !string.IsNullOrEmpty(cbbMidProblem.Text) ? cbbMidProblem.Text : null;
                afterSmallProblemName = !string.IsNullOrEmpty(cbbSmallProblem.Text) ? cbbSmallProblem.Text : null;
                afterExpressCompany = !string.IsNullOrEmpty(cbbExpressCompany.Text) ? cbbExpressCompany.Text : null;
                afterPriorLevel = !string.IsNullOrEmpty(cbbPriorLevel.Text) ? cbbPriorLevel.Text : null;
                afterProductType = !string.IsNullOrEmpty(cbbProductType.Text) ? cbbProductType.Text : null;
                afterBusinessType = !string.IsNullOrEmpty(cbbBusinessType.Text) ? cbbBusinessType.Text : null;
                afterProcessStateName = !string.IsNullOrEmpty(cbbProcessingState.Text) ? cbbProcessingState.Text : null;

                //如果提交的时候处理状态为已完成，则工单也要反馈处理时间处理人
                if (Convert.ToInt32(cbbProcessingState.EditValue) == 2)
                {
                    cloneObj.internationalComplaintInfo.AcceptUserCode = AuthManager.AuthUserInfo.LoginName;
                    cloneObj.internationalComplaintInfo.AcceptUserName = AuthManager.AuthUserInfo.UserName;
                    cloneObj.internationalComplaintInfo.AcceptStationCode = AuthManager.AuthUserInfo.StationId;
                    cloneObj.internationalComplaintInfo.CompleteTime = CoreTime.SystemTime;
                    cloneObj.internationalComplaintInfo.LastReplyStationCode = AuthManager.AuthUserInfo.StationId;
                    cloneObj.internationalComplaintInfo.LastReplyStationName = AuthManager.AuthUserInfo.StationName;
                    cloneObj.internationalComplaintInfo.CompleteTime = CoreTime.SystemTime;
                    cloneObj.internationalComplaintInfo.ProcessingState = (2).ToString();
                }

                // Built only after afterUpdate and the after-names are set, because UpdateContent
                // is produced from them. ComplaintType here carries the processing-state value.
                InternationalComplaintUpdateHistoryInfo internationalComplaintUpdateHistoryInfo = new InternationalComplaintUpdateHistoryInfo
                {
                    Id = ClientPrimaryKeyHelper.ClientId,
                    ComplaintId = cloneObj.internationalComplaintInfo.Id,
                    WaybillNo = txtWaybillNo.Text.Trim(),
                    ComplaintType = Convert.ToInt32(cbbProcessingState.EditValue),
                    RegisterUserCode = AuthManager.AuthUserInfo.LoginName,
                    RegisterUserName = AuthManager.AuthUserInfo.UserName,
                    RegisterStationCode = AuthManager.AuthUserInfo.StationId,
                    RegisterStationName = AuthManager.AuthUserInfo.StationName,
                    UpdateUserCode = AuthManager.AuthUserInfo.LoginName,
                    UpdateUserName = AuthManager.AuthUserInfo.UserName,
                    UpdateStationCode = AuthManager.AuthUserInfo.StationId,
                    UpdateStationName = AuthManager.AuthUserInfo.StationName,
                    UpdateContent = GetInternationalComplaintUpdateHistory(),
                    UpdateTime = DateTime.Now
                };

                // One service call sends the updated order together with its history entry.
                ServiceInvoker.Invoke<IInternationalComplaintConsultService>(
                    p => p.UpdateInternationalComplaint(cloneObj.internationalComplaintInfo, internationalComplaintUpdateHistoryInfo), ModuleName.CRM);

                #endregion
                // The update callback and the success message run only when no exception was
                // thrown above.
                UpdateCallBack();//执行更新回调
                ShowMessage("工单提交成功！");

            }
            catch (Exception ex)
            {
                // Any failure in building or sending the order goes to ExceptionHelper, and no
                // callback is raised.
                ExceptionHelper.HandleException(ex);//捕获无效提交
            }
        }

        /// <summary>
        /// 上传客户投诉图片
        /// </summary>
        /// <param name="info"></param>
        public bool UploadComplaintPic(InternationalComplaintInfo info)
        {
            // Returns false on a picture validation failure or an exception. It returns true when
            // the gallery has no items. Otherwise it returns the service's answer.
            bool result = false;
            List<CrmPictureInfo> pictureInfos = null;
            try
            {
                ShowProgress("正在上传图片，请稍候...");
                List<string> keylist = new List<string>();
                var problem = new InternationalApplyProblemPicInfo();
                problem.ComplaintId = info.Id;
                problem.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                problem.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                problem.CreateDate = CoreTime.SystemTime;
                // Only the first gallery group is checked; with no items, nothing is uploaded and
                // the method reports success.
                if (galleryControl1.Gallery.Groups[0].Items.Count > 0)
                {
                    // The keys are the URLs or paths held in m_Image, so the list must match what
                    // the gallery shows.
                    keylist.AddRange(m_Image.Keys.ToList());
                    string message = null;
                    //验证文件并保存,先移动oss，在操作数据库
                    if(!BaseCommon.ValidatePicture(info.Id, ref message, ref pictureInfos, keylist, HandleProcess))
                    {
                        // On a validation failure the progress window is hidden before the message
                        // is shown; the finally block hides it again.
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox(message);
                        return result;
                    }
                    // Sends the picture records returned by ValidatePicture together with the
                    // complaint header built above.
                    return ServiceInvoker.Invoke<IInternationalComplaintConsultService, bool>(p => p.UploadComplaintPic(problem, pictureInfos), AppNames.CSCRMSERVICE);
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception, including a service failure, is turned into false; the finally
                // block still hides the progress window.
                return false;
            }
            finally
            {
                HideProgress();
            }
        }
        /// <summary>
        /// 提交回调
        /// </summary>
        /// <param name="result"></param>
        /// <param name="index"></param>
        private void HandleProcess(object result, object index)
        {
            // Called by ValidatePicture as pictures are handled. A true result reopens the
            // progress window with the index and ImageConfiguration.ImageLenght; a false result
            // leaves it closed.
            HideProgress();
            var success = (bool)result;
            if (success)
            {
                ShowProgress(string.Format("正在上传图片（{0}/{1}），请稍候...", index, ImageConfiguration.ImageLenght));
            }
        }

        /// <summary>
        /// 验证、提示方法
        /// </summary>
        /// <param name="msg"></param>
        private void ShowMessage(string msg)
        {
            // Every notice goes through CommonUI's message box.
            CommonUI.ShowNoticeMessageBox(msg);
        }

        /// <summary>
        /// 责任单位选择事件
        /// </summary>
        /// <param name="obj"></param>
        private void autotxtResponsibleUnit_ItemSelected(object obj)
        {
            DataRowView view = obj as DataRowView;
            if (view != null)
            {
                // TriggersEnabled is switched off only while the selected station is written into
                // the box, and switched back on after.
                autotxtResponsibleUnit.TriggersEnabled = false;
                autotxtResponsibleUnit.Text = view["StationName"] as string;
                // The station code kept in Tag is what SaveData writes as ResponsibleUnitCode for
                // source 1.
                autotxtResponsibleUnit.Tag = view["StationCode"] as string;
                autotxtResponsibleUnit.TriggersEnabled = true;
            }
        }
        #endregion
        #region 来电工单操作记录查看

        /// <summary>
        /// 查看国际件工单
        /// </summary>
        public void LookComplaintInfo(InternationalComplaintInfo internationalComplaintInfo)
        {
            // The caller's object is kept, not a copy. GetInternationalComplaintUpdateHistory
            // later turns its empty strings into nulls, so the caller's object changes too.
            beforeUpdate = internationalComplaintInfo;
            //客户Person信息
            txtCustomerName.Text = internationalComplaintInfo.CustomerName;
            txtTelephone.Text = internationalComplaintInfo.Telephone;
            if (!string.IsNullOrEmpty(internationalComplaintInfo.OtherPhone))
            {
                this.txtOtherPhone.Text = internationalComplaintInfo.OtherPhone;
            }
            //客户件单号
            txtWaybillNo.Text = internationalComplaintInfo.WaybillNo;
            // This assignment raises cbbAcceptedSource_EditValueChanged, which rebinds the big
            // list and switches lists and labels for the source. It must come before the category
            // ids below, so they are set on the fresh lists.
            cbbAcceptedSource.EditValue = Convert.ToInt32(internationalComplaintInfo.AcceptedSource);
            // Set after the source handler has bound the matching processing-state list, so this
            // value selects from that list.
            cbbProcessingState.EditValue = Convert.ToInt32(internationalComplaintInfo.ProcessingState);
            //问题类型
            Int32 bigProblemId = Convert.ToInt32(internationalComplaintInfo.BigProblem);
            Int32 midProblemId = Convert.ToInt32(internationalComplaintInfo.MidProblem);
            Int32 smallProblemId = Convert.ToInt32(internationalComplaintInfo.SmallProblem);

            // Each assignment triggers the next list's rebinding, which selects its first row. The
            // middle and small values are then overwritten, so the order big, middle, small must
            // be kept.
            cbbBigProblem.EditValue = bigProblemId;
            cbbMidProblem.EditValue = midProblemId;
            cbbSmallProblem.EditValue = Convert.ToInt32(smallProblemId);
            if (!string.IsNullOrEmpty(internationalComplaintInfo.FollowUpTreatment))
            {
                this.txtFollowUpTreatment.Text = internationalComplaintInfo.FollowUpTreatment;
            }
            // The cast needs cbbAcceptedSource.EditValue to be a boxed Int32, which the assignment
            // above guarantees.
            if ((int)cbbAcceptedSource.EditValue == 0)
            {
                txtResponsibleUnit.Text = internationalComplaintInfo.ResponsibleUnit;
                txtResponsibleUnit.Text = internationalComplaintInfo.ResponsibleUnitCode;
            }
            else if ((int)cbbAcceptedSource.EditValue == 1)
            {
                this.autotxtResponsibleUnit.Tag = internationalComplaintInfo.ResponsibleUnitCode;
                this.autotxtResponsibleUnit.Text = internationalComplaintInfo.ResponsibleUnit;
            }
            if (!string.IsNullOrEmpty(internationalComplaintInfo.Compensation))
            {
                this.txtCompensation.Text = internationalComplaintInfo.Compensation;
            }
            // Business type is filled from ComplaintType and priority from PriorLevel; express
            // company and product type only when stored.
            if (!string.IsNullOrEmpty(internationalComplaintInfo.ComplaintType.ToString()))
            {
                this.cbbBusinessType.EditValue = Convert.ToInt32(internationalComplaintInfo.ComplaintType);
            }
            if (!string.IsNullOrEmpty(internationalComplaintInfo.PriorLevel.ToString()))
            {
                this.cbbPriorLevel.EditValue = Convert.ToInt32(internationalComplaintInfo.PriorLevel);
            }
            if (!string.IsNullOrEmpty(internationalComplaintInfo.ExpressCompany))
            {
                this.cbbExpressCompany.EditValue = Convert.ToInt32(internationalComplaintInfo.ExpressCompany);
            }
            if (!string.IsNullOrEmpty(internationalComplaintInfo.ProductType))
            {
                this.cbbProductType.EditValue = Convert.ToInt32(internationalComplaintInfo.ProductType);
            }
            // Clearing the phrase lookup makes BindOftenLanguageName empty the memo, so the stored
            // description must be written after this line, not before.
            this.cbbReferred.EditValue = string.Empty;
            txtOftenLanguageName.Text = internationalComplaintInfo.Referred;
            if (!string.IsNullOrEmpty(internationalComplaintInfo.Remarks))
            {
                this.txtRemarks.Text = internationalComplaintInfo.Remarks;
            }
            // The complaint count is shown in the large red label at the top of the form.
            if (!string.IsNullOrEmpty(internationalComplaintInfo.ComplaintCount.ToString()))
            {
                this.labelComplaintCount.Text = internationalComplaintInfo.ComplaintCount.ToString();
            }
            // Submission stays off after loading until the owner calls SetBtnSubmitEnable(true).
            this.btnSubmit.Enabled = false;
            //赋值处理前“大中小类反馈信息”
            beforeBigProblemName = !string.IsNullOrEmpty(cbbBigProblem.Text) ? cbbBigProblem.Text : null;
            beforeMidProblemName = !string.IsNullOrEmpty(cbbMidProblem.Text) ? cbbMidProblem.Text : null;
            beforeSmallProblemName = !string.IsNullOrEmpty(cbbSmallProblem.Text) ? cbbSmallProblem.Text : null;
            beforeExpressCompany = !string.IsNullOrEmpty(cbbExpressCompany.Text) ? cbbExpressCompany.Text : null;
            beforePriorLevel = !string.IsNullOrEmpty(cbbPriorLevel.Text) ? cbbPriorLevel.Text : null;
            beforeProductType = !string.IsNullOrEmpty(cbbProductType.Text) ? cbbProductType.Text : null;
            beforeBusinessType = !string.IsNullOrEmpty(cbbBusinessType.Text) ? cbbBusinessType.Text : null;
            beforeProcessStateName = !string.IsNullOrEmpty(cbbProcessingState.Text) ? cbbProcessingState.Text : null;
            // The pictures load in the background, so the form is usable before the gallery fills.
            AsyncLoadImage(internationalComplaintInfo.Id);
        }

        /// <summary>
        /// 加载客户投诉图片路径
        /// </summary>
        /// <param name="complaintId"></param>
        /// <returns></returns>
        public void AsyncLoadImage(string complaintId)
        {
            // The service call runs on a worker thread, so the UI thread is not held while the
            // picture list is fetched.
            Task.Factory.StartNew(() =>
            {
                var list = ServiceInvoker.Invoke<IInternationalComplaintConsultService, IList<InternationalApplyProblemPicInfo>>(p => p.FindApplyProblemPicByComplaintId(complaintId), AppNames.CSCRMSERVICE);
                // Gallery items and m_Image are changed only on the UI thread through Invoke.
                this.Invoke(new Action(() =>
                {
                    // Both the dictionary and the gallery are emptied together before refilling,
                    // keeping them in step.
                    m_Image.Clear();
                    this.galleryControl1.Gallery.Groups[0].Items.Clear();
                    if (list != null && list.Count > 0)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            //根据名称获取图片相对文件路径
                            PictureEdit edit = new PictureEdit();
                            // The picture address serves as the load source, the gallery item tag
                            // and the dictionary key.
                            string url = list[i].PictureAddress;
                            DevExpress.XtraBars.Ribbon.GalleryControl c = this.galleryControl1;
                            //异步加载 
                            edit.LoadAsync(url);
                            // 异步加载图片完成后 加载自定义控件
                            edit.LoadCompleted += (sender, e) =>
                            {
                                // A thumbnail goes into the gallery while a separate clone of the
                                // full image is kept in the dictionary.
                                GalleryItem item = new GalleryItem { Image = PhotoViewer.ThumbnailHelper.Default.CreateThumbnail(edit.Image.Clone() as Image, 208), Tag = url };
                                ImageCollectionInfo value = new ImageCollectionInfo { FileName = item.Tag.ToString(), FilePath = item.Tag.ToString(), Image = edit.Image.Clone() as Image };
                                // Dictionary.Add throws on a repeated key, so two pictures with
                                // the same address are not both kept.
                                m_Image.Add(url, value);
                                c.Gallery.Groups[0].Items.Add(item);
                                // The first item is checked whenever any item exists; once there
                                // are more than 5 items the scroll bar is set to hidden.
                                if (c.Gallery.Groups[0].Items.Count > 0)
                                {
                                    //默认选中第一张
                                    c.Gallery.Groups[0].Items[0].Checked = true;
                                    //大于5个时，隐藏滚动条
                                    if (c.Gallery.Groups[0].Items.Count > 5)
                                        c.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hide;
                                }
                            };
                        }
                    }
                }));
            });
        }
        /// <summary>
        /// 查询国际件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDomesticWaybillNo_Click(object sender, EventArgs e)
        {
            // Rejects an empty box and any text containing "不需要", which the designer's preset
            // waybill text contains.
            if (string.IsNullOrEmpty(txtWaybillNo.Text) || txtWaybillNo.Text.Contains("不需要"))
            {
                CommonUI.ShowMessageBox("请输入单号！");
                return;
            }
            // The event starts with an empty delegate, so raising it with no subscribers does
            // nothing rather than throwing.
            this.DoSelectBillEvent(txtWaybillNo.Text);//执行回调操作
        }

        /// <summary>
        /// 设置获取工单是否可提交
        /// </summary>
        /// <param name="flag"></param>
        public void SetBtnSubmitEnable(bool flag)
        {
            // Lets the owner re-enable submission after LookComplaintInfo disabled it.
            btnSubmit.Enabled = flag;
        }

        /// <summary>
        /// 获取国际件工单修改历史记录
        /// </summary>
        /// <returns></returns>
        public string GetInternationalComplaintUpdateHistory()
        {
            // Builds one string of "【field】： old  =>  new " pieces for changed fields only, or an
            // empty string when nothing differs. It needs both beforeUpdate and afterUpdate to be
            // set.
            StringBuilder builder = new StringBuilder();

            //4：姓名
            if (this.beforeUpdate.CustomerName != this.afterUpdate.CustomerName)
            {
                builder.Append(string.Format("【投诉人姓名】： {0}  =>  {1} ", this.beforeUpdate.CustomerName, this.afterUpdate.CustomerName));
            }

            //5：手机
            if (this.beforeUpdate.Telephone != this.afterUpdate.Telephone)
            {
                builder.Append(string.Format("【手机】： {0}  =>  {1} ", this.beforeUpdate.Telephone, this.afterUpdate.Telephone));
            }

            // Empty strings are turned into null on both records so that "" and null do not count
            // as a change. For example, an empty stored other phone and an untouched box compare
            // as equal.
            if (string.IsNullOrEmpty(this.beforeUpdate.OtherPhone))
            {
                this.beforeUpdate.OtherPhone = null;
            }
            if (string.IsNullOrEmpty(this.afterUpdate.OtherPhone))
            {
                this.afterUpdate.OtherPhone = null;
            }

            if (this.beforeUpdate.OtherPhone != this.afterUpdate.OtherPhone)
            {
                builder.Append(string.Format("【电话】： {0}  =>  {1} ", this.beforeUpdate.OtherPhone, this.afterUpdate.OtherPhone));
            }
            //6：单号
            if (this.beforeUpdate.WaybillNo != this.afterUpdate.WaybillNo)
            {
                builder.Append(string.Format("【单号】： {0}  =>  {1} ", this.beforeUpdate.WaybillNo, this.afterUpdate.WaybillNo));
            }

            //9：客户件受理来源类型
            if (this.beforeUpdate.AcceptedSourceName != this.afterUpdate.AcceptedSourceName)
            {
                builder.Append(string.Format("【客户件类型】： {0}  =>  {1} ", this.beforeUpdate.AcceptedSourceName, this.afterUpdate.AcceptedSourceName));
            }
            //10、批次处理结果
            if (this.beforeUpdate.ProcessingState != this.afterUpdate.ProcessingState)
            {
                // Processing state is compared by its stored value but shown with the names
                // captured from the lookup text.
                builder.Append(string.Format("【批次处理结果】： {0}  =>  {1} ", this.beforeProcessStateName, this.afterProcessStateName));
            }

            //11、问题类型大中小类
            if (this.beforeUpdate.BigProblem != this.afterUpdate.BigProblem)
            {
                // The three categories are compared by id, and their display names come from the
                // before- and after-name fields.
                builder.Append(string.Format("【大类】： {0}  =>  {1} ", this.beforeBigProblemName, this.afterBigProblemName));
            }
            if (this.beforeUpdate.MidProblem != this.afterUpdate.MidProblem)
            {
                builder.Append(string.Format("【中类】： {0}  =>  {1} ", this.beforeMidProblemName, this.afterMidProblemName));
            }
            if (this.beforeUpdate.SmallProblem != this.afterUpdate.SmallProblem)
            {
                builder.Append(string.Format("【小类】： {0}  =>  {1} ", this.beforeSmallProblemName, this.afterSmallProblemName));
            }

            //18、处理内容
            if (string.IsNullOrEmpty(this.beforeUpdate.FollowUpTreatment))
            {
                this.beforeUpdate.FollowUpTreatment = null;
            }
            if (string.IsNullOrEmpty(this.afterUpdate.FollowUpTreatment))
            {
                this.afterUpdate.FollowUpTreatment = null;
            }

            // FollowUpTreatment, ResponsibleUnit, Compensation, Referred and Remarks use the same
            // empty-to-null step before comparing.
            if (this.beforeUpdate.FollowUpTreatment != this.afterUpdate.FollowUpTreatment)
            {
                builder.Append(string.Format("【处理内容】： {0}  =>  {1} ", this.beforeUpdate.FollowUpTreatment, this.afterUpdate.FollowUpTreatment));
            }
            //19、责任单位
            if (string.IsNullOrEmpty(this.beforeUpdate.ResponsibleUnit))
            {
                this.beforeUpdate.ResponsibleUnit = null;
            }
            if (string.IsNullOrEmpty(this.afterUpdate.ResponsibleUnit))
            {
                this.afterUpdate.ResponsibleUnit = null;
            }
            if (this.beforeUpdate.ResponsibleUnit != this.afterUpdate.ResponsibleUnit)
            {
                builder.Append(string.Format("【责任单位】： {0}  =>  {1} ", this.beforeUpdate.ResponsibleUnit, this.afterUpdate.ResponsibleUnit));
            }

            //20、索赔金额
            if (string.IsNullOrEmpty(this.beforeUpdate.Compensation))
            {
                this.beforeUpdate.Compensation = null;
            }
            if (string.IsNullOrEmpty(this.afterUpdate.Compensation))
            {
                this.afterUpdate.Compensation = null;
            }
            if (this.beforeUpdate.Compensation != this.afterUpdate.Compensation)
            {
                builder.Append(string.Format("【索赔金额】： {0}  =>  {1} ", this.beforeUpdate.Compensation, this.afterUpdate.Compensation));
            }

            //22、业务类型、优先级、快递公司、产品类型
            if (this.beforeBusinessType != this.afterBusinessType)
            {
                // These four fields are compared by the captured lookup text rather than by stored
                // value.
                builder.Append(string.Format("【业务类型】： {0}  =>  {1} ", this.beforeBusinessType, this.afterBusinessType));
            }
            if (this.beforePriorLevel != this.afterPriorLevel)
            {
                builder.Append(string.Format("【优先级】： {0}  =>  {1} ", this.beforePriorLevel, this.afterPriorLevel));
            }
            if (this.beforeExpressCompany != this.afterExpressCompany)
            {
                builder.Append(string.Format("【快递公司】： {0}  =>  {1} ", this.beforeExpressCompany, this.afterExpressCompany));
            }
            if (this.beforeProductType != this.afterProductType)
            {
                builder.Append(string.Format("【产品类型】： {0}  =>  {1} ", this.beforeProductType, this.afterProductType));
            }
            //23、常用语
            if (string.IsNullOrEmpty(this.beforeUpdate.Referred))
            {
                this.beforeUpdate.Referred = null;
            }
            if (string.IsNullOrEmpty(this.afterUpdate.Referred))
            {
                this.afterUpdate.Referred = null;
            }
            if (this.beforeUpdate.Referred != this.afterUpdate.Referred)
            {
                builder.Append(string.Format("【常用语】： {0}  =>  {1} ", this.beforeUpdate.Referred, this.afterUpdate.Referred));
            }
            //备注
            if (string.IsNullOrEmpty(beforeUpdate.Remarks))
            {
                beforeUpdate.Remarks = null;
            }
            if (string.IsNullOrEmpty(afterUpdate.Remarks))
            {
                afterUpdate.Remarks = null;
            }
            if (beforeUpdate.Remarks != afterUpdate.Remarks)
            {
                builder.Append(string.Format("【备注】： {0}  =>  {1} ", this.beforeUpdate.Remarks, this.afterUpdate.Remarks));
            }

            // The result becomes UpdateContent of the history entry that SaveData sends.
            return builder.ToString();
        }
        /// <summary>
        /// 重置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
