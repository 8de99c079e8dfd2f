/*
 * Collects one assistant's work setup for a chosen date and saves it through
 * BasicDataCommonHelper.InsertAssistWork. The station box and the user box each keep their chosen
 * code in a property. Picking a list row fills that property, and any typed edit clears it, so
 * saving accepts only values that came from a list pick. The user list is rebuilt from the current
 * station code on every user edit, so the station must be settled before the user is picked.
 * Saving checks the fields, builds an AssistWorkConfigInfo from them and from the logged-in user,
 * and closes the form only when the service replies "1".
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using C5.Common;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
namespace C5.CRM.Client.BasicData
{
    public partial class FrmAddUserWorkInfo : FrmBase
    {
        /// <summary>
        /// Code of the chosen station. It is null until a list row is picked or the load step
        /// presets it, and it goes back to null whenever the station text is edited.
        /// </summary>
        private string _assistStationCode;
        public string AssistStationCode
        {
            get { return _assistStationCode; }
            set { _assistStationCode = value; }
        }

        /// <summary>
        /// Type of the chosen station. It is set and cleared together with AssistStationCode and
        /// copied unchanged into the saved record.
        /// </summary>
        private string _assistStationType;
        public string AssistStationType
        {
            get { return _assistStationType; }
            set { _assistStationType = value; }
        }

        /// <summary>
        /// Login name of the chosen user. Only a list pick sets it, and any edit of the user box
        /// clears it.
        /// </summary>
        private string _assistUserCode;
        public string AssistUserCode
        {
            get { return _assistUserCode; }
            set { _assistUserCode = value; }
        }
        public FrmAddUserWorkInfo()
        {
            InitializeComponent();
            // Picks and edits are wired here rather than in the designer. The pick handlers fill
            // the code properties and the edit handlers clear them.
            autoAssistStationCode.ItemSelected += new Action<object>(this.autoAssistStationCode_ItemSelected);
            this.autoAssistStationCode.EditValueChanged += new EventHandler(this.autoAssistStationCode_EditValueChanged);
            this.autoAssistUserCode.ItemSelected += new Action<object>(this.autoAssistUserCode_ItemSelected);
            this.autoAssistUserCode.EditValueChanged += new EventHandler(this.autoAssistUserCode_EditValueChanged);
        }
        /// <summary>
        /// 窗体加载的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAddUserWorkInfo_Load(object sender, EventArgs e)
        {
            #region 初始化页面数据源

            //发件网点自动匹配
            MdmAutoCompleteHelper.InitStationAutoComplete(this.autoAssistStationCode);



            //如果登录用户不为总公司    协助人网点代码默认为登录用户所在的网点
            if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)
            {
                // A user outside head office is fixed to their own station and the box is
                // disabled, so the user list below is filtered to that station. For head-office
                // users AssistStationCode stays null until a station is picked.
                this.autoAssistStationCode.Tag = AuthManager.AuthUserInfo.StationId;
                this.autoAssistStationCode.Text = AuthManager.AuthUserInfo.StationName;

                AssistStationCode = AuthManager.AuthUserInfo.StationId;
                AssistStationType = AuthManager.AuthUserInfo.StationType;

                this.autoAssistStationCode.Enabled = false;
            }

            //发件人自动匹配
            MdmAutoCompleteHelper.InitStationUserAutoComplete(this.autoAssistUserCode, AssistStationCode);
            //设置最小值为  当前时间
            this.dtWorkDate.Properties.MinValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            #endregion
        }

        /// <summary>
        /// 选择发件网点后的操作 ,发件网点被修改的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoAssistStationCode_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit, typing included, drops the previous pick, so changed text can never be
            // saved with an old station code.
            this.autoAssistStationCode.Tag = null;
            AssistStationCode = null;
            AssistStationType = null;
        }

        private void SetAssistStationTriggersState(bool state)
        {
            this.autoAssistStationCode.TriggersEnabled = state;
        }

        private void autoAssistStationCode_ItemSelected(object obj)
        {
            DataRowView devRow = obj as DataRowView;
            if (devRow != null)
            {
                // Text is written with triggers off, and the codes are assigned after it. If the
                // edit handler runs on this Text change, it clears the old values before the new
                // ones are stored.
                SetAssistStationTriggersState(false);
                //更新显示
                this.autoAssistStationCode.Text = devRow["FULLNAME"] as string;
                //保存标识
                this.autoAssistStationCode.Tag = devRow;
                // ORGCODE and ORGTYPE come from the row the station list supplies. They feed both
                // the save and the user-list filter.
                AssistStationCode = devRow["ORGCODE"] as string;
                AssistStationType = devRow["ORGTYPE"] as string;
                SetAssistStationTriggersState(true);
            }
        }

        private void autoAssistUserCode_EditValueChanged(object sender, EventArgs e)
        {
            // The user list is rebuilt with whatever station code is current, so changing the
            // station changes the candidates on the next keystroke. An unpicked station passes
            // null here.
            C5.CRM.Client.Common.StationUserAutoCompleteHelper.InitStationUserAutoComplete(this.autoAssistUserCode, AssistStationCode);
            this.autoAssistUserCode.Tag = null;
            AssistUserCode = null;


        }

        private void SetAssistUserCodeTriggersState(bool state)
        {
            this.autoAssistUserCode.TriggersEnabled = state;
        }

        private void autoAssistUserCode_ItemSelected(object obj)
        {
            DataRowView devRow = obj as DataRowView;
            if (devRow != null)
            {
                // Uses the same order as the station pick: display text first, login name after,
                // so the edit handler cannot wipe the new code.
                SetAssistUserCodeTriggersState(false);
                //更新显示
                this.autoAssistUserCode.Text = devRow["REALNAME"] as string;
                //保存标识
                this.autoAssistUserCode.Tag = devRow;
                // LOGINNAME becomes the saved code. REALNAME only fills the display text, which is
                // later saved as the user name.
                AssistUserCode = devRow["LOGINNAME"] as string;
                SetAssistUserCodeTriggersState(true);
            }
        }

        //新增协助工作配置信息
        private void btnAddWorkInfo_Click(object sender, EventArgs e)
        {
            //判断数据的合理性
            //数据非空验证
            if (this.autoAssistStationCode.Text == "" || string.IsNullOrEmpty(AssistStationCode))
            {
                // The checks run in a fixed order and stop at the first failure: station, user,
                // date, time order, push count, upper limit. Text alone is not enough, because
                // each box also needs a pick.
                CommonUI.ShowMessageBox("发件网点不存在或更改后存在！请重新输入！");
                return;
            }
            else if (this.autoAssistUserCode.Text == "" || string.IsNullOrEmpty(AssistUserCode))
            {
                CommonUI.ShowMessageBox("发件人不存在或更改后存在！请重新输入！");
                return;
            }
            else if (this.dtWorkDate.Text == "")
            {
                CommonUI.ShowMessageBox("工作日期不能为空！");
                return;
            }

            // Both times are joined to the same date, so a start of 18:00 with an end of 09:00
            // fails here, while equal times pass. This check runs whatever the rest choice is.
            if (Convert.ToDateTime(this.dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teWorkStartTime.Text) > Convert.ToDateTime(this.dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teWorkEndTime.Text))
            {
                CommonUI.ShowMessageBox("协助开始时间一定小于协助结束时间！");
                return;
            }
            else if (this.txtActivePushCount.Text.Trim() == "")
            {
                CommonUI.ShowMessageBox("主动推送数量不能为空！");
                return;
            }
            else if (this.txtUpperLimit.Text.Trim() == "")
            {
                CommonUI.ShowMessageBox("接收上限值不能为空");
                return;
            }

            //新增协助工作配置信息
            AssistWorkConfigInfo GetAssistWorkInfo = new AssistWorkConfigInfo();
            // AssistUserName takes the text shown in the box, which the pick handler filled with
            // the real name.
            GetAssistWorkInfo.AssistUserCode = AssistUserCode;
            //协助人名称
            GetAssistWorkInfo.AssistUserName = this.autoAssistUserCode.Text; ;
            //判断是否休息，休息的话  休息开始时间和休息结束时间  将不会被记录
            if ((int)this.rgIsWorkRest.EditValue == 0)
            {

                // Value 0 is the group's first item and marks a rest day. Both times collapse to
                // midnight of the work date, the hours become "00:00" and IsRest becomes 1,
                // whatever the time editors hold.
                GetAssistWorkInfo.WorkStartTime = DateTime.Parse(this.dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " 00:00:00");
                GetAssistWorkInfo.WorkEndTime = DateTime.Parse(this.dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " 00:00:00");


                GetAssistWorkInfo.HourStart = "00:00";
                GetAssistWorkInfo.HourEnd = "00:00";
                GetAssistWorkInfo.IsRest = 1;
            }
            else
            {
                //OA协助日期 起止
                string[] MyWorkStartTime = (this.teWorkStartTime.Time.TimeOfDay + "").Split(':');
                // TimeOfDay prints as hh:mm:ss, so 08:30:00 splits into "08", "30" and "00".
                string[] MyWorkEndTime = (this.teWorkEndTime.Time.TimeOfDay + "").Split(':');

                GetAssistWorkInfo.WorkStartTime = DateTime.Parse(this.dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teWorkStartTime.Time.TimeOfDay);
                GetAssistWorkInfo.WorkEndTime = DateTime.Parse(this.dtWorkDate.DateTime.ToString("yyyy-MM-dd") + " " + this.teWorkEndTime.Time.TimeOfDay);

                // Hour and minute are joined with no separator, so 08:30 gives "0830", and the
                // seconds are dropped.
                GetAssistWorkInfo.HourStart = MyWorkStartTime[0] + MyWorkStartTime[1];
                GetAssistWorkInfo.HourEnd = MyWorkEndTime[0] + MyWorkEndTime[1];
                GetAssistWorkInfo.IsRest = 0;
            }
            //创建人部门代码
            GetAssistWorkInfo.CreateStationCode = AuthManager.AuthUserInfo.StationId;
            //创建人部门名称
            GetAssistWorkInfo.CreateStationName = AuthManager.AuthUserInfo.StationName;
            //创建人登录名
            GetAssistWorkInfo.CreateUserCode = AuthManager.AuthUserInfo.LoginName;
            //创建人姓名
            GetAssistWorkInfo.CreateUserName = AuthManager.AuthUserInfo.UserName;
            //工作性质
            GetAssistWorkInfo.WorkCategory = "OA";

            // The counts are parsed only after the blank checks above. Text that is not an
            // integer, such as 3.5, stops the save with a message, and nothing has been sent yet.
            int activePushCount, upperLimit;
            if (!int.TryParse(txtActivePushCount.Text, out activePushCount))
            {
                CommonUI.ShowMessageBox("主动推送数量必须为整数！");
                return;
            }
            if (!int.TryParse(txtUpperLimit.Text, out upperLimit))
            {
                CommonUI.ShowMessageBox("接收上限值必须为整数！");
                return;
            }
            //主动推送数量
            GetAssistWorkInfo.ActivePushCount = activePushCount;
            //接收上限值
            GetAssistWorkInfo.UpperLimit = upperLimit;
            //协助人网点代码
            GetAssistWorkInfo.AssistStationCode = AssistStationCode;
            //协助人网点名称
            GetAssistWorkInfo.AssistStationName = this.autoAssistStationCode.Text;
            //是否删除
            GetAssistWorkInfo.DeleteTag = 0;
            //创建协助工作配置的时间
            GetAssistWorkInfo.CreateTime = DateTime.Now;
            //数据是否初始化
            GetAssistWorkInfo.IsDefault = 0;
            //Guid
            GetAssistWorkInfo.Id = Guid.NewGuid() + "";
            //协助人网点类型
            GetAssistWorkInfo.AssistStationType = AssistStationType;

            #region 新增
            //是否主动补充协助量
            GetAssistWorkInfo.IsActiveFillUp = 1;
            // Every yes/no group maps value 0 to 0 and anything else to 1. The designer defaults
            // decide what is saved for any group the user leaves untouched: 0 for most, and 1 for
            // the last three.
            if ((int)this.rgActiveFillUpFlag.EditValue == 0)
            {
                GetAssistWorkInfo.IsActiveFillUp = 0;
            }

            //淘宝推送开关
            GetAssistWorkInfo.IsPushTaoBao = 1;
            if ((int)this.rgIsPushTaoBao.EditValue == 0)
            {
                GetAssistWorkInfo.IsPushTaoBao = 0;
            }

            //拼多多推送开关
            GetAssistWorkInfo.IsPushPdd = 1;
            if ((int)this.rgIsPushPinDuoDuo.EditValue == 0)
            {
                GetAssistWorkInfo.IsPushPdd = 0;
            }

            //升级拦截推送开关
            GetAssistWorkInfo.IsPushUpgradeIntercept = 1;
            if ((int)this.rgIsPushUpgradeIntercept.EditValue == 0)
            {
                GetAssistWorkInfo.IsPushUpgradeIntercept = 0;
            }

            //普通问题   推送开关
            GetAssistWorkInfo.IsPushGeneral = 1;
            if ((int)this.rgIsPushGeneral.EditValue == 0)
            {
                GetAssistWorkInfo.IsPushGeneral = 0;
            }

            //散单异常推送权限
            GetAssistWorkInfo.IsPushSanDan = 1;
            if ((int)this.rgIsPushSanDan.EditValue == 0)
            {
                GetAssistWorkInfo.IsPushSanDan = 0;
            }

            //客户大客户推送权限
            GetAssistWorkInfo.IsPushCustomerHead = 1;
            if ((int)this.rgIsPushCustomerHead.EditValue == 0)
            {
                GetAssistWorkInfo.IsPushCustomerHead = 0;
            }

            //抖音推送权限
            GetAssistWorkInfo.IsPushByteDance = 1;
            if ((int)this.rgIsPushbyteDance.EditValue == 0)
            {
                GetAssistWorkInfo.IsPushByteDance = 0;
            }

            //客户之星推送权限
            GetAssistWorkInfo.IsPushCustomerStar = 1;
            if ((int)this.rgIsPushCustomerStar.EditValue == 0)
            {
                GetAssistWorkInfo.IsPushCustomerStar = 0;
            }
            #endregion
            // Only the reply "1" counts as success. Any other reply leaves the form open with the
            // entries kept, and this method shows no message for it.
            if (BasicDataCommonHelper.InsertAssistWork(GetAssistWorkInfo) == "1")
            {
                CommonUI.ShowMessageBox("协助工作信息配置成功！");
                this.Close();
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both time editors are enabled first and then disabled when value 0 (rest) is chosen, so
        /// switching back to working restores them.
        /// </summary>
        private void rgIsWorkRest_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.teWorkStartTime.Enabled = true;
            this.teWorkEndTime.Enabled = true;
            if ((int)this.rgIsWorkRest.EditValue == 0)
            {
                this.teWorkStartTime.Enabled = false;
                this.teWorkEndTime.Enabled = false;
            }

        }
    }
}
