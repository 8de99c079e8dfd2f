/*
 * Builds a two-part screen: a top tab strip of query panels above a bottom tab strip of detail
 * panels. When the form loads it calls Hide_ckIsReceive on the order panel and subscribes to the
 * DoDetailsEvent of the station-info and notice query panels. Each of those handlers selects the
 * matching bottom page by index and passes the event's data to that page's SetData. The
 * function-key and Ctrl-key overrides all forward to the order panel.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Client.ComplaintConsult;
using DevExpress.XtraLayout;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace C5.CRM.Client.Main
{
    [ViewAttribute("/ComplaintConsult/StationCrmMultipleBack")]
    public partial class FrmStationCrmMultiple : FrmBase
    {
        public FrmStationCrmMultiple()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmStationCrmMultiple_Load(object sender, EventArgs e)
        {
            this.ucOrder1.Hide_ckIsReceive();

            ucStationInfoSelect1.DoDetailsEvent += SetStationDetails;

            ucIntNoticeSelect1.DoDetailsEvent += SetIntNoticeDetails;
        }

        /// <summary>
        /// 网点联系范围界面详细信息
        /// </summary>
        /// <param name="stationDataInfo"></param>
        private void SetStationDetails(StationDataInfo stationDataInfo)
        {
            try
            {
                // Index 4 counts from zero over the bottom pages in the order InitializeComponent
                // adds them (problem, order, waybill, knowledge, send range), so it selects the
                // send-range page. Reordering those pages would show the wrong one.
                xtclBottom.SelectedTabPageIndex = 4;
                ucSendRangeSelect1.SetData(stationDataInfo);
            }
            catch (Exception ex)
            {
                // Failures from switching tabs or from SetData go to
                // ExceptionHelper.HandleException rather than propagating out of the query panel's
                // event.
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 设置通知详情信息
        /// </summary>
        /// <param name="obj">对象</param>
        private void SetIntNoticeDetails(object obj)
        {
            try
            {
                // Index 5 is the last bottom page, the notice-details page.
                xtclBottom.SelectedTabPageIndex = 5;
                ucIntNoticeDetails1.SetData(obj);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        #region 热键事件

        /// <summary>
        /// 选中报障编辑框
        /// </summary>
        protected override void HotKeyF3()
        {
            // These hot-key handlers call the order panel whichever tab is currently showing.
            this.ucOrder1.SetF3FocusJump();
        }

        /// <summary>
        /// 选中理赔选项
        /// </summary>
        protected override void HotKeyF4()
        {
            this.ucOrder1.SetF4FocusJump();
        }

        /// <summary>
        /// 选中升级件选项
        /// </summary>
        protected override void HotKeyF5()
        {
            this.ucOrder1.SetF5FocusJump();
        }

        /// <summary>
        /// 选中是否赔偿类型
        /// </summary>
        protected override void HotKeyF6()
        {
            this.ucOrder1.SetF6FocusJump();
        }

        /// <summary>
        /// 选中赔偿类型
        /// </summary>
        protected override void HotKeyF7()
        {
            this.ucOrder1.SetF7FocusJump();
        }

        /// <summary>
        /// 提交
        /// </summary>
        protected override void HotKeyCtrlS()
        {
            this.ucOrder1.SubmitOrder();
        }

        /// <summary>
        /// 重置
        /// </summary>
        protected override void HotKeyCtrlR()
        {
            this.ucOrder1.ResetOrder();
        }

        #endregion
    }
}
