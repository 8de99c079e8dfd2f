/*
 * Serves two WCF operations. GetServiceSystemParms stamps the caller's login record with the
 * server time and a new GUID and saves it, then returns every parameter row plus an added
 * ServiceTime entry; GetServiceDateTime returns only that formatted time. The DAO is created in
 * the constructor and shared by both steps.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Wcf;

namespace C5.Framework.Service.SystemManager

{
    public class SystemManagerService : ISystemManagerService
    {
 
        #region constructor

        public SystemManagerService()
        {
            // Resolved through the factory by interface and concrete type, once per service
            // instance.
            this.UserLoginManagerDao = DaoObjectFactory.Instance.CreateDao<ISystemManagerDao, SystemManagerDao>();
        }

        #endregion

        #region properties

        /// <summary>
        /// 获取或设置Dao接口实例
        /// </summary>
        protected ISystemManagerDao UserLoginManagerDao { get; set; }

        #endregion

        #region ISystemManagerService 成员
       
        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <returns></returns>
        public IList<SystemParamInfo> GetServiceSystemParms(LoginUserInfo obj)
        {
            IList<SystemParamInfo> list;
            try
            {
                // A null obj throws here inside the try, so it is only logged and the parameter
                // read still runs.
                obj.ServiceTime = DateTime.Now;
                obj.Id = Guid.NewGuid().ToString();
                this.UserLoginManagerDao.SaveUserInfo(obj);
            }
            catch (Exception ex)
            {
                // Any save failure is swallowed after logging; recording the login never blocks
                // returning parameters.
                Logger.Write("GetServiceSystemParms SaveUserInfo Error:" + ex.ToString());
            }
            // Outside the try, so query errors reach the WCF caller.
            list = this.UserLoginManagerDao.FindSystemInfo();
            // Read from the clock again, so it can differ slightly from the saved ServiceTime.
            SystemParamInfo item = new SystemParamInfo { Key = "ServiceTime", Value = UtilityHelper.FormatTime(System.DateTime.Now), Remark = "服务器时间" };
            list.Add(item);
            return list;
        }

        /// <summary>
        /// 获取系统时间
        /// </summary>
        /// <returns></returns>
        public string GetServiceDateTime()
        {
            return UtilityHelper.FormatTime(System.DateTime.Now);          
        }

        #endregion
    }
}
