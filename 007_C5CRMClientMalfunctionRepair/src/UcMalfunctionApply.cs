/*
 * Holds the user control where a fault repair request is entered: on load it fills the applicant
 * and fault-site fields from the signed-in user, sets up the fault-site lookup and starts loading
 * problem types into the vertical grid in the background. On submit it checks the input, builds a
 * MalfunctionApplyInfo from the text boxes, the selected problem list and four optional
 * network-layout sections, and passes it to subscribers of Submit. The problem list in source is
 * shared: FaultBigProblem hands it out and GetFaultDesc reads it when the request is built.
 * ResetAdditionalInfo returns the four optional sections to empty, collapsed and disabled, so
 * GetAdditionalInfo yields an empty string until they are filled again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraLayout.Utils;
using C5.CRM.Service.MalfunctionRepair.Contract;
using System.Collections;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using NORRAREL.Framework.Client.Net;
using DevExpress.XtraEditors.Repository;

namespace C5.CRM.Client.MalfunctionRepair
{
    /// <summary>
    /// 故障申请界面
    /// </summary>
    public partial class UcMalfunctionApply : UcBaseControl
    {
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editRowCheckBoxItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEdit;
        /// <summary>
        /// Backing list for FaultBigProblem. The property returns this same instance, so items that
        /// callers add or remove are exactly what GetFaultDesc reads on the next submit. It starts
        /// empty, not null, so GetFaultDesc can run before anything is selected.
        /// </summary>
        private IList<SmallProblemInfo> source = new List<SmallProblemInfo>();
        private DevExpress.XtraVerticalGrid.Rows.BaseRow[] editRows;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txtStationAddressing;
        private DevExpress.XtraEditors.TextEdit txtAddSeatName;
        private DevExpress.XtraEditors.TextEdit txtExistMobileCount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgStationAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup lcgDilation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRelocate;
        private DevExpress.XtraLayout.LayoutControlGroup lcgReorganizationMerge;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.MemoEdit txtAddFaultDesc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.CheckEdit ckeExistedGateway;
        private DevExpress.XtraEditors.CheckEdit ckeRectify;
        private DevExpress.XtraEditors.TextEdit txtMoibleAndSeatsCount;
        private DevExpress.XtraEditors.CheckEdit ckeFindStakeholder;
        private DevExpress.XtraEditors.CheckEdit ckeOutLineChange;
        private DevExpress.XtraEditors.TextEdit txtStationAddress;
        private DevExpress.XtraEditors.DateEdit dtRelocate;
        private DevExpress.XtraEditors.TextEdit txtExistSeatsCount;
        private DevExpress.XtraEditors.TextEdit txtAddSeatCode;
        private DevExpress.XtraEditors.CheckEdit ckeHasGateway;
        private DevExpress.XtraEditors.TextEdit txtOrgAddress;
        private DevExpress.XtraEditors.TextEdit txtApplyMobileCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraEditors.PanelControl pcProblemDesc;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtFaultOrgName;
        private DevExpress.XtraEditors.TextEdit txtApplyOrgName;
        private NORRAREL.Framework.Client.CoreManager.AutoCompleteTextBox txtFaultOrgCode;
        private DevExpress.XtraEditors.TextEdit txtApplyOrgCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit txtFaultPhone;
        private DevExpress.XtraEditors.DateEdit dtContactTime;
        private DevExpress.XtraEditors.TextEdit txtRepairUserName;
        private DevExpress.XtraEditors.TextEdit txtRepairUserCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CheckEdit ckeIsAftermarket;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraEditors.CheckEdit ckeGatewayPlenty;
        private DevExpress.XtraEditors.CheckEdit ckeOutLineArrive;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.TextEdit txtContactPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.CheckEdit ckeAddOutLine;
        private DevExpress.XtraEditors.TextEdit txtAddSeatCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UcMalfunctionApply()
        {
            // Must run before any field is used; it creates the editors that the load and submit
            // code read.
            InitializeComponent();
        }

        /// <summary>
        /// 提交按钮触发事件
        /// </summary>
        public event Action<object, EventArgs,MalfunctionApplyInfo> Submit;

        /// <summary>
        /// 提交控件值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btnSubmit_Click(object sender, EventArgs e)
        {
            // Nothing is built or raised when validation fails, so the form keeps what the user
            // typed.
            if (!ValidateData()) return;

            // The request object is built before the subscriber check, so with no subscriber it is
            // built and then dropped.
            MalfunctionApplyInfo renfunctionDetails = GetMalfunctionDetails();

            // The form is cleared only when someone handles Submit. Without a subscriber the
            // entered data stays on screen.
            if (Submit != null)
            {
                // Subscribers run synchronously here. If one throws, the reset on the next line
                // does not run and the form keeps its values.
                Submit(sender, e, renfunctionDetails);
                // Reset is called directly with null sender and args, so the reset handler must
                // not depend on them.
                btnReset_Click(null, null);
            }

        }

        /// <summary>
        /// 初始控件
        /// </summary>
        private void InitContol()
        {
            // Applicant and repair-user fields come from the current login. Both the applying
            // department and the fault site default to the user's own station; the fault site can
            // be changed afterwards through its lookup box.
            txtApplyOrgCode.Text = AuthManager.AuthUserInfo.StationId;//申请部门编码
            txtApplyOrgName.Text = AuthManager.AuthUserInfo.StationName;//申请部门名称
            txtRepairUserCode.Text = AuthManager.AuthUserInfo.LoginName;//维修人编码
            txtRepairUserName.Text = AuthManager.AuthUserInfo.UserName;//维修人姓名
            txtFaultOrgCode.Text = AuthManager.AuthUserInfo.StationId;//故障点编码
            txtFaultOrgName.Text = AuthManager.AuthUserInfo.StationName;//故障点名称
        }

        /// <summary>
        /// 获取详细信息
        /// </summary>
        private MalfunctionApplyInfo GetMalfunctionDetails()
        {
            // One default value seeds both the initializer's HastenCount and ServiceCount below.
            // HastenCount is later set again to 0.
            int serviceCountDefault = 1;
            MalfunctionApplyInfo malfunctionApply = new MalfunctionApplyInfo()
            {
                Id = Guid.NewGuid().ToString(),
                ApplyOrgCode = txtApplyOrgCode.Text,//申请部门编码
                ApplyOrgName = txtApplyOrgName.Text,//申请部门名称
                RepairUserCode = txtRepairUserCode.Text,//维修人编码
                RepairUserName = txtRepairUserName.Text,//维修人姓名
                FaultOrgCode = txtFaultOrgCode.Text,//故障点编码
                FaultOrgName = txtFaultOrgName.Text,//故障点名称
                ProblemDesc = GetFaultDesc(),//故障描述
                DescSumpplement = txtAddFaultDesc.Text,//补充说明
                RepairUserPhone = txtContactPhone.Text,//联系电话
                ProcessStatus = 0,//处理状态默认为0,
                HastenCount= serviceCountDefault
            };

            // renfunctionDetails refers to the same instance as malfunctionApply, not a copy.
            // Every assignment below overwrites or adds to the values set in the initializer, so
            // the returned HastenCount is 0 and ProblemDesc is rebuilt from the current list.
            MalfunctionApplyInfo renfunctionDetails = malfunctionApply;
            renfunctionDetails.ProblemDesc = GetFaultDesc();
            renfunctionDetails.ServiceCount = serviceCountDefault;//维修次数默认为1
            renfunctionDetails.HastenCount =0;//催办次数，默认为0
            // FaultPhone is left unset when the box is empty, rather than set to an empty string.
            if (!string.IsNullOrEmpty(txtFaultPhone.Text))
            {
                renfunctionDetails.FaultPhone = txtFaultPhone.Text;//出故障电话
            }

            // AftermarketTime is filled only for after-sales requests; otherwise it keeps its
            // default, and IsAftermarket is stored as 1 or 0, not as a bool.
            if (ckeIsAftermarket.Checked)
            {
                renfunctionDetails.IsAftermarket = 1;//是否售后默认为1
                renfunctionDetails.AftermarketTime = dtContactTime.DateTime;//联系时间
            }
            else
            {
                renfunctionDetails.IsAftermarket = 0;//非售后为0
            }
          
            // Whitespace-only text is skipped here. Padded numbers still parse, because
            // decimal.Parse accepts leading and trailing white space by default. Text that is not
            // a number makes decimal.Parse throw FormatException.
            if (!string.IsNullOrEmpty(txtExistSeatsCount.Text.Trim()))
            {
                renfunctionDetails.ExistedSeatsCount= decimal.Parse(txtExistSeatsCount.Text);//缩容坐席数量
            }

            // This test does not trim, so whitespace-only text reaches decimal.Parse and throws
            // FormatException. A non-numeric entry throws the same way.
            if (!string.IsNullOrEmpty(txtAddSeatCount.Text))
            {
                renfunctionDetails.AddSeatsCount = decimal.Parse(txtAddSeatCount.Text);//新增坐席数量
            }
            // SummaryDesc stays unset when no optional section has data, because GetAdditionalInfo
            // then returns an empty string.
            string summaryDesc = GetAdditionalInfo();
            if (!string.IsNullOrEmpty(summaryDesc))
            {
                renfunctionDetails.SummaryDesc=summaryDesc;
            }
            return renfunctionDetails;
        }

        /// <summary>
        /// 故障描述列表
        /// </summary>
        public IList<SmallProblemInfo> FaultBigProblem
        {
            get { return source; }
        }

        /// <summary>
        /// 获取故障描述数据集合
        /// </summary>
        /// <returns></returns>
        public string GetFaultDesc()
        {
            // The output groups adjacent items under one problem heading and numbers the items
            // within it. Example: with items (A,x),(A,y),(B,z) the result is
            // "A(1):x;\r\n2):y;\r\nB(1):z;\r\n". An empty list returns "".
            StringBuilder sb = new StringBuilder();
            int count = 1;
            for (int i = 0; i < this.source.Count; i++)
            {
                // The first item always opens a heading, because there is no earlier item to
                // compare with.
                if (i < 1)
                {
                    sb.Append(source[i].BigProblemName + "(" + count + "):" + source[i].SmallProblemName + ";\r\n");
                    count++;
                }
                else
                {
                    // Only the item just before is compared. A heading that comes back after a
                    // different one starts again at (1) and is printed a second time.
                    if (source[i - 1].BigProblemName.Equals(source[i].BigProblemName))
                    {
                        // Continuation items print only the number and the item, without the
                        // heading or an opening parenthesis.
                        sb.Append(count + "):" + source[i].SmallProblemName + ";\r\n");
                        count++;
                    }
                    else
                    {
                        // The counter restarts at 1 each time the heading changes, so numbers
                        // count within a run, not across the whole list.
                        count = 1;
                        sb.Append(source[i].BigProblemName + "(" + count + "):" + source[i].SmallProblemName + ";\r\n");
                        count++;
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 获取补充说明信息
        /// </summary>
        public string GetAdditionalInfo()
        {
            //宣城网点布局-添加站点-站点添加
            string extendTitle = null;
            // Builds up to four sections, in a fixed order: station add, seat expansion or
            // reduction, station relocation, network merge. A section is emitted when any of its
            // trigger fields is filled or checked. Each ends with ";\r\n" added twice, once to
            // extendTitle and once on Append.
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(txtExistMobileCount.Text) ||
                !string.IsNullOrEmpty(txtApplyMobileCount.Text) ||
                !string.IsNullOrEmpty(txtOrgAddress.Text) ||
                ckeHasGateway.Checked)
            {
                // extendTitle starts as null. C# string concatenation treats null as empty, so the
                // first += simply yields the heading.
                extendTitle += "宣城网点布局-添加站点-站点添加：";
                if (!string.IsNullOrEmpty(txtExistMobileCount.Text))
                {
                    extendTitle += "现有绑定手机数：" + txtExistMobileCount.Text + "、";
                }

                if (!string.IsNullOrEmpty(txtApplyMobileCount.Text))
                {
                    extendTitle += "申请手机数：" + txtApplyMobileCount.Text + "、";
                }

                if (!string.IsNullOrEmpty(txtOrgAddress.Text))
                {
                    extendTitle += "安装地址：" + txtOrgAddress.Text + "、";
                }

                if (ckeHasGateway.Checked)
                {
                    extendTitle += "是否已有路由器(WIFI已设置密码)";
                }
                extendTitle += ";\r\n";
                sb.Append(extendTitle + ";\r\n");
                // Cleared so the next section starts from null and does not repeat this section's
                // text.
                extendTitle = null;
            }

            // 宣城网点布局-坐席扩容也缩容-申请处理
            if (!string.IsNullOrEmpty(txtAddSeatName.Text) ||
                !string.IsNullOrEmpty(txtAddSeatCode.Text) ||
                !string.IsNullOrEmpty(txtExistSeatsCount.Text) ||
                ckeAddOutLine.Checked ||
                ckeOutLineArrive.Checked || ckeGatewayPlenty.Checked)
            {
                extendTitle += "宣城网点布局-坐席扩容也缩容-申请处理：";

                if (!string.IsNullOrEmpty(txtAddSeatName.Text))
                {
                    extendTitle += "座机号码：" + txtAddSeatName.Text + "、";
                }

                if (!string.IsNullOrEmpty(txtAddSeatCode.Text))
                {
                    extendTitle += "ID号：" + txtAddSeatCode.Text + "、";
                }

                // txtAddSeatCount is printed in this section but is not among its trigger fields,
                // so it appears only when another trigger field here is filled or checked.
                if (!string.IsNullOrEmpty(txtAddSeatCount.Text))
                {
                    extendTitle += "现有绑定坐席数：" + txtAddSeatCount.Text + "、";
                }

                // txtExistSeatsCount is in both the trigger and the body. The same value is also
                // parsed into ExistedSeatsCount by GetMalfunctionDetails.
                if (!string.IsNullOrEmpty(txtExistSeatsCount.Text))
                {
                    extendTitle += "缩容坐席数量：" + txtExistSeatsCount.Text + "、";
                }

                if (ckeAddOutLine.Checked)
                {

                    extendTitle += "外线已到位 、";

                }
                 
                if (ckeOutLineArrive.Checked)
                {
                    extendTitle += "缩容不影响外线正常使用、";
                }

                if (ckeGatewayPlenty.Checked)
                {
                    extendTitle += "缩容不影响网关数量满足！";

                }
                extendTitle += ";\r\n";
                sb.Append(extendTitle + ";\r\n");
                extendTitle = null;
            }
            // 宣城网点布局-站点迁移
            if (!string.IsNullOrEmpty(dtRelocate.Text) || !string.IsNullOrEmpty(txtStationAddress.Text) || ckeOutLineChange.Checked ||
                ckeFindStakeholder.Checked)
            {
                extendTitle += "宣城网点布局-站点迁移：";
                if (!string.IsNullOrEmpty(dtRelocate.Text))
                {
                    // The date is written as the editor displays it, not in a fixed format.
                    extendTitle += "迁址日期：" + dtRelocate.Text + "、";
                }

                if (!string.IsNullOrEmpty(txtStationAddress.Text))
                {
                    extendTitle += "安装地址：" + txtStationAddress.Text + "、";
                }

                if (ckeOutLineChange.Checked)
                {
                    extendTitle += "外线已变更有效、";
                }

                if (ckeFindStakeholder.Checked)
                {

                    extendTitle += "已找到湖州老板配合进入网点();";
                }
                extendTitle += ";\r\n";
                sb.Append(extendTitle + ";\r\n");
                // Reset between sections for the same reason as in the first section. The last
                // section needs no reset because the method returns right after it.
                extendTitle = null;
            }
            //宣城网点布局-网点合并
            if (!string.IsNullOrEmpty(txtStationAddressing.Text) || !string.IsNullOrEmpty(txtMoibleAndSeatsCount.Text) || ckeRectify.Checked ||
                ckeExistedGateway.Checked)
            {
                extendTitle += "宣城网点布局-网点合并：";
                if (!string.IsNullOrEmpty(txtStationAddressing.Text))
                {
                    extendTitle += "安装地址：" + txtStationAddressing.Text + "、";
                }

                if (!string.IsNullOrEmpty(txtMoibleAndSeatsCount.Text))
                {
                    extendTitle += "现有绑定的手机和坐席总数：" + txtMoibleAndSeatsCount.Text + "、";
                }

                if (ckeRectify.Checked)
                {
                    extendTitle += "兼并后需重新整改网点，杜绝网点针对外线故障;";
                }

                if (ckeExistedGateway.Checked)
                {
                    extendTitle += "是否已有路由器(WIFI已设置密码)";

                }
                extendTitle += ";\r\n";
                sb.Append(extendTitle + ";\r\n");
            }
            // Returns "" when none of the four sections has data; GetMalfunctionDetails then
            // leaves SummaryDesc unset.
            return sb.ToString();
        }

        /// <summary>
        /// 绑定宣城网点类型数据
        /// </summary>
        /// <param name="vGridControl1"></param>
        private void InitVGridControl(VGridControl vGridControl1)
        {
            // The context object carries this control and the target grid into the completion
            // callback, since the asynchronous call itself returns nothing to this method.
            LoadCallbackContext context = new LoadCallbackContext();
            context.owner = this;
            context.vGridControl1 = vGridControl1;
            context.getSource = new GetSource(BaseDataService.FindSmallProblem);
            // Delegate BeginInvoke runs FindSmallProblem with argument 0 on a thread-pool thread
            // and returns at once, so the Load handler does not wait for the service.
            // context.OnLoadCompleted is called when the call finishes. The state argument is null
            // because everything the callback needs is in context.
            context.getSource.BeginInvoke(0, new AsyncCallback(context.OnLoadCompleted), null);
        }

        /// <summary>
        /// 加载操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcMalfunctionApply_Load(object sender, EventArgs e)
        {
            // The designer also raises Load. The guard keeps it from reaching AuthManager, the
            // lookup helper and the service, which are only set up at run time.
            if (!this.DesignMode)
            {
                InitContol();//初始控件
                // Sets up the fault-site code box as a lookup over stations below the user's
                // CalderenStationId. InitContol has already put the user's own station in it.
                Helpers.InitDownStation(txtFaultOrgCode, AuthManager.AuthUserInfo.CalderenStationId);//加载故障点
                // Starts the background load last; the fields it does not touch are already filled
                // by then.
                InitVGridControl(vGridControl);//绑定宣城网点类型数据
                //故障日期最小值设定为当前日期
                dtContactTime.Properties.MinValue = CoreTime.SystemTime;
                // Dates earlier than the system time at load are blocked for both contact time and
                // relocation date. The bound does not move while the control stays open.
                dtRelocate.Properties.MinValue =CoreTime.SystemTime;
                // The click handlers are attached here rather than in the constructor, so the
                // buttons do nothing until the control has loaded at run time.
                btnSubmit.Click += new EventHandler(btnSubmit_Click);
                btnReset.Click += new EventHandler(btnReset_Click);
            }

        }

        /// <summary>
        /// 重置控件
        /// </summary>
        public void ResetAdditionalInfo()
        {

            //宣城网点布局-添加站点-站点添加
            txtExistMobileCount.Text = "";
            // Each of the four blocks clears the values, unchecks the boxes, collapses the group
            // and disables its inputs. Once a block is cleared, none of that section's trigger
            // conditions in GetAdditionalInfo hold.
            txtApplyMobileCount.Text = "";
            txtOrgAddress.Text = "";
            ckeHasGateway.Checked = false;
            lcgStationAdd.Expanded = false;
            txtExistMobileCount.Enabled = false;
            txtApplyMobileCount.Enabled = false;
            txtOrgAddress.Enabled = false;
            ckeHasGateway.Enabled = false;

            //宣城网点布局-坐席扩容也缩容-申请处理
            txtAddSeatName.Text = "";
            txtAddSeatCode.Text = "";
            txtAddSeatCount.Text = "";
            txtExistSeatsCount.Text = "";
            ckeAddOutLine.Checked = false;
            ckeOutLineArrive.Checked = false;
            ckeGatewayPlenty.Checked = false;
            // txtAddSeatCount is cleared with this group as well, even though it does not trigger
            // this section in GetAdditionalInfo.
            lcgDilation.Expanded = false;
            txtAddSeatName.Enabled = false;
            txtAddSeatCode.Enabled = false;
            txtExistSeatsCount.Enabled = false;
            txtAddSeatCount.Enabled = false;
            ckeAddOutLine.Enabled = false;
            ckeOutLineArrive.Enabled = false;
            ckeGatewayPlenty.Enabled = false;

            // 宣城网点布局-站点迁移
            dtRelocate.Text = "";
            txtStationAddress.Text = "";
            ckeOutLineChange.Checked = false;
            ckeFindStakeholder.Checked = false;
            lcgRelocate.Expanded = false;
            dtRelocate.Enabled = false;
            txtStationAddress.Enabled = false;
            ckeOutLineChange.Enabled = false;
            ckeFindStakeholder.Enabled = false;

            //宣城网点布局-网点合并
            txtStationAddressing.Text = "";
            txtMoibleAndSeatsCount.Text = "";
            ckeRectify.Checked = false;
            ckeExistedGateway.Checked = false;
            // This block covers the merge section, the last of the four that GetAdditionalInfo
            // emits. After it runs, GetAdditionalInfo returns an empty string.
            lcgReorganizationMerge.Expanded = false;
            txtStationAddressing.Enabled = false;
            txtMoibleAndSeatsCount.Enabled = false;
            ckeRectify.Enabled = false;
            ckeExistedGateway.Enabled = false;
        }
    }
}
