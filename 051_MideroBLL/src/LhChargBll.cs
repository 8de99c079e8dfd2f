/*
 * Manages billing-object (charge) configuration and its sub-charge variant on the service named by
 * basicConfigAddress. For charge records it supports batch insert, state update, delete and query;
 * for sub-charges it supports fuzzy query, delete, insert and a flag lookup. Each call posts the
 * given LhChargInfo as JSON and treats only status 200 as success. Failure text comes back through
 * the out error parameter. Exceptions are caught, and their message goes to error where the method
 * has one.
 */
using Midero.Entity;
using Midero.Entity.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
namespace Midero.BLL
{
    public class LhChargBll : BaseBll
    {
        /// <summary>
        /// Service base address, resolved once per instance from the basicConfigAddress setting.
        /// </summary>
        string address = "";
        public LhChargBll()
        {
            address = GetServiceAddress("basicConfigAddress");
        }
        //保存
        public bool SaveCharg(LhChargInfo stationList, out string error)
        {
            error = string.Empty;

            try
            {
                
                var response = LHHttpHelper.SendJsonData(address + "charge/insertChargeBatch", stationList);
                // error takes the service message before the status check, so it can be non-empty
                // even when the save succeeds.
                error = response.message;
                if (response.status != 200)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
        //修改
        public bool ModifyCharg(LhChargInfo stationList, out string error)
        {
            error = string.Empty;

            try
            {
                var response = LHHttpHelper.SendJsonData(address + "charge/batchUpdateState", stationList);
               
                // Unlike SaveCharg, error is filled only when the status is not 200.
                if (response.status != 200)
                {
                    error = response.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
        //删除
        public bool DelCharg(LhChargInfo stationList, out string error)
        {
            error = string.Empty;

            try
            {
                var response = LHHttpHelper.SendJsonData(address + "charge/delChargeBatch", stationList);
               
                if (response.status != 200)
                {
                    error = response.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
        //查询
        public List<LhChargInfo> GetChargList(out string error, LhChargInfo query)
        {
            error = string.Empty;

            try
            {
                var response = LHHttpHelper.SendJsonData(address + "charge/selectChargeBatch", query);
               
                // Returns null on a non-200 status or after an exception, with the reason in
                // error; on success the deserialized list is returned.
                if (response.status != 200)
                {
                    error = response.message;
                    return null;
                }
                return response.GetDefaultData<List<LhChargInfo>>();
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return null;
            }
        }
        //条件模糊查询计费对象配置信息
        public List<LhChargInfo> GetChargListForSub(out string error, LhChargInfo query)
        {
            error = string.Empty;

            try
            {
                // Fuzzy search over the sub-charge configuration, with the same null-on-failure
                // contract as GetChargList.
                var response = LHHttpHelper.SendJsonData(address + "subCharge/findSubChargeConfigVague", query);
                if (response.status != 200)
                {
                    error = response.message;
                    return null;
                }
                return response.GetDefaultData<List<LhChargInfo>>();
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return null;
            }
        }
        //Sub计费对象
        public bool DelChargSub(LhChargInfo stationList, out string error)
        {
            error = string.Empty;

            try
            {
                var response = LHHttpHelper.SendJsonData(address + "subCharge/deleteSubChargeConfig", stationList);
               
                if (response.status != 200)
                {
                    error = response.message;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
        //Sub
        public bool SaveChargSub(LhChargInfo stationList, out string error)
        {
            error = string.Empty;

            try
            {
                var response = LHHttpHelper.SendJsonData(address + "subCharge/insertSubChargeConfig", stationList);
                // As in SaveCharg, the message is copied even on success; this method also writes
                // exception messages to Logger.
                error = response.message;
                if (response.status != 200)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Reads a flag from the sub-charge configuration endpoint and sends no body. The response
        /// data is converted with Convert.ToBoolean. A non-200 status or an exception yields true,
        /// so only a successful response can produce false.
        /// </summary>
        public bool getSubChargeByCode()
        {
            try
            {
                var response = LHHttpHelper.SendJsonData(address + "subCharge/getSubChargeConfig", null);

                if (response.status != 200)
                {
                    return true;
                }
                return Convert.ToBoolean(response.GetDefaultDatas());
            }
            catch (Exception ex)
            {
                Logger.Write(ex.Message);
            }
            return true;
        }
    }
}
