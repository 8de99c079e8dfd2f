using C5.CRM.Service.Contract.Model;
using System.Collections.Generic;

namespace C5.CRM.Service.BasicData
{
    /// <summary>
    /// 系统配置参数管理接口
    /// </summary>
    public interface ISystemParamsDao
    {
        /// <summary>
        /// 新增系统配置参数
        /// </summary>
        /// <param name="obj"></param>
        void InsertSystemParam(SystemParamsCriterion obj);

        /// <summary>
        /// 根据PARAMS_CODE删除系统配置参数
        /// </summary>
        /// <param name="obj"></param>
        void DeleteSystemParam(string obj);

        /// <summary>
        /// 根据PARAMS_CODE跟新系统配置参数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int UpdateSystemParam(SystemParamsCriterion obj);

        /// <summary>
        /// 更新参数配置值
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int UpdateValueParam(SystemParamsCriterion obj);

        /// <summary>
        /// 根据编码ID查询数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int SelectSystemParamId(SystemParamsCriterion obj);

        /// <summary>
        /// 根据PARAMS_CODE查询系统配置参数
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<SystemParamsInfo> SelectSystemParam(SystemParamsCriterion obj);
    }
}
