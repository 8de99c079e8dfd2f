/*
 * Fetches a page of detail records from a remote service and fills in display names for their
 * station codes and apply type from cached lookups before handing the page back. The export method
 * calls the page query repeatedly with one shared criterion object, changing its pageIndex,
 * pageSize and versionNoLog between calls. Those changes stay on the caller's object after the
 * export returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Midero.Cache;
using Midero.Common;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;

namespace Midero.BLL
{
    public class CrmDetailsBill : BaseBll
    {
        /// <summary>
        /// 分页查询CRM详情数据
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error">抛出的异常</param>
        /// <returns></returns>
        public BasePageResponse<CrmDetailInfo> GetCrmDetailInfo(BasePageReq<CrmDetailCriterion> critertion, out string error)
        {
            
            error = string.Empty;
            // A null response returns null while error stays empty, so callers can get null with
            // no message.
            var resultMap = LHHttpHelper.SendJsonData(Address + LHService.GetCrmDetails, critertion);
            if (resultMap == null) return null;
            // Only a status equal to 200 counts as success. Any other status copies the service
            // message into error and returns null.
            if (resultMap.status == (int)HttpStatusCode.OK)
            {
                var results = new List<CrmDetailInfo>();
                var resPages = resultMap.GetDefaultData<BasePageResponse<CrmDetailInfo>>();
                // objLst is read without a null check, so a successful response is expected to
                // carry a list, even an empty one.
                var info = resPages.objLst;
                if (info.Count > 0)
                {
                    foreach (var obj in info)
                    {
                        // Each non-empty station code is looked up in the station cache by station
                        // number. A code missing from the cache sets the name to null rather than
                        // throwing. The createOrgCode value feeds liabilityStationName.
                        if (!string.IsNullOrEmpty(obj.createOrgCode))
                        {
                            var name = CacheEntity.GetName<LhStationInfo>(obj.createOrgCode, CacheType.StationNO);
                            obj.liabilityStationName = name == null ? null : name.name;
                        }
                        if (!string.IsNullOrEmpty(obj.applyerStationId))
                        {
                            var name = CacheEntity.GetName<LhStationInfo>(obj.applyerStationId, CacheType.StationNO);
                            obj.ApplyerStationName = name == null ? null : name.name;
                        }
                        if (!string.IsNullOrEmpty(obj.stationCode))
                        {
                            var name = CacheEntity.GetName<LhStationInfo>(obj.stationCode, CacheType.StationNO);
                            obj.StationName = name == null ? null : name.name;
                        }
                        // applyType is compared as text. If it converts to an empty string,
                        // ApplyTypeName is left unset.
                        if (!string.IsNullOrEmpty(Convert.ToString(obj.applyType)))
                        {
                            // With an empty dictionary cache, ApplyTypeName stays unset for this
                            // record.
                            var dict = CacheEntity.SysDict.Values.ToList();
                            if (dict.Count != 0)
                            {
                                // The cast assumes every cached dictionary value is a TSysDict.
                                var lists = dict.ConvertAll(s => (TSysDict)s);
                                lists = lists.Where(l => l.type == "APPLY_PAY_TYPE").ToList();
                                // Takes the first entry of type APPLY_PAY_TYPE whose code equals
                                // the applyType text; for example, an applyType of 3 matches code
                                // "3". With no match the name is null.
                                obj.ApplyTypeName = lists.Where(infos => infos.code == Convert.ToString(obj.applyType)).Select(infos => infos.name).FirstOrDefault(); ;
                            }
                        }
                        if (!string.IsNullOrEmpty(obj.materialSentOrgCode))
                        {
                            var name = CacheEntity.GetName<LhStationInfo>(obj.materialSentOrgCode, CacheType.StationNO);
                            obj.MaterialSentOrgName = name == null ? null : name.name;
                        }
                        // Records keep the order the service returned them in.
                        results.Add(obj);
                    }
                }
                info.ToList().OrderBy(o => o.confirmDate);
                // The page's own paging fields, such as totalPageCount, are kept. Only the record
                // list is replaced by the enriched one.
                resPages.objLst = results;
                return resPages;
            }
            error = resultMap.message;
            return null;
        }

        /// <summary>
        /// 导出的CRM详情数据
        /// </summary>
        /// <param name="critertion">根据数量导出数据</param>
        /// <param name="error">抛出的异常</param>
        /// <returns></returns>
        public List<CrmDetailInfo> ExportCrmDetailInfo(BasePageReq<CrmDetailCriterion> critertion, out string error)
        {
            // Starting at 0 makes the first increment request page 1. The fixed size of 2000
            // overrides whatever page size the caller set.
            critertion.pageIndex = 0;
            critertion.pageSize = 2000;
            var items = new List<CrmDetailInfo>();
            var filter = new BasePageResponse<CrmDetailInfo>();
            do
            {
                critertion.pageIndex = critertion.pageIndex + 1;
                 //第二次请求参数发生变化，要根据总记录数获取分页数据
                 if (critertion.pageIndex != 1)
                 {
                    critertion.versionNoLog = 2;
                 }
                 // The loop goes on while pageIndex is at most totalPageCount and the last page
                 // was non-empty. For example, with totalPageCount 3 the check after page 3
                 // passes, so page 4 is requested before the loop stops.
                 filter = GetCrmDetailInfo(critertion, out error);
                 // A failed page ends the loop. Rows gathered so far are still returned, and error
                 // holds that page's message.
                 if (filter == null) break;
                 items.AddRange(filter.objLst);
            } while (critertion.pageIndex <= filter.totalPageCount && filter.objLst.Count > 0);
            return items;
        }
    }
}
