/*
 * A read-only grid of arbitration records for one waybill. It can be filled in two ways: from a
 * list the caller already has, or from a job number that is sent to the information search
 * service, whose JSON reply is turned into records. Both SetArbitrationData overloads put whatever
 * they get into the grid. They return true only when at least one record was shown, and false for
 * null, empty or failed input. The Load handler prepares the grid view, and the row indicator
 * handler numbers each row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using C5.CRM.Client.Common;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract.IService;
using Newtonsoft.Json;
using C5.Common;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 历史仲裁查询列表
    /// </summary>
    public partial class UcArbitrationSelect : UcBaseControl
    {
        public UcArbitrationSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定页面数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UcArbitrationSelect_Load(object sender, EventArgs e)
        {
            // Widens the row indicator to 40 pixels so the row numbers drawn by
            // gridView1_CustomDrawRowIndicator have room.
            gridView1.IndicatorWidth = 40;
            GridViewHelper.Readonly(gridView1);
            // Set after the GridViewHelper.Readonly call, so this value is the last one applied to
            // sorting.
            gridView1.OptionsCustomization.AllowSort = true;
        }

        /// <summary>
        /// 绑定历史仲裁信息
        /// </summary>
        /// <param name="arbitrationInfos">list</param>
        /// <returns>返回true表示成功绑定，返回false表示未成功绑定</returns>
        public bool SetArbitrationData(IList<ArbitrationInfo> arbitrationInfos)
        {
            try
            {
                // Assigned before the count check, so a null or empty list still replaces any rows
                // shown before; the return value only reports whether something is now visible.
                gcArbitration.DataSource = arbitrationInfos;
                if (arbitrationInfos != null && arbitrationInfos.Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The exception is reported here and the method falls through to return false.
                CommonUI.HandleUIException(ex);
            }
            return false;
        }

        /// <summary>
        /// 查询历史仲裁
        /// </summary>
        /// <param name="jobNo">运单号</param>
        /// <returns></returns>
        public bool SetArbitrationData(string jobNo)
        {
            try
            {
                // A null or empty job number skips the service call, leaves the grid as it was,
                // and returns false.
                if (!string.IsNullOrEmpty(jobNo))
                {
                    // Normalises the number before the lookup, for example " ab12 " becomes
                    // "AB12".
                    jobNo = jobNo.Trim().ToUpper();
                    // The service returns a JSON string, which is deserialized here into the list
                    // of records.
                    IList<ArbitrationInfo> arbitrationInfos 
                        = JsonConvert.DeserializeObject<IList<ArbitrationInfo>>(ServiceInvoker.Invoke<IInformationSearchService, string>(service =>
                                                                 service.FindArbitration(jobNo),
                           ModuleName.CRM));

                    gcArbitration.DataSource = arbitrationInfos;
                    if (arbitrationInfos != null && arbitrationInfos.Count > 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception exc)
            {
                CommonUI.HandleUIException(exc);
            }
            return false;
        }

        /// <summary>
        /// 号码数据展示在左方
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            GridViewHelper.AddRowNumber(e);
        }
    }
}
