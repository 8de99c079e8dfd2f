/*
 * Shows the current login user's notice settings in a grid and saves them to the CRM database. On
 * load, the notice-type lookup and the user lookup are bound first. If no data set was supplied,
 * enabled settings are queried and then padded with one new row for each enabled notice type the
 * user has not configured yet. The save button writes pending changes through the data-access
 * helper and always closes the form.
 */
using C5.Common.Client;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using NORRAREL.Framework.Client.DataAccess;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using C5.CRM.Client.Common;
using System.Windows.Forms;
using C5.Common;
using C5.CRM.Client.Resource;
using static NORRAREL.SecurityCenter.Core.AuthManager;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.Net;
using C5.CRM.Service.Contract;

namespace C5.CRM.Client.Notification
{
    [NORRAREL.Framework.Client.CoreManager.View("/Notification/FrmLoginNoticeStaffConfig")]
    public partial class FrmLoginNoticeStaffConfig : NORRAREL.Framework.Client.CoreManager.FrmBase
    {
        private List<ParameterInfo> ParameterInfos;
        private string SelectCommandString;

        private string TableName;

        private System.Data.DataSet cg;


        public FrmLoginNoticeStaffConfig()
        {
            InitializeComponent();
        }

        public DataSet dataSet
        {
            get { return cg; }
            set { cg = value; }
        }

        /// <summary>
        /// The query string and table name are set before the design-mode check, because the
        /// data-loading helpers below read them.
        /// </summary>
        private void FrmLoginNoticeStaffConfig_Load(object sender, EventArgs e)
        {
            SelectCommandString = LoginNoticeStaffConfigDataController.FindLoginNoticeQueryString;
            TableName = RepairedCodeDataControler.ClassName;
            if (!DesignMode)
            {
                try
                {
                    BindNoticeType();
                    MdmGridLookUpEditHelper.InitUser(gcbbUser);
                    // Data is only fetched when nothing was assigned to the dataSet property
                    // before the form loads, so a caller can preload the grid's data.
                    if (dataSet==null)
                    {
                        dataSet = FillNotExistLoginNoticeData();
                    }
                    gcLoginNoticeStaffConfig.DataSource = dataSet.Tables[0];
                }
                catch (Exception ex)
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// Replaces any incoming sWhere instead of appending to it, and starts a new parameter list
        /// each call. The :NoticeStaff placeholder is bound to the current login name.
        /// </summary>
        protected void SetParameter(ref string sWhere)
        {
            ParameterInfos = new List<ParameterInfo>();
            sWhere = @" where noticestaff = :NoticeStaff";
            sWhere = sWhere + " order by createtime desc";
            ParameterInfos.Add(new ParameterInfo("NoticeStaff", AuthUserInfo.LoginName));
        }

        private void BindNoticeType()
        {
            DataTable dt = CrmBaseDataFromService.FindLoginNoticeConfig();
            gcbbLoginNotice.DataSource = dt;
            // These replace the designer's ValueMember and DisplayMember, so the lookup maps
            // stored IDs to REMARK text.
            gcbbLoginNotice.ValueMember = "ID";
            gcbbLoginNotice.DisplayMember = "REMARK";
            this.gcbbLoginNotice.Columns.Add(new LookUpColumnInfo("REMARK", "登录通知"));
        }

        /// <summary>
        /// 查找未配置的登入通知信息
        /// </summary>
        /// <returns></returns>
        private DataSet FillNotExistLoginNoticeData()
        {
            // The appended And clause only forms valid SQL if the query string already ends inside
            // a WHERE clause.
            string sql = SelectCommandString 
                +" And NVL(IS_ENABLE,0) = 0 ";      //有效
            var ds = WcfDataAccessHelper.ExecuteDataset(sql, DataBaseName.CRM, new string[] { TableName }, new List<ParameterInfo>());
            ds = GetNotExistLoginNoticeData(ds);
            return ds;
        }

        /// <summary>
        /// 获取可配置的数据集
        /// </summary>
        /// <param name="ds">原始数据集：已经存在的配置</param>
        /// <returns></returns>
        private DataSet GetNotExistLoginNoticeData(DataSet ds)
        {
            // The subquery excludes types this user already has a row for. For example, if enabled
            // types 1, 2 and 3 exist and the user has 2, only 1 and 3 come back.
            string sql = @"select ID,REMARK from LOGINNOTICECONFIG where " +
                         "  IS_ENABLE = 0 " +             //有效
                         " and " +
                         "  ID not in " +
                           "(select LOGINNOTICE_ID from LoginNoticeStaffConfig where NoticeStaff = :NoticeStaff) " +
                         " ORDER BY ID ";
            List<ParameterInfo> list = new List<ParameterInfo>() { new ParameterInfo("NoticeStaff", AuthUserInfo.LoginName) };
            DataSet notExistDs = WcfDataAccessHelper.ExecuteDataset(sql, DataBaseName.CRM, new string[] { RepairedCodeDataControler.ClassName }, list);
            // Each new row has Added state, so HasChanges reports true and saving inserts it even
            // if the user edits nothing.
            foreach (DataRow item in notExistDs.Tables[0].Rows)
            {
                var dr = ds.Tables[0].NewRow();
                dr["ID"] = Guid.NewGuid().ToString();
                dr["LoginNotice_ID"] = item["ID"];
                dr["NoticeStaff"] = AuthUserInfo.LoginName;
                dr["WorkSite_Code"] = AuthUserInfo.StationId;
                // 0 is the value the grid's check editor treats as checked, so new rows appear
                // ticked.
                dr["IS_NOTICE"] = "0";
                ds.Tables[0].Rows.Add(dr);
            }
            return ds;
        }

        /// <summary>
        /// 更新登录通知人员配置数据
        /// </summary>
        /// <returns></returns>
        private int UpdateData()
        {
            var d = new DataAdapterInfo();
            d.SelectSql = SelectCommandString;
            d.Build = true;
            var helper = new DatabaseAccessHelper();
            // The data set is replaced by the helper's result before saving, so later code works
            // on the returned instance.
            dataSet = helper.GetConstantValue(dataSet);
            // The table was loaded under another class name, so it is renamed to the one the
            // update call expects.
            dataSet.Tables[0].TableName = LoginNoticeStaffConfigDataController.ClassName;
            return WcfDataAccessHelper.UpdateDataset(DataBaseName.CRM, d, dataSet);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataSet.HasChanges())
                {
                    if (UpdateData() > 0)
                    {
                        // Changes are accepted only when at least one row was written. If nothing
                        // was written, they stay pending.
                        dataSet.AcceptChanges();
                    }
                }
                else
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowNoticeMessageBox("没有任何数据被修改！");
                }
            }
            catch (System.Exception ex)
            {
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
            // Runs after success, after the no-changes message and after a handled exception
            // alike.
            this.Close();
        }
    }
}
