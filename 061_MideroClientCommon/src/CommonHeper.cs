/*
 * Supplies autocomplete popups for WinForms text boxes. AutoCompleteHelper's Init methods apply
 * shared popup settings, attach a new data-source object to the box and declare the columns to
 * display. Each data-source class answers through GetDataSource(keyValue). On the first accepted
 * key it loads its rows, converts them to a DataTable and keeps that table in a field. On every
 * call it rewrites the table's DefaultView filter and sort with the typed text and returns that
 * view. Because the table lives on the instance, a box keeps the rows it first loaded until a new
 * data source is assigned to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;
using System.Windows.Forms;

namespace Midero.Client.Common
{
    //产品类型自动补全
    class ProductTypeCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Business object used only on the first load to fetch product types; it is created once
        /// per data-source instance.
        /// </summary>
        private readonly BLL.LhProductTypeBll _Bll = new BLL.LhProductTypeBll();
        /// <summary>
        /// Lazily built table of the "Big" product types with code and name columns. It stays null
        /// until a load returns rows, and every later call reuses it.
        /// </summary>
        private System.Data.DataTable _datatable;
        #region IAutoCompleteGetData 成员

        /// <summary>
        /// Trims the typed key, loads and caches the table on first use, then narrows DefaultView
        /// to rows whose name contains the key. For key "ab" the filter becomes name LIKE '%ab%',
        /// so any name with "ab" anywhere in it matches.
        /// </summary>
        public object GetDataSource(string keyValue)
        {
            string errCode;
            // Only non-empty keys are trimmed, so a null key is passed unchanged to the check
            // below.
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            // Any key rejected by CommonHelper.IsLegalNumber yields null before any data is loaded
            // or filtered.
            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                return null;
            }
            // The table is built once per instance. If the load finds nothing, null is returned
            // without caching, so the next call queries again.
            if (_datatable == null)
            {
                // Only entries whose type is exactly "Big" are kept; the comparison is
                // case-sensitive.
                List<Entity.LhProductType> lhProductTypes = _Bll.GetLhProductType(out errCode).Where(l => l.type == "Big").ToList();
                if (lhProductTypes == null || lhProductTypes.Count == 0)
                    return null;
                // Maps list properties to table columns. The popup's "name" column in
                // InitProductTypeAuto reads the "name" column built here.
                Dictionary<string, string> dicColumns = new Dictionary<string, string>();
                dicColumns.Add("code", "code");
                dicColumns.Add("name", "name");

                // The converted table is stored in the field so later keystrokes filter it in
                // memory instead of querying again.
                System.Data.DataTable resultTable = ListDataTableHelper.ListToDataTable<Entity.LhProductType>(lhProductTypes, dicColumns);
                //缓存
                _datatable = resultTable;
            }
            try
            {
                StringBuilder filter = new StringBuilder();
                // The key is inserted directly between the LIKE wildcards.
                filter.Append(string.Format("name LIKE '%" + keyValue + "%'"));
                // Setting RowFilter replaces the previous keystroke's filter on the same shared
                // DefaultView.
                _datatable.DefaultView.RowFilter = filter.ToString();
                _datatable.DefaultView.Sort = "CODE ASC";
                // The returned object is the table's own DefaultView, so every call returns the
                // same view with the filter just set.
                return _datatable.DefaultView;
            }
            catch (Exception ex)
            {
                // Errors raised while filtering, for example from a key the filter expression
                // cannot parse, are reported through CommonUI.HandleUIException, and the popup
                // gets null.
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// The overload without a key offers no list; results come only from the keyed overload.
        /// </summary>
        public object GetDataSource()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Menu lookup scoped to one application: the id passed in selects which menus are loaded on
    /// first use, and they are matched by name or id.
    /// </summary>
    class MenuCompleteGetData : IAutoCompleteGetData
    {
        private readonly BLL.LhMenusBll MenuBll = new BLL.LhMenusBll();
        private System.Data.DataTable _datatable;
        /// <summary>
        /// Application id sent with the menu request; it is fixed for the lifetime of this
        /// instance.
        /// </summary>
        private string AppId = string.Empty;

        /// <summary>
        /// InitMenus creates a new instance per call, so a box set up again with another
        /// application id gets a fresh cache.
        /// </summary>
        public MenuCompleteGetData(string applicationId)
        {
            this.AppId = applicationId;
        }

        /// <summary>
        /// Same flow as the product-type source: trim, check the key, load once, then filter. The
        /// difference is that a row matches when either menuName or menuId contains the key.
        /// </summary>
        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                return null;
            } 
            
           // The load happens only while the field is null. A null menu list returns null and
           // leaves the field unset, so the next key retries the request.
           if (_datatable == null)
            {
                Entity.LhMenuRequest request = new Entity.LhMenuRequest();
                request.applicationId = this.AppId;

                // Fetches every menu for the stored application id in one call; later filtering is
                // done in memory.
                List<Entity.LhMenus> lhMenuss = MenuBll.GetAllMenus(request);

                if (lhMenuss == null) return null;
                Dictionary<string, string> dicColumns = new Dictionary<string, string>();
                // Only menuName and menuId are copied into the table, matching the two columns
                // InitMenus declares.
                dicColumns.Add("menuName", "menuName");
                dicColumns.Add("menuId", "menuId");

                System.Data.DataTable resultTable = ListDataTableHelper.ListToDataTable<Entity.LhMenus>(lhMenuss, dicColumns);
                //缓存
                _datatable = resultTable;
            }
            try
            {
                StringBuilder filter = new StringBuilder();
                // For key "12" the filter is menuName LIKE '%12%' OR menuId Like '%12%', so a hit
                // in either column keeps the row.
                filter.Append(string.Format("menuName LIKE '%" + keyValue + "%' OR menuId Like '%" + keyValue + "%'"));
                _datatable.DefaultView.RowFilter = filter.ToString();
                // Matches are listed alphabetically by menu name.
                _datatable.DefaultView.Sort = "menuName ASC";
                System.Data.DataView view = _datatable.DefaultView;
                return view;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// The no-key overload returns nothing for menus as well.
        /// </summary>
        public object GetDataSource()
        {
            return null;
        }
    }


    /// <summary>
    /// Static entry points that turn an AutoCompleteTextBox into a lookup. Each Init method first
    /// calls InitAutoComplete, then assigns a new data source and sets Columns. Each ColumnEntry
    /// takes a header, the data column to read, a width and an alignment.
    /// </summary>
    public class AutoCompleteHelper
    {
        /// <summary>
        /// 获得自动补全的触发器
        /// </summary>
        /// <param name="textLengthTrigger"></param>
        /// <returns></returns>
        public static AutoCompleteTriggerCollection GetTrigger(int textLengthTrigger)
        {
            // Four triggers: text length opens the popup, Return is tied to popup activation,
            // Ctrl+Space opens and Escape closes.
            AutoCompleteTriggerCollection triggers = new AutoCompleteTriggerCollection
            {
                new TextLengthTrigger(textLengthTrigger),
                new ShortCutTrigger(Keys.Return,
                    TriggerState.ReturnAfterPopupActivation),
                new ShortCutTrigger(Keys.Control | Keys.Space,
                    TriggerState.Open),
                new ShortCutTrigger(Keys.Escape,
                    TriggerState.Close),
            };
            return triggers;
        }

        /// <summary>
        /// Shared settings every Init method applies before assigning its own data source and
        /// columns.
        /// </summary>
        private static void InitAutoComplete(AutoCompleteTextBox textBox)
        {
            textBox.NoSelectClear = false;
            textBox.ListMode = AutoCompleteTextBox.ListStyleMode.Tabular;
            // A length threshold of 0 is passed for the TextLengthTrigger.
            textBox.Triggers = GetTrigger(0);
            // Popup width in pixels, shared by all lookups; column widths set afterwards are
            // independent of it.
            textBox.PopupWidth = 300;
        }

        /// <summary>
        /// 聚焦文本框
        /// </summary>
        /// <param name="baseEdit"></param>
        public static void JumpFocus(DevExpress.XtraEditors.BaseEdit baseEdit)
        {
            // Focus comes first, then SelectAll, so the next keystroke replaces the whole value.
            baseEdit.Focus();
            baseEdit.SelectAll();
        }

        #region 发件组、目的组、始发组、目的网点等食材

        /// <summary>
        /// 始发组自动补全 --组员编码
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitStartGroupAutoComplete(AutoCompleteTextBox textBox, string stationCode)
        {
            InitAutoComplete(textBox);
            // The station code is handed to the data source, which receives it once at
            // construction.
            textBox.AutoCompleteGetData = new StartGroupAutoCompleteGetData(stationCode);
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("组名称", "groupName", 120,
                    HorizontalAlignment.Left)
            };
        }

        /// <summary>
        /// 目的组自动补全 --组员编码
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitEndGroupAutoComplete(AutoCompleteTextBox textBox, string stationCode)
        {
            InitAutoComplete(textBox);
            textBox.AutoCompleteGetData = new EndGroupAutoCompleteGetData(stationCode);
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("组名称", "groupName", 120,
                    HorizontalAlignment.Left)
            };
        }

        /// <summary>
        /// 子账号选用--dlg_SubAccountSeclect
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitAccountAddAutoComplete(AutoCompleteTextBox textBox, List<Entity.LhUnionOp> accountList)
        {
            InitAutoComplete(textBox);
            // The caller's account list is given to the data source as its rows instead of being
            // queried here.
            textBox.AutoCompleteGetData = new AccountAddGetData(accountList);
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("编号", "matOrg", 120,
                    HorizontalAlignment.Left),
                new ColumnEntry("名称", "matOrgName", 300,
                    HorizontalAlignment.Right)
            };
        }

        #endregion

        /// <summary>
        /// 客户信息自动补全
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitCustomerAutoComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            CustomerCompleteGetData dataSource = new CustomerCompleteGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("代码", "code", 60,HorizontalAlignment.Left),
                new ColumnEntry("名称", "name", 120,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 配送费用标准自动补全
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitDeliveryFeeAutoComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            DeliveryFeeCompleteGetData dataSource = new DeliveryFeeCompleteGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("代码", "code", 60,HorizontalAlignment.Left),
                new ColumnEntry("名称", "name", 120,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 用户选择-归属网点下的用户
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitEmpAutoComplete(AutoCompleteTextBox textBox, string userType)
        {
            InitAutoComplete(textBox);
            AllEmpAutoCompleteGetData dataSource = new AllEmpAutoCompleteGetData(userType);
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("代码", "code", 60,HorizontalAlignment.Left),
                new ColumnEntry("名称", "name", 120,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 网点选择--所有网点
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitOrgAutoComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            AllOrgAutoCompleteGetData dataSource = new AllOrgAutoCompleteGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("代码", "code", 60,HorizontalAlignment.Left),
                new ColumnEntry("名称", "name", 120,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 网点选择--归属网点
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitOwnOrgAutoComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            AllOwnOrgAutoGetData dataSource = new AllOwnOrgAutoGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("代码", "code", 60,HorizontalAlignment.Left),
                new ColumnEntry("名称", "name", 120,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 快递员结算账号
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitAccountAuto(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            AccountCompleteGetData dataSource = new AccountCompleteGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("代码", "code", 60,HorizontalAlignment.Left),
                new ColumnEntry("名称", "name", 120,HorizontalAlignment.Right)
            };
        }
        /// <summary>
        /// 归属网点下的用户
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitUser(AutoCompleteTextBox textBox,System.Data.DataTable table)
        {
            InitAutoComplete(textBox);
            // This data source is built from the caller's table, so its contents depend on that
            // table.
            UsersAutoQuery dataSource = new UsersAutoQuery(table);
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("用户编码", "userCode", 60,HorizontalAlignment.Left),
                new ColumnEntry("用户姓名", "userName", 60,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 用户-网点自动补全
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitEmpAndOrg(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            EmpAndOrgCompleteGetData dataSource = new EmpAndOrgCompleteGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("代码", "code", 60,HorizontalAlignment.Left),
                new ColumnEntry("名称", "name", 120,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 物料名称自动补全
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitMatName(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            AutoCompleteData.MatNameGetData dataSource = new AutoCompleteData.MatNameGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("物料代码", "materialCode", 80,HorizontalAlignment.Left),
                new ColumnEntry("物料名称", "materialName", 220,HorizontalAlignment.Right)
            };
        }
        /// <summary>
        /// 物料组自动补全
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitMatGroup(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            AutoCompleteData.MatGroupGetData dataSource = new AutoCompleteData.MatGroupGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("物料价格组名称", "groupName", 220,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 物料价格计量的物料信息自动补全
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitPriceMatName(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            AutoCompleteData.MatPriceGetData dataSource = new AutoCompleteData.MatPriceGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("物料代码", "materialCode", 80,HorizontalAlignment.Left),
                new ColumnEntry("物料名称", "materialName", 220,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 始发组自动补全 --人员编码
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitStartGroupRelation(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            StartGroupRelationCompleteGetData dataSource = new StartGroupRelationCompleteGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("组员代码", "code", 100,HorizontalAlignment.Left),
                new ColumnEntry("组员名称", "name", 120,HorizontalAlignment.Right),
                new ColumnEntry("发件组", "groupName", 120,HorizontalAlignment.Center)
            };
        }

        /// <summary>
        /// 始发组自动补全 --人员编码
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitAveStartGroup(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            AveStartGroupCompleteGetData dataSource = new AveStartGroupCompleteGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("组员代码", "code", 100,HorizontalAlignment.Left),
                new ColumnEntry("组员名称", "name", 120,HorizontalAlignment.Right),
                new ColumnEntry("发件组", "groupName", 120,HorizontalAlignment.Center)
            };
        }

        /// <summary>
        /// 到件组自动补全 --人员编码
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitEndGroupRelation(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            EndGroupRelationCompleteGetData dataSource = new EndGroupRelationCompleteGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("组员代码", "code", 100,HorizontalAlignment.Left),
                new ColumnEntry("组员名称", "name", 120,HorizontalAlignment.Right),
                new ColumnEntry("目的组", "groupName", 120,HorizontalAlignment.Center)
            };
        }

        /// <summary>
        ///  部门、网点选择
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitBranchAndDepartment(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            BranchAndDepartmentDataComplete dataSource = new BranchAndDepartmentDataComplete();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("网点代码", "code", 60,HorizontalAlignment.Left),
                new ColumnEntry("网点名称", "name", 120,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 仓库管理人员
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitManage(AutoCompleteTextBox textBox,System.Data.DataTable table)
        {
            InitAutoComplete(textBox);
            // Like InitUser, this takes a caller-supplied table; its columns are declared as
            // "Code" and "Name".
            ManageDataComplete dataSource = new ManageDataComplete(table);
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("网点代码", "Code", 60,HorizontalAlignment.Left),
                new ColumnEntry("网点名称", "Name", 60,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 网点选择
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitOrgBranch(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            AllBranchDataComplete dataSource = new AllBranchDataComplete();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("代码", "code", 60,HorizontalAlignment.Left),
                new ColumnEntry("名称", "name", 120,HorizontalAlignment.Right)
            };
        }

        /// <summary>
        /// 机构选择（本网点及下级机构）
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitBranch(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            textBox.AutoCompleteGetData = new BranchDataComplete();
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("代码", "code", 60,HorizontalAlignment.Left),
                new ColumnEntry("名称", "name", 120,HorizontalAlignment.Right)
            };
        }
        /// <summary>
        /// 菜单自动补全
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitMenus(AutoCompleteTextBox textBox, string applicationId)
        {
            // A new MenuCompleteGetData per call binds the box to this application id and starts
            // with an empty cache.
            InitAutoComplete(textBox);
            MenuCompleteGetData dataSource = new MenuCompleteGetData(applicationId);
            textBox.AutoCompleteGetData = dataSource;
            // Both column names match the columns MenuCompleteGetData builds.
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("菜单ID", "menuId", 120,HorizontalAlignment.Right),
                new ColumnEntry("菜单名称", "menuName", 120,HorizontalAlignment.Right)
            };

        }
        //产品类型
        public static void InitProductTypeAuto(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            // The single declared column, "name", is also the only column
            // ProductTypeCompleteGetData filters on.
            ProductTypeCompleteGetData dataSource = new ProductTypeCompleteGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("名称", "name", 120,HorizontalAlignment.Right)
            };
            
        }

        /// <summary>
        /// 根据网点类型查询网点
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitOrgByStationComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            OrgByStationGetData dataSource = new OrgByStationGetData();
            textBox.AutoCompleteGetData = dataSource;
            textBox.Columns = new ColumnEntryCollection()
            {
                new ColumnEntry("网点代码", "code", 60,HorizontalAlignment.Left),
                new ColumnEntry("网点名称", "name", 120,HorizontalAlignment.Right)
            };
        }
    }

    #region 所有网点自动补全

    /// <summary>
    /// Organization lookup read from the shared organization cache. It is filled on demand when
    /// empty and matched by pinyin initials, name or code.
    /// </summary>
    class AllOrgAutoCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Snapshot of the organization cache taken on the first accepted key; later cache changes
        /// are not seen by this instance.
        /// </summary>
        private System.Data.DataTable _datatable;

        #region IAutoCompleteGetData 成员

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                return null;
            }
            // Built once per instance. Unlike the other sources, an empty result is still
            // converted and cached.
            if (_datatable == null)
            {
                // Reads Cache.CacheEntity.Orginzations and casts each value to LhStationInfo.
                List<Entity.LhStationInfo> lhOrgCache = Cache.CacheEntity.Orginzations.Values.Cast<Entity.LhStationInfo>().ToList();
                if (lhOrgCache == null || lhOrgCache.Count == 0)
                {
                    // When the cache is empty, GetAllStationInfo is called and its return value is
                    // ignored.
                    BLL.LhStationInfoBll lhStationInfoBll = new BLL.LhStationInfoBll();
                    lhStationInfoBll.GetAllStationInfo();
                    // The cache is re-read after the load; if it is still empty, the table is
                    // built from an empty list.
                    lhOrgCache = Cache.CacheEntity.Orginzations.Values.Cast<Entity.LhStationInfo>().ToList();
                }
                Dictionary<string, string> dicColumns = new Dictionary<string, string>();
                dicColumns.Add("name", "name");
                dicColumns.Add("code", "code");
                // simplePinyin is copied into the table only so the filter can match it; no popup
                // column displays it.
                dicColumns.Add("simplePinyin", "simplePinyin");
                System.Data.DataTable resultTable = ListDataTableHelper.ListToDataTable<Entity.LhStationInfo>(lhOrgCache, dicColumns);
                //缓存
                _datatable = resultTable;
            }
            try
            {
                StringBuilder filter = new StringBuilder();
                // For key "bj" a row is kept when simplePinyin, name or code contains "bj", so
                // users can type initials, names or codes.
                filter.Append(string.Format("simplePinyin LIKE '%" + keyValue + "%' OR name LIKE '%" + keyValue + "%' OR code LIKE '%" + keyValue + "%'"));
                _datatable.DefaultView.RowFilter = filter.ToString();
                // Matching organizations are listed in ascending code order.
                _datatable.DefaultView.Sort = "code ASC";
                return _datatable.DefaultView;
            }
            catch (Exception)
            {
                // Filter errors here return null silently, without going through
                // CommonUI.HandleUIException.
                return null;
            }
        }

        public object GetDataSource()
        {
            return null;
        }

        #endregion
    }

    #endregion

    #region 结算账户自动补全

    /// <summary>
    /// Settlement-account lookup over the cached salesman accounts. It keeps only accounts with
    /// deleteFlag 0 and matches by CodeName, name or code.
    /// </summary>
    class AccountCompleteGetData : IAutoCompleteGetData
    {
        /// <summary>
        /// Table of non-deleted accounts built on first use; it stays null whenever a load finds no
        /// usable rows.
        /// </summary>
        private System.Data.DataTable _datatable;

        #region IAutoCompleteGetData 成员

        public object GetDataSource(string keyValue)
        {
            if (!string.IsNullOrEmpty(keyValue))
            {
                keyValue = keyValue.Trim();
            }
            if (!CommonHelper.IsLegalNumber(keyValue))
            {
                return null;
            }
            if (_datatable == null)
            {
                // IsCheckAcount is called before reading Cache.CacheEntity.SalesmanAccounts, and
                // its result is not used.
                BLL.LhSalesmanAccountBll lhOwnOrgBll = new BLL.LhSalesmanAccountBll();
                lhOwnOrgBll.IsCheckAcount();
                // Every cached value is cast to LhSalesmanAccount.
                List<Entity.LhSalesmanAccount> lhOrgCache = Cache.CacheEntity.SalesmanAccounts.Values.ToList()
                    .ConvertAll<Entity.LhSalesmanAccount>(s => (Entity.LhSalesmanAccount)s);
                // An empty cache returns null without caching, so the next key calls IsCheckAcount
                // and reads the cache again.
                if (lhOrgCache.Count() == 0)
                {
                    return null;
                }
                Dictionary<string, string> dicColumns = new Dictionary<string, string>();
                dicColumns.Add("name", "name");
                dicColumns.Add("code", "code");
                dicColumns.Add("CodeName", "CodeName");
                System.Data.DataTable resultTable = new System.Data.DataTable();
                if (lhOrgCache == null || lhOrgCache.Count() == 0)
                {
                    foreach (string key in dicColumns.Keys)
                        resultTable.Columns.Add(key);
                }
                else
                {
                    // Only rows with deleteFlag 0 survive. For example, three cached accounts with
                    // flags 0, 1 and 0 leave two rows.
                    lhOrgCache = lhOrgCache.Where(l => l.deleteFlag == 0).ToList();
                    // If every account has a non-zero deleteFlag, null is returned and the table
                    // stays unbuilt.
                    if (lhOrgCache.Count() == 0)
                    {
                        return null;
                    }
                    resultTable = ListDataTableHelper.ListToDataTable<Entity.LhSalesmanAccount>(lhOrgCache, dicColumns);
                }
                //缓存
                _datatable = resultTable;
            }
            try
            {
                StringBuilder filter = new StringBuilder();
                // CodeName is both matched and stored, so a key can hit the combined value as well
                // as name or code on their own.
                filter.Append(string.Format("CodeName like '%" + keyValue + "%' OR name LIKE '%" + keyValue + "%' OR code LIKE '%" + keyValue + "%'"));
                _datatable.DefaultView.RowFilter = filter.ToString();
                // Matching accounts are sorted by code, ascending.
                _datatable.DefaultView.Sort = "code ASC";
                return _datatable.DefaultView;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

        /// <summary>
        /// Accounts, like every source here, return nothing from the no-key overload.
        /// </summary>
        public object GetDataSource()
        {
            return null;
        }

        #endregion
    }

    #endregion
}
