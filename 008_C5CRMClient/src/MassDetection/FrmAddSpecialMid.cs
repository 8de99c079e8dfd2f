/*
 * Adds a sub-item under the selected row. btnOK_Click checks the name, score and period fields
 * with ValidateScore, then runs CheckScore. CheckScore makes sure the entered score, added to the
 * scores of existing items with the same flag prefix, stays within the row's own score. It also
 * stores the highest MidTypeID in MidId and the flag prefix in flag. Only after that are the two
 * records built: the selected row as an update and the new item. Both are sent to the mass
 * detection service in one call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;


namespace C5.CRM.Client.MassDetection
{
    public partial class FrmAddSpecialMid : FrmBase
    {
        /// <summary>
        /// Row passed in by the caller; its Score caps the total, and its MidTypeID, Flag and
        /// BigTypeID are copied into the saved records.
        /// </summary>
        DataRowView Rowview;
        private readonly List<string> errFileds;
        /// <summary>
        /// Highest MidTypeID in the table, filled by CheckScore; the new record takes the next
        /// value.
        /// </summary>
        int MidId;
        /// <summary>
        /// Row's Flag up to and including the first '|', set in CheckScore and used both as the SUM
        /// filter and as the new record's Flag.
        /// </summary>
        string flag;

        public FrmAddSpecialMid(DataRowView view)
        {
            errFileds = new List<string>();
            InitializeComponent();
            Rowview = view;
            // Options come from the SelectionType enum; btnOK_Click stores SelectedIndex + 1, so
            // the first option saves as 1.
            C5.Common.Client.EnumBindHelper.InitRadioGroup(radioGroup1,typeof(C5.CRM.Common.SelectionType));
        }

        /// <summary>
        /// 检查分值
        /// </summary>
        /// <returns></returns>
        private bool CheckScore()
        {
            string sql = "SELECT SUM(Score) FROM dbo.QualityMidType";
            List<ParameterInfo> plist = new List<ParameterInfo>();
            sql += " WHERE Flag=@Flag";
            int TotalScore = 0;
            if (Rowview!=null)
            {
                TotalScore = Convert.ToInt32(Rowview.Row["Score"]);
                // Example: a Flag of "A|B" splits into "A" and "B", so flag becomes "A|" and the
                // sum covers only rows whose Flag equals "A|".
                string[] result = Rowview.Row["Flag"].ToString().Split(new char[1]{'|'});
                if (result.Length != 0)
                {
                    flag = result[0] + "|";
                    plist.Add(new ParameterInfo("Flag", flag));
               }
            }
            
            //找出此维度的最新编号
            DataSet dResult = WcfDataAccessHelper.ExecuteDataset("SELECT Max(MidTypeID) FROM dbo.QualityMidType", new string[] { "Table" }, null);
            // Sums the scores of the items that already share this flag, to compare against the
            // row's Score.
            DataSet tResult = WcfDataAccessHelper.ExecuteDataset(sql, new string[] { "Table" }, plist);
            decimal sum = 0;
            if (tResult != null && tResult.Tables[0] != null && tResult.Tables[0].Rows.Count > 0)
            {
                // SUM may return any numeric type; a DBNull result, when no rows match, leaves
                // the sum at 0.
                object sumValue = tResult.Tables[0].Rows[0][0];
                sum = sumValue == DBNull.Value ? 0 : Convert.ToDecimal(sumValue);
            }
            if (dResult != null)
            {
                MidId = Convert.ToInt32(dResult.Tables[0].Rows[0][0]);
            }
            // The integer check in ValidateScore has already passed for this text, because
            // btnOK_Click runs it first.
            int score = Convert.ToInt32(txtMidTypeScore.Text);
            // Example: row score 100, existing sum 70 and entered 40 give 110 > 100, so the
            // message reports an excess of 10 and nothing is saved; a total of exactly 100 passes.
            if ((sum + score > TotalScore))
            {
                CommonUI.ShowErrorMessageBox("客户分值过高,请修改！\n超出分值" + (sum + score - TotalScore) + "请修改！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证输入
        /// </summary>
        /// <returns></returns>
        private string ValidateScore()
        {
            // Stays null when every check passes, which is the signal btnOK_Click tests; += on a
            // null string yields just the appended text.
            string message = null;
            string name = txtMidTypeName.Text;
            if (name == "")
            {
                message = message + "姓名不能为空!" + System.Environment.NewLine;
                errFileds.Add("Name");
            }
            else
            {
                if (UtilityHelper.IsUsableName(name) != null)
                {
                    message += "姓名中可能包含特殊字符!";
                }
                if (name.Length > 100)
                {
                    message += "姓名长度不能大于100";
                }
            }

            string midscore = txtMidTypeScore.Text;
            if (midscore == "")
            {
                message += "分值不能为空!";
            }
            else
            {
                if (!UtilityHelper.IsInt(midscore))
                {
                    message += "分值只能为数字!";
                }
            }
            // SelectedIndex is -1 while no option is chosen.
            if (radioGroup1.SelectedIndex < 0)
            {
                message += "统计周期不能为空!"; 
            }
            return message;
        }

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string message = ValidateScore();
            if (message != null)
            {
                CommonUI.ShowErrorMessageBox(message);
                return;
            }

            // CheckScore must run before newInfo is built, because it sets MidId and flag.
            if (CheckScore())
            {
                QualityMidTypeInfo updateInfo = new QualityMidTypeInfo()
               {
                    MidTypeID = (int)Rowview.Row["MidTypeID"],
                    Flag = Rowview.Row["Flag"].ToString(),
                    UpdateTime = CoreTime.SystemTime,
                    UpdateStationCode = AuthManager.AuthUserInfo.StationId,
                    UpdateUserCode = AuthManager.AuthUserInfo.CalderenUserId,
                    UpdateUserName = AuthManager.AuthUserInfo.UserName
                };
                // ++MidId puts the new ID one above the current maximum, e.g. 57 becomes 58.
                QualityMidTypeInfo newInfo = new QualityMidTypeInfo()
                {
                    MidTypeID = ++MidId,
                    Name = txtMidTypeName.Text,
                    Score = Convert.ToInt32(txtMidTypeScore.Text),
                    BigTypeID = (int)Rowview.Row["BigTypeID"],
                    SelectionType = radioGroup1.SelectedIndex + 1,
                    Flag = flag,
                    CreateTime = CoreTime.SystemTime,
                    CreateUserCode = AuthManager.AuthUserInfo.CalderenUserId,
                    CreateUserName = AuthManager.AuthUserInfo.UserName,
                    CreateSationCode = AuthManager.AuthUserInfo.StationId,
                };
                // Update and insert go in one service call; the form closes only after it returns.
                ServiceInvoker.Invoke<IMassDetectionService>(service => service.UpdateMidType(updateInfo, newInfo), ModuleName.CRM);
                CommonUI.ShowMessageBox("维护客户成功！");
                this.Close();
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
