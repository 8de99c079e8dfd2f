/*
 * Clears the local MDM_VERSION rows for three basic data types on the first start, guarded by the
 * DownBasicIsFirst control setting. When SystemData reports a DownBasicOrderKind above 1, the flag
 * is first reset to 0 so the clearing runs again. After the deletes, the flag is incremented and
 * stored, so later starts return early with a message.
 */
using System;
using System.Collections.Generic;
using C5.Common.Client;
using Client.Service.Contract;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace VELBEVEX.Mdm.Client.Service
{
    /// <summary>
    ///  插入本地  MDM_VERSION 同步基础资料表（最高版本）
    /// </summary>
    public class SynchBasicTask : InitTaskBase
    {
        private readonly VersionDao _versionDao;

        /**
         * 1 为第一此同步  保留第一次装包的基础资料版本：第一次同步初始值删除了。第二次及以后版本号不变；
         */
 
        public SynchBasicTask()
        {
            _versionDao = new VersionDao();
        }

        public override void Do()
        {
            // 2次启动时同步基础资料
            if (SystemData.GetIntValue("DownBasicOrderKind",0) > 1) SystemControlSettings.Instance().SetValue("DownBasicIsFirst", 0);
		    // 当第一次下载后进行第二次下载时同步基础资料
		    int first = SystemControlSettings.Instance().GetInt("DownBasicIsFirst");
            // Any flag value of 1 or more skips the deletes entirely.
            if (first >= 1)
            {
                OnMessage("非第一次开市任务：插入本地 MDM_VERSION 同步基础资料表（最高版本）");
                return;
            }
            OnMessage("开市任务：插入本地 MDM_VERSION 同步基础资料表（最高版本）");
            try
            {
                //---基础1027，机构1020，城市1031
                var dList = new List<MdmVersionInfo>();
                //基础1027
                dList.Add(new MdmVersionInfo() {BasicDataType = BasicDataType.Data_1027.ToString(),StationCode = AuthManager.AuthUserInfo.StationId});
                //机构1020
                dList.Add(new MdmVersionInfo() {BasicDataType = BasicDataType.Data_1020.ToString(),StationCode = AuthManager.AuthUserInfo.StationId});
                //城市1031
                dList.Add(new MdmVersionInfo() {BasicDataType = BasicDataType.Data_1031.ToString(),StationCode = AuthManager.AuthUserInfo.StationId});

                // Each entry pairs one BasicDataType (1027, 1020 or 1031) with the logged-in
                // user's StationId and is passed to VersionDao.Delete.
                foreach (MdmVersionInfo info in dList)
                {
                   _versionDao.Delete(info);
                }

                // The flag is written only after all three deletes succeed. If one throws, the
                // flag stays unchanged and the next start runs the deletes again.
                first = first + 1;
                //是否是第一次下载标识
                SystemControlSettings.Instance().SetValue("DownBasicIsFirst", first);

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
