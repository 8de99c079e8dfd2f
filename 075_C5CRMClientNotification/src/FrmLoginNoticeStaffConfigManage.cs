/*
 * Lets a user view and edit per-user login notice settings in a grid. Load binds the user
 * autocomplete and the station, user and notice-type lookups from service data. Search builds a
 * query filtered by the chosen user, runs it through WcfDataAccessHelper against the CRM database,
 * keeps the result in dataSet and shows its first table. Save sends that same DataSet's pending
 * edits back through UpdateDataset. The autocomplete's Tag carries the selected user code: picking
 * a list item sets it, and typing clears it. Load must run before Search or Save, since it sets
 * the query text and table name they use.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.SecurityCenter.Core;
using C5.CRM.Client.Common;
using C5.Common;
using C5.Common.Client;
using C5.Mdm.Client.Service;

namespace C5.CRM.Client.Notification
{
    /// <summary>
    /// 登录提示（员工配置）
    /// </summary>
    [View("/Notification/FrmLoginNoticeStaffConfigManage")]
    public partial class FrmLoginNoticeStaffConfigManage : FrmBase
    {
        #region 数据访问

        /// <summary>
        /// 参数列表
        /// </summary>
        List<ParameterInfo> ParameterInfos;

        /// <summary>
        /// 查询语句
        /// </summary>
        private string SelectCommandString;

        /// <summary>
        /// 表名
        /// </summary>
        private string TableName;

        /// <summary>
        /// 数据集
        /// </summary>
        private DataSet ch;
        /// <summary>
        /// Holds the DataSet the grid is bound to. It is null until the first search, is replaced
        /// on each search, and is read by Save to find and send pending changes.
        /// </summary>
        public DataSet dataSet
        {
            get { return ch; }
            set
            {
                ch = value;
            }
        }

        #endregion

        #region 业务逻辑
 

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLoginNoticeStaffConfigManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">事件发生的主体</param>
        /// <param name="e">事件参数</param>
        private void FrmLoginNoticeStaffConfigManage_Load(object sender, EventArgs e)
        {
            // The query text and table name are set here, not in the constructor. Fill and
            // UpdateData read them, so both depend on Load having run first.
            SelectCommandString = "SELECT DLN.ID, DLN.USER_CODE,DLN.STATION_ID,DLN.IS_NOTICE,DLN.REMARK,CREATE_USER_NAME,CREATE_TIME FROM DIC_LOGIN_NOTICE_STAFF_CONFIG DLN ";
            TableName = "SM_LOGIN_NOTICE_STAFF_CONFIG";
            // Service calls are skipped when the form is hosted by the designer.
            if (!DesignMode)
            {
                try
                {
                    // The lookups are bound before any search so grid cells can show names for the
                    // stored codes. If one step throws, the remaining steps are skipped and the
                    // error goes to HandleUIException.
                    MdmAutoCompleteHelper.InitUserAutoComplete(atxtUserCode);
                    MdmGridLookUpEditHelper.InitStation(gcbbStation);
                    MdmGridLookUpEditHelper.InitUser(gcbbUser);
                    BindNoticeType();
                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                }

            }
        }


        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        protected void SetParameter(ref string sWhere)
        {
            // A new list is built on every call, so parameters from an earlier search do not pile
            // up. Fill passes this field to the query.
            ParameterInfos = new List<ParameterInfo>();
            // Starting with "WHERE 1=1" lets every later condition be appended with the same " AND
            // ..." form.
            sWhere = sWhere + "  WHERE 1=1 ";
            ParameterInfos.Add(new ParameterInfo("STATION_ID", AuthManager.AuthUserInfo.StationId));
            // Tag is non-null only after an item has been picked from the autocomplete list. For
            // example, picking a user with code U001 filters on USER_CODE = 'U001'. Text that was
            // typed but not picked leaves Tag null, so the search falls back to the current login
            // name.
            if (atxtUserCode.Tag != null)
            {
                sWhere = sWhere + " AND USER_CODE = :USER_CODE";
                ParameterInfos.Add(new ParameterInfo("USER_CODE", atxtUserCode.Tag));
            }
            else
            {
                //默认查询当前登录用户的数据
                sWhere = sWhere + " AND USER_CODE = :USER_CODE";
                ParameterInfos.Add(new ParameterInfo("USER_CODE", AuthManager.AuthUserInfo.LoginName));
            }

        }

        /// <summary>
        /// 绑定提示类型
        /// </summary>
        private void BindNoticeType()
        {

            DataTable dtSource = C5.CRM.Client.Common.CrmBaseDataFromService.FindLoginNoticeConfig();
            gcbbLoginNotice.DataSource = dtSource;
            // ID matches the FieldName of the notice-type column, so each row's ID is shown as its
            // NOTICE_NAME.
            gcbbLoginNotice.ValueMember = "ID";
            gcbbLoginNotice.DisplayMember = "NOTICE_NAME";
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public DataSet Fill()
        {
            string tmpSelectSql = SelectCommandString;
            string preWhev = "";
            SetParameter(ref preWhev);
            // The where clause is appended to the select text, and the query runs against the CRM
            // database. The result table is named after TableName.
            DataSet ds = WcfDataAccessHelper.ExecuteDataset(tmpSelectSql + preWhev, DataBaseName.CRM, new string[] { TableName }, ParameterInfos);
            ds = GetNotExistLoginNoticeData(ds, atxtUserCode.Tag == null ? null : atxtUserCode.Tag as string);
            return ds;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        private DataSet FillNotExistLoginNoticeData()
        {
            DataSet ds = null;
            ds = WcfDataAccessHelper.ExecuteDataset(SelectCommandString + " WHERE 1=0",
                new string[] { TableName
                }, 
                new List<ParameterInfo>());

            ds = GetNotExistLoginNoticeData(ds, atxtUserCode.EditValue.ToString());


            return ds;
        }

        #endregion
        #region 基本事件

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The result is kept in dataSet so that Save works on the same rows the grid
                // edits. Only the first table is shown.
                dataSet = this.Fill();
                gcLoginNoticeStaffConfig.DataSource = dataSet.Tables[0];               
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 获取新增的数据行
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        private DataSet GetNotExistLoginNoticeData(DataSet ds,string sUserCode)
        {
            List<ParameterInfo> ParameterInfos = new List<ParameterInfo>();
            string tmpSelectSql;
            tmpSelectSql = "INSERT INTO DIC_LOGIN_NOTICE_STAFF_CONFIG";
            tmpSelectSql += " (ID, USER_CODE, STATION_ID, IS_NOTICE, REMARK) ";
            tmpSelectSql += " SELECT DLN.ID,CU.USER_CODE,CU.STATION_ID,DLN.IS_NOTICE,DLN.REMARK ";
            tmpSelectSql += " FROM DIC_LOGIN_NOTICE DLN ";
            if (!string.IsNullOrEmpty(sUserCode))
            {
                tmpSelectSql += " CROSS JOIN CC_USER CU WHERE CU.USER_CODE =:USER_CODE";
                ParameterInfos.Add(new ParameterInfo("USER_CODE", sUserCode));
            }
            else
            {
                tmpSelectSql += " CROSS JOIN CC_USER CU WHERE CU.STATION_ID = :STATION_ID ";
                ParameterInfos.Add(new ParameterInfo("STATION_ID", AuthManager.AuthUserInfo.StationId));
            }

            tmpSelectSql += " AND NOT EXISTS ";
            tmpSelectSql += " (SELECT SLUNC.ID, SLUNC.USER_CODE, SLUNC.STATION_ID FROM DIC_LOGIN_NOTICE_STAFF_CONFIG SLUNC ";
            tmpSelectSql += " WHERE(SLUNC.ID = DLN.ID "; 
            tmpSelectSql += " AND SLUNC.USER_CODE = CU.USER_CODE "; 
            tmpSelectSql += " AND SLUNC.STATION_ID = CU.STATION_ID) )";

            return ds;
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// 保存方法
        /// </summary>
        /// <returns></returns>
        private int UpdateData()
        {          

            //设置数据适配器信息
            DataAdapterInfo dao = new DataAdapterInfo();
            // The adapter is described by the same select text that loaded the rows.
            dao.SelectSql = SelectCommandString;
            dao.Build = true;

            DatabaseAccessHelper dbAccessHelper = new DatabaseAccessHelper(); 
            //给常量列赋值
            dataSet = dbAccessHelper.GetConstantValue(dataSet);
            // The first table is renamed from its load-time name to DIC_LOGIN_NOTICE_STAFF_CONFIG
            // before it is passed to UpdateDataset.
            dataSet.Tables[0].TableName = "DIC_LOGIN_NOTICE_STAFF_CONFIG";
           return WcfDataAccessHelper.UpdateDataset( DataBaseName.CRM, dao, dataSet);

          
        }



        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender">事件发生的主体</param>
        /// <param name="e">事件参数</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving proceeds only when a search has loaded data and there are edits. A null
                // set and an unchanged set both show the notice message instead.
                if (dataSet != null && dataSet.HasChanges())
                {
                    // Changes are accepted only when the update reports more than zero rows. With
                    // zero, the rows stay marked as changed, and the next save sends them again.
                    if (UpdateData() > 0)
                    {
                        dataSet.AcceptChanges();
                    }
                }
                else
                {
                    CommonUI.ShowNoticeMessageBox("没有数据变更，无需保存");
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

        }

        #endregion

          #region atxtUserCode事件

        /// <summary>
        /// 项目被选中后做的处理
        /// </summary>
        /// <param name="obj"></param>
        private void atxtUserCode_ItemSelected(object obj)
        {
            // Only a DataRowView with NAME and CODE columns is handled; any other selection object
            // is ignored.
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                // The order of these steps matters. Setting Text raises TextChanged, which clears
                // Tag, so Tag must be assigned after Text or the selection would be lost. Triggers
                // are turned off while Text is set so the control does not react to its own
                // change.
                this.SetTriggersState(false);
                this.atxtUserCode.Text = dr["NAME"].ToString();
                this.atxtUserCode.Tag = dr["CODE"].ToString();
                this.SetTriggersState(true);
            }
        }

        /// <summary>
        /// 设置是否启用，要避免自动触发  自己设置
        /// </summary>
        /// <param name="state"></param>
        private void SetTriggersState(bool state)
        {
            this.atxtUserCode.TriggersEnabled = state;
        }

        /// <summary>
        /// atxtUserCode选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void atxtUserCode_TextChanged(object sender, EventArgs e)
        {
            // Any typing invalidates the previous pick. Until a list item is chosen again,
            // searches use the current login name.
            atxtUserCode.Tag = null;
        }


        #endregion
    }
}
