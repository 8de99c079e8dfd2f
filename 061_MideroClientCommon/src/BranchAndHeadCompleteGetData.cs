/*
 * Supplies autocomplete rows for organizations whose orgType is 60 or 70. On the first accepted
 * key it builds a code/name/orgType table, either from the organization cache or from TMdmOrgBll
 * when the cache is empty, and keeps it. Each call then filters the table's shared DefaultView by
 * a name or code substring and sorts it by code descending.
 */
namespace Midero.Client.Common
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using NORRAREL.Framework.Client.CoreManager;
    using Midero.Common;
    using System.Text;
    using Midero.Cache;
    using System.Linq;
    using Midero.Entity;
    using Midero.BLL;

    public class BranchAndHeadCompleteGetData : IAutoCompleteGetData
    {
        private readonly TMdmOrgBll _orgBll;

        private DataTable _datatable;

        public BranchAndHeadCompleteGetData()
        {
            _orgBll = new TMdmOrgBll();
        }

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
                keyValue = keyValue.Trim();
            if (!CommonHelper.IsLegalNumber(keyValue))
                return null;
            if (_datatable == null)
            {
                // Every cached organization value must be an LhStationInfo, or the Cast throws;
                // this load sits outside the try, so such an exception reaches the caller.
                var temp = CacheEntity.Orginzations.Values.Cast<LhStationInfo>().ToList();
                if (temp.Count == 0)
                {
                    // An empty cache falls back to the business layer; its result is not narrowed
                    // by orgType here, only by the RowFilter below.
                    temp = _orgBll.GetStationBranchAndHead();
                }
                else {
                    temp = temp.Where(w => w.orgType == "70" || w.orgType == "60").ToList();
                }
                // Column-name pairs passed to ListToDataTable; code, name and orgType are the
                // columns the RowFilter below refers to.
                var dic = new Dictionary<string, string>
                              {
                                  {"code", "code"},
                                  {"name", "name"},
                                  {"orgType", "orgType"},
                              };
                _datatable = temp.ListToDataTable(dic);
            }
            try
            {
                var wherestring = new StringBuilder();
                // The orgType condition repeats the list filter so rows from the business-layer
                // fallback are restricted too; key 12 gives (orgType='60' or orgType='70') and
                // (name like '%12%' or code like '%12%').
                wherestring.Append(string.Format("(orgType='60' or orgType='70') and (name like '%{0}%' or code like '%{0}%')", keyValue));
                _datatable.DefaultView.RowFilter = wherestring.ToString();
                _datatable.DefaultView.Sort = "code Desc";
                return _datatable.DefaultView;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }
    }
}
