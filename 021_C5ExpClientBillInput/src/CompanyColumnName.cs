/*
 * Translates the column names that different companies use in their bill data into one shared set
 * of field names, so callers can find a field whatever a company calls it. CompanyColumn fills a
 * static alias dictionary on its first call, while the dictionary is still empty, and then maps a
 * name through it. Names it does not know come back unchanged. IsColumn and GetTableColumn go
 * through a table's column list, pass each name through CompanyColumn and compare the result with
 * the shared name asked for. Errors go to ExceptionHelper.HandleException and become a false,
 * empty or unchanged result instead of being thrown.
 */
using System;
using System.Collections.Generic;
using C5.Common.Client;
using NORRAREL.Framework.Core;

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// All state is the static dictionary, which every caller in the process shares; nothing here
    /// clears it once it is filled.
    /// </summary>
    public class CompanyColumnName
    {
        //是否发送小件员收入短信
        public static int getReciveMsg = SystemData.GetIntValue("GetReciveMsg", 0);
        //是否发送揽件员预投短信
        public static int getBeforeDeliveryMsg = SystemData.GetIntValue("GetBeforeDeliveryMsg", 0);

        //字典，存储报表列属性,说明：key-为BSTInterface中定义的列字段,value-为数据中对应的列字段
        private static Dictionary<string, string> dictionary = new Dictionary<string, string>();
        /// <summary>
        ///是否存在指定列
        /// </summary>
        /// <param name="columns"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static bool IsColumn(List<string> columns, string columnName)
        {
            try
            {
                // columnName must be a shared name, not an alias. With columns custName and
                // rec_name, asking for consignee maps custName to customername (no match) and
                // rec_name to consignee (match), giving true. Asking for rec_name gives false,
                // because no column maps to rec_name.
                foreach (var column in columns)
                {
                    if (CompanyColumn(column) == columnName)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A null columns list throws on the foreach and lands here, so the method returns
                // false instead of failing.
                ExceptionHelper.HandleException(ex);
            }

            return false;
        }

        /// <summary>
        /// 获取表对应指定列
        /// </summary>
        /// <param name="columns"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static string GetTableColumn(List<string> columns, string columnName)
        {
            try
            {
                foreach (var column in columns)
                {
                    if (CompanyColumn(column) == columnName)
                    {
                        // Returns the table's own spelling, so GetTableColumn(["recName"],
                        // "consignee") gives recName, which the caller can then use on the company
                        // data.
                        return column;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
            // The empty string, not null, means that no column maps to columnName; it is also the
            // result after a caught exception.
            return "";
        }
        /// <summary>
        /// 加入到字典
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        private static void AddDictionary(string key, string value)
        {
            try
            {
                // If the field has been set to null, a new dictionary is made so that entries can
                // still be added.
                if (dictionary == null)
                {
                    //初始化字典
                    dictionary = new Dictionary<string, string>();
                }

                //唯一性验证,防止重复
                if (!dictionary.ContainsKey(key))
                {
                    // Only the first value added for a key is kept; later pairs with the same key
                    // are skipped without any error.
                    dictionary.Add(key, value);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }
        /// <summary>
        /// 根据BSTInterface中定义的列获取对应公司数据中该列所在字段
        /// </summary>
        /// <param name="columnName">BSTInter Report列</param>
        /// <returns>返回公司数据对应的列字段</returns>
        public static string CompanyColumn(string columnName)
        {
            // The table is built only while the dictionary is null or empty, so the first call
            // fills it and later calls only look names up. Keys are compared case-sensitively, so
            // Phone and phone are different names.
            try
            {
                //1、各家快递公司列名存储...................
                if (dictionary == null || dictionary.Count == 0)
                {
                    //快件条码
                    AddDictionary("qijianbarcode", "qijianbarcode");
                    //运单条码
                    AddDictionary("yundanbarcode", "qijianbarcode");
                    //运单号码
                    AddDictionary("waybillno", "qijianbarcode");

                    //派件扫描时间
                    AddDictionary("pjsj", "thistranstime");
                    AddDictionary("dept_code", "dept_code");
                    // tranTime and pjsj both lead to thistranstime.
                    AddDictionary("tranTime", "thistranstime");

                    //快件重量
                    AddDictionary("fwt", "weight");
                    // weight maps to itself here, so this mapping is the one that stays.
                    AddDictionary("weight", "weight");
                    AddDictionary("totalWeight", "weight");

                    //寄件人
                    AddDictionary("customername", "customername");
                    AddDictionary("cusName", "customername");
                    AddDictionary("custName", "customername");

                    //寄件人电话
                    AddDictionary("Phone", "Phone");

                    //寄件人手机
                    AddDictionary("custNum", "custNum");

                    //收件人
                    AddDictionary("consignee", "consignee");
                    AddDictionary("rec_name", "consignee");
                    AddDictionary("recName", "consignee");

                    //收件单位
                    AddDictionary("receiveunit", "receiveunit");
                    AddDictionary("rec_company", "receiveunit");
                    AddDictionary("receUnit", "receiveunit");

                    //报价金额
                    AddDictionary("PrintPrice", "PrintPrice");
                    AddDictionary("PostCharge", "PostCharge");

                    //派件时间
                    AddDictionary("pjsj2", "pjsj2");
                    // pjsj maps to thistranstime above, while dietime and deliveryTime map to
                    // pjsj2, so the two time columns stay separate.
                    AddDictionary("dietime", "pjsj2");
                    AddDictionary("deliveryTime", "pjsj2");

                    //客户月结账号
                    AddDictionary("ydnum", "ydnum");
                    // nccnum and monNum are the aliases that lead to the ydnum field.
                    AddDictionary("nccnum", "ydnum");
					AddDictionary("monNum", "ydnum");

                    //记账金额
                    AddDictionary("jzje", "jzje");
                    AddDictionary("jzAmout", "jzje");
                    AddDictionary("monPrice", "jzje");

                    // 到付运单
                    AddDictionary("DFYunDan", "DFYunDan");
                    AddDictionary("isCash", "DFYunDan");

                    // 到付金额
                    AddDictionary("COD", "COD");
                    AddDictionary("checkAmountOnDelivery", "COD");
                    AddDictionary("cashPrice", "COD");

                    // 收件员
                    AddDictionary("Recipients", "Recipients");
                    AddDictionary("deliveryMen", "Recipients");
                    AddDictionary("acceptMen", "Recipients");

                    // 其他费用
                    AddDictionary("PrintOtherFee", "PrintOtherFee");
                    AddDictionary("OtherCharge", "PrintOtherFee");
                    AddDictionary("otherPrice", "PrintOtherFee");

                    //网点名称
                    AddDictionary("WangD", "WangD");
                    AddDictionary("deptName", "WangD");
                    AddDictionary("unitName", "WangD");

                    // 派件员
                    AddDictionary("deliverer", "deliverer");
                    AddDictionary("deliveryMan", "deliverer");
                    AddDictionary("userName", "deliverer");

                    // 客户联系方式
                    AddDictionary("custPhone", "custPhone");

                    //快件类型
                    AddDictionary("jianbie", "jianbie");
                    AddDictionary("isTwInsurance", "jianbie");

                    //运费
                    AddDictionary("yunfei", "yunfei");
                    AddDictionary("postage", "yunfei");
                    AddDictionary("totalPrice", "yunfei");

                    //保价费
                    AddDictionary("baojiafei", "baojiafei");
                    AddDictionary("protectPrice", "baojiafei");
                    AddDictionary("insured", "baojiafei");

                    //超区费
                    AddDictionary("chaoquFei", "chaoquFei");
                    AddDictionary("outAreaCharge", "chaoquFei");

                    //增值服务费
                    AddDictionary("zhifeiTaiAdd", "zhifeiTaiAdd");
                    AddDictionary("serviceCharge", "zhifeiTaiAdd");

                    AddDictionary("ouType", "ouType");

                    //序号
                    AddDictionary("index", "index");
                    AddDictionary("dataIndex", "index");

                    //始发地
                    AddDictionary("sendAddr", "sendAddr");
                    AddDictionary("from", "sendAddr");
                    AddDictionary("sendAddress", "sendAddr");

                    //计费重量
                    AddDictionary("chargeW", "chargeW");
                    AddDictionary("chargedWeight", "chargeW");

                    //实货重量
                    AddDictionary("rw", "rw");
                    // weight already maps to weight above, so AddDictionary skips this pair. Only
                    // rw maps to rw.
                    AddDictionary("weight", "rw");

                    //收件时间
                    AddDictionary("creatTime", "creatTime");
                }

                // Unknown names, such as the Chinese headers of the import templates, fall through
                // and stand for themselves.
                if (dictionary.ContainsKey(columnName))
                {
                    // For example, dietime gives pjsj2 and cashPrice gives COD.
                    return dictionary[columnName];
                }
            }
            catch (Exception ex)
            {
                // Any failure, for example a null columnName passed to ContainsKey, is reported
                // here and the name is returned as given.
                ExceptionHelper.HandleException(ex);
            }
            // Reached for unknown names and after an exception; a null columnName makes
            // ContainsKey throw, and null is then returned.
            return columnName;
        }
    }
}
