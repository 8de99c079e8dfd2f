/*
 * Steps for the login form's task list: clearing registered views, signing in to the security
 * center, loading menus and preparing the local database. Each step reports progress through
 * OnMessage and calls OnStop to end the login with a reason. A successful sign-in also starts
 * CoreTime with the server's time.
 */
using System;
using System.Configuration;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 容器初始化：视图在打开时按 [View] 路由从程序集中查找（见 FrmMainBase.InitViewInfo），这里只清空已登记的视图
    /// </summary>
    public class InitSpringTask : InitTaskBase
    {
        public override void Do()
        {
            OnMessage("正在初始化视图容器...");
            // Only clears views already registered in FrmMainBase; nothing is loaded here.
            FrmMainBase.ClearViewInfo();
        }
    }

    /// <summary>
    /// 登录安全中心
    /// </summary>
    public class LoginTask : InitTaskBase
    {
        private readonly Func<string[]> getLoginInfo;

        /// <param name="getLoginInfo">返回 { 用户名, 密码, 网点编码 }</param>
        public LoginTask(Func<string[]> getLoginInfo)
        {
            this.getLoginInfo = getLoginInfo;
        }

        public override void Do()
        {
            // The delegate is called when the task runs, not when it is built, so it reads the
            // values entered at that moment. It must return at least two items; a missing third
            // item passes a null station code.
            string[] info = getLoginInfo();
            OnMessage("正在登录...");
            AuthResult result;
            try
            {
                result = AuthManager.Login(info[0], info[1], info.Length > 2 ? info[2] : null);
            }
            catch (Exception ex)
            {
                // Connection and call errors become a stop with the exception message, so the
                // login ends with an error box instead of the error being logged while the login
                // carries on.
                OnStop("无法连接安全中心：" + ex.Message);
                return;
            }
            if (result == null || !result.Success)
            {
                OnStop(result == null ? "登录失败" : result.Message);
                return;
            }
            // The clock starts only after a successful login, using the ServerTime from the
            // result.
            CoreTime.Start(result.ServerTime);
            OnMessage("登录成功");
        }
    }

    /// <summary>
    /// 加载用户菜单和功能权限
    /// </summary>
    public class InitMenuTask : InitTaskBase
    {
        public override void Do()
        {
            OnMessage("正在加载菜单...");
            AuthResult result = AuthManager.LoadMenus();
            if (result == null || !result.Success)
            {
                // A null result gives the message prefix with nothing after it.
                OnStop("加载菜单失败：" + (result == null ? "" : result.Message));
                return;
            }
            OnMessage("加载菜单成功");
        }
    }

    /// <summary>
    /// 本地数据库初始化：appSettings DataBaseManager 指定 IDataBaseManager 的实现类型
    /// </summary>
    public class InitDataBaseTask : InitTaskBase
    {
        public override void Do()
        {
            string typeName = ConfigurationManager.AppSettings["DataBaseManager"];
            if (string.IsNullOrEmpty(typeName))
            {
                // A missing setting is not an error: the task reports it and the login continues.
                OnMessage("未配置本地数据库");
                return;
            }
            OnMessage("同步本地数据库...");
            // With throwOnError set to true, Type.GetType throws if the name cannot be resolved.
            // The type needs a public parameterless constructor and must implement
            // IDataBaseManager. These exceptions are not caught here; FrmStationLoginBase.RunTasks
            // logs them and keeps going.
            IDataBaseManager manager = (IDataBaseManager)Activator.CreateInstance(Type.GetType(typeName, true));
            manager.CreateDataBaseTask();
            OnMessage("同步本地数据库成功");
        }
    }

    /// <summary>
    /// 本地数据库管理
    /// </summary>
    public interface IDataBaseManager
    {
        /// <summary>
        /// 创建（升级）本地数据库
        /// </summary>
        bool CreateDataBase();

        /// <summary>
        /// 登录时创建（升级）本地数据库
        /// </summary>
        void CreateDataBaseTask();
    }
}
