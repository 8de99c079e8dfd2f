/*
 * Backs an editable grid of notice limit configuration rows on top of the FrmSimpleDataBase base
 * form. The constructor hands the grid and view to the base class. Load sets the stored procedure,
 * table name and lookup editors, and it must run before a search. SetParameter adds the notice
 * type filter, CheckRowData validates a changed row, and Update turns the first changed row into
 * an insert that is sent through WcfDataAccessHelper.
 */
using System;
using System.Collections.Generic;
using C5.Common;
using C5.CRM.Common;
using NORRAREL.Framework.Client.CoreManager;


namespace C5.CRM.Client.Notification {
    using System.Data;
    
    using C5.CRM.Client.Common;
    using NORRAREL.Framework.Client.DataAccess;



    [View("/Notification/FrmNoticeLimitConfig")]
    public partial class FrmNoticeLimitConfig : C5.CRM.Client.Common.FrmSimpleDataBase {
        /// <summary>
        /// One static helper is shared by every instance and turns insert parameter lists into
        /// arrays for DataAdapterInfo.
        /// </summary>
        private static readonly ParameterInfoHelper ParamHelper = new ParameterInfoHelper();
        /// <summary>
        /// 构造
        /// </summary>
        public FrmNoticeLimitConfig() {
            InitializeComponent();
            // These assignments must follow InitializeComponent, because the designer fields are
            // null until it runs.
            GridControl = gcNoticelimitConfig;
            GridView = gridView1;
        }

        protected new bool DesignMode {
            // This hides the inherited DesignMode and always returns false, so the setup block in
            // Load always runs.
            get { return false; }
        }

        private void FrmNoticeLimitConfig_Load(object sender, EventArgs e) {
            if (!DesignMode) {
                this.SelectCommandString = @"[Sys_Sel_ComplaintctNoticelimitConfig]";
                this.DefalutAddColumn = "NoticeType";
                this.DefalutEditColumn = "NoticeType";
                this.TableName = "NoticelimitConfig";

                // The grid shows rows through bindingSource1 rather than binding to a table
                // directly.
                this.gcNoticelimitConfig.DataSource = this.bindingSource1;

                CrmServiceComboBoxHelper.InitNoticeType(cbbNoticeType,true);

                CrmServiceComboBoxHelper.InitNoticeType(gcbbNoticeType);
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplaintType, typeof(C5.CRM.Common.ComplaintType));
                C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(gcbbComplatintLevel, typeof(ComplatintLevel));


            }
        }
        /// <summary>
        /// 重写查询语句
        /// </summary>
        /// <param name="sWhere"></param>
        protected override void SetParameter(ref string sWhere)
        {
            //初始化查询条件集合
            this.ParameterInfos = new List<ParameterInfo>();

            // When the combo holds ComboAllKey, no clause is added and every notice type is
            // returned. Picking a type appends " and nl.NoticeType = @NoticeType " along with its
            // parameter.
            if (cbbNoticeType.EditValue.ToString() != ComboCommonValue.ComboAllKey.ToString())
            {
                sWhere = sWhere + " and nl.NoticeType = @NoticeType ";
                this.ParameterInfos.Add(new ParameterInfo("NoticeType", this.cbbNoticeType.EditValue.ToString()));
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="dataset"></param>
        /// <param name="sTableName"></param>
        /// <param name="sSeq"></param>
        /// <returns></returns>
        protected override int Update(DataSet dataset, string sTableName, string sSeq)
        {
            //新增时对"常量"列进行主化
            var dbHelper = new C5.Common.Client.DatabaseAccessHelper();
            // The dataset is replaced by the one GetConstantValue returns, and the later steps use
            // that replacement.
            dataset = dbHelper.GetConstantValue(dataset);

            // The insert SQL is built only from row 0 of table 0, with NoticeConfigId passed by
            // name as the key column.
            var result = dbHelper.GetInsertNoValue(dataset.Tables[0].Rows[0], sTableName, sSeq,
                "NoticeConfigId");

            var selectSql = @"Select * from NoticelimitConfig"; ;
            var dataAdapterInfo = new DataAdapterInfo
            {
                Build = true,
                SelectSql = selectSql,
                InsertSql = result.SqlString,
                InsertParameters = ParamHelper.ToParameterArray(result.ParameterList)
            };
            // The table is renamed so that it matches the table named in selectSql.
            dataset.Tables[0].TableName = "NoticelimitConfig";

            IList<string> keys = new List<string> { "NoticeConfigId" };
            // NoticeConfigId is the only key column handed to GetCheck.
            dataAdapterInfo.CheckInfos = GetCheck(dataset, keys, selectSql);

            return WcfDataAccessHelper.UpdateDataset(C5.Common.DataBaseName.CRM, dataAdapterInfo, dataset);
        }
        /// <summary>
        /// 重写更新前的数据验证
        /// </summary>
        /// <param name="dsChange"></param>
        /// <returns></returns>
        protected override string CheckRowData(DataSet dsChange)
        {
            var sErrorMsg = "";
            var sFieldName = "";
            var row = dsChange.Tables[0].Rows[0];

            // Deleted rows skip validation, since reading a column of a deleted DataRow throws an
            // exception in ADO.NET.
            if (row.RowState == DataRowState.Deleted)
            {
                return sErrorMsg;
            }

            string sFailureReason = string.Empty;

            if (!ValidationHelper.ValidateString(row["NoticeConfigName"].ToString(), 50, ref sFailureReason))
            {
                // Later failures append "" once sFieldName is set, so it keeps only the first
                // failing column.
                sFieldName += string.IsNullOrEmpty(sFieldName) ? "NoticeConfigName" : "";
                sErrorMsg += "【用户提醒次数配置名称】" + sFailureReason + Environment.NewLine;
            }
            if (!ValidationHelper.ValidateStringCanSpecial(row["NoticeType"].ToString(), 100, ref sFailureReason))
            {
                sFieldName += string.IsNullOrEmpty(sFieldName) ? "NoticeType" : "";
                sErrorMsg += "【提醒类型】" + sFailureReason + Environment.NewLine;
            }
            if (!ValidationHelper.ValidateString(row["ComplaintLevel"].ToString(), 20, ref sFailureReason))
            {
                sFieldName += string.IsNullOrEmpty(sFieldName) ? "ComplaintLevel" : "";
                sErrorMsg += "【投诉提醒级别】" + sFailureReason + Environment.NewLine;
            }
            // An empty or "0" Time is rejected, so 0 fails while 15 passes.
            if (row["Time"].ToString() == "" || row["Time"].ToString() == "0") {
                sFieldName += string.IsNullOrEmpty(sFieldName) ? "Time" : "";
                sErrorMsg += "【未处理时效(单位:分钟)】显示格式不正确" + Environment.NewLine;
            }
            // Focus moves to the first failing column and its editor opens, and this runs whether
            // or not any check failed.
            this.gridView1.FocusedColumn = this.gridView1.Columns[sFieldName];
            this.gridView1.ShowEditor();
            return sErrorMsg;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // This restores ComboAllKey, which SetParameter treats as no filter.
            this.cbbNoticeType.EditValue = ComboCommonValue.ComboAllKey;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindData();
        }
    }
}
