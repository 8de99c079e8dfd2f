/*
 * Sets up AutoCompleteTextBox controls for picking stations, employees, customers, regions,
 * printers and similar records. Each public Init method follows the same sequence. It first calls
 * the private InitAutoComplete for shared popup settings and keyboard triggers. It then assigns a
 * data-source object to AutoCompleteGetData and builds a ColumnEntryCollection that names which
 * record fields the popup lists, assigning it to Columns. The methods keep no state of their own
 * and only write properties of the textbox they receive, so calling another Init method on the
 * same box overwrites what the first one set.
 */
using System;
using NORRAREL.Framework.Client.CoreManager;
using C5.Mdm.Client.Service.AutoCompleteData;
using System.Windows.Forms;

namespace C5.Mdm.Client.Service
{
    /// <summary>
    /// All members are static and are called directly on the class; there are no instance fields.
    /// </summary>
    public class MdmAutoCompleteHelper
    {
        /// <summary>
        /// 网点自动补全数据的列名
        /// </summary>
        public static class StationColumns
        {
            /// <summary>
            /// Matches the "CODE" literal used by the station methods below, but those methods pass
            /// the literal rather than this constant. Editing the constant therefore does not
            /// change their columns.
            /// </summary>
            public const string code = "CODE";
            /// <summary>
            /// Pairs with code above; the station methods pass the "NAME" literal directly, so this
            /// constant and their columns must be kept in step by hand.
            /// </summary>
            public const string name = "NAME";
        }

        /// <summary>
        /// 初始化网点用户自动补全控件
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitStationUserAutoComplete(AutoCompleteTextBox textBox,string stationCode)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // stationCode is handed to the data source once, at setup. Later changes to the
            // caller's variable do not reach it, so a new station needs this method called again.
            textBox.AutoCompleteGetData = new UserAutoCompleteStationGetData(stationCode);
            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            // This employee list reads LOGIN_NAME and USER_NAME, while the other employee methods
            // read CODE and NAME. The second argument must agree with the fields this particular
            // data source supplies.
            columnEntrys.Add(new ColumnEntry("员工编号", "LOGIN_NAME", 100, 0));
            columnEntrys.Add(new ColumnEntry("员工姓名", "USER_NAME", 120, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 用户 没带ORG_ID
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitUserAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Takes no station or organisation argument, unlike InitStationUserAutoComplete and
            // InitUserAutoByStationComplete, so nothing scopes the data source at setup.
            textBox.AutoCompleteGetData = new UserAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("员工编号", "CODE", 100, 0));
            columnEntrys.Add(new ColumnEntry("员工姓名", "NAME", 120, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 用户 带ORG_ID（有状态码）
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitUserAutoByStationComplete(AutoCompleteTextBox textBox, string stationId)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // stationId goes to StationUserAutoCompleteGetData, a different class from the one
            // InitStationUserAutoComplete uses with its stationCode, although both lists show
            // employees.
            textBox.AutoCompleteGetData = new StationUserAutoCompleteGetData(stationId);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("员工编号", "CODE", 100, 0));
            columnEntrys.Add(new ColumnEntry("员工姓名", "NAME", 120, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 用户 带状态码
        /// </summary>
        /// <param name="textBox"></param>
        public static void NewInitUserAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Identical to InitUserAutoComplete except for the data-source class; columns and
            // shared settings are the same.
            textBox.AutoCompleteGetData = new NewUserAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("员工编号", "CODE", 100, 0));
            columnEntrys.Add(new ColumnEntry("员工姓名", "NAME", 120, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 管理员权限配置：运单受理员 autocomplete
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitAcceptUserAutoComplete(AutoCompleteTextBox textBox, string loginUserName)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // loginUserName is fixed into the data source when the box is initialised; changing
            // the user afterwards requires calling this method again.
            textBox.AutoCompleteGetData = new AcceptUserAutoCompleteGetData(loginUserName);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            // Uses USER_CODE and USER_NAME, a third pair of employee field names alongside
            // LOGIN_NAME/USER_NAME and CODE/NAME.
            columnEntrys.Add(new ColumnEntry("员工编号", "USER_CODE", 100, 0));
            columnEntrys.Add(new ColumnEntry("员工姓名", "USER_NAME", 120, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化网点自动补全控件
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitDownStationAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Parameterless overload. The overload taking a code (further down) builds
            // NewDownStationAutoCompleteGetData instead, and C# picks between them by argument
            // count.
            textBox.AutoCompleteGetData = new DownStationAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            // The station layout used throughout passes 80 and 220, which add up to 300, the
            // PopupWidth that InitAutoComplete assigns. The last argument is 0 for the first
            // column and 1 for the second.
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }
        /// <summary>
        /// 网点带权限至省、大区
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitUpProvinceDownStationAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Same station columns as InitDownStationAutoComplete; only the data-source class
            // differs.
            textBox.AutoCompleteGetData = new UpProvinceDownStationAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }
        /// <summary>
        /// 网点带管理权限
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitManagerDownStationAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Again only the data source changes. The column pair is repeated inline rather than
            // shared, so a layout change must be made in every station method.
            textBox.AutoCompleteGetData = new ManagerAreaDownStationAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }
        /// <summary>
        /// 初始化网点自动补全控件
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitStationAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Same code/name station layout, 80 + 220 = 300.
            textBox.AutoCompleteGetData = new StationAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys; 
        }

        /// <summary>
        /// 初始化所有网点列表
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitStationAllShareAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Same station layout; the data-source class is the only difference from
            // InitStationAutoComplete.
            textBox.AutoCompleteGetData = new StationAllShareAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化分部网点自动补全控件
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitSubBranchStationAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Same station columns as the methods above, with a separate data-source class.
            textBox.AutoCompleteGetData = new SubBranchStationAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化分部网点自动补全控件
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitBranchStationAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Same body as InitSubBranchStationAutoComplete apart from the data-source class.
            textBox.AutoCompleteGetData = new BranchStationAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化管理部门网点自动补全控件(总部、省区 直营网点)
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitManageStationAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Same station columns; only the data-source class differs.
            textBox.AutoCompleteGetData = new ManageStationAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化所有省区网点自动补全控件
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitProvinceStationAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Same station columns; only the data-source class differs.
            textBox.AutoCompleteGetData = new ProvinceStationAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化国家自动补全控件 
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitCountryAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // AreaAutoCompleteGetData is shared by the region methods. The SearchType value passed
            // here (Country, Province, CProvince, CCity, CArea, City, Town) selects the level, and
            // only CCity and CArea also receive a parentCode.
            textBox.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.Country);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            // Single-column list; the last argument is 0, as in all the region methods below,
            // unlike the 0/1 pair of the station lists.
            columnEntrys.Add(new ColumnEntry("国家名称", "NAME", 220, 0));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化省份自动补全控件 
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitProvinceAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Same shape as InitCountryAutoComplete with SearchType.Province.
            textBox.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.Province);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("省份名称", "NAME", 220, 0));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化大陆省份自动补全控件  
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitChinaProvinceAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Unlike InitProvinceAutoComplete, this variant also shows a CODE column. Its columns,
            // 100 + 220 = 320, together exceed the 300 popup width.
            textBox.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.CProvince);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("省份编号", "CODE", 100, 0));
            columnEntrys.Add(new ColumnEntry("省份名称", "NAME", 220, 0));
            textBox.Columns = columnEntrys;
        }
        /// <summary>
        /// 初始化中国城市自动补全控件 
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitChinaCityAutoComplete(AutoCompleteTextBox textBox, string parentCode)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // parentCode is passed with SearchType.CCity and fixed at setup. If the parent
            // selection changes, call this method again with the new code.
            textBox.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.CCity, parentCode);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("城市名称", "NAME", 220, 0));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化区/县自动补全控件
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitChinaAreaAutoComplete(AutoCompleteTextBox textBox, string parentCode)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Same pattern as the CCity overload but with SearchType.CArea; parentCode is again
            // fixed at setup.
            textBox.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.CArea, parentCode);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("区/县名称", "NAME", 220, 0));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化城市自动补全控件  
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitCityAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // SearchType.City with no parent code. InitForeignCityAutoComplete uses the same
            // SearchType and adds a PARENT_NAME column.
            textBox.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.City);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("城市", "NAME", 220, 0));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化中国城市自动补全控件（优化加载速度）  
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitChinaCityAutoComplete(AutoCompleteTextBox textBox)
        {
            // This overload has no parentCode and uses ChinaCityAutoCompleteGetData instead of
            // AreaAutoCompleteGetData. Which InitChinaCityAutoComplete runs depends only on
            // whether a second argument is passed.
            InitAutoComplete(textBox);
            textBox.AutoCompleteGetData = new ChinaCityAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            // Two columns passing 220 each give 440, above the 300 popup width that
            // InitAutoComplete sets and this method leaves unchanged.
            columnEntrys.Add(new ColumnEntry("城市编号", "CODE", 220, 0));
            columnEntrys.Add(new ColumnEntry("城市名称", "NAME", 220, 0));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化国外城市自动补全控件
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitForeignCityAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Same data source and SearchType as InitCityAutoComplete; the difference is the extra
            // PARENT_NAME column below.
            textBox.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.City);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("城市", "NAME", 220, 0));
            // PARENT_NAME must be present in the City records for this column to show a value.
            columnEntrys.Add(new ColumnEntry("省份", "PARENT_NAME", 220, 0));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化区县自动补全控件  
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitTownAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // SearchType.Town; this is the one method that also changes PopupWidth after the
            // shared setup.
            textBox.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.Town);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("区县", "NAME", 220, 0));
            columnEntrys.Add(new ColumnEntry("城市", "PARENT_NAME", 220, 0));
            // Must come after InitAutoComplete, which sets PopupWidth to 300; placed before that
            // call it would be overwritten. The two columns take 220 + 220 = 440, so 480 leaves 40
            // to spare.
            textBox.PopupWidth = 480;
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// A new collection is built on every call, so each textbox gets its own trigger objects.
        /// textLengthTrigger goes straight to TextLengthTrigger; the shared setup passes 0.
        /// </summary>
        public static AutoCompleteTriggerCollection GetTrigger(int textLengthTrigger)
        {
            AutoCompleteTriggerCollection triggers = new AutoCompleteTriggerCollection();
            triggers.Add(new TextLengthTrigger(textLengthTrigger));//内容超过某字符数就开始自动匹配
            triggers.Add(new ShortCutTrigger(Keys.Return, TriggerState.AutoComplete));//回车键等价于Ctrl+Space的效果
            // Keys.Space | Keys.Control combines the key code with the Control modifier flag into
            // one Keys value, which is how Windows Forms represents Ctrl+Space.
            triggers.Add(new ShortCutTrigger(Keys.Space | Keys.Control, TriggerState.Popup));//这是键盘连击，可能会引起问题
            triggers.Add(new ShortCutTrigger(Keys.Escape, TriggerState.Close));//ESC最重要
            return triggers;
        }

        /// <summary>
        /// Every public Init method calls this first. Anything that must differ from these
        /// defaults, such as PopupWidth in InitTownAutoComplete, has to be assigned after it
        /// returns.
        /// </summary>
        private static void InitAutoComplete(AutoCompleteTextBox textBox)
        {
            textBox.NoSelectClear = false;
            // Puts the list in Popup mode for all boxes configured here.
            textBox.ListMode = AutoCompleteTextBox.ListStyleMode.Popup;
            // Passes 0 as the text length trigger, and a fresh trigger collection is created for
            // this box.
            textBox.Triggers = GetTrigger(0);
            // Default width for all boxes; only InitTownAutoComplete replaces it.
            textBox.PopupWidth = 300;
        }

        /// <summary>
        /// 带权限国外目的地网点查询
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitForeignStationAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Same station columns as the other station methods, served by
            // ForeignAreaDownStationAutoCompleteGetData.
            textBox.AutoCompleteGetData = new ForeignAreaDownStationAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化所有下级网点列表-维护分拣区域
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitReceiveAdressAutoComplete(AutoCompleteTextBox textBox, Object countryCode)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // countryCode is typed Object and passed on as is, with no conversion or check in this
            // method.
            textBox.AutoCompleteGetData = new ReceiveAdressAutoCompleteGetData(countryCode);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化国家自动补全控件(调调调国际oms的基础平台)
        /// </summary>
        /// <param name="textBox"></param>
        public static void NewInitCountryAutoComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            // Country variant of NewAreaAutoCompleteGetData. The integer passed rises 0, 1, 2, 3
            // across the New country, province, city and town methods; only this one passes no
            // url.
            textBox.AutoCompleteGetData = new NewAreaAutoCompleteGetData(0);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            // The field names here ("Code", "EnName", "Name") use mixed case, unlike the
            // upper-case names of the AreaAutoCompleteGetData methods. They must match what this
            // data source returns.
            columnEntrys.Add(new ColumnEntry("二字码", "Code", 100, 0));
            columnEntrys.Add(new ColumnEntry("国家英文名", "EnName", 220, 0));
            columnEntrys.Add(new ColumnEntry("国家中文名", "Name", 220, 0));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化省份自动补全控件(调调调国际oms的基础平台)
        /// </summary>
        /// <param name="textBox"></param>
        public static void NewInitProvinceAutoComplete(AutoCompleteTextBox textBox, string url)
        {
            InitAutoComplete(textBox);
            // Passes 1 and the caller's url; the url is fixed into the data source at setup.
            textBox.AutoCompleteGetData = new NewAreaAutoCompleteGetData(1, url);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            // The province and city variants read "Id", "Ename" and "Name", not the country
            // variant's "Code" and "EnName".
            columnEntrys.Add(new ColumnEntry("省/州编号", "Id", 150, 0));
            columnEntrys.Add(new ColumnEntry("省/州英文名称", "Ename", 220, 0));
            columnEntrys.Add(new ColumnEntry("省/州中名称", "Name", 220, 0));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化城市自动补全控件(调调调国际oms的基础平台)
        /// </summary>
        /// <param name="textBox"></param>
        public static void NewInitCityAutoComplete(AutoCompleteTextBox textBox, string url, string pid)
        {
            InitAutoComplete(textBox);
            // Passes 2, the url and pid. pid is fixed at setup, so a new parent needs this method
            // called again.
            textBox.AutoCompleteGetData = new NewAreaAutoCompleteGetData(2, url, pid);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("城市编号", "Id", 150, 0));
            columnEntrys.Add(new ColumnEntry("城市英文名称", "Ename", 220, 0));
            columnEntrys.Add(new ColumnEntry("城市中文名称", "Name", 220, 0));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化区/县自动补全控件(调调调国际oms的基础平台)
        /// </summary>
        /// <param name="textBox"></param>
        public static void NewInitTownAutoComplete(AutoCompleteTextBox textBox, string url, string pid)
        {
            InitAutoComplete(textBox);
            // Passes 3, url and pid in the same order as the city variant.
            textBox.AutoCompleteGetData = new NewAreaAutoCompleteGetData(3, url, pid);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            // Lists only two columns, "Id" and "Ename", whereas the province and city variants
            // also show "Name".
            columnEntrys.Add(new ColumnEntry("县/区编号", "Id", 150, 0));
            columnEntrys.Add(new ColumnEntry("县/区名称", "Ename", 220, 0));
            textBox.Columns = columnEntrys;
        }


        /// <summary>
        /// 初始化集散地自动补全控件
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitConcentratedAre(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            // Uses mixed-case "Code" and "Name" fields, so the shared upper-case StationColumns
            // constants would not fit these columns.
            textBox.AutoCompleteGetData = new ConcentratedAreAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            // Same 80/220 and 0/1 layout as the station lists, with mixed-case field names.
            columnEntrys.Add(new ColumnEntry("网点编号", "Code", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "Name", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化分部集散地自动补全控件
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitBranchConcentratedAre(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            // Same columns as InitConcentratedAre; only the data-source class differs.
            textBox.AutoCompleteGetData = new BranchConcentratedAreAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "Code", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "Name", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化大区自动补全控件
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitProvManageAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Back to upper-case CODE/NAME fields, same layout as the station methods.
            textBox.AutoCompleteGetData = new ProvManageAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }



        //------------------------------------------------------------------------
        /// <summary>
        /// 初始化文本框为当前大区网点的自动补全控件
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        /// <param name="areaId"></param>
        public static void InitAreaTransferAutoComplete(AutoCompleteTextBox textBox, string areaId)
        {
            InitAutoComplete(textBox);
            // areaId is given to the data source once; a different area needs a new call.
            textBox.AutoCompleteGetData = new AreaAreaTransferAutoCompleteGetData(areaId);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }
        /// <summary>
        /// 初始化文本框为当前网点的自动补全控件
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        /// <param name="areaId"></param>
        public static void InitAreaOrgAutoComplete(AutoCompleteTextBox textBox, string areaId)
        {
            InitAutoComplete(textBox);
            // Same shape as InitAreaTransferAutoComplete, with AreaOrgAutoCompleteGetData and its
            // own areaId.
            textBox.AutoCompleteGetData = new AreaOrgAutoCompleteGetData(areaId);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化文本框为当前网点的自动补全控件
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitTransferAutoComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            // No argument here, unlike the two area-scoped methods just above.
            textBox.AutoCompleteGetData = new TransferAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化大区文本框为大区直营网点的自动补全控件
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitProvManageTransferAutoComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            // Same columns as InitTransferAutoComplete, with
            // ProvManageTransferAutoCompleteGetData.
            textBox.AutoCompleteGetData = new ProvManageTransferAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }
        //------------------------------------------------------------------------

        /// <summary>
        /// 初始化网点自动补全控件--获取当前网点的所有下级网点
        /// </summary>
        /// <param name="textBox">远航文本框</param>
        public static void InitDownStationAutoComplete(AutoCompleteTextBox textBox, string code)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Overload taking code. It builds NewDownStationAutoCompleteGetData, while the
            // parameterless InitDownStationAutoComplete builds DownStationAutoCompleteGetData.
            textBox.AutoCompleteGetData = new NewDownStationAutoCompleteGetData(code);

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = columnEntrys;
        }
        /// <summary>
        /// 初始化网点员工自动补全控件
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitStationEmpAutoComplete(AutoCompleteTextBox textBox)
        { 
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Employee list whose fields are lower-case, unlike the other employee methods.
            textBox.AutoCompleteGetData = new StationEmpAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            // "code" and "name" are lower-case here and must match this data source's field names
            // exactly as it supplies them.
            columnEntrys.Add(new ColumnEntry("员工编号", "code", 100, 0));
            columnEntrys.Add(new ColumnEntry("员工姓名", "name", 120, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化客户自动补全控件
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitCustomAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Customer list; same 100/120 column pattern as the employee methods, with lower-case
            // fields.
            textBox.AutoCompleteGetData = new CustomAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("客户编号", "code", 100, 0));
            columnEntrys.Add(new ColumnEntry("客户名称", "name", 120, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 集散地管理部门网点
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitConcentratAreaAutoComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            // Mixed-case "Code"/"Name" columns, as in the other distribution-area methods.
            textBox.AutoCompleteGetData = new ConcentAreaCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "Code", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "Name", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// Same as InitConcentratAreaAutoComplete except for the data-source class
        /// ConcentAreaExceptDepartmentCompleteGetData.
        /// </summary>
        public static void InitConcentAreaExceptDepartmentComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            textBox.AutoCompleteGetData = new ConcentAreaExceptDepartmentCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "Code", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "Name", 220, 1));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 初始化打印设备码自动补全控件
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitPrintSNCodeAutoComplete(AutoCompleteTextBox textBox)
        {
            //对控件进行操作的方法，定义成静态方法可以保证处理一致
            InitAutoComplete(textBox);
            // Printer list with a single column.
            textBox.AutoCompleteGetData = new PrinterAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            // One column reading "printname"; its 220 is less than the 300 popup width.
            columnEntrys.Add(new ColumnEntry("打印机设备码", "printname", 220, 0));
            textBox.Columns = columnEntrys;
        }

        /// <summary>
        /// 营业部门(暂时不做保估控制) 没有状态  集散地网点(集散地部门管理)
        /// </summary>
        /// <param name="textBox"></param>
        public static void InitConcentratedDataAre(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);
            // Uses BranchConcentratedAreDataAutoCompleteGetData with the same mixed-case Code/Name
            // columns as InitBranchConcentratedAre.
            textBox.AutoCompleteGetData = new BranchConcentratedAreDataAutoCompleteGetData();

            ColumnEntryCollection columnEntrys = new ColumnEntryCollection();
            columnEntrys.Add(new ColumnEntry("网点编号", "Code", 80, 0));
            columnEntrys.Add(new ColumnEntry("网点名称", "Name", 220, 1));
            textBox.Columns = columnEntrys;
        }
    }
}
