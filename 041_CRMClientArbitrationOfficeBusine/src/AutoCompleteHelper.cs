/*
 * Sets up shared autocomplete text boxes and a province lookup for the client screens. Each Init
 * method first applies the common settings from InitAutoComplete, including the trigger set built
 * by GetTrigger. It then attaches a newly created data getter, where one is given wiring the
 * caller's filter delegate to the getter's Handle, and finally replaces the text box's column
 * layout. Calling an Init method again swaps in a fresh getter and fresh columns. ProvinceStation
 * instead binds a DevExpress LookUpEdit to the region table from the organisation data service,
 * optionally headed by an "all" row.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Client.ArbitrationOffice.Business.AutoCompleteData;

namespace CRM.Client.ArbitrationOffice.Business
{
    public class AutoCompleteHelper
    {
        /// <summary>
        /// 设置自动完成的公用属性 
        /// </summary>
        /// <param name="textBox"></param>
        private static void InitAutoComplete(AutoCompleteTextBox textBox)
        {
            textBox.NoSelectClear = false;
            textBox.ListMode = AutoCompleteTextBox.ListStyleMode.DropDownList;
            // Every box set up here gets a text-length threshold of 0. A caller wanting a
            // different threshold can call GetTrigger itself and assign Triggers after the Init
            // method returns.
            textBox.Triggers = GetTrigger(0);
            // The width of 300 equals the summed station column widths (80 + 220) and the single
            // case-type column width, so those layouts fill the popup exactly.
            textBox.PopupWidth = 300;
        }

        /// <summary>
        /// 获取自动完成的触发方式
        /// </summary>
        /// <param name="textLengthTrigger">键入字符个数触发</param>
        /// <returns></returns>
        public static AutoCompleteTriggerCollection GetTrigger(int textLengthTrigger)
        {           
            // A new collection is built on each call, so no two text boxes share trigger objects.
            AutoCompleteTriggerCollection om = new AutoCompleteTriggerCollection();

            om.Add(new TextLengthTrigger(textLengthTrigger));
            // Each shortcut carries TriggerState flags combined with bitwise OR. Return lists both
            // the window-visible and list-focused states, Ctrl+Space (Space OR Control) only the
            // visible window, and Escape only list focus.
            om.Add(new ShortCutTrigger(System.Windows.Forms.Keys.Return, TriggerState.DropDownWindowVisible | TriggerState.DropDownListFocused));
            om.Add(new ShortCutTrigger(System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control, TriggerState.DropDownWindowVisible));
            om.Add(new ShortCutTrigger(System.Windows.Forms.Keys.Escape, TriggerState.DropDownListFocused));
               
            return om;
        }

        public static void InitUserAutoComplete(AutoCompleteTextBox textBox, AutoCompleteData.PreFilterHandle handle, IDictionary<string, bool> functionRight = null)
        {
            InitAutoComplete(textBox);

            AutoCompleteData.ArbitrateUserAutoCompleteGetData Data = new AutoCompleteData.ArbitrateUserAutoCompleteGetData();
            // Subscribes the caller's filter to the new getter. Combining a null delegate leaves
            // Handle unchanged, so passing null is harmless.
            Data.Handle += handle;
            textBox.AutoCompleteGetData = Data;

            // UserCode and UserName are the field names the popup columns read. Their widths of
            // 100 and 120 total 220, which is narrower than the 300-wide popup.
            ColumnEntryCollection om = new ColumnEntryCollection();
            om.Add(new ColumnEntry("员工编号", "UserCode", 100, 0));
            om.Add(new ColumnEntry("员工姓名", "UserName", 120, 1));
            textBox.Columns = om;
        }

        /// <summary>
        /// Uses the same columns as InitUserAutoComplete. Only the getter type and its delegate
        /// type, PreFilterHandle1, differ.
        /// </summary>
        public static void InitDeptUserAutoComplete(AutoCompleteTextBox textBox, AutoCompleteData.PreFilterHandle1 handle)
        {
            InitAutoComplete(textBox);

            AutoCompleteData.DeptArbitrateUserAutoCompleteGetData Data = new AutoCompleteData.DeptArbitrateUserAutoCompleteGetData();
            Data.Handle += handle;
            textBox.AutoCompleteGetData = Data;

            ColumnEntryCollection om = new ColumnEntryCollection();
            om.Add(new ColumnEntry("员工编号", "UserCode", 100, 0));
            om.Add(new ColumnEntry("员工姓名", "UserName", 120, 1));
            textBox.Columns = om;
        }

        public static void InitStationAutoComplete(AutoCompleteTextBox textBox, AutoCompleteData.PreFilterHandle handle)
        {
            InitAutoComplete(textBox);

            AutoCompleteData.StationAutoCompleteGetData Data = new AutoCompleteData.StationAutoCompleteGetData();
            Data.Handle += handle; 
            textBox.AutoCompleteGetData = Data;

            ColumnEntryCollection om = new ColumnEntryCollection();
            om.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            om.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = om;
        }

        /// <summary>
        /// No filter delegate is attached to this getter, and a single 300-wide column fills the
        /// popup.
        /// </summary>
        public static void InitAccordingTypeAutoComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);

            AutoCompleteData.AccordingTypeAutoCompleteGetData Data = new AutoCompleteData.AccordingTypeAutoCompleteGetData();
            textBox.AutoCompleteGetData = Data;

            ColumnEntryCollection om = new ColumnEntryCollection();
            om.Add(new ColumnEntry("案件类型", "NAME", 300, 0));
            textBox.Columns = om;
        }

        /// <summary>
        /// Lookup 初始化 省区
        /// </summary>
        public static void ProvinceStation(DevExpress.XtraEditors.LookUpEdit lookUpEdit, bool isAddAll)
        {
            // Columns are cleared first so that repeated calls do not stack duplicate NAME
            // columns. If loading fails or returns no rows, the control is left with no columns.
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                System.Data.DataTable dtProvince;
                if (isAddAll)
                {
                    // Copy() gives a separate table, so the extra row inserted below never lands
                    // in the table the service returned.
                    dtProvince = C5.Mdm.Client.Service.OrgDataService.FindRegionManageOrg().Copy();
                }
                else
                {
                    dtProvince = C5.Mdm.Client.Service.OrgDataService.FindRegionManageOrg();
                }

                // A null or empty result binds nothing and leaves DataSource as it was before the
                // call.
                if (dtProvince != null && dtProvince.Rows.Count > 0)
                {
                    if (isAddAll)
                    {
                        dtProvince = C5.Common.Client.ChangeDataTypeHelp.ChangeDataType(dtProvince);

                        System.Data.DataRow temp = dtProvince.NewRow();
                        temp["CODE"] = C5.Common.ComboCommonValue.ComboAllKey;
                        temp["NAME"] = C5.Common.ComboCommonValue.ComboAllValue;
                        // InsertAt with index 0 puts the all entry first, so the selection below
                        // picks it by default.
                        dtProvince.Rows.InsertAt(temp, 0);
                    }

                    lookUpEdit.Properties.DataSource = dtProvince;
                    lookUpEdit.Properties.ValueMember = "CODE";
                    lookUpEdit.Properties.DisplayMember = "NAME";
                    lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NAME", "省区"));
                    // Selects the first row. That is the all entry when isAddAll is true, and
                    // otherwise the first region returned.
                    lookUpEdit.EditValue = dtProvince.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // On any failure the lookup is unbound before the exception goes to the framework
                // handler with the UI policy.
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Core.ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.UI);
            }
        }

        public static void InitCenterStationComplete(AutoCompleteTextBox textBox)
        {
            InitAutoComplete(textBox);

            AutoCompleteData.CenterAutoCompleteGetData Data = new AutoCompleteData.CenterAutoCompleteGetData();
            textBox.AutoCompleteGetData = Data;

            ColumnEntryCollection om = new ColumnEntryCollection();
            om.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
            om.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
            textBox.Columns = om;
        }

        public static void InitDisableStationAutoComplete(AutoCompleteTextBox textBox, AutoCompleteData.PreFilterHandle handle)
        {
            // Unlike most methods above, errors during setup are caught and passed to
            // CommonUI.HandleUIException instead of reaching the caller.
            try
            {
                InitAutoComplete(textBox);

                AutoCompleteData.DisableStationAutoCompleteGetData Data = new AutoCompleteData.DisableStationAutoCompleteGetData();
                Data.Handle += handle;
                textBox.AutoCompleteGetData = Data;

                ColumnEntryCollection om = new ColumnEntryCollection();
                om.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
                om.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
                textBox.Columns = om;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        public static void InitGoodsInfoAutoComplete(AutoCompleteTextBox textBox, string stationCode, string sApplyStationCode, VipFlagResponse vipFlagResponse, bool reset = false)
        {
            try
            {
                InitAutoComplete(textBox);

                // The getter receives both station codes, the reset flag and the VIP response as
                // state before it is assigned. The popup then shows only goodsName, 220 wide.
                AutoCompleteData.GoodsInfoAutoCompleteGetData Data = new AutoCompleteData.GoodsInfoAutoCompleteGetData();
                Data.stationCode = stationCode;
                Data.ApplyStationCode = sApplyStationCode;
                Data.Reset = reset;
                Data.vipFlagResponse = vipFlagResponse;
                textBox.AutoCompleteGetData = Data;

                ColumnEntryCollection om = new ColumnEntryCollection();               
                om.Add(new ColumnEntry("物品名称", "goodsName", 220, 0));
                textBox.Columns = om;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }


        /// <summary>
        /// 中心站
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="handle"></param>
        public static void InitCAStationAutoComplete(AutoCompleteTextBox textBox, AutoCompleteData.PreFilterHandle handle)
        {
            InitAutoComplete(textBox);

            AutoCompleteData.ConcentratAreaAutoCompleteGetData Data = new ConcentratAreaAutoCompleteGetData();
            Data.Handle += handle;
            textBox.AutoCompleteGetData = Data;

            ColumnEntryCollection om = new ColumnEntryCollection();
            // These columns use Code and Name in mixed case, unlike the upper-case CODE and NAME
            // used by the other station boxes.
            om.Add(new ColumnEntry("网点编号", "Code", 80, 0));
            om.Add(new ColumnEntry("网点名称", "Name", 220, 1));
            textBox.Columns = om;
        }

    /// <summary>
    /// 填报区域
    /// </summary>
    /// <param name="textBox"></param>
    /// <param name="handle"></param>
    public static void InitUnUsedStationAutoComplete(AutoCompleteTextBox textBox, AutoCompleteData.PreFilterHandle handle)
        {
            try
            {
                InitAutoComplete(textBox);

                AutoCompleteData.UnUsedStationAutoCompleteGetData Data = new AutoCompleteData.UnUsedStationAutoCompleteGetData();
                textBox.AutoCompleteGetData = Data;

                ColumnEntryCollection om = new ColumnEntryCollection();
                om.Add(new ColumnEntry("网点编号", "CODE", 80, 0));
                om.Add(new ColumnEntry("网点名称", "NAME", 220, 1));
                textBox.Columns = om;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
