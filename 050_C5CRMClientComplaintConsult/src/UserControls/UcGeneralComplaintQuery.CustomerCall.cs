/*
 * Query screen for complaint records. It fills the filter drop-downs and default dates, runs a
 * paged search through the complaint service when Find is clicked, and passes grid filter changes
 * to a shared handler. It also places an outbound call to the first queued number through the CTI
 * HTTP address, which runs on a worker thread, and resets every date editor in the layout to the
 * current time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using C5.CRM.Client.Config;
using C5.CRM.Client.Service;
using C5.CRM.Client.Service.SystemServer;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.CoreManager.Component;
using NORRAREL.Framework.Client.General.Common;
using NORRAREL.Framework.Data.Model;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Core.Security;
using System.ServiceModel;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraGrid.Columns;
using NORRAREL.Framework.Client.DataAccess;
using C5.CRM.Service.Contract;
using System.Text;
using C5.Mdm.Service.Contract.IService;
using C5.CRM.Service.ComplaintConsult.Model;
using C5.WDGJ.Common;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    public partial class UcGeneralComplaintQuery : UcBaseControl
    {
        #region 初始化数据
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            //初始化时间
            deComplainTimeBegin.Text = deComplainTimeEnd.Text = DateTime.Now.ToString();
            //缓存下拉列表数据
            //1.客户类型
            LoadFreatureCache(FeatureType.ClientType, txtClientType);
            //2.客户级别
            LoadFreatureCache(FeatureType.ClientCity, txtClientLevel);
            //3.客户省市
            LoadFreatureCache(FeatureType.ClientProvince, txtClientProvinceCity);
            //4.客户性质
            LoadDataCache(txtClientPropertity, typeof(CustomerNature));
            //5.认领状态
            LoadDataCache(txtClaimCondition, typeof(IncomingcallStatus));
            //客户编码文本框添加回车键响应事件
            txtClientCode.KeyUp += new KeyEventHandler(txtClientCode_KeyUp);
            //流程类型
            txtProcessType.Properties.Items.AddRange(CacheCommon.Instance.GetCacheByFeature(FeatureType.WORKORDER_PROCESS_TYPE).Where(p => p.Key != (int)ESupplementType.CobwebQualityFeedback && p.Key != (int)ESupplementType.Compensate).ToList());

        }
        #endregion
        #region 界面事件
        private void btnFind_Click(object sender, EventArgs e)
        {
            // Clearing the view's sort first means the rows show in the order the server returns
            // them, under the order string built just below.
            gcFindResult.MainView.ClearSorting();
            PageCriterion<ComplaintProblemCriterion> pageCriterion = BuildPageCriterion();
            // Size and index are read from the request before the call, so the grid tags record
            // what was asked for.
            int pageSize = pageCriterion.PageSize;
            int pageIndex = pageCriterion.PageIndex;
            pageCriterion.OrderbyString = GetOrderByString();
            // A null result leaves the grid's current data and paging tags unchanged.
            PageData<ComplaintProblemInfo> pageData = WcfClient<IComplaintConsultService>.Call(p => p.FindPage(mustProcessData, pageCriterion));
            if (pageData != null)
            {
                gcFindResult.DataSource = pageData.Datas;
                // Paging state is stored on the grid itself (size, index, total count in Tag, Tag1
                // and Tag2) before the grid is handed to LoadGridPage.
                gcFindResult.Tag = pageSize;
                gcFindResult.Tag1 = pageIndex;
                gcFindResult.Tag2 = pageData.TotalCount;
                LoadGridPage(gcFindResult, gvFindResult);
            }
        }
        /// <summary>
        /// 对GridControl操作时发生 
        /// </summary>
        private void gvFindResult_ColumnFilterChanged(object sender, EventArgs e)
        {
            // The view is passed to the shared filter module on every column filter change.
            FilterChangedModule.OnColumnFilterChanged(gvFindResult as DevExpress.XtraGrid.Views.Grid.GridView);
        }
        #endregion

        #region 呼出
        private void outCallFunc()
        {
            try
            {
                // Any exception here or in the dialog below falls through to the seat-number
                // message in the outer catch.
                string seatNo = WcfClient<ICommonService>.Call(s => s.GetSeatNoByUserDomain(ApplicationEnvironment.CurrentUser));


                // The looked-up seat number is offered in the dialog, and an empty reply cancels
                // the call.
                string seatNoTmp = CommonUI.DiaShowMessageBox(seatNo);


                if (seatNoTmp != "")
                {
                    seatNo = seatNoTmp;
                    
                // The URL joins the CTI address, the seat number and the Value of the queue's head
                // entry. First throws on an empty queue, and that exception surfaces at EndInvoke.
                Func<string> func = () =>
                {
                    string toNo = OutCallList.First().Value;
                    return HttpHelpers.GetBaiduResult(CRMSettings.Instance().GetString(CRMConfigKeys.CTI_ADDRESS) + "isutf8=0&func=outboundcall&seatNo=" + seatNo + "&toNo=" + toNo); ;

                };
                // The request runs asynchronously, so this callback runs off the UI thread.
                func.BeginInvoke(ar =>
                {
                    string result;
                    try
                    {
                        // Exceptions from the HTTP call or from an empty queue are rethrown here
                        // and reported as a failed call.
                        result = func.EndInvoke(ar);
                    }
                    catch (Exception)
                    {
                        CommonUI.ShowMessageBox("呼出异常，请重新点击，或者是联络电话有误");
                        return;
                    }
                    // These three result strings are treated as a failed call, and the queue is
                    // left untouched, so clicking again retries the same number.
                    if (result == "0" || result == "404" || result == "500")
                    {
                        CommonUI.ShowMessageBox("呼出异常，请重新点击，或者是联络电话有误");
                        return;
                    }
                    else if (result == "-1")
                    {
                        // A "-1" result drops the head number without starting Function2. The
                        // count check keeps Dequeue from throwing on an empty queue.
                        if (OutCallList != null && OutCallList.Count > 0)
                        {
                            OutCallList.Dequeue();
                        }
                        return;
                    }
                    else
                    {
                        // Function2 is started on a new thread only while the flag is false, and
                        // setting the flag first stops later successful results from starting it
                        // again.
                        if (!m_bCallSuccess)
                        {
                            m_bCallSuccess = true;

                            Thread thread = new Thread(Function2);  //实例化线程类，设置要执行的方法
                            thread.Start();   //启动线程,调用自定义的方法Function2
                        }
                    }
                }, null);
                }
                else
                {
                    return;
                }
            }
            catch (Exception)
            {
                CommonUI.ShowMessageBox("获取坐席号异常，请联系管理员");
            }
        }
        #endregion     
        /// <summary>
        /// 设置默认日期
        /// </summary>
        private void SetDatetime()
        {
            // Of the three time tabs, only the complaint-time tab is left visible.
            this.xtraTabPageComplainTime.PageVisible = true;
            this.xtraTabPageUpdateTime.PageVisible = false;
            this.xtraTabPageCallTime.PageVisible = false;

            //修改日期的默认日期是1900年，所以取数据的时候回异常，需要设置一下默认当前时间
            List<LayoutControlItem> listItem = lcMain.Items.OfType<LayoutControlItem>().Where(x => x.Control is DateEdit).ToList();
            // Every DateEdit hosted in an lcMain layout item is reset, not only the visible tab's
            // editors.
            listItem.ForEach(x =>
             {
                 DateEdit de = x.Control as DateEdit;
                 de.Text = DateTime.Now.ToString();
             });
        }
    }
}
