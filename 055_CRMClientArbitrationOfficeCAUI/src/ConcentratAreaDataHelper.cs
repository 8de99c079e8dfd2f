/*
 * Fills DevExpress lookup and checked-combo controls with stations from ConcentratAreaCache, and
 * answers questions about that cached station list. The two Check methods read the cache and, when
 * it is empty, ask ConcentratAreaDao to reload it. They share the static IsFind flag, so only the
 * first empty check in the process triggers a reload. InitStation runs both checks, merges cached
 * stations with customer operating organisations, filters them by type and binds a DataTable. The
 * other methods read StationCentralDistrictAo directly, without reloading, and the code-list
 * methods return null when anything throws.
 */
namespace CRM.Client.ArbitrationOffice.CAUI
{
    using C5.Common;
    using C5.Mdm.Client.Service;
    using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;
    using CRM.Client.ArbitrationOffice.Business;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using NORRAREL.SecurityCenter.Core;
    using NORRAREL.Framework.Client.CoreManager;

    public class ConcentratAreaDataHelper
    {
        /// <summary>
        /// Set after the first reload through ConcentratAreaDao and never cleared. It is static, so
        /// it is shared by both Check methods and by every instance: once either method has
        /// reloaded, an empty cache is reported as false without querying again.
        /// </summary>
        private static bool IsFind = false;

        /// <summary>
        /// 检测是否为集中件操作网点
        /// </summary>
        /// <returns></returns>
        public bool CheckIsConcentratArea()
        {
            // A non-empty cache answers true at once, without a reload.
            var queryCpy = ConcentratAreaCache.StationCentralDistrictAo.Values.Cast<NetworkInfo>().ToList();
            if (queryCpy.Count > 0)
            {
                return true;
            }
            else
            {
                if (IsFind)
                {
                    return false;
                }
                else
                {
                    if (!IsFind)
                    {
                        // The reload fills the cache as a side effect, so the result is read back
                        // from ConcentratAreaCache below rather than taken from this call.
                        var dao = new ConcentratAreaDao();
                        dao.NewFindAllAreaData();
                        IsFind = true;
                    }
                    // Example: the first call with an empty cache reloads. If the reload leaves
                    // the cache empty, this returns false, and later calls return false without
                    // reloading.
                    var queryCpy2 = ConcentratAreaCache.StationCentralDistrictAo.Values.Cast<NetworkInfo>().ToList();
                    if (queryCpy2.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 检测是否为集团件操作网点
        /// </summary>
        /// <returns></returns>
        public bool CheckIsGroupConcentratArea()
        {
            // Same flow as CheckIsConcentratArea, but over the customer dictionary. Because IsFind
            // is shared, a reload done by the other check suppresses this one, so this check
            // relies on that single reload having filled CustomCentralDistrictAo too.
            var queryCpy = ConcentratAreaCache.CustomCentralDistrictAo.Values.Cast<CentralizedCustomerInfo>().ToList();
            if (queryCpy.Count > 0)
            {
                return true;
            }
            else
            {
                if (IsFind)
                {
                    return false;
                }
                else
                {
                    if (!IsFind)
                    {
                        var dao = new ConcentratAreaDao();
                        dao.NewFindAllAreaData();
                        IsFind = true;
                    }
                    var queryCpy2 = ConcentratAreaCache.CustomCentralDistrictAo.Values.Cast<CentralizedCustomerInfo>().ToList();
                    if (queryCpy2.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 初始化网点控件
        /// </summary>
        /// <param name="lookUpEdit">网点控件</param>
        /// <param name="isAddAll">是否添加全部</param>
        /// <param name="type">网点类型.0：网点，1：分支机构,2:中心区,3:
        /// 登陆用户网点当作中心区</param>
        /// <param name="isAddSelf">是否添加登陆用户网点</param>
        public void InitStation(LookUpEdit lookUpEdit, bool isAddAll, int type, bool isAddSelf, NetworkInfo networkInfo = null)
        {
            //清空数据
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            //1.数据
            List<NetworkInfo> data = new List<NetworkInfo>();
            // Both checks run on every call, so this is where the one-time reload can happen
            // before the cache is read.
            if (new ConcentratAreaDataHelper().CheckIsConcentratArea())
            {
                data.AddRange(ConcentratAreaCache.StationCentralDistrictAo.Values.Cast<NetworkInfo>().ToList());
            }
            if (new ConcentratAreaDataHelper().CheckIsGroupConcentratArea())
            {
                var helper = new CommonDataDealHelper();
                var codeList = helper.GetCustomerCodeList();
                if (codeList != null && codeList.Count > 0)
                {
                    foreach (var res in codeList)
                    {
                        // Skips organisations whose code is already present. A station that is
                        // both cached and returned as a customer operating organisation therefore
                        // appears once, and the cached entry is kept.
                        if (data.Exists(d => d.Code == res.operateOrgCode))
                        {
                            continue;
                        }
                        NetworkInfo info = new NetworkInfo();
                        info.Code = res.operateOrgCode;
                        info.Name = res.operateOrgName;
                        info.Type = res.operateOrgType;
                        data.Add(info);
                    }
                }
            }
            // Type 0, or any value not listed, keeps the merged list unfiltered. Types 1 and 2
            // keep only entries with the matching Type string. Type 3 discards the list and uses
            // only the login station plus the optional networkInfo.
            switch (type)
            {
                case 1:
                    data = data.Where(l => l.Type == "BRANCH").ToList();
                    break;
                case 2:
                    data = data.Where(l => l.Type == "SUB_DEPARTMENT").ToList();
                    break;
                case 3:
                    data = new List<NetworkInfo>() 
                    {
                        new NetworkInfo()
                        {
                            Code = AuthManager.AuthUserInfo.StationId,
                            Name = AuthManager.AuthUserInfo.StationName,
                            Type = AuthManager.AuthUserInfo.StationType
                        }
                    };
                    if (networkInfo != null)
                        data.Add(networkInfo);
                    break;
            }
            //数据过滤。如果集中区没有网点则返回。
            if (data == null || (data != null && data.Count == 0))
            {
                // Returning here leaves the control with cleared columns and empty NullText, but
                // its previous DataSource is untouched.
                return;
            }
            try
            {
                //2.数据源
                DataTable dt = ListToDataTable.ToDataTable<NetworkInfo>(data);

                // With type 3 the list already holds the login station, so it is not added again.
                if (isAddSelf && type != 3)
                {
                    //添加登陆人自己的网点
                    DataRow da1 = dt.NewRow();
                    da1["Code"] = AuthManager.AuthUserInfo.StationId;
                    da1["Name"] = AuthManager.AuthUserInfo.StationName;
                    // Row order: the login station is inserted at 0, and then the All row is also
                    // inserted at 0. With both flags set, the list reads All, then the login
                    // station, then the data rows.
                    dt.Rows.InsertAt(da1, 0);
                }
                if (isAddAll)
                {
                    DataRow dr = dt.NewRow();
                    dr["Code"] = ComboCommonValue.ComboAllKey;
                    dr["Name"] = ComboCommonValue.ComboAllValue;
                    dt.Rows.InsertAt(dr, 0);
                }

                //3.绑定数据
                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = "Code";
                lookUpEdit.Properties.DisplayMember = "Name";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Name", "网点名称"));
                if (dt.Rows.Count > 0)
                {
                    // Selects the first row, which is the All row when isAddAll is set. DataTable
                    // column lookup falls back to a case-insensitive match, so CODE reaches the
                    // Code column.
                    lookUpEdit.EditValue = dt.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or binding leaves the control with no data source,
                // and the exception does not propagate.
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 处理checkcombox控件
        /// </summary>
        /// <param name="ccbControl"></param>
        /// <param name="filter">类型</param>
        public void InitCCBControl(CheckedComboBoxEdit ccbControl, string filter)
        {
            ccbControl.Properties.Items.Clear();
            // Reads the cache without going through the Check methods, so nothing is reloaded here
            // when it is empty.
            List<NetworkInfo> data = ConcentratAreaCache.StationCentralDistrictAo.Values.Cast<NetworkInfo>().ToList();
            NetworkInfo net = new NetworkInfo();
            net.Code = AuthManager.AuthUserInfo.StationId;
            net.Name = AuthManager.AuthUserInfo.StationName;
            net.Type = "BRANCH";
            // The login station is added only for the BRANCH filter. It is typed BRANCH whatever
            // its own StationType is.
            if (filter == net.Type)//类型是分支机构的时候添加自己的网点
                data.Add(net);
            // The comparison is by value, yet Remove uses reference equality on this new object.
            // When the filter is "BRANCH", net itself always matches, so it is removed only when
            // the cache already holds a BRANCH entry with the same code.
            List<NetworkInfo> dataCount = data.Where(d => d.Code == net.Code && d.Type == net.Type).ToList();
            if (dataCount != null && dataCount.Count > 1)
                data.Remove(net);
            if (data != null && data.Count > 0)
            {
                DataTable dataTable = ListToDataTable.ToDataTable(data);
                DataView dataView = dataTable.DefaultView;
                // An empty or null filter shows every row. Otherwise the DataView keeps only rows
                // whose TYPE equals filter.
                if (!string.IsNullOrEmpty(filter))
                {
                    string rowfilter = "TYPE='" + filter + "'";
                    dataView.RowFilter = rowfilter;
                }
                //绑定数据
                ccbControl.Properties.DataSource = dataView;
                //选择值域
                ccbControl.Properties.ValueMember = "Code";
                //选择值显示
                ccbControl.Properties.DisplayMember = "Name";
                //设置文本要显示的位置
                ccbControl.SelectionStart = 0;
            }
        }

        /// <summary>
        /// Unlike InitCCBControl, this always appends the login station as BRANCH, with no
        /// duplicate check. With a filter other than BRANCH, the row filter hides it again. Because
        /// data then holds at least one entry, the binding below always runs.
        /// </summary>
        public void InitCCBControlByWorry(CheckedComboBoxEdit ccbControl, string filter)
        {
            ccbControl.Properties.Items.Clear();
            List<NetworkInfo> data = ConcentratAreaCache.StationCentralDistrictAo.Values.Cast<NetworkInfo>().ToList();
            NetworkInfo net = new NetworkInfo();
            net.Code = AuthManager.AuthUserInfo.StationId;
            net.Name = AuthManager.AuthUserInfo.StationName;
            net.Type = "BRANCH";
            data.Add(net);
            if (data != null && data.Count > 0)
            {
                DataTable dataTable = ListToDataTable.ToDataTable(data);
                DataView dataView = dataTable.DefaultView;
                if (!string.IsNullOrEmpty(filter))
                {
                    string rowfilter = "TYPE='" + filter + "'";
                    dataView.RowFilter = rowfilter;
                }
                //绑定数据
                ccbControl.Properties.DataSource = dataView;
                //选择值域
                ccbControl.Properties.ValueMember = "Code";
                //选择值显示
                ccbControl.Properties.DisplayMember = "Name";
                //设置文本要显示的位置
                ccbControl.SelectionStart = 0;
            }
        }

        /// <summary>
        /// 获取所有的集中区的编码以及自己所在网点的编码
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllStationCode(bool isAddSelf)
        {
            try
            {
                List<string> codes = new List<string>();
                // Cached entries without a code are skipped. The login station code is appended
                // last when requested, even if the cache already holds it, so the list can contain
                // duplicates.
                List<NetworkInfo> data = ConcentratAreaCache.StationCentralDistrictAo.Values.Cast<NetworkInfo>().ToList();
                foreach (NetworkInfo network in data)
                {
                    if (network != null && network.Code != null)
                    {
                        codes.Add(network.Code);
                    }
                }
                if (isAddSelf)
                {
                    codes.Add(AuthManager.AuthUserInfo.StationId);
                }
                return codes;
            }
            catch
            {
                // Failure is signalled by null rather than by an empty list, so callers must check
                // for null.
                return null;
            }
        }

        /// <summary>
        /// 是否为中心区
        /// </summary>
        /// <param name="stationCode"></param>
        /// <returns></returns>
        public bool IsCenterAreaStation(string stationCode)
        {
            try
            {
                // Looks for an exact code match in the cache. Any exception is swallowed, and the
                // station is then reported as not a centre area.
                List<NetworkInfo> data = ConcentratAreaCache.StationCentralDistrictAo.Values.Cast<NetworkInfo>().ToList();
                if (data != null && data.Count > 0)
                {
                    NetworkInfo network = data.Find(s => s.Code == stationCode);
                    if (network != null)
                    {
                        return true;
                    }
                }
            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        /// 通过编码获取所有下属网点，同时添加自己所在的网点
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        public List<string> GetDownStation(List<string> codes)
        {
            try
            {
                List<string> downStationCode = new List<string>();
                foreach (string code in codes)
                {
                    // Each input code contributes its down stations from OrgDataService, followed
                    // by the code itself. For example, input [A] with two down stations yields
                    // [A1, A2, A]. Codes are not deduplicated across inputs.
                    DataTable dt = OrgDataService.FindDownStation(code);
                    foreach (DataRow data in dt.Rows)
                    {
                        downStationCode.Add(data["CODE"] as string);
                    }
                    downStationCode.Add(code);
                }
                return downStationCode;
            }
            catch
            {
                // A null codes list, a null table or any service failure ends in null, and partial
                // results are discarded.
                return null;
            }
        }

        /// <summary>
        /// 通过中心区编编码集合获取所有下级网点
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        public List<string> GetCenterAreaDownStation(List<string> codes)
        {
            try
            {
                List<string> downStationCode = new List<string>();
                // Takes only cached entries whose ParentCode equals the code, one level deep, with
                // no service call. As in GetDownStation, the centre code itself follows its
                // children.
                List<NetworkInfo> data = ConcentratAreaCache.StationCentralDistrictAo.Values.Cast<NetworkInfo>().ToList();
                foreach (string code in codes)
                {
                    foreach (NetworkInfo network in data)
                    {
                        if (network != null && network.Code != null && network.ParentCode == code)
                        {
                            downStationCode.Add(network.Code);
                        }
                    }
                    downStationCode.Add(code);
                }
                return downStationCode;
            }
            catch
            {
                // Returns null on failure, like the other code-list methods.
                return null;
            }
        }
    }
}
