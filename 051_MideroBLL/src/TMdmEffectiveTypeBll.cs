/*
 * Downloads the list of effective types from the MideroService2 download endpoint in a single
 * request, with no paging.
 */
using Midero.Cache;
using Midero.Entity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;



namespace Midero.BLL
{
    /// <summary>
    /// 模块名称：时效类型基础信息
    /// 创建时间：2017-04-21
    /// 版本：V1.0
    /// </summary>
    public class TMdmEffectiveTypeBll : BaseBll
    {
        #region magcic code

        /// <summary>
        /// Resolved once per instance through a separate BaseBll.
        /// </summary>
        private string otherAddress = new BaseBll().GetServiceAddress("MideroService2");

        #endregion
        public List<TMdmEffectiveType> GetTMdmEffectiveType()
        {
            try
            {
                BaseRequestModel model = new BaseRequestModel();
                model.menuName = MenuNameType.基础数据.ToString();
                model.actionName = "时效数据下载";
                model.moduleName = ModelType.数据下载.ToString();
                ResultMap resultMap = LHHttpHelper.SendJsonData(otherAddress + "download/get/effective", model);
                // A non-200 status, a null body and an exception all end as an empty list, so
                // callers never receive null from this method.
                if(resultMap.status != 200) return new List<TMdmEffectiveType>();
                var list = resultMap.GetDefaultData<List<TMdmEffectiveType>>();
                if (list == null) return new List<TMdmEffectiveType>();
                return list;

            }
            catch (Exception ex)
            {
                HandleException(ex);
                return new List<TMdmEffectiveType>();
            }
        }
    }
}
