/*
 * Reads and saves the time-limit and waybill-type relation settings through the BasicSetting
 * endpoints. Each request is labelled with the 小件基础设置 menu and the Web module.
 */
using Midero.Cache;
using Midero.Entity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    public class LhExpEffectiveRelationsBll : BaseBll
    {
        public List<LhExpEffectiveRelations> GetRelations()
        {
            try
            {
                // Each call builds a fresh criterion scoped to the logged-in user's station. A
                // non-200 status or an exception yields an empty list.
                LhExpEffectiveRelations critertion = new LhExpEffectiveRelations();
                critertion.menuName = MenuNameType.小件基础设置.ToString();
                critertion.actionName = "查询时效和面单类型配置";
                critertion.moduleName = ModelType.Web.ToString(); ;
                critertion.createOrgCode = AuthManager.AuthUserInfo.StationId;
                ResultMap response = LHHttpHelper.SendJsonData(Address + "BasicSetting/Find", critertion);
                if (response.status == 200)
                {
                    List<LhExpEffectiveRelations> result = response.GetDefaultData<List<LhExpEffectiveRelations>>();
                    return result;
                }

                return new List<LhExpEffectiveRelations>();
            }
            catch (Exception e)
            {
                Logger.Write(e.Message);
                HandleException(e);
                return new List<LhExpEffectiveRelations>();
            }
        }

        public bool Update(LhExpEffectiveRelations model)
        {
            try
            {
                model.menuName = MenuNameType.小件基础设置.ToString();
                model.actionName = "保存参数";
                model.moduleName = ModelType.Web.ToString();
                ResultMap response = LHHttpHelper.SendJsonData(Address + "BasicSetting/Update", model);
                // The cached relations are cleared as soon as the request returns, whether or not
                // the status is 200; an exception from the send skips the clear.
                CacheBll.Instance.EffectiveRelationses.Clear();
                if (response.status == 200)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Logger.Write("保存参数出错：" + ex.Message);
                HandleException(ex);
                return false;
            }
        }
    }
}
