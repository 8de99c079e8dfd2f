/*
 * Startup task that downloads organization data and then menu-jump settings, each in its own try
 * block, so a failure in one is logged and the other still runs. The completion message appears
 * even after such failures. The outer handler only catches errors raised outside those blocks and
 * reports them through CommonUI.
 */
using C5.Mdm.Client.Service.Dao;
using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
using System;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace C5.Mdm.Client.Service
{
    public class InitMdmBasicDataTask : InitTaskBase
    {
        public override void Do()
        {
            OnMessage("初始化基础数据，请稍后...");
            try
            {
                try
                {
                    OrganizationDao organizationDao = new OrganizationDao();
                    organizationDao.NewFindOrgNoEncrypt();
                }
                catch (Exception ex)
                {
                    Logger.Write("下载组织机构信息失败：" + ex);
                }
                try
                {
                    OrganizationDao organizationDao = new OrganizationDao();
                    organizationDao.FindMenuSettingsInfo();
                }
                catch (Exception ex)
                {
                    Logger.Write("下载菜单跳转信息失败：" + ex);
                }


                 
                OnMessage("初始化基础数据完成");
            }
            catch (Exception exp)
            {
                CommonUI.HandleUIException(exp);
                OnMessage("初始化基础数据发生了错误");
            }
        }
    }
}
