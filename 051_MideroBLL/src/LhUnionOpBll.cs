/*
 * Handles station binding, organisation relations, regions and the 310 fill for the client.
 * Binding and fill calls go to the MideroService address held in the field. Binding save and
 * delete wrap the payload as JSON text in BaseRequestModel.defaultString. Organisation relation
 * and region calls send their entity directly to the OrgreService address. Every HTTP method
 * reports a null ResultMap as a timeout message and a non-200 status as the server message through
 * error, and none of them catch exceptions. GetLhListMatchingName fills display names from the
 * organisation cache and loads the cache through LhStationInfoBll when it is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using Newtonsoft.Json;
using NORRAREL.SecurityCenter.Core;
using Midero.Cache;

namespace Midero.BLL
{
    /// <summary>
    /// LH关联网点 业务逻辑层
    /// </summary>
    public class LhUnionOpBll : BaseBll
    {
        /// <summary>
        /// Every instance builds a second BaseBll only to resolve the MideroService address, so
        /// calls through this field use that service rather than whatever the base class Address
        /// holds.
        /// </summary>
        private String address = new BaseBll().GetServiceAddress("MideroService");

        #region 绑定/解绑
        /// <summary>
        /// 保存网点绑定。
        /// </summary>
        public void SaveStationBinding(LhUnionOp details, out string error)
        {
            // The method returns nothing, so callers detect success only by error staying empty.
            error = String.Empty;
            // details travels as a JSON string nested inside the request model, not as the request
            // body itself.
            BaseRequestModel model = new BaseRequestModel() { defaultString = JsonConvert.SerializeObject(details) };
            model.menuName = MenuNameType.营改增管理.ToString();
            model.actionName = "绑定网点";
            model.moduleName = ModelType.客户端.ToString();
            var result = LHHttpHelper.SendJsonData(address + "BasicSetting/UnionOp/save", model);
            // A null result is treated as a timeout, and the caller sees the fixed retry message.
            if (result != null)
            {
                if (result.status == 200)
                {
                }
                else
                {
                    error = result.message;
                }
            }
            else
            {
                error = "超时,请重新操作";
            }
        }
        /// <summary>
        /// 删除网点绑定。
        /// </summary>
        public void DeleteStationBinding(List<LhUnionOp> details, out string error)
        {
            // As with save, an empty error after the call is the only sign of success.
            error = String.Empty;
            BaseRequestModel model = new BaseRequestModel() { defaultString = JsonConvert.SerializeObject(details) };
            model.menuName = MenuNameType.营改增管理.ToString();
            model.actionName = "删除网点";
            model.moduleName = ModelType.客户端.ToString();
            var result = LHHttpHelper.SendJsonData(address + "BasicSetting/UnionOp/delete", model);
            if (result != null)
            {
                if (result.status == 200)
                {
                }
                else
                {
                    BasePageResponse<LhUnionOp> response = result.GetDefaultData<BasePageResponse<LhUnionOp>>();
                    if (response.objLst == null || response.objLst.Count == 0)
                    {
                    }
                    error = result.message;
                }
            }
            else
            {
                error = "超时,请重新操作";
            }
        }
        /// <summary>
        /// 根据传入条件查询网点绑定信息。
        /// </summary>
        public ResultMap FindStationBindingInfo(BasePageReq<BillQueryCritertion> critertion, out string error)
        {
            error = String.Empty;
            // As with save and delete, a null result is treated as a timeout and reported through
            // error.
            var result = LHHttpHelper.SendJsonData(address + "BasicSetting/UnionOp/find", critertion);
            if (result != null && result.status == 200)
            {
                // The raw ResultMap is returned, so the caller decodes the page. On failure the
                // caller gets null.
                return result;
            }
            else
            {
                error = result != null ? result.message : "超时,请重新操作";
                return null;
            }
        }

        /// <summary>
        /// 把网点的名称按照绑定网点补充名称
        /// </summary>
        public List<LhUnionOp> GetLhListMatchingName(List<LhUnionOp> list)
        {
            try
            {
                // An empty organisation cache is loaded once, before any lookups, so that station
                // names can resolve.
                if (CacheEntity.Orginzations.Values.ToList().Count == 0)
                {
                    LhStationInfoBll lhstationInfoBll = new LhStationInfoBll();
                    lhstationInfoBll.GetStationInfo();
                }
                List<LhUnionOp> listreturn = new List<LhUnionOp>();
                foreach (var item in list)
                {
                    if (!string.IsNullOrEmpty(item.opOrg))
                    {
                        // A station missing from the cache leaves the name, type and province as
                        // null through the null-conditional access.
                        item.opOrgName = CacheEntity.GetName<LhStationInfo>(item.opOrg, CacheType.Orginzations)?.name;
                        item.opOrgType = CacheEntity.GetName<LhStationInfo>(item.opOrg, CacheType.Orginzations)?.orgType;
                        var province = CacheEntity.GetName<LhStationInfo>(item.opOrg, CacheType.Orginzations)?.province;
                        // Only the province code is cached on the station, so a TMdmOrgBll lookup
                        // turns it into a name for each item that has one.
                        if (!string.IsNullOrEmpty(province)) item.provinceName = new TMdmOrgBll().GetNameByCode(province);
                    }
                    if (!string.IsNullOrEmpty(item.matOrg)) item.matOrgName = CacheEntity.GetName<LhStationInfo>(item.matOrg, CacheType.Orginzations)?.name;
                    item.matOrgType = CacheEntity.GetName<LhStationInfo>(item.matOrg, CacheType.Orginzations)?.orgType;
                    // Items are changed in place, so the returned list holds the same objects as
                    // the input list.
                    listreturn.Add(item);
                }

                return listreturn;
            }
            catch (Exception)
            {

                // On any exception the input list is returned. Items already processed keep the
                // names filled before the failure.
                return list;
            }



        }
        #endregion

        #region 转根据331补充信息

        /// <summary>
        /// 根据传入条件查询组织关系列表。
        /// </summary>
        public List<LhOrgRelationInfo> FindOrgRelationList(LhOrgRelationInfo critertion, out string error)
        {
            error = string.Empty;
            // Organisation relations and regions use the OrgreService address, resolved on every
            // call, not the MideroService address held in the field.
            string address = ServiceConfigs.GetServiceElement("OrgreService").ServiceAddress;
            var result = LHHttpHelper.SendJsonData(address + "orgre/getAll", critertion);
            if (result != null && result.status == 200)
            {
                // The server's data is decoded straight into the list of relations.
                return result.GetDefaultData<List<LhOrgRelationInfo>>();
            }
            else
            {
                error = result != null ? result.message : "超时,请重新操作";
                // Failure also returns an empty list, so callers must check error to tell a
                // failure from no relations.
                return new List<LhOrgRelationInfo>();
            }
        }

        /// <summary>
        /// 新增组织关系。
        /// </summary>
        public bool AddOrgRelation(LhOrgRelationInfo info, out string error)
        {
            error = string.Empty;
            string address = ServiceConfigs.GetServiceElement("OrgreService").ServiceAddress;
            // The relation is posted as the request body itself, with no menu or action labels.
            var result = LHHttpHelper.SendJsonData(address + "orgre/add", info);
            if (result != null && result.status == 200)
            {
                return true;
            }
            else
            {
                error = result != null ? result.message : "超时,请重新操作";
                return false;
            }
        }

        /// <summary>
        /// 删除组织关系。
        /// </summary>
        public bool DelOrgRelation(List<LhOrgRelationInfo> orgRelationList, out string error)
        {
            error = string.Empty;
            string address = ServiceConfigs.GetServiceElement("OrgreService").ServiceAddress;
            // The whole list is removed in one request, and the result is a single true or false
            // for the batch.
            var result = LHHttpHelper.SendJsonData(address + "orgre/del", orgRelationList);
            if (result != null && result.status == 200)
            {
                return true;
            }
            else
            {
                error = result != null ? result.message : "超时,请重新操作";
                return false;
            }
        }

        /// <summary>
        /// 查询全部的省
        /// </summary>
        public List<LhRegionProvince> GetRegionProvince(out string error)
        {
            error = string.Empty;
            string address = ServiceConfigs.GetServiceElement("OrgreService").ServiceAddress;
            // The region list request sends no body, only the endpoint.
            var result = LHHttpHelper.SendJsonData(address + "minitor/region/selectRegion", null);
            if (result != null && result.status == 200)
            {
                return result.GetDefaultData<List<LhRegionProvince>>();
            }
            else
            {
                error = result != null ? result.message : "超时,请重新操作";
                return new List<LhRegionProvince>();
            }
        }

        /// <summary>
        /// Adds a region through OrgreService and returns true only on status 200.
        /// </summary>
        public bool AddRegin(LhRegionProvince regionProvince, out string error)
        {
            error = string.Empty;
            string address = ServiceConfigs.GetServiceElement("OrgreService").ServiceAddress;
            var result = LHHttpHelper.SendJsonData(address + "minitor/region/addRegion", regionProvince);
            if (result != null && result.status == 200)
            {
                return true;
            }
            else
            {
                error = result != null ? result.message : "超时,请重新操作";
                return false;
            }
        }

        /// <summary>
        /// Updates a region and follows the same rules as adding one: true only on status 200, and
        /// otherwise the server message or the timeout text in error.
        /// </summary>
        public bool UpdateRegin(LhRegionProvince regionProvince, out string error)
        {
            error = string.Empty;
            string address = ServiceConfigs.GetServiceElement("OrgreService").ServiceAddress;
            var result = LHHttpHelper.SendJsonData(address + "minitor/region/updateRegion", regionProvince);
            if (result != null && result.status == 200)
            {
                return true;
            }
            else
            {
                error = result != null ? result.message : "超时,请重新操作";
                return false;
            }
        }

        /// <summary>
        /// Deletes a single region and reports failure in the same way as adding and updating one.
        /// </summary>
        public bool DelRegin(LhRegionProvince regionProvince, out string error)
        {
            error = string.Empty;
            string address = ServiceConfigs.GetServiceElement("OrgreService").ServiceAddress;
            var result = LHHttpHelper.SendJsonData(address + "minitor/region/deleteRegion", regionProvince);
            if (result != null && result.status == 200)
            {
                return true;
            }
            else
            {
                error = result != null ? result.message : "超时,请重新操作";
                return false;
            }
        }

        /// <summary>
        /// 根310补充
        /// </summary>
        public bool Fill310(Fill310Critertion critertion, out string error)
        {
            error = String.Empty;
            // This call uses the MideroService field address, not OrgreService like the other
            // methods in this region.
            var result = LHHttpHelper.SendJsonData(address + "BasicSetting/UnionOp/fill310", critertion);
            // Only status 200 counts as success. The server's message or the timeout text goes to
            // error.
            if (result != null && result.status == 200)
            {
                return true;
            }
            else
            {
                error = result != null ? result.message : "超时,请重新操作";
                return false;
            }
        }

        #endregion

    }
}
