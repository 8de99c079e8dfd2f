/*
 * Shows a list of liability reward and punishment records in the gcLiability grid. Both public
 * methods end in SetValues, which binds the given list as the grid's data source.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 奖罚信息
    /// </summary>
    public partial class UcRewardPunishment : UcBaseControl
    {
        /// <summary>
        /// 责任网点处理状态变化时通知承载页面
        /// </summary>
        public Action<string> DoUpdateStationEvent;

        public UcRewardPunishment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示奖罚信息
        /// </summary>
        public void SetValues(IList<LiabilitysInfo> liabilitysInfos)
        {
            // Each call replaces the earlier binding, so the grid shows only the latest list
            // passed in.
            gcLiability.DataSource = liabilitysInfos;
        }

        /// <summary>
        /// 显示处理后返回的奖罚信息
        /// </summary>
        public void GetRewardPunishment(IList<LiabilitysInfo> liabilitysInfos)
        {
            // Results returned after processing are shown the same way as the first load.
            SetValues(liabilitysInfos);
        }
    }
}
