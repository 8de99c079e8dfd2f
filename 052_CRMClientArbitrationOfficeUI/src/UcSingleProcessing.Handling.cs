/*
 * Holds the work-order handling part of the single-processing screen: validating typed waybill
 * numbers, resetting the query fields, filling code and name boxes from lookup selections, and
 * keeping dependent combo boxes in step with their parent choice. Selected grid rows reach the
 * arbitration service over encrypted HTTP through handleRecord. That call either forwards them to
 * a chosen handler (iType 1) or to a target management district (any other iType). The export
 * button posts the current criterion the same way and, when the export succeeds, opens the
 * returned file path in an embedded browser form. Grid cell drawing is forwarded to the
 * HandleCustomDrawCell1 event for outside subscribers.
 */
using C5.CRM.Common;
using C5.CRM.Common.Exceps;
using C5.CRM.Service.Contract;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.PagedQuery;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract.Entity;
using C5.Mdm.Service.Contract.IService;
using C5.Mdm.Service.Contract.Request;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Views.Layout;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Core.Exceptions;
using NORRAREL.Framework.Data.ADONet;
using NORRAREL.Framework.Utility.Extensions;
using NORRAREL.SecurityCenter.Core;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcSingleProcessing : UcBaseControl
    {
        #region 构造函数
        #endregion


        #region 加载数据
        #endregion


        #region 查询条件
        #endregion

        #region 处理工单
        /// <summary>
        /// Sends every selected row in one request. The iType value picks which GetReferInfo or
        /// GetDisInfo fields fill the request. When CanHandle is false, each selected row must
        /// first be in one of three allowed states, or the whole batch is refused. Nothing happens
        /// when no row is selected.
        /// </summary>
        private void handleRecord(int iType)
        {
            // These three State values are the only states accepted when CanHandle is false. For
            // example, a row with State 12 passes, while a row with State 20 adds its waybill
            // number to the refusal message.
            int LIABILITYSFINISID = 11;
            int FEMALE_STAY_HANDLED = 12;
            int UNDISTRIBUTED = 33;
            if (m_selection != null && m_selection.SelectedCount > 0)
            {
                StringBuilder strMsg = new StringBuilder();
                // With CanHandle true this check is skipped, strMsg stays empty, and every
                // selected row is sent regardless of state.
                if (!CanHandle)
                {
                    for (int i = 0; i < m_selection.SelectedCount; i++)
                    {
                        ProblemApplyInfo item = m_selection.GetSelectedRow(i) as ProblemApplyInfo;
                        if (item != null)
                        {
                            if (item.State != LIABILITYSFINISID && item.State != FEMALE_STAY_HANDLED && item.State != UNDISTRIBUTED)
                            {
                                strMsg.Append("\r\n运单号【" + item.WaybillNo + "】不能处理！");
                            }
                        }
                    }
                    // The closing instruction is appended only when at least one waybill was
                    // refused, so an empty builder still means that all rows may proceed.
                    if (strMsg.Length > 0)
                        strMsg.Append("\r\n请移除上述票件再继续操作！");
                }

                if (strMsg.Length > 0)
                {
                    CommonUI.ShowNoticeMessageBox(strMsg.ToString());
                    // Clearing the selection forces the user to pick rows again rather than
                    // resubmit the refused batch.
                    m_selection.ClearSelection();
                }
                else
                {
                    base.ShowProgress("转单中......");
                    List<ProblemApplyInfo> listInfo = new List<ProblemApplyInfo>();
                    ProblemApplyInfo referGetInfo = null;
                    if (iType == 1)//转下级
                    {
                        referGetInfo = GetReferInfo;
                    }
                    else//转管理区
                    {
                        referGetInfo = GetDisInfo;
                    }
                    // Rows that are not ProblemApplyInfo are skipped, so listInfo can be shorter
                    // than SelectedCount.
                    for (int i = 0; i < m_selection.SelectedCount; i++)
                    {
                        ProblemApplyInfo item = m_selection.GetSelectedRow(i) as ProblemApplyInfo;
                        if (item != null)
                        {
                            // The request carries the objects returned by
                            // EntityConvert.PropertyClone rather than the grid's own row objects.
                            ProblemApplyInfo info = (ProblemApplyInfo)EntityConvert.PropertyClone(item);
                            listInfo.Add(info);
                        }

                    }

                    AoReferDateRequest referDateRequest = new AoReferDateRequest();
                    referDateRequest.referDateList = listInfo;
                    if (iType == 1)//转下级
                    {
                        referDateRequest.processUserCode = referGetInfo.ProcessUserCode;
                        referDateRequest.processUserName = referGetInfo.ProcessUserName;
                    }
                    else//转管理区
                    {
                        referDateRequest.districtId = referGetInfo.DistrictId;
                        referDateRequest.districtName = referGetInfo.DistrictName;
                    }


                    string ereUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                    string detailInfo = ereUrl + "/h5/ao/aoTransferOrder/referHandle";
                    // Any exception from the request leaves this method with the progress panel
                    // still shown. btnDis_Click catches it and hides the panel.
                    BodyResponse<NewPageData<object>> result = EncryptHttpHelper.OpenHttpRequest<NewPageData<object>, AoReferDateRequest>(detailInfo, referDateRequest);
                    // Status "0" means success. A null result shows no message at all, but it
                    // still reaches the else branch below, which clears the selection and hides
                    // the progress panel.
                    if (result != null && result.status == "0")
                    {
                        CommonUI.ShowNoticeMessageBox("转单成功");
                    }
                    if (result != null && result.status != "0")
                    {
                        CommonUI.ShowErrorMessageBox(result.message);
                        m_selection.ClearSelection();
                        base.HideProgress();
                    }
                    else
                    {
                        m_selection.ClearSelection();
                        base.HideProgress();
                    }

                }
            }
        }
        /// <summary>
        /// Lets outside callers refresh the grid by asking the pager to load its current page
        /// again.
        /// </summary>
        public void ReLoad()
        {
            pagerControl1.ReLoadData();
        }
        #endregion

        #region 维度选择

        /// <summary>
        /// The lookup row's CODE goes into Tag and its NAME into Text, so query code must read the
        /// code from Tag. btnReset_Click clears both.
        /// </summary>
        private void txtDesStation_ItemSelected(object obj)
        {
            DataRowView item = obj as DataRowView;
            if (item != null)
            {
                txtDesStation.TriggersEnabled = false;
                txtDesStation.Tag = item["CODE"].ToString();
                txtDesStation.Text = item["NAME"].ToString();
                txtDesStation.TriggersEnabled = true;

            }
        }

        /// <summary>
        /// The name is written after the code because changing the code raises
        /// txtArbitratorUserCode_EditValueChanged, which clears the name box. In the reverse order
        /// the name would be wiped.
        /// </summary>
        private void txtArbitratorUserCode_ItemSelected(object obj)
        {
            DataRowView item = obj as DataRowView;
            if (item != null)
            {
                txtArbitratorUserCode.TriggersEnabled = false;
                txtArbitratorUserCode.Text = item["UserCode"] as String;
                txtArbitratorUserName.Text = item["UserName"] as String;
                txtArbitratorUserCode.TriggersEnabled = true;

            }
        }

        /// <summary>
        /// Same order as the arbitrator lookup: code first, then name, so that
        /// txtSinglePersonCode_EditValueChanged does not erase the freshly set name.
        /// </summary>
        private void txtSinglePersonCode_ItemSelected(object obj)
        {
            DataRowView item = obj as DataRowView;
            if (item != null)
            {
                txtSinglePersonCode.TriggersEnabled = false;
                txtSinglePersonCode.Text = item["UserCode"] as String;
                txtSinglePersonName.Text = item["UserName"] as String;

                txtSinglePersonCode.TriggersEnabled = true;

            }
        }

        /// <summary>
        /// Code first, then name, for the same reason as the other lookups, since
        /// txtAppointSinglePersonCode_EditValueChanged clears the name.
        /// </summary>
        private void txtAppointSinglePersonCode_ItemSelected(object obj)
        {
            DataRowView item = obj as DataRowView;
            if (item != null)
            {
                txtAppointSinglePersonCode.TriggersEnabled = false;
                txtAppointSinglePersonCode.Text = item["UserCode"] as String;
                txtAppointSinglePersonName.Text = item["UserName"] as String;

                txtAppointSinglePersonCode.TriggersEnabled = true;

            }
        }

        /// <summary>
        /// Clearing the code boxes also clears their paired name boxes through the EditValueChanged
        /// handlers, which is why the name boxes are not reset here.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            txtSinglePersonCode.Text = string.Empty;
            txtAppointSinglePersonCode.Text = string.Empty;
            txtArbitratorUserCode.Text = string.Empty;
            luApplyType.ItemIndex = 0;
            txtWaybillNo.Text = string.Empty;
            checkEdit1.Checked = false;
            // The start is midnight seven days back and the end is the last second of today. For a
            // current time on day D at 15:30, the range becomes D-7 00:00:00 to D 23:59:59.
            ReportStartDate.EditValue = DateTime.Now.AddDays(-7).Date.ToString();
            ReportEndDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");

            luStatus.ItemIndex = 0;
            luDepartment.ItemIndex = 0;
            checkEdit2.Checked = false;
            ToManagementNameEdit.ItemIndex = 0;
            txtDesStation.Text = string.Empty;
            txtDesStation.Tag = string.Empty;
            EndProvinceStationEdit.ItemIndex = 0;
            chkApplySource.ItemIndex = 0;
            lpCustomerStarLevel.ItemIndex = 0;
        }
        #endregion

        #region 运单号检查
        /// <summary>
        /// 运单号检查
        /// </summary>
        private bool ValidateWaybillText(ref string[] waybillInfos)
        {
            // An empty box is valid and returns true without touching waybillInfos, so the caller
            // keeps whatever array it passed in.
            if (txtWaybillNo.Text.Trim().Equals(""))
            {
                return true;
            }

            // Input is upper-cased and full-width commas become ASCII commas. For example,
            // "ab123456789，cd987654321" becomes "AB123456789,CD987654321".
            string strWaybillText = txtWaybillNo.Text.Trim().ToUpper().Replace("，", ",");

            //解析出换行符
            string temp = strWaybillText.Replace("\r\n", ",");
            // Empty pieces are dropped, so doubled separators or a trailing comma or line break
            // create no blank entries. A bare "\n" is not converted and stays inside an entry,
            // where the regex below rejects it.
            waybillInfos = temp.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            Regex regex = new Regex("^[A-Za-z0-9]+$");
            foreach (string str in waybillInfos)
            {
                if (!regex.IsMatch(str))
                {
                    CommonUI.ShowNoticeMessageBox("运单号【" + str + "】格式错误！");
                    return false;
                }
                // Each number must be 9 to 18 characters long. "AB12345" (7 characters) is
                // rejected, and "AB123456789" (11 characters) passes.
                if (str.Length > 18 || str.Length < 9)
                {
                    CommonUI.ShowNoticeMessageBox("运单号【" + str + "】格式错误！");
                    return false;
                }
                // nI counts how many entries equal str. The first match is the entry itself, and a
                // second match reports a duplicate. For example, in "A123456789,A123456789" the
                // second hit stops validation.
                int nI = 0;
                foreach (string comr in waybillInfos)
                {
                    if (str == comr)
                    {
                        if (nI == 0)
                        {
                            nI += 1;
                        }
                        else
                        {
                            CommonUI.ShowNoticeMessageBox("运单号【" + str + "】重复，请删除重复的单号后进行查询！");
                            return false;
                        }
                    }
                }
            }

            // The count limit is checked only after every entry has passed the format and
            // duplicate checks, so a format error is reported before an over-length list.
            if (waybillInfos.Length > 200)
            {
                CommonUI.ShowNoticeMessageBox("最多输入200个运单号！");
                return false;
            }

            return true;
        }
        #endregion

        #region Gridview相关实现
        #endregion


        #region 按钮事件
        #endregion

        /// <summary>
        /// Raises the HandleCustomDrawCell1 event only when something is subscribed, so with no
        /// subscribers the grid draws its cells unchanged.
        /// </summary>
        private void OnHandleCustomDrawCell1(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (this.HandleCustomDrawCell1 != null)
            {
                this.HandleCustomDrawCell1(sender, e);
            }
        }


        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            OnHandleCustomDrawCell1(sender, e);
        }
        private void benExport_Click(object sender, EventArgs e)
        {

            // If the criterion is null, for example because GetLiabilitysCriterion produced none,
            // the click does nothing.
            ProblemApplyCriterion criterion = GetLiabilitysCriterion;
            if (criterion != null)
            {
                // The date range is required only when no waybill numbers were given. A waybill
                // search is exported without date limits.
                if (criterion.WaybillInfos == null)
                {
                    if (criterion.ApplyBeginDate == null)
                    {
                        CommonUI.ShowNoticeMessageBox("请填写上报开始日期");
                        return;
                    }
                    if (criterion.ApplyEndDate == null)
                    {
                        CommonUI.ShowNoticeMessageBox("请填写上报结束日期");
                        return;
                    }
                    // Both dates are non-null here, so .Value is defined. A start on day 1 with an
                    // end on day 33 gives 32 days and is refused, while 31 days is allowed.
                    if (Math.Abs((criterion.ApplyEndDate - criterion.ApplyBeginDate).Value.Days) > 31)
                    {
                        CommonUI.ShowNoticeMessageBox("导出的数据不能大于一个月");
                        return;
                    }
                }

                try
                {
                    base.ShowProgress("请稍候...");
                    string ereUrl = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                    string detailInfo = ereUrl + "/h5/ao/aoTransferOrder/exportReferDataInfo";
                    BodyResponse<object> result = EncryptHttpHelper.OpenHttpRequest<object, ProblemApplyCriterion>(detailInfo, criterion);
                    if (result != null && result.status == "0")
                    {
                        // On success the service's message field carries the file path to
                        // download, not display text.
                        var filePath = result.message;
                        DialogResult flag = CommonUI.ShowQuestionMessageBox("后台文件准备中...,现在是否进入下载");
                        if (flag == DialogResult.Yes)
                        {
                            object[] args = new object[] { filePath };
                            string path = System.AppDomain.CurrentDomain.BaseDirectory;
                            // The browser form type is loaded by name from the application's base
                            // directory. filePath is passed as its only constructor argument, and
                            // the form is then hosted in the main window under a download tab.
                            Assembly assembly = Assembly.LoadFrom(path + "NORRAREL.Framework.Cef.Core.dll");
                            FrmBase frmCefView = assembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, args, null, null) as FrmBase;
                            NORRAREL.Framework.Client.CoreManager.FrmMainParent.GetFrmMain.LoadView(frmCefView, "文件下载", filePath);
                        }
                    }
                    if (result != null && result.status != "0")
                    {
                        CommonUI.ShowErrorMessageBox(result.message);
                    }
                    // The progress panel is hidden on both success and failure, and the catch
                    // hides it as well when the request throws.
                    base.HideProgress();
                }
                catch (Exception ex)
                {
                    base.HideProgress();
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        private void btnDis_Click(object sender, EventArgs e)
        {
            try
            {
                if (ToManagementNameEdit.Text == "全部")
                {
                    CommonUI.ShowNoticeMessageBox("指定省管区请选择有效的");
                    return;
                }
                // Choosing the same source and target district is refused only when the waybill
                // box is empty. With waybill numbers entered, the same district is allowed.
                if (ManagementNameEdit.EditValue.ToString() == ToManagementNameEdit.EditValue.ToString().Trim() && string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    CommonUI.ShowNoticeMessageBox("选择的省管区跟指定转单省管区不能是同一个");
                    return;
                }
                // handleRecord(2) takes the district branch. The grid is reloaded afterwards even
                // if the transfer was refused or failed, and HideProgress covers paths where
                // handleRecord returns without hiding it.
                handleRecord(2);
                pagerControl1.ReLoadData();
                base.HideProgress();
            }
            catch (Exception ex)
            {
                Logger.Write("转管理区报错：" + ex);
                base.HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }
        #region 部门选择
        #endregion

        #region 事件处理方法
        #endregion

        #region 根据搜索条件查询
        /// <summary>
        /// Builds a throwaway ProblemApplyInfo carrying only the target district's id and display
        /// text, which handleRecord copies into the request for a district transfer.
        /// </summary>
        public ProblemApplyInfo GetDisInfo
        {
            get
            {
                ProblemApplyInfo info = new ProblemApplyInfo();
                info.DistrictId = ToManagementNameEdit.EditValue.ToString();
                info.DistrictName = ToManagementNameEdit.Text;
                return info;
            }
        }
        #endregion

        /// <summary>
        /// The person code boxes and checkEdit1 are usable only while the district value is
        /// "999999". Any other value disables them and unchecks both check boxes, so hidden filters
        /// cannot stay active.
        /// </summary>
        private void ManagementNameEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (ManagementNameEdit.EditValue.ToString() == "999999")
            {
                txtSinglePersonCode.Enabled = true;
                txtArbitratorUserCode.Enabled = true;
                checkEdit1.Enabled = true;
            }
            else
            {
                txtSinglePersonCode.Enabled = false;
                txtArbitratorUserCode.Enabled = false;
                checkBox2.Enabled = false;
                checkBox2.Checked = false;
                checkEdit1.Checked = false;
                checkEdit1.Enabled = false;
            }
        }

        /// <summary>
        /// Runs the server-side InsertAutomaticTemp call through ServiceInvoker and reports the
        /// returned row count in a notice. Failures go to the shared UI exception handler.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                int iCount = ServiceInvoker.Invoke<IArbitrationProblemService, int>(service =>
                {
                    return service.InsertAutomaticTemp();
                }, C5.Common.ModuleName.CRM);
                NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox(string.Format("成功插入分单表{0}条数据", iCount));

            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }
        /// <summary>
        /// Typing a new code wipes the name from an earlier lookup selection. A lookup selection
        /// then writes the new name after setting the code.
        /// </summary>
        private void txtAppointSinglePersonCode_EditValueChanged(object sender, EventArgs e)
        {
            txtAppointSinglePersonName.Text = string.Empty;
        }

        private void txtSinglePersonCode_EditValueChanged(object sender, EventArgs e)
        {
            txtSinglePersonName.Text = string.Empty;
        }

        private void txtArbitratorUserCode_EditValueChanged(object sender, EventArgs e)
        {
            txtArbitratorUserName.Text = string.Empty;
        }

        /// <summary>
        /// The big-type combo is rebuilt for the department first, so that the apply-type combo is
        /// then loaded with the freshly selected big-type value.
        /// </summary>
        private void luDepartment_EditValueChanged(object sender, EventArgs e)
        {
            if (luDepartment.EditValue != null)
            {
                new ComBoxHelper().InitBigType(luDepartment.EditValue.ToString(), luBigApplyType, true);
                new ComBoxHelper().InitApplyTypeNew(luDepartment.EditValue.ToString(), luBigApplyType.EditValue.ToString(), luApplyType, true);
            }
        }

        /// <summary>
        /// The apply-type list is reloaded only for a non-null big type other than "-1". With "-1",
        /// luApplyType keeps its current items.
        /// </summary>
        private void luBigApplyType_EditValueChanged(object sender, EventArgs e)
        {
            
            if (luBigApplyType.EditValue != null && luBigApplyType.EditValue.ToString() != "-1")
            {
                new ComBoxHelper().InitApplyTypeNew(luDepartment.EditValue.ToString(), luBigApplyType.EditValue.ToString(), luApplyType, true);
            }
        }

        /// <summary>
        /// Disposes the designer-created components container when disposing explicitly, then lets
        /// the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
