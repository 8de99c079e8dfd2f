/*
 * Queries operation logs and login logs from the LogService address, which is resolved once in the
 * constructor. Each query stamps fixed labels on the caller's criterion, posts it, and then raises
 * that criterion's versionNoLog by one. Repeated calls with the same criterion object therefore
 * send rising values. Failures return an empty list, with the server message or the exception
 * message in error.
 */
using System;
using System.Collections.Generic;
using Midero.Entity;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;

namespace Midero.BLL
{
    public class LogBll : BaseBll
    {
        private string AddressLog = string.Empty;

        public LogBll()
        {
              // The address is resolved once per instance, and every query on this object reuses
              // it.
              AddressLog = GetServiceAddress("LogService");
        }

        /// <summary>
        /// 根据传入条件查询操作日志列表。
        /// </summary>
        public List<LhTraceLog> GetTraceLogList(BaseCritertion critertion,out string error)
        {
            error = string.Empty;
            try
            {
                critertion.menuName = "查询操作日志";
                critertion.actionName = "查询操作日志";
                critertion.moduleName = ModelType.PC端.ToString(); 
                ResultMap result = LHHttpHelper.SendJsonData(AddressLog + "log/getLog", critertion);
                // The increment runs whether or not the status is 200, but not when the send
                // itself throws.
                critertion.versionNoLog = critertion.versionNoLog + 1;
                // A null result throws here. The catch then reports the exception message in
                // error.
                if (result.status == 200)
                {
                    return result.GetDefaultData<List<LhTraceLog>>();
                }
                else
                {
                    error = result.message;
                    return new List<LhTraceLog>();
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询操作日志错误："+ex.Message);
                HandleException(ex);
                return new List<LhTraceLog>();
            }
        }

        /// <summary>
        /// 根据传入条件查询登录日志列表。
        /// </summary>
        public List<LhTraceLog> GetLoginLogList(BaseCritertion critertion, out string error)
        {
            error = string.Empty;
            try
            {
                critertion.menuName = "查询登录日志";
                critertion.actionName = "查询登录日志";
                critertion.moduleName = ModelType.PC端.ToString(); 
                ResultMap result = LHHttpHelper.SendJsonData(AddressLog + "log/getLogin", critertion);
                // The login query advances versionNoLog in the same way, on the same caller-owned
                // criterion.
                critertion.versionNoLog = critertion.versionNoLog + 1;
                if (result.status == 200)
                {
                    return result.GetDefaultData<List<LhTraceLog>>();
                }
                else
                {
                    error = result.message;
                    return new List<LhTraceLog>();
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                Logger.Write("查询网点管家登录日志："+ex.Message);
                HandleException(ex);
                return new List<LhTraceLog>();
            }
        }

    }
}
