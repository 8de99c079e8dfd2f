using System.Collections.Generic;

namespace C5.Framework.Service.SystemManager
{
    /// <summary>
    /// 数据层接口
    /// </summary>
    public interface ISystemManagerDao
    {   
        /// <summary>
        /// Inserts one login row; the object must already carry Id and ServiceTime.
        /// </summary>
        void SaveUserInfo(LoginUserInfo obj);
        /// <summary>
        /// 查询系统参数
        /// </summary>
        /// <returns></returns>
        IList<SystemParamInfo> FindSystemInfo();       
    }
}
