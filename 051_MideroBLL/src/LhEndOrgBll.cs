/*
 * Sends end-group member relations (LhEndOrg records) to a remote service as JSON over HTTP, and
 * reads them back. The two write methods serialize the whole list into a BaseRequestModel, add
 * menu, action and module names, and post it to Address plus a route. Any status other than 200
 * counts as failure, and the server message goes into error. The query sends one LhEndOrg as
 * criteria and unwraps a paged response. Each method catches exceptions, logs them, passes them to
 * HandleException and returns a failure value instead of throwing.
 */
using System;
using System.Collections.Generic;
using Midero.Entity;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json;

namespace Midero.BLL
{
    public class LhEndOrgBll : BaseBll
    {
        /// <summary>
        /// 更新目的组组员关系
        /// </summary>
        /// <returns></returns>
        public bool UpdateGroupRelation(List<LhEndOrg> list,ref string error)
        {
            // error is cleared first, so a reused variable shows only this call's message. It
            // stays empty on success and also when an exception is caught.
            error = "";
            try
            {
                // The list travels as a JSON string inside defaultString, not as the request body
                // itself.
                string requestJson = JsonConvert.SerializeObject(list);
                BaseRequestModel requestModel = new BaseRequestModel();
                requestModel.defaultString = requestJson;
                requestModel.menuName = MenuNameType.计费基础数据.ToString();
                requestModel.actionName = "新增目的组组员关系";
                requestModel.moduleName = ModelType.FeeEntityData.ToString(); ;

                var response = LHHttpHelper.SendJsonData(Address + "FeeEndGroup/UpdateGroupRelation", requestModel);

                // A non-200 status is a server refusal and carries its message. A false return
                // with an empty error means the exception path was taken instead.
                if (response.status != 200)
                {
                    error = response.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("新增目的组组员关系出错：" + ex.Message);

                HandleException(ex);

                return false;
            }
        }
        /// <summary>
        /// 删除目的组组员关系
        /// </summary>
        /// <returns></returns>
        public bool DeleteGroupRelation(List<LhEndOrg> list,ref string error)
        {
            // As in the update method, error stays empty unless the server returns a non-200
            // status.
            error = "";
            try
            {
                string requestJson = JsonConvert.SerializeObject(list);
                BaseRequestModel requestModel = new BaseRequestModel();
                requestModel.defaultString = requestJson;
                requestModel.menuName = MenuNameType.计费基础数据.ToString();
                requestModel.actionName = "删除目的组组员关系";
                requestModel.moduleName = ModelType.FeeEntityData.ToString(); ;

                var response = LHHttpHelper.SendJsonData(Address + "FeeEndGroup/DeleteGroupRelation", requestModel);

                if (response.status != 200)
                {
                    error = response.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.Write("删除目的组组员关系出错：" + ex.Message);

                HandleException(ex);

                return false;
            }
        }
        /// <summary>
        /// 查询分部的目的组组员关系
        /// </summary>
        /// <returns></returns>
        public List<LhEndOrg> GetSubRelation(string stationCode, LhFeeFormula lhFeeFormula)
        {
            try
            {
                LhEndOrg model = new LhEndOrg();

                // lhFeeFormula must not be null. Its endGroupCode and the given stationCode are
                // sent as groupCode and createOrgCode.
                model.groupCode = lhFeeFormula.endGroupCode;
                model.createOrgCode = stationCode;
                model.menuName = MenuNameType.计费基础数据.ToString();
                model.actionName = "查询分部目的组组员关系";
                model.moduleName = ModelType.FeeEntityData.ToString();

                var response = LHHttpHelper.SendJsonData(Address + "FeeEndGroup/GetGroupRelation", model);

                // A non-200 status yields null, but an exception yields an empty list, so callers
                // must handle both.
                if (response.status != 200)
                    return null;

                // If GetDefaultData gives null, reading objLst throws inside the try, and the
                // method ends in the catch with an empty list.
                var result = response.GetDefaultData<BasePageResponse<LhEndOrg>>();



                return result.objLst;
            }
            catch (Exception ex)
            {
                Logger.Write("查询分部目的组组员关系：" + ex.Message);

                HandleException(ex);

                return new List<LhEndOrg>();
            }
        }
    }
}
