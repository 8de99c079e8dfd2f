/*
 * Looks up sender customers for the bill-input screen and decides whether a sender qualifies for
 * collection, either from a row the caller already holds or by querying a remote customer service.
 * The static constructor reads the remote address once into postURL. Both remote lookups send the
 * same JSON query: the current station, the first page of 15 results, and the sender code as
 * search text. Both then use only the first returned row.
 */
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using System.Data;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json;
using C5.Common.Client;
using C5.Common;


namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// 客户信息帮助类
    /// </summary>
    public static class CustomerHelper
    {
        private static string postURL;

        static CustomerHelper()
        {
            // Read once per process from the "ExpCusURL" system value; every remote lookup below
            // posts to this address.
            postURL = SystemData.GetStringValue("ExpCusURL");
        }

        #region 计算核心

        /// <summary>
        /// 校验代收货款金额
        /// </summary>
        /// <param name="stationCode">站点Code,站点月结完成时按一定比例提升代收货款上限</param>
        /// <param name="collectionAmt">代收金额</param>
        /// <param name="collectionAmtUpper">代收货款上限</param>
        /// <returns></returns>
        public static bool CheckCollectionAmt(string stationCode, double collectionAmt, out double collectionAmtUpper)
        {
            // Delegates to the org data service, which decides pass or fail and sets the upper
            // limit through the out parameter.
            return OrgDataService.CheckCollectionAmt(stationCode, collectionAmt, out collectionAmtUpper);
        }

        /// <summary>
        /// 检测是否是取件客户
        /// </summary>
        /// <param name="dataRow">客户资料</param>
        /// <returns></returns>
        public static bool CheckIsCollection(DataRowView dataRow)
        {
            // A customer qualifies only when IS_CODE and IS_AUDIT_PASS both hold exactly "Y"; "y",
            // "N" or an empty value all give false.
            if ("Y".Equals(dataRow["IS_CODE"].ToString()) && "Y".Equals(dataRow["IS_AUDIT_PASS"].ToString()))
            {
                return true;
            }
            return false;
        }

        public static bool CheckIsCollection(string senderCode) //根据寄件人编码是否为Y 和是否通过审核来判断是否默认同城  返回是否能同城的值
        {
            try
            {
                Dictionary<string, object> cusParam = new Dictionary<string, object>();
                cusParam.Add("orgCode", AuthManager.AuthUserInfo.StationId);
                cusParam.Add("pageIndex", 1);
                cusParam.Add("pageSize", 15);
                cusParam.Add("searchVar", senderCode);

                // Posts the query as JSON and parses the reply into the paged customer envelope.
                string postResult = NetUtils.OpenRequest(postURL, JsonConvert.SerializeObject(cusParam),6000);
                BodyResponse<BodyRespData<CusInfo>> result = JsonConvert.DeserializeObject<BodyResponse<BodyRespData<CusInfo>>>(postResult);
                // Only the literal message "success" counts as a usable reply; any other message
                // falls through to false.
                if (result.message == "success")
                {
                    DataTable dt = ListToDataTable.ToDataTable(result.Data.items);
                    if ((dt != null) && (dt.Rows.Count > 0))
                    {
                        //正确返回数据赋值
                        DataRow curretRow = dt.Rows[0];
                        // Only the first of up to 15 matches is checked, so when the search text
                        // matches several customers the outcome depends on the order the service
                        // returns them in.
                        if ("Y".Equals(curretRow["IS_CODE"].ToString()) && "Y".Equals(curretRow["IS_AUDIT_PASS"].ToString()))
                        {
                            return true;
                        }
                    }
                }
                return false;
                
            }
            catch (Exception ex)
            {
                // Any failure, such as a request or parse error, is shown to the user and reported
                // as false, so the caller treats the sender as not qualifying and can still
                // submit.
                CommonUI.HandleUIException(ex); //只是提示用户 不会不允许用户进行提交和保存
                return false;
            }
        }


        /// <summary>
        /// 根据寄件人编码，获取用户资料
        /// </summary>
        /// <param name="senderCode"></param>
        /// <returns></returns>
        public static DataRowView FindCusInfoByCode(string senderCode)
        {
            Dictionary<string, object> cusParam = new Dictionary<string, object>();
            cusParam.Add("orgCode", AuthManager.AuthUserInfo.StationId);
            cusParam.Add("pageIndex", 1);
            cusParam.Add("pageSize", 15);
            cusParam.Add("searchVar", senderCode);

            // This method has no try/catch, unlike the string overload of CheckIsCollection, so
            // request or parse errors reach the caller.
            string postResult = NetUtils.OpenRequest(postURL, JsonConvert.SerializeObject(cusParam), 6000);
            BodyResponse<BodyRespData<CusInfo>> result = JsonConvert.DeserializeObject<BodyResponse<BodyRespData<CusInfo>>>(postResult);
            if (result.message == "success")
            {
                DataTable dt = ListToDataTable.ToDataTable(result.Data.items);
                if ((dt != null) && (dt.Rows.Count > 0))
                {
                    //正确返回数据赋值
                    var dataRow = dt.Rows[0];
                    // Finds the DataRowView that wraps the first row in the table's default view,
                    // so callers get the same row type that CheckIsCollection(DataRowView)
                    // accepts.
                    var currentRow = dt.DefaultView.Cast<DataRowView>().FirstOrDefault(a => a.Row == dataRow);
                    return currentRow;
                }
            }
            // Null means no match or a non-success message; callers must check for it before
            // reading columns.
            return null;
        }

        #endregion
    }
}
