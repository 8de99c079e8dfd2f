/*
 * Supplies autocomplete rows of goods names. On the first call it asks CommonDataService for
 * goods, using the public stationCode, ApplyStationCode, vipFlagResponse and Reset fields. It
 * converts the resulting list to a DataTable and caches it. Later calls filter a new DataView of
 * that table by a goodsName substring. Because of the cache, those fields must be set before the
 * first lookup; changing them afterwards does not reload the table.
 */
using CRM.Client.ArbitrationOffice.Business.Service;
using CRM.Service.ArbitrationOffice.Contract;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;


namespace CRM.Client.ArbitrationOffice.Business.AutoCompleteData
{
    /// <summary>
    /// 获取货品名称代理类 
    /// </summary>
    public class GoodsInfoAutoCompleteGetData : IAutoCompleteGetData
    {
        private DataTable datatable;
        /// <summary>
        /// Read only when the table is first loaded, together with the other public fields below.
        /// </summary>
        public string stationCode;
        public string ApplyStationCode;
        /// <summary>
        /// Passed through to getHpGoodsInfo unchanged along with the station codes and VIP
        /// response.
        /// </summary>
        public bool Reset;
        public VipFlagResponse vipFlagResponse;



        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim().Replace("'", "''");
            }

            if (datatable == null)
            {
                List<HpGoodsInfo> lstGoodsInfo = new List<HpGoodsInfo>();
                // The service result replaces the empty list created on the previous line.
                lstGoodsInfo = new CommonDataService().getHpGoodsInfo(stationCode, ApplyStationCode, vipFlagResponse,Reset);
                 if (lstGoodsInfo == null || lstGoodsInfo.Count() == 0)
                 {
                     // A null or empty result returns without caching, so the next call queries
                     // the service again with the current field values.
                     return null;
                 }
                 Dictionary<string, string> mapping = new Dictionary<string, string>();
                 mapping.Add("id","id");
                 mapping.Add("goodsName","goodsName");
                 mapping.Add("bigId","bigId");
                 mapping.Add("bigName","bigName");
                 mapping.Add("brandName","brandName");
                 mapping.Add("customerCode","customerCode");
                 mapping.Add("customerName","customerName");
                 mapping.Add("customerStatus","customerStatus");
                 mapping.Add("manageCode","manageCode");
                 mapping.Add("opName","opName");
                 mapping.Add("orderByField","orderByField");
                 mapping.Add("orderBySort","orderBySort");
                 mapping.Add("provCode","provCode");
                 mapping.Add("smallId","smallId");
                 mapping.Add("smallName","smallName");
                 mapping.Add("stationCode","stationCode");
                 mapping.Add("stationName","stationName");
                
                 DataTable dtable = new DataTable();
                 if (lstGoodsInfo == null || lstGoodsInfo.Count() == 0)
                 {
                     foreach (string key in mapping.Keys)
                     {
                         dtable.Columns.Add(key);
                     }
                 }
                 else
                 {
                     // The table's columns come from this list-to-table conversion of HpGoodsInfo.
                     dtable = ListDataTableHelper.ListToDataTable(lstGoodsInfo);
                 }
                datatable = dtable;
            }
            try
            {
                StringBuilder fileterStr = new StringBuilder();
                // Only goodsName is searched; an empty key gives LIKE '%%' and lists every item.
                fileterStr.Append("(goodsName LIKE '%" + keyValue + "%' )");
                
                // A fresh view per call keeps the cached table's own default view untouched.
                DataView dataview = new DataView(datatable);

                dataview.RowFilter = fileterStr.ToString();
               
                return dataview;
            }
            catch (Exception ex)
            {
                // Any filter error is reported through CommonUI, and null is returned.
                CommonUI.HandleUIException(ex);
                return null;
            }

        }

        /// <summary>
        /// The keyless overload supplies no data for goods.
        /// </summary>
        public  object GetDataSource()
        {
            return null;
        }
    }
}
