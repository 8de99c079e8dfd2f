/*
 * A user control that shows orders page by page in a read-only grid and can start a background
 * upload job. On load it creates the order data-access object, fills the search-condition
 * dropdown, binds the upload-status column to the UploadState enum and hooks the pager's LoadData
 * callback to pgLocalSearch_LoadData. The search button only asks the pager to reload; the pager
 * then calls pgLocalSearch_LoadData, which builds a fresh criterion from the keyword, condition,
 * date range and remote checkbox. The remote checkbox turns the upload and stop buttons on or off.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Core;
using C5.Common.IOC;
using C5.CRM.Client.Common;
using C5.CRM.Common.Constants;
using C5.CRM.Common.Enum;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.Ord.Properties;
using NORRAREL.Framework.Client.BaseConfig;
using C5.Common.Client;

namespace C5.CRM.Client.Ord
{
    public partial class ucUploadOrdData : UcBaseControl
    {
        /// <summary>
        /// Holds the controller created on load that links the start and end date editors.
        /// </summary>
        private readonly List<DateEditController> DateEditControllers;
        private OrderDao orderDao;
        private OrderPageCriterion hm;//查询条件

        public ucUploadOrdData()
        {
            InitializeComponent();
            DateEditControllers = new List<DateEditController>();
        }

        public OrderPageCriterion OrderPageCriterion
        {
            get 
            {
                return hm;
            }
            set
            {
                hm = value;
            }
        }
        private void ucUploadOrdDate_Load(object sender, EventArgs e)
        {
            // Runs only at run time, so the designer never builds the data-access object or wires
            // the pager.
            if (!DesignMode)
            {
                txtKeyWork.Text = "";
                cbbCondition.Text = "";
                // orderDao must be set before the pager can call pgLocalSearch_LoadData, which
                // uses it.
                orderDao = new OrderDao();
                InitControl();
                // The pager gets the grid's binding source before its LoadData callback is
                // attached, so reloaded rows land in the grid.
                pagerControl2.BindingSource = LocalBingding;
                //详细分页控件加载事件
                pagerControl2.LoadData += pgLocalSearch_LoadData;

                EnumBindHelper.InitRepositoryItemLookUpEdit(OrderStatus, typeof(UploadState));

                //设置为只读模式
                GridViewHelper.Readonly(gridView1);

                //设置时间空间为为一周
                this.DateEditControllers.Add(DateEditController.LimitSevenDay(this.dtComplaintStartDate, this.dtComplaintEndDate));
            }
        }


        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            cbbCondition.Properties.Items.Add("运单号");
            cbbCondition.Properties.Items.Add("发件人手机");
            cbbCondition.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        #region 查询按钮

        private object pgLocalSearch_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            // Maps the checkbox to the IsUpload flag: checked gives 1, unchecked gives 0.
            int IsRemote = 0;
            totalRecords = 0;
            if (CkIsRemote.Checked)
            {
                IsRemote = 1;
            }
            try
            {
               
                // Empty date editors send empty strings, and no selected condition becomes an
                // empty string through Convert.ToString.
                var criterion = new OrderPageCriterion
                {
                    KeyWord = txtKeyWork.Text.Trim(),
                    PageIndex = pageIndex,
                    PageSize = pageSize,
                    SearchCondition = Convert.ToString(cbbCondition.SelectedItem),
                    CreateStartTime = dtComplaintStartDate.Text,
                    CreateEndTime = dtComplaintEndDate.Text,
                    IsUpload = IsRemote
                };
                IList<OrderInfo> lls = orderDao.FindPage(criterion);

                // The total is reported only when rows come back; an empty or null list, like an
                // exception, returns null with totalRecords left at 0.
                if (lls != null && lls.Count > 0)
                {
                    totalRecords = criterion.TotalRecord;
                    return lls;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
            return null;
        }


        /// <summary>
        /// 查询数据-直接从数据在查询数据
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Stops the search only when a condition is chosen with no keyword; with no condition
            // selected (index -1) an empty keyword is allowed.
            if (string.IsNullOrEmpty(this.txtKeyWork.Text) && cbbCondition.SelectedIndex != -1)
            {
                CommonUI.ShowNoticeMessageBox("请输入查询内容!", txtKeyWork);
                return;
            }
            // The control is disabled and a progress message shown around the reload, then both
            // are undone.
            this.Enabled = false;
            this.ShowProgress("正在查询...");
            pagerControl2.ReLoadData();
            this.HideProgress();
            this.Enabled = true;
        }


        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears only the keyword and condition; the dates and checkbox keep their values and
            // the grid is not reloaded.
            txtKeyWork.Text = "";
            cbbCondition.Text = "";
        }

        #endregion

        #region 是否远程 复选框

        private void CkIsRemote_CheckedChanged(object sender, EventArgs e)
        {
            // Upload and stop are usable only while the remote box is checked.
            if (CkIsRemote.Checked == false)
            {
                btnUpload.Enabled = false;  
                btnStopUpload.Enabled = false;
            }
            else
            {
                btnUpload.Enabled = true;
                btnStopUpload.Enabled = true;
            }
        }
        #endregion

        #region 上传日志

        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // Init must come before Start on the same helper instance.
                ThreadHelper.CreateInstance().Init<UploadAllOrderThread>(60);
                ThreadHelper.CreateInstance().Start<UploadAllOrderThread>();

                // Once the job starts, upload is disabled and only stop stays enabled.
                btnStopUpload.Enabled = true;
                btnUpload.Enabled = false;
            }
            catch (Exception ee)
            {
                ExceptionHelper.HandleException(ee, "日志上传失败");
                // On failure both buttons are re-enabled so the upload can be tried again.
                btnStopUpload.Enabled = true;
                btnUpload.Enabled = true;
            }
        }

        #endregion
    }
}
