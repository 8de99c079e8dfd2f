/*
 * Loads one station's monthly operation rows for a chosen year into a grid. The constructor sets
 * the year picker to now and defines the grid columns. The form's Load event and the query button
 * both call GetAll, which fetches the rows for the logged-in user's station and rebinds the grid.
 * ListModel holds the rows currently shown and is replaced on each query. SubmitStatus gives the
 * numeric status codes of a month's record.
 */
using System;
using System.Collections.Generic;
using Midero.BLL;
using Midero.Client.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.Client.BusinessReport
{
    /// <summary>
    /// 营业部运营月度对比：列表数据、录入数据及限制
    /// </summary>
    public partial class FrmBusinessStationOperation
    {
        /// <summary>
        /// 金额、面积输入框的长度上限
        /// </summary>
        private const int FloateLength = 12;
        /// <summary>
        /// 上月数据可在本月几号（含）之前录入
        /// </summary>
        private int deadline = 10;
        private readonly LhBrSimpleBll Bll = new LhBrSimpleBll();
        private readonly BaseHelperNew baseHelperNew = new BaseHelperNew();
        /// <summary>
        /// 当前列表（按年）
        /// </summary>
        private List<LhBrSimple> ListModel = new List<LhBrSimple>();
        /// <summary>
        /// 正在录入的月份
        /// </summary>
        private LhBrSimple UpdateModel;

        public FrmBusinessStationOperation()
        {
            InitializeComponent();
            // Because the picker starts at now, the first load from the Load event lists the
            // current year.
            dtYearMonth.DateTime = DateTime.Now;
            // Columns bind by field name, so each name here must match a property of the
            // LhBrSimple rows bound in GetAll.
            BaseHelper.AddColumns(gvStation, "网点", "createOrgName", 150, 1);
            BaseHelper.AddColumns(gvStation, "年份", "year", 70, 2);
            BaseHelper.AddColumns(gvStation, "月份", "month", 70, 3);
            BaseHelper.AddColumns(gvStation, "状态", "statusName", 90, 4);
            BaseHelper.AddColumns(gvStation, "提交人", "commitUserName", 100, 5);
            SetTextMark();
        }

        private void FrmBusinessStationOperation_Load(object sender, EventArgs e)
        {
            GetAll();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetAll();
        }

        /// <summary>
        /// 查询本网点所选年份各月的运营数据
        /// </summary>
        private void GetAll()
        {
            // Only the year is taken from the picker, so picking any month of a year lists that
            // whole year. The station comes from the logged-in user, never from the form.
            var critertion = new LhBrCritertion { createOrgCode = AuthManager.AuthUserInfo.StationId, year = dtYearMonth.DateTime.Year };
            string message;
            var response = Bll.GetAllList(critertion, out message);
            // The message does not stop the method; the grid is still rebound from whatever the
            // response holds.
            if (!string.IsNullOrEmpty(message))
                CommonUI.ShowNoticeMessageBox(message);
            // A null response or null objLst becomes an empty list, so the grid is cleared rather
            // than keeping the previous year's rows. ListModel is never left null.
            ListModel = response != null && response.objLst != null ? response.objLst : new List<LhBrSimple>();
            gcStation.DataSource = ListModel;
            gvStation.RefreshData();
        }
    }

    /// <summary>
    /// 营业部运营数据的枚举
    /// </summary>
    public static class Enums
    {
        /// <summary>
        /// 上报状态（与 LhBrSimple.status 一致）
        /// </summary>
        public enum SubmitStatus
        {
            未添加 = 0,
            审核中 = 1,
            已审核 = 2,
            结束 = 3
        }
    }
}
