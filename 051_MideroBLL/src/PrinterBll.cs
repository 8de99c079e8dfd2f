/*
 * Wraps the printer, printer-customer and print-record endpoints of the open HTTP service. Each
 * public method appends a fixed path to Address and sends its argument through
 * EncryptHttpHelper.OpenHttpRequest, which returns a typed response. The list methods return the
 * list inside Data when status is "1" and Data is present; otherwise they return null and put the
 * server message in error. The add, edit and delete methods return true only when the response
 * message is exactly "OK". They turn caught exceptions into error text and pass them to
 * HandleException. Address is read once in the constructor, and every URL depends on it.
 */
using Midero.Entity;
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    public class PrinterBll : BaseBll
    {
        /// <summary>
        /// Resolves the host-server service address from ServiceConfigs. If the lookup throws, the
        /// exception is swallowed and Address keeps whatever value it already had, so later
        /// requests are built from that value.
        /// </summary>
        public PrinterBll()
        {
            try
            {
                Address = ServiceConfigs.GetServiceElement(NORRAREL.SecurityCenter.ServiceName.Name_OpenHttp_HostServer).ServiceAddress;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 获取打印机列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<PrinterManageInfo> GetPriterList(PrinterCritertion critertion, out string error)
        {
            error = string.Empty;
            // Stamps menu, action and module names onto the caller's criterion object, so the
            // change stays visible to the caller after the call. GetPriterList is the only method
            // here that sets these fields.
            critertion.menuName = MenuNameType.PRINTERLIST.ToString();
            critertion.actionName = "查询打印机列表";
            critertion.moduleName = ModelType.NORRAREL.ToString();
            // There is no try/catch in the list methods, so an exception thrown by the request
            // propagates to the caller instead of landing in error.
            var st = EncryptHttpHelper.OpenHttpRequest<PrinterManageList, PrinterCritertion>(Address + "NORRARELOpenService/printer/printer/logolist.hr", critertion);
            if (st != null && st.status != null)
            {
                // Success means status is exactly "1". Any other value, including a null status,
                // falls through to the error path with the server's message.
                if (st.status == "1")
                {
                    // A response with status "1" but no Data is still treated as a failure. The
                    // method returns null and copies st.message into error.
                    if (st.Data != null)
                    {
                        return st.Data.printerList;
                    }
                }
            }
            // A null response reaches this line too and is reported through error.
            error = st != null ? st.message : "请求失败";
            // A null return is the failure signal. Callers should read error rather than expect an
            // empty list.
            return null;
        }
        /// <summary>
        /// 新增打印机
        /// </summary>
        /// <param name="printer"></param>
        /// <returns></returns>
        public bool AddPriter(PrinterManageInfo printer, out string error)
        {
            try
            {
                error = string.Empty;
                // The whole PrinterManageInfo object is posted as the request body to the add
                // endpoint.
                var st = EncryptHttpHelper.OpenHttpRequest<BaseResponState, PrinterManageInfo>(Address + "NORRARELOpenService/printer/printer/add.hr", printer);
                if (st != null)
                {
                    // Success is judged only by an exact, case-sensitive match of message to "OK";
                    // status is not consulted. For example, a response with status "1" and message
                    // "ok" returns false, with "ok" in error.
                    if (st.message == "OK")
                    {
                        return true;
                    }
                    else
                    {
                        error = st.message;
                        return false;
                    }
                }
                else
                {
                    error = st.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception inside the try, including one thrown while the response is read,
                // ends here. error gets the exception text, HandleException is called, and the
                // method returns false.
                error = ex.Message.ToString();
                HandleException(ex);
                return false;
            }
        }
        /// <summary>
        /// 更新打印机
        /// </summary>
        /// <param name="printer"></param>
        /// <returns></returns>
        public bool UpdatePriter(PrinterManageInfo printer, out string error)
        {
            try
            {
                error = string.Empty;
                // Same flow and "OK" rule as AddPriter, but the request goes to the edit endpoint.
                var st = EncryptHttpHelper.OpenHttpRequest<BaseResponState, PrinterManageInfo>(Address + "NORRARELOpenService/printer/printer/edit.hr", printer);
                if (st != null)
                {
                    if (st.message == "OK")
                    {
                        return true;
                    }
                    else
                    {
                        error = st.message;
                        return false;
                    }
                }
                else
                {
                    error = st.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                HandleException(ex);
                return false;
            }
        }
        /// <summary>
        /// 删除打印机
        /// </summary>
        /// <param name="printer"></param>
        /// <returns></returns>
        public bool DelPriter(PrinterManageInfo printer, out string error)
        {
            try
            {
                error = string.Empty;
                // Deletion sends the full PrinterManageInfo, not just an identifier, so the server
                // picks what it needs from the object.
                var st = EncryptHttpHelper.OpenHttpRequest<BaseResponState, PrinterManageInfo>(Address + "NORRARELOpenService/printer/printer/del.hr", printer);
                if (st != null)
                {
                    if (st.message == "OK")
                    {
                        return true;
                    }
                    else
                    {
                        error = st.message;
                        return false;
                    }
                }
                else
                {
                    error = st.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                HandleException(ex);
                return false;
            }
        }
        /// <summary>
        /// 获取客户列表
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<PrinterCustomerInfo> GetPriterCustomerList(PrinterCritertion critertion, out string error)
        {
            error = string.Empty;
            // Unlike GetPriterList, this method leaves the criterion's menu, action and module
            // fields as the caller set them.
            var st = EncryptHttpHelper.OpenHttpRequest<PrinterCustomerList, PrinterCritertion>(Address + "NORRARELOpenService/printer/customer/list.hr", critertion);
            if (st != null && st.status != null)
            {
                if (st.status == "1")
                {
                    if (st.Data != null)
                    {
                        // Returns the customer list only when status is "1" and Data is present.
                        return st.Data.printerCustomerList;
                    }
                }
            }
            // A null response is reported through error, just as in GetPriterList.
            error = st != null ? st.message : "请求失败";
            return null;
        }
        /// <summary>
        /// 新增客户
        /// </summary>
        /// <param name="printer"></param>
        /// <returns></returns>
        public bool AddPriterCustomer(PrinterCustomerInfo printer, out string error)
        {
            try
            {
                error = string.Empty;
                // Follows the same "OK" rule as the printer methods, using the customer add
                // endpoint.
                var st = EncryptHttpHelper.OpenHttpRequest<BaseResponState, PrinterCustomerInfo>(Address + "NORRARELOpenService/printer/customer/add.hr", printer);
                if (st != null)
                {
                    if (st.message == "OK")
                    {
                        return true;
                    }
                    else
                    {
                        error = st.message;
                        return false;
                    }
                }
                else
                {
                    error = st.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                HandleException(ex);
                return false;
            }
        }
        /// <summary>
        /// 更新客户
        /// </summary>
        /// <param name="printer"></param>
        /// <returns></returns>
        public bool UpdatePriterCustomer(PrinterCustomerInfo printer, out string error)
        {
            try
            {
                error = string.Empty;
                // Posts the customer object to the customer edit endpoint and uses the same
                // success and error handling as UpdatePriter.
                var st = EncryptHttpHelper.OpenHttpRequest<BaseResponState, PrinterCustomerInfo>(Address + "NORRARELOpenService/printer/customer/edit.hr", printer);
                if (st != null)
                {
                    if (st.message == "OK")
                    {
                        return true;
                    }
                    else
                    {
                        error = st.message;
                        return false;
                    }
                }
                else
                {
                    error = st.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                HandleException(ex);
                return false;
            }
        }
        /// <summary>
        /// 删除客户
        /// </summary>
        /// <param name="printer"></param>
        /// <returns></returns>
        public bool DelPriterCustomer(PrinterCustomerInfo printer, out string error)
        {
            try
            {
                error = string.Empty;
                // Customer deletion also sends the full PrinterCustomerInfo object.
                var st = EncryptHttpHelper.OpenHttpRequest<BaseResponState, PrinterCustomerInfo>(Address + "NORRARELOpenService/printer/customer/del.hr", printer);
                if (st != null)
                {
                    if (st.message == "OK")
                    {
                        return true;
                    }
                    else
                    {
                        error = st.message;
                        return false;
                    }
                }
                else
                {
                    error = st.message;
                    return false;
                }
            }
            catch (Exception ex)
            {
                error = ex.Message.ToString();
                HandleException(ex);
                return false;
            }
        }
        /// <summary>
        /// 客户打印统计
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<PrintRecordInfo> GetPriteRecordSumList(PrinterCritertion critertion, out string error)
        {
            error = string.Empty;
            // Uses the countlist endpoint, which the summary describes as per-customer print
            // statistics. It shares the PrintRecordList response type with GetPriteRecordList, so
            // both return PrintRecordInfo lists.
            var st = EncryptHttpHelper.OpenHttpRequest<PrintRecordList, PrinterCritertion>(Address + "NORRARELOpenService/printer/record/countlist.hr", critertion);
            if (st != null && st.status != null)
            {
                if (st.status == "1")
                {
                    if (st.Data != null)
                    {
                        return st.Data.printRecordList;
                    }
                }
            }
            // A null response is reported through error.
            error = st != null ? st.message : "请求失败";
            return null;
        }
        /// <summary>
        /// 客户打印记录
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public List<PrintRecordInfo> GetPriteRecordList(PrinterCritertion critertion, out string error)
        {
            error = string.Empty;
            // Same criterion and response handling as GetPriteRecordSumList; only the endpoint
            // path differs.
            var st = EncryptHttpHelper.OpenHttpRequest<PrintRecordList, PrinterCritertion>(Address + "NORRARELOpenService/printer/record/list.hr", critertion);
            if (st != null && st.status != null)
            {
                if (st.status == "1")
                {
                    if (st.Data != null)
                    {
                        return st.Data.printRecordList;
                    }
                }
            }
            // A null response is reported through error.
            error = st != null ? st.message : "请求失败";
            return null;
        }
    }
}
