/*
 * Runs at client start-up to show login notices for the signed-in user. It reads everything
 * through WcfDataAccessHelper from the CRM database, using the login name and station ID from
 * AuthManager. Do works in three steps, and each step waits on a modal dialog. First, a staff
 * configuration form opens for stations that are neither HEAD nor MANAGE_AREA and have a COM_DEPT
 * row. Second, a start-up reminder form opens when reminder rows exist. Third, one notice form
 * opens for each assigned path that is due.
 */
using System;
using System.Collections.Generic;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using C5.Common;
using NORRAREL.SecurityCenter.Core;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.DataAccess;


namespace C5.CRM.Client.Notification
{
	public class InitLoginNoticeTask : InitTaskBase
	{
        public override void Do()
        {
            // The completion message below is still posted when a step throws, because the catch
            // handles the exception and returns control.
            OnMessage("初始化公告提醒");

            // The station type is tested first, so the COM_DEPT lookup only runs for stations
            // outside HEAD and MANAGE_AREA.
            try
            {
                //判断是否属于公司级
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD && AuthManager.AuthUserInfo.StationType != StationType.MANAGE_AREA
                    && FillLoginNoticeConfig())
                {
                    var frm = new FrmLoginNoticeStaffConfig();
                    // ShowDialog blocks, so the reminder and notice steps wait until this form
                    // closes.
                    frm.ShowDialog();
                }

                //启动提醒
                DataTable dt = FillRemindNotice();

                if (dt != null && dt.Rows.Count > 0)
                {
                    var frm = new FrmRemindNoticeConfig();
                    // The form receives the whole DataSet, whose table FillRemindNotice names
                    // SEC_LOGINNOTICE.
                    frm.dataSet = dt.DataSet;
                    frm.ShowDialog();
                }

                // Both tables are read once and then matched in the loop, so a user with three
                // assigned paths sees at most three forms, one after another.
                DataTable Dt_check = FindLoginNoticeStaff();
                DataTable loginNotice = FindAllLoginNotice();

                foreach (DataRow dr in Dt_check.Rows)
                {
                    // A DBNull path becomes an empty string here, and ShowNoticeForm returns early
                    // on an empty path.
                    DataTable result = FindThisLoginNotice(loginNotice, dr["LoginNoticePath"].ToString());
                    if (result != null && result.Rows.Count > 0)
                    {
                        ShowNoticeForm(result, dr["LoginNoticePath"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }

            OnMessage("初始化公告提醒完成");
        }

        private DataTable FindAllLoginNotice()
        {
            // Selects from Dual, so the result has one row: the database clock as LoginNowTime,
            // and one due path, or null, as LoginNoticePath. A path is due when it matches the
            // user's station or the branch-level path, fits a weekday, weekly, monthly, quarterly
            // or yearly schedule inside the begin/end dates and lies within the HH24:MI window. It
            // must also have no COM_Complaint row from this user today. For the quarterly kind,
            // May gives mod(5, 3) = 2, which is compared with LoginNoticeBeginedQuarter.
            string sql = @"SELECT to_char(SystemTime, 'yyyy-MM-dd HH24:mi') AS LoginNowTime, (SELECT * FROM (SELECT DISTINCT a.LoginNoticePath FROM SEC_LoginNotice a WHERE (a.StationID = :StationID OR a.LoginNoticePath = '分公司级') AND (a.LoginNoticeBeginedTime = '工作日' AND to_char(SystemTime, 'D') > 1 AND to_char(SystemTime, 'D') < 7 AND (to_char(SystemTime, 'yyyy-MM-dd') BETWEEN to_char(a.LoginNoticeBeginTime, 'yyyy-MM-dd') AND to_char(a.LoginNoticeEndTime, 'yyyy-MM-dd'))) OR ((EXISTS (SELECT b.LoginNoticeBeginedWeekDays FROM SEC_LoginNotice b WHERE b.LoginNoticeBeginedTime = '每周执行' AND ','||b.LoginNoticeBeginedWeekDays||',' LIKE '%,'||to_char(SystemTime, 'D')||',%' AND (to_char(SystemTime, 'yyyy-MM-dd') BETWEEN to_char(a.LoginNoticeBeginTime, 'yyyy-MM-dd') AND to_char(a.LoginNoticeEndTime, 'yyyy-MM-dd')))) OR (a.LoginNoticeBeginedTime = '每月执行' AND to_char(SystemTime, 'DD') = a.LoginNoticeBeginedDate AND (to_char(SystemTime, 'yyyy-MM-dd') BETWEEN to_char(a.LoginNoticeBeginTime, 'yyyy-MM-dd') AND to_char(a.LoginNoticeEndTime, 'yyyy-MM-dd'))) OR (a.LoginNoticeBeginedTime = '每季度执行' AND mod(to_char(SystemTime, 'MM'), 3) = a.LoginNoticeBeginedQuarter AND to_char(SystemTime, 'DD') = a.LoginNoticeBeginedQuarterDate AND (to_char(SystemTime, 'yyyy-MM-dd') BETWEEN to_char(a.LoginNoticeBeginTime, 'yyyy-MM-dd') AND to_char(a.LoginNoticeEndTime, 'yyyy-MM-dd'))) OR (a.LoginNoticeBeginedTime = '每年执行' AND to_char(SystemTime, 'MM') = a.LoginNoticeBeginedMonth AND to_char(SystemTime, 'DD') = a.LoginNoticeBeginedMonthDate AND (to_char(SystemTime, 'yyyy-MM-dd') BETWEEN to_char(a.LoginNoticeBeginTime, 'yyyy-MM-dd') AND to_char(a.LoginNoticeEndTime, 'yyyy-MM-dd')))) AND (to_char(SystemTime, 'HH24:MI' ) >= to_char(a.LoginNoticeBeginTime, 'HH24:MI') AND to_char(SystemTime, 'HH24:MI') <= to_char(a.LoginNoticeEndTime, 'HH24:MI')) 
            AND a.LoginNoticePath NOT IN (SELECT LoginNoticePath FROM COM_Complaint WHERE CreateUser = :LoginName AND (TO_CHAR(CreateDate, 'yyyy-MM-dd') = TO_CHAR(SYSDATE, 'yyyy-MM-dd')))) CONNECT BY ROWNUM <= 1) AS LoginNoticePath FROM Dual";

            List<ParameterInfo> sps = new List<ParameterInfo>
                                          {
                                              new ParameterInfo("LoginName", AuthManager.AuthUserInfo.LoginName),
                                              new ParameterInfo("StationID", AuthManager.AuthUserInfo.StationId)
                                          };

            DataSet ds = WcfDataAccessHelper.ExecuteDataset(sql, DataBaseName.CRM, null, sps);

            return ds.Tables[0];
        }

        private DataTable FindThisLoginNotice(DataTable loginNotice, string loginNoticePath)
        {
            DataView dv = new DataView(loginNotice);
            // Single quotes are doubled so that an apostrophe in a path keeps the RowFilter
            // literal valid; a null path becomes an empty literal.
            dv.RowFilter = "LoginNoticePath = '" + (loginNoticePath ?? string.Empty).Replace("'", "''") + "'";

            // Returns null rather than an empty table when nothing matches, and the caller checks
            // for that.
            if (dv.Count > 0)
                return dv.ToTable();
            else
                return null;
        }

        private DataTable FindLoginNoticeStaff()
        {
            string sql = "SELECT LoginNoticePath FROM COM_LoginNoticeStaff WHERE LoginName = :LoginName";

            List<ParameterInfo> sps = new List<ParameterInfo>
                                          {
                                              new ParameterInfo("LoginName", AuthManager.AuthUserInfo.LoginName)
                                          };

            DataSet ds = WcfDataAccessHelper.ExecuteDataset(sql, DataBaseName.CRM, null, sps);

            return ds.Tables[0];
        }

        //判断是否需要人员配置
        private bool FillLoginNoticeConfig()
        {
            string sql = "SELECT CODE FROM COM_DEPT WHERE ID = :ID";
            List<ParameterInfo> spc = new List<ParameterInfo>() 
            {
                new ParameterInfo("ID", AuthManager.AuthUserInfo.StationId)
            };

            // Only the presence of a row matters; the CODE value is never read.
            System.Data.DataSet ds = WcfDataAccessHelper.ExecuteDataset(sql, DataBaseName.CRM, new string[]{"Table"}, spc);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }


        //判断是否有需要启动的提醒
        private DataTable FillRemindNotice()
        {
            // Returns only rows with the start-up reminder path for this exact login name.
            string sql = "SELECT ComCode, ComName, LoginNoticepath, Flag, LoginNoticeContent, CreateUser, CreateDate, LastModifyUser, LastModifyDate FROM SEC_LOGINNOTICE WHERE LoginNoticepath = '启动提醒' AND LoginName = :LoginName";
            List<ParameterInfo> spc = new List<ParameterInfo>() 
            {
                new ParameterInfo("LoginName", AuthManager.AuthUserInfo.LoginName)
            };

            System.Data.DataSet ds = WcfDataAccessHelper.ExecuteDataset(sql, DataBaseName.CRM, new string[] { "SEC_LOGINNOTICE" }, spc);
            return ds.Tables[0];
        }


        private void ShowNoticeForm(DataTable dt, String sPath)
        {
            if (String.IsNullOrEmpty(sPath))
                return;

            // The type is loaded by reflection. The true argument allows a non-public constructor,
            // and the cast throws unless the type derives from FrmBaseNotice. Every path gets the
            // same form type, and only the rows passed in differ.
            FrmBaseNotice FrmTest = (FrmBaseNotice)Activator.CreateInstance(System.Threading.Thread.GetDomain().Load("C5.CRM.Client.Notification").GetType("C5.CRM.Client.Notification.FrmFines"), true);
            FrmTest.DtNotice = dt;
            // The form is shown modally with FrmMainBase as owner, so the loop in Do moves on only
            // after it closes.
            FrmTest.ShowDialog(FrmMainBase);
        }
	}
}
