/*
 * Calls the report service's WeightFlow endpoints to add a weight segment, list segments and fetch
 * a segment's detail. The constructor points the inherited Address at the report service. Each
 * method tags the request with the WeightSegment menu and TransportPlan module names, posts it as
 * JSON, and treats status 200 as success; any other status puts the server message in error.
 * Exceptions are logged and turned into the error text, with a false or null result.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using Midero.Cache;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    public class LhWeightFlowtoBll : BaseBll
    {

        public LhWeightFlowtoBll()
        {
            // Overwrites the inherited Address so every request below goes to the service found
            // under ReportAddress.
            Address = GetServiceAddress(ReportAddress);
        }

        /// <summary>
        /// 添加重量段
        /// </summary>
        /// <param name="report"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool AddWeightSegment(BillWeightFlowAnalysis report, out string error)
        {
            error = "";
            try
            {
                // The log fields are set on the caller's report object before it is sent.
                report.menuName = MenuNameType.WeightSegment.ToString();
                //操作
                report.actionName = "AddWeightSegment";
                report.moduleName = ModelType.TransportPlan.ToString();

                ResultMap resultMap = LHHttpHelper.SendJsonData(Address + "/WeightFlow/AddWeightSegment", report);
                // Success is judged by status alone; the response data is not read.
                if (resultMap.status != 200)
                {
                    error = resultMap.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // A null response also ends up here, since reading status on null throws
                // NullReferenceException.
                Logger.Write("添加重量段错误：" + ex.Message);
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 查询重量段列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public List<LhOrgWeightSeg> GetWeightList(BillWeightFlowAnalysis critertion, out string error)
        {
            try
            {
                // error is set inside try and again in catch, so every path assigns it before
                // returning.
                error = "";
                critertion.menuName = MenuNameType.WeightSegment.ToString();
                //操作
                critertion.actionName = "GetWeightList";
                critertion.moduleName = ModelType.TransportPlan.ToString();

                var resultM = LHHttpHelper.SendJsonData(Address + "/WeightFlow/GetWeightList", critertion);
                if (resultM.status != 200)
                {
                    error = resultM.message;
                    return null;
                }
                // On 200 the default data is deserialized into the segment list.
                var resultMap = resultM.GetDefaultData< List<LhOrgWeightSeg>>();
                return resultMap;
            }
            catch (Exception ex)
            {
                Logger.Write("添加重量段错误：" + ex.Message);
                error = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// 查询重量段详情
        /// </summary>
        /// <param name="critertion"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        public LhOrgWeightDetail GetWeightSectionDetail(LhOrgWeightSegCritertion critertion, out string error)
        {
            try
            {
                error = "";
                critertion.menuName = MenuNameType.WeightSegment.ToString();
                //操作
                critertion.actionName = "GetWeightSegDetailPdf";
                // The action name sent, GetWeightSegDetailPdf, matches the endpoint path.
                critertion.moduleName = ModelType.TransportPlan.ToString();

                var resultM = LHHttpHelper.SendJsonData(Address + "/WeightFlow/GetWeightSegDetailPdf", critertion);
                // A non-200 response puts the server message in error.
                if (resultM.status != 200)
                {
                    error = resultM.message;
                    return null;
                }
                // The detail is read as a single LhOrgWeightDetail object, not a list.
                var resultMap = resultM.GetDefaultData<LhOrgWeightDetail>();
                return resultMap;
            }
            catch (Exception ex)
            {
                Logger.Write("添加重量段错误：" + ex.Message);
                error = ex.Message;
                return null;
            }
        }
    }
}
