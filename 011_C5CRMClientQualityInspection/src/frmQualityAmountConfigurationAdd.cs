/*
 * Collects six penalty amounts in the text boxes and saves each as a quality amount configuration
 * record. When Save is clicked, the form first runs a stored procedure that returns the category
 * rows, then validates all six boxes. It then builds one QualityAmountConfigurationInfo per box
 * and inserts it through QualityInspectionDao. Five boxes take their BigCode from the result rows
 * by position, while txtAmount301 uses the fixed code 301. Cancel and a successful save both close
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;
using C5.CRM.Client.Common;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.QualityInspection.Dao;
using System.Text.RegularExpressions;

namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// 质控金额配置
    /// </summary>
    public partial class FrmQualityAmountConfigurationAdd : FrmBase
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmQualityAmountConfigurationAdd()
        {
            // Builds the controls and wires the Click and Load handlers, so it must run before any
            // control is read.
            InitializeComponent();
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCanael_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 验证数字
        /// </summary>
        /// <param name="str"></param>
        /// <param name="regexStr"></param>
        /// <returns></returns>
        private static bool Validate(string str, string regexStr)
        {
            // A new Regex is built on every call; the pattern comes from RegexUtils.RegexStr.
            Regex regex = new Regex(regexStr);
            // Match succeeds when any part of str matches, so the pattern's own anchors decide
            // whether the whole text must conform.
            if (regex.Match(str).Success)
                return true;
            return false;
        }


        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private bool Validation()
        {
            // Boxes are checked in the order 201, 202, 203, 204, 205, then 301, and the first
            // failure ends the check. An empty box returns false with no message of its own; the
            // caller then shows its general notice.
            if (txtAmount201.Text.Trim() == "")
                return false;
            // A value that fails the pattern shows this notice and returns false. The caller then
            // shows its general notice as well, so the user sees two messages.
            if (!Validate(txtAmount201.Text.Trim(), RegexUtils.RegexStr.IntAmountRegex))
            {
                CommonUI.ShowNoticeMessageBox("小件理赔单控制时间值在0到999.99之间且为两位小数，是大于0的数");
                return false;
            }
            if (txtAmount202.Text.Trim() == "")
                return false;
            if (!Validate(txtAmount202.Text.Trim(), RegexUtils.RegexStr.IntAmountRegex))
            {
                CommonUI.ShowNoticeMessageBox("小件理赔单控制时间值在0到999.99之间且为两位小数，是大于0的数");
                return false;
            }
            if (txtAmount203.Text.Trim() == "")
                return false;
            if (!Validate(txtAmount203.Text.Trim(), RegexUtils.RegexStr.IntAmountRegex))
            {
                CommonUI.ShowNoticeMessageBox("小件理赔单控制时间值在0到999.99之间且为两位小数，是大于0的数");
                return false;
            }
            if (txtAmount204.Text.Trim() == "")
                return false;
            if (!Validate(txtAmount204.Text.Trim(), RegexUtils.RegexStr.IntAmountRegex))
            {
                CommonUI.ShowNoticeMessageBox("小件理赔单控制时间值在0到999.99之间且为两位小数，是大于0的数");
                return false;
            }
            if (txtAmount205.Text.Trim() == "")
                return false;
            if (!Validate(txtAmount205.Text.Trim(), RegexUtils.RegexStr.IntAmountRegex))
            {
                CommonUI.ShowNoticeMessageBox("小件理赔单控制时间值在0到999.99之间且为两位小数，是大于0的数");
                return false;
            }
            if (txtAmount301.Text.Trim() == "")
                return false;
            if (!Validate(txtAmount301.Text.Trim(), RegexUtils.RegexStr.IntAmountRegex))
            {
                CommonUI.ShowNoticeMessageBox("小件理赔单控制时间值在0到999.99之间且为两位小数，是大于0的数");
                return false;
            }
            // Reached only when all six boxes are non-empty and match the pattern.
            return true;
        }

        private DataSet FindBigType()
        {
            // The procedure name plus "(@valueStr)" forms the command text, and the single value
            // string is passed as its positional argument.
            string procedureName = "CRM卡卡_质控汇总分析报表_按月";
            // No named parameters are added; the list goes out empty.
            List<ParameterInfo> parameters = new List<ParameterInfo>();
            // The returned DataSet's first table is read by row index in btnSearch_Click, so the
            // row order it comes back in decides which category each box is saved under.
            return WcfDataAccessHelper.ExecuteDataset(procedureName + "(@valueStr)",
                                                      new[]
                                                          {
                                                              "1,2,3,4,5,301"
                                                          },
                                                          parameters);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The query runs before validation, so even invalid input costs a service call.
                // Any failure here skips validation and goes straight to the catch block.
                DataTable dt=FindBigType().Tables[0];
                // On false nothing is inserted and the form stays open for correction.
                if (Validation())
                {
                    // Validation has already rejected empty boxes, so each of these branches runs
                    // whenever saving proceeds.
                    if (txtAmount201.Text.Trim() != "")
                    {                        
                        QualityAmountConfigurationInfo q = new QualityAmountConfigurationInfo();
                        q.Id = Guid.NewGuid().ToString();
                        // txtAmount201 takes the code from the second row (index 1), while
                        // txtAmount202 takes it from the first. The table needs at least five
                        // rows; with fewer, the index throws and the exception handler reports it.
                        q.BigCode = Convert.ToInt32(dt.Rows[1]["HD_CD"]);
                        q.PenaltyAmount = Convert.ToDouble(txtAmount201.Text.Trim());
                        q.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                        q.CreateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                        q.CreateUserName = AuthManager.AuthUserInfo.UserName;
                        q.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                        q.UpdateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                        q.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                        // Builds a change note from the user name and the current system time,
                        // joined by the fixed Chinese text.
                        q.UpdateContent = AuthManager.AuthUserInfo.UserName + "于" + Convert.ToDateTime(CoreTime.GetSystemDate) + "对该设置进行修改";
                        q.IsDelete = 0;
                        q.Remark = "";
                        // Each record is inserted on its own. If a later insert throws, the ones
                        // already saved stay saved, and the form remains open without the success
                        // message.
                        QualityInspectionDao.Instance.QualityAmountConfigurationInsert(q);
                    }
                    if (txtAmount202.Text.Trim() != "")
                    {
                        QualityAmountConfigurationInfo q = new QualityAmountConfigurationInfo();
                        q.Id = Guid.NewGuid().ToString();
                        // txtAmount202 takes the code from the first row (index 0), the reverse of
                        // the txtAmount201 mapping above.
                        q.BigCode = Convert.ToInt32(dt.Rows[0]["HD_CD"]);
                        q.PenaltyAmount = Convert.ToDouble(txtAmount202.Text.Trim());
                        q.CreateStationCode =AuthManager.AuthUserInfo.StationId;
                        q.CreateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                        q.CreateUserName = AuthManager.AuthUserInfo.UserName;
                        q.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                        q.UpdateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.UpdateUserCode =  AuthManager.AuthUserInfo.LoginName;
                        q.UpdateUserName =  AuthManager.AuthUserInfo.UserName;
                        q.IsDelete = 0;
                        q.UpdateContent = AuthManager.AuthUserInfo.UserName + "于" + Convert.ToDateTime(CoreTime.GetSystemDate) + "对该设置进行修改";
                        q.Remark = "";
                        QualityInspectionDao.Instance.QualityAmountConfigurationInsert(q);
                    }
                    if (txtAmount203.Text.Trim() != "")
                    {
                        QualityAmountConfigurationInfo q = new QualityAmountConfigurationInfo();
                        q.Id = Guid.NewGuid().ToString();
                        // Boxes 203, 204 and 205 map straight to row indexes 2, 3 and 4.
                        q.BigCode = Convert.ToInt32(dt.Rows[2]["HD_CD"]);
                        q.PenaltyAmount = Convert.ToDouble(txtAmount203.Text.Trim());
                        q.CreateStationCode =AuthManager.AuthUserInfo.StationId;
                        q.CreateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                        q.CreateUserName =AuthManager.AuthUserInfo.UserName;
                        q.UpdateStationCode =AuthManager.AuthUserInfo.StationId;
                        q.UpdateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                        q.UpdateUserName =AuthManager.AuthUserInfo.UserName;
                        q.IsDelete = 0;
                        q.UpdateContent = AuthManager.AuthUserInfo.UserName + "于" + Convert.ToDateTime(CoreTime.GetSystemDate) + "对该设置进行修改";
                        q.Remark="";
                        QualityInspectionDao.Instance.QualityAmountConfigurationInsert(q);
                    }
                    if (txtAmount204.Text.Trim() != "")
                    {
                        QualityAmountConfigurationInfo q = new QualityAmountConfigurationInfo();
                        q.Id = Guid.NewGuid().ToString();
                        q.BigCode = Convert.ToInt32(dt.Rows[3]["HD_CD"]);
                        q.PenaltyAmount = Convert.ToDouble(txtAmount204.Text.Trim());
                        q.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                        q.CreateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                        q.CreateUserName = AuthManager.AuthUserInfo.UserName;
                        q.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                        q.UpdateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                        q.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                        q.IsDelete = 0;
                        q.UpdateContent = AuthManager.AuthUserInfo.UserName + "于" + Convert.ToDateTime(CoreTime.GetSystemDate) + "对该设置进行修改";
                        q.Remark="";
                        QualityInspectionDao.Instance.QualityAmountConfigurationInsert(q);
                    }
                    if (txtAmount205.Text.Trim() != "")
                    {
                        QualityAmountConfigurationInfo q = new QualityAmountConfigurationInfo();
                        q.Id = Guid.NewGuid().ToString();
                        q.BigCode = Convert.ToInt32(dt.Rows[4]["HD_CD"]);
                        q.PenaltyAmount = Convert.ToDouble(txtAmount205.Text.Trim());
                        q.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                        q.CreateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                        q.CreateUserName = AuthManager.AuthUserInfo.UserName;
                        q.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                        q.UpdateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                        q.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                        q.IsDelete = 0;
                        q.UpdateContent = AuthManager.AuthUserInfo.UserName + "于" + Convert.ToDateTime(CoreTime.GetSystemDate) + "对该设置进行修改";
                        q.Remark = "";
                        QualityInspectionDao.Instance.QualityAmountConfigurationInsert(q);
                    }
                    if (txtAmount301.Text.Trim() != "")
                    {
                        QualityAmountConfigurationInfo q = new QualityAmountConfigurationInfo();
                        q.Id = Guid.NewGuid().ToString();
                        // This box does not use the query result; its code is the literal 301.
                        q.BigCode = 301;
                        q.PenaltyAmount = Convert.ToDouble(txtAmount301.Text.Trim());
                        q.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                        q.CreateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
                        q.CreateUserName = AuthManager.AuthUserInfo.UserName;
                        q.UpdateStationCode = AuthManager.AuthUserInfo.StationId;
                        q.UpdateTime = Convert.ToDateTime(CoreTime.GetSystemDate);
                        q.UpdateUserCode = AuthManager.AuthUserInfo.LoginName;
                        q.UpdateUserName = AuthManager.AuthUserInfo.UserName;
                        q.IsDelete = 0;
                        q.UpdateContent = AuthManager.AuthUserInfo.UserName + "于" + Convert.ToDateTime(CoreTime.GetSystemDate) + "对该设置进行修改";
                        q.Remark = "";
                        QualityInspectionDao.Instance.QualityAmountConfigurationInsert(q);
                    }
                    // Reached only after all six inserts have returned without throwing.
                    CommonUI.ShowNoticeMessageBox("稽查管理类型金额添加成功");
                    Close();
                }
                else
                {
                    // Shown after any failed validation, including a format failure that has
                    // already shown its own notice.
                    CommonUI.ShowNoticeMessageBox("请正确填写稽查管理类型金额");
                }
            }
            catch (Exception ex)
            {
                // Catches errors from the query, from row indexing or conversion, and from any
                // insert, and hands them to the shared handler instead of closing the form.
                ExceptionHelper.HandleException(ex);
            }
        }

        private void FrmQualityAmountConfigurationAdd_Load(object sender, EventArgs e)
        {
            // Skipped in the designer, so the maximize and minimize buttons are removed only at
            // run time.
            if (!DesignMode)
            {
                MaximizeBox = false;
                MinimizeBox = false;
            }
        }
    }
}
