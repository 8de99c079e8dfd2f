/*
 * A WinForms control for finding stations, either by a province, city and area cascade or by a
 * station code, which shows the matches as clickable tiles and passes details to the host through
 * two delegates. The autocomplete boxes keep the id or code of the picked entry in their Tag. The
 * query button turns those Tags into a criterion, and SelectStations sends it as JSON to the CRM
 * information-search service and fills the tile list. When exactly one station comes back, or when
 * a tile is clicked, FindStationByCode is called and its result goes to DoDetailsEvent and
 * DoStationAbnormalEvent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using C5.Mdm.Client.Service.AutoCompleteData;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using C5.Common;

namespace C5.CRM.Client.InformationSearch
{
    public class UcStationInfoSelect : UcBaseControl
    {
        /// <summary>
        /// Called through OnDoDetailsEvent with the first record that FindStationByCode returns;
        /// while no handler is assigned, the call is skipped.
        /// </summary>
        public Action<StationDataInfo> DoDetailsEvent;
        /// <summary>
        /// Called through OnDoStationAbnormalEvent with the ExcpTypeOutInfos of the same
        /// FindStationByCode result.
        /// </summary>
        public Action<ExcpTypeOutInfo> DoStationAbnormalEvent;

        /// <summary>
        /// Set through SendProvinceId and SendProvinceName from the ProvinceId and ProvinceName
        /// columns of the picked city row.
        /// </summary>
        private string sendProvinceId;
        private string sendProvinceName;
        /// <summary>
        /// Set through SendProvId and SendProvName from the ProvinceId and ProvinceName columns of
        /// the picked province row.
        /// </summary>
        private string sendProvId;
        private string sendProvName;

        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton btnSelect;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private PanelControl panelControl2;
        private ListView lvStation;
        private AutoCompleteTextBox atxtProcessStationCode;
        private SimpleButton btnReset;
        private AutoCompleteTextBox s_acp_city;
        private AutoCompleteTextBox s_acp_area;
        private AutoCompleteTextBox s_acp_prov;

        public UcStationInfoSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The DesignMode property below always returns false, so this binds the four autocomplete
        /// boxes whenever Load fires.
        /// </summary>
        private void UcStationInfoSelect_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                MdmAutoCompleteHelper.InitProvinceAutoComplete(s_acp_prov);
                MdmAutoCompleteHelper.InitCityAutoComplete(s_acp_city);
                MdmAutoCompleteHelper.InitTownAutoComplete(s_acp_area);
                MdmAutoCompleteHelper.InitStationAutoComplete(atxtProcessStationCode);
            }
        }

        /// <summary>
        /// Builds the criterion from the Tags. Tags are only filled by picking from a list, so text
        /// typed into a box without a pick counts as no condition.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            StationDataCriterion criterion = new StationDataCriterion();
            string provId = s_acp_prov.Tag as string;
            string cityId = s_acp_city.Tag as string;
            string areaId = s_acp_area.Tag as string;
            string stationCode = atxtProcessStationCode.Tag as string;

            // The shared "all" key means no filter, so it becomes an empty string.
            if (provId == ComboCommonValue.ComboAllKey.ToString())
            {
                provId = string.Empty;
            }
            if (cityId == ComboCommonValue.ComboAllKey.ToString())
            {
                cityId = string.Empty;
            }
            if (areaId == ComboCommonValue.ComboAllKey.ToString())
            {
                areaId = string.Empty;
            }

            // Stops with a notice when no box holds a usable value.
            if (string.IsNullOrEmpty(provId) && string.IsNullOrEmpty(cityId) && string.IsNullOrEmpty(areaId) && string.IsNullOrEmpty(stationCode))
            {
                CommonUI.ShowNoticeMessageBox("Please enter a query condition.");
                return;
            }

            // A picked station code wins over the region: the region ids and boxes are cleared so
            // the criterion carries only the code.
            if (stationCode != null)
            {
                provId = null;
                cityId = null;
                areaId = null;
                s_acp_prov.Tag = null;
                s_acp_city.Tag = null;
                s_acp_area.Tag = null;
                s_acp_prov.Text = null;
                s_acp_city.Text = null;
                s_acp_area.Text = null;
            }

            if (stationCode != null)
            {
                criterion.StationCode = stationCode;
            }
            // Only null is skipped here, so an id emptied by the "all" key is still sent. For
            // example, province "all" with a picked city sends ProvId "" and the city's CityId.
            if (provId != null)
            {
                criterion.ProvId = provId;
            }
            if (cityId != null)
            {
                criterion.CityId = cityId;
            }
            if (areaId != null)
            {
                criterion.AreaId = areaId;
            }

            SelectStations(criterion);
        }

        /// <summary>
        /// Entry point for a host to preload one station; it does nothing when StationCode is null
        /// or empty. Tag is set after Text because setting Text fires the TextChanged handler,
        /// which clears Tag.
        /// </summary>
        public void SelectStationInfo(StationDataCriterion criterion)
        {
            try
            {
                if (!string.IsNullOrEmpty(criterion.StationCode))
                {
                    atxtProcessStationCode.Text = OrgDataService.FindOrgName(criterion.StationCode);
                    atxtProcessStationCode.Tag = criterion.StationCode;
                    SelectStations(criterion);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
            }
        }

        /// <summary>
        /// Shows progress, requests a single page of up to 4000 stations ordered by StationCode
        /// descending, and fills the tiles from DataBody.
        /// </summary>
        private void SelectStations(StationDataCriterion criterion)
        {
            try
            {
                base.ShowProgress();
                PageCriterion<StationDataCriterion> pageCriterion = new PageCriterion<StationDataCriterion>
                {
                    PageSize = 4000,
                    PageIndex = 0,
                    OrderField = "StationCode",
                    OrderType = OrderType.Desc,
                    Criterion = criterion
                };
                string strPageCriterion = JsonConvert.SerializeObject(pageCriterion);
                string result = ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.FindStationData(strPageCriterion), ModuleName.CRM);
                PageData<StationDataInfo> billInfos = JsonConvert.DeserializeObject<PageData<StationDataInfo>>(result);
                FillListView(billInfos.DataBody);

                // With exactly one match, the details are fetched right away, as if its tile had
                // been clicked.
                if (billInfos.DataBody != null && billInfos.DataBody.Count == 1)
                {
                    StationDataAbnormalInfo abnormalInfo = JsonConvert.DeserializeObject<StationDataAbnormalInfo>(
                        ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.FindStationByCode(billInfos.DataBody[0].StationCode), ModuleName.CRM));
                    if (abnormalInfo.StationDataInfos != null && abnormalInfo.StationDataInfos[0] != null)
                    {
                        Logger.Write("Station details loaded.");
                        OnDoDetailsEvent(abnormalInfo.StationDataInfos[0]);
                    }
                    // Unlike the tile click handler, this passes ExcpTypeOutInfos without a null
                    // check.
                    OnDoStationAbnormalEvent(abnormalInfo.ExcpTypeOutInfos);
                }
            }
            catch (Exception)
            {
                CommonUI.ShowNoticeMessageBox("Failed to query station information.");
            }
            finally
            {
                // Runs on success and on failure, so the progress display shown above is always
                // hidden.
                base.HideProgress();
            }
        }

        /// <summary>
        /// Used around code that sets the station box, and in reset, to turn its triggers off and
        /// back on.
        /// </summary>
        private void SetTriggersState(bool state)
        {
            atxtProcessStationCode.TriggersEnabled = state;
        }

        /// <summary>
        /// Shows the picked row's Name and keeps its Code in Tag. Text is set first because the
        /// TextChanged handler would clear a Tag set earlier.
        /// </summary>
        private void actxtProcessStationCode_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                SetTriggersState(false);
                atxtProcessStationCode.Text = row["Name"].ToString();
                atxtProcessStationCode.Tag = row["Code"].ToString();
                SetTriggersState(true);
            }
        }

        /// <summary>
        /// Clears the old tiles, then adds one tile per station. The item key is StationCode, which
        /// lvStation_Click reads back through item.Name, and the shown text is StationName.
        /// </summary>
        private void FillListView(IList<StationDataInfo> stationDataInfoList)
        {
            if (lvStation.Items.Count > 0)
            {
                lvStation.Items.Clear();
            }
            foreach (StationDataInfo stationDataInfo in stationDataInfoList)
            {
                lvStation.Items.Add(stationDataInfo.StationCode, stationDataInfo.StationName, 0);
            }
        }

        /// <summary>
        /// Takes the focused tile and uses its key, the station code, to fetch that station's
        /// details and abnormal info. Errors go to ExceptionHelper under the UI policy.
        /// </summary>
        private void lvStation_Click(object sender, EventArgs e)
        {
            ListView listView = sender as ListView;
            if (listView != null)
            {
                try
                {
                    ListViewItem item = listView.FocusedItem;
                    StationDataAbnormalInfo abnormalInfo = JsonConvert.DeserializeObject<StationDataAbnormalInfo>(
                        ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.FindStationByCode(item.Name), ModuleName.CRM));
                    if (abnormalInfo.StationDataInfos != null && abnormalInfo.StationDataInfos[0] != null)
                    {
                        OnDoDetailsEvent(abnormalInfo.StationDataInfos[0]);
                    }
                    if (abnormalInfo.ExcpTypeOutInfos != null)
                    {
                        OnDoStationAbnormalEvent(abnormalInfo.ExcpTypeOutInfos);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHelper.HandleException(ex, PolicyEmnu.UIPolicy);
                }
            }
        }

        /// <summary>
        /// Forwards to DoDetailsEvent only when a handler is assigned.
        /// </summary>
        private void OnDoDetailsEvent(StationDataInfo obj)
        {
            if (DoDetailsEvent != null)
            {
                DoDetailsEvent(obj);
            }
        }

        /// <summary>
        /// Forwards to DoStationAbnormalEvent only when a handler is assigned.
        /// </summary>
        private void OnDoStationAbnormalEvent(ExcpTypeOutInfo obj)
        {
            if (DoStationAbnormalEvent != null)
            {
                DoStationAbnormalEvent(obj);
            }
        }

        /// <summary>
        /// Clears the Text and Tag of all four boxes, so the next query sees no conditions.
        /// Triggers are off while the station box is cleared.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            SetTriggersState(false);
            atxtProcessStationCode.Tag = null;
            atxtProcessStationCode.Text = null;
            s_acp_prov.Tag = null;
            s_acp_city.Tag = null;
            s_acp_area.Tag = null;
            s_acp_prov.Text = null;
            s_acp_city.Text = null;
            s_acp_area.Text = null;
            SetTriggersState(true);
        }

        /// <summary>
        /// Any text change, typed or set in code, drops the picked code. A code survives only when
        /// it is set after the Text.
        /// </summary>
        private void atxtProcessStationCode_TextChanged(object sender, EventArgs e)
        {
            atxtProcessStationCode.Tag = null;
        }

        /// <summary>
        /// Hides the inherited DesignMode and always reports false.
        /// </summary>
        protected new bool DesignMode
        {
            get { return false; }
        }

        protected string SendProvinceId
        {
            get { return sendProvinceId; }
            set { sendProvinceId = value; }
        }

        protected string SendProvinceName
        {
            get { return sendProvinceName; }
            set { sendProvinceName = value; }
        }

        protected string SendProvId
        {
            get { return sendProvId; }
            set { sendProvId = value; }
        }

        protected string SendProvName
        {
            get { return sendProvName; }
            set { sendProvName = value; }
        }

        /// <summary>
        /// Keeps the province id in Tag, limits the city box to cities under that id, and moves
        /// focus to the city box. Unlike the station box, the region boxes have no TextChanged
        /// handler, so their Tag stays until a new pick or a reset.
        /// </summary>
        private void s_acp_prov_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                s_acp_prov.Text = row["Name"] as string;
                s_acp_prov.Tag = row["Id"] as string;
                SendProvId = row["ProvinceId"] as string;
                SendProvName = row["ProvinceName"] as string;
                s_acp_city.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.City, row["Id"] as string);
                JumpFocus(s_acp_city);
            }
        }

        /// <summary>
        /// Keeps the city id in Tag, limits the area box to towns under that city, and moves focus
        /// to the area box.
        /// </summary>
        private void s_acp_city_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                s_acp_city.Text = row["Name"] as string;
                s_acp_city.Tag = row["Id"] as string;
                SendProvinceId = row["ProvinceId"] as string;
                SendProvinceName = row["ProvinceName"] as string;
                s_acp_area.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.Town, row["Id"] as string);
                JumpFocus(s_acp_area);
            }
        }

        /// <summary>
        /// Keeps the area id in Tag and moves focus to the station box, completing the province,
        /// city, area, station order.
        /// </summary>
        private void s_acp_area_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                s_acp_area.Text = row["Name"] as string;
                s_acp_area.Tag = row["Id"] as string;
                JumpFocus(atxtProcessStationCode);
            }
        }

        /// <summary>
        /// Selects the whole text so that typing in the newly focused box replaces its contents.
        /// </summary>
        private void JumpFocus(BaseEdit baseEdit)
        {
            baseEdit.Focus();
            baseEdit.SelectAll();
        }

        /// <summary>
        /// Disposes the designer container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel with the boxes and buttons, and a tile list filling the
        /// rest. It also wires the ItemSelected, Click, TextChanged and Load handlers above; the
        /// station box's ItemSelected goes to actxtProcessStationCode_ItemSelected.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new PanelControl();
            this.s_acp_prov = new AutoCompleteTextBox();
            this.s_acp_area = new AutoCompleteTextBox();
            this.s_acp_city = new AutoCompleteTextBox();
            this.btnReset = new SimpleButton();
            this.atxtProcessStationCode = new AutoCompleteTextBox();
            this.btnSelect = new SimpleButton();
            this.labelControl4 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.panelControl2 = new PanelControl();
            this.lvStation = new ListView();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.s_acp_prov.Properties)).BeginInit();
            ((ISupportInitialize)(this.s_acp_area.Properties)).BeginInit();
            ((ISupportInitialize)(this.s_acp_city.Properties)).BeginInit();
            ((ISupportInitialize)(this.atxtProcessStationCode.Properties)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.s_acp_prov);
            this.panelControl1.Controls.Add(this.s_acp_area);
            this.panelControl1.Controls.Add(this.s_acp_city);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.atxtProcessStationCode);
            this.panelControl1.Controls.Add(this.btnSelect);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1190, 32);
            this.panelControl1.TabIndex = 10;
            //
            // s_acp_prov
            //
            this.s_acp_prov.ItemCount = 0;
            this.s_acp_prov.Location = new System.Drawing.Point(38, 6);
            this.s_acp_prov.Margin = new Padding(4, 3, 4, 3);
            this.s_acp_prov.Name = "s_acp_prov";
            this.s_acp_prov.PopupOffset = new System.Drawing.Point(12, 0);
            this.s_acp_prov.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.s_acp_prov.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.s_acp_prov.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Minus, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.s_acp_prov.SelectAll = false;
            this.s_acp_prov.SelectItem = null;
            this.s_acp_prov.SelectValue = null;
            this.s_acp_prov.Size = new System.Drawing.Size(150, 20);
            this.s_acp_prov.TabIndex = 228;
            this.s_acp_prov.TriggersEnabled = true;
            this.s_acp_prov.ItemSelected += new Action<object>(this.s_acp_prov_ItemSelected);
            //
            // s_acp_area
            //
            this.s_acp_area.ItemCount = 0;
            this.s_acp_area.Location = new System.Drawing.Point(437, 6);
            this.s_acp_area.Margin = new Padding(4, 3, 4, 3);
            this.s_acp_area.Name = "s_acp_area";
            this.s_acp_area.PopupOffset = new System.Drawing.Point(12, 0);
            this.s_acp_area.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.s_acp_area.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.s_acp_area.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Minus, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.s_acp_area.SelectAll = false;
            this.s_acp_area.SelectItem = null;
            this.s_acp_area.SelectValue = null;
            this.s_acp_area.Size = new System.Drawing.Size(150, 20);
            this.s_acp_area.TabIndex = 227;
            this.s_acp_area.TriggersEnabled = true;
            this.s_acp_area.ItemSelected += new Action<object>(this.s_acp_area_ItemSelected);
            //
            // s_acp_city
            //
            this.s_acp_city.ItemCount = 0;
            this.s_acp_city.Location = new System.Drawing.Point(238, 6);
            this.s_acp_city.Margin = new Padding(4, 3, 4, 3);
            this.s_acp_city.Name = "s_acp_city";
            this.s_acp_city.PopupOffset = new System.Drawing.Point(12, 0);
            this.s_acp_city.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.s_acp_city.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.s_acp_city.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Minus, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.s_acp_city.SelectAll = false;
            this.s_acp_city.SelectItem = null;
            this.s_acp_city.SelectValue = null;
            this.s_acp_city.Size = new System.Drawing.Size(150, 20);
            this.s_acp_city.TabIndex = 226;
            this.s_acp_city.TriggersEnabled = true;
            this.s_acp_city.ItemSelected += new Action<object>(this.s_acp_city_ItemSelected);
            //
            // btnReset
            //
            this.btnReset.Location = new System.Drawing.Point(875, 6);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(55, 21);
            this.btnReset.TabIndex = 225;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            //
            // atxtProcessStationCode
            //
            this.atxtProcessStationCode.ItemCount = 0;
            this.atxtProcessStationCode.Location = new System.Drawing.Point(666, 6);
            this.atxtProcessStationCode.Name = "atxtProcessStationCode";
            this.atxtProcessStationCode.PopupOffset = new System.Drawing.Point(12, 0);
            this.atxtProcessStationCode.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtProcessStationCode.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtProcessStationCode.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Minus, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.atxtProcessStationCode.SelectAll = false;
            this.atxtProcessStationCode.SelectItem = null;
            this.atxtProcessStationCode.SelectValue = null;
            this.atxtProcessStationCode.Size = new System.Drawing.Size(141, 20);
            this.atxtProcessStationCode.TabIndex = 224;
            this.atxtProcessStationCode.TriggersEnabled = true;
            this.atxtProcessStationCode.ItemSelected += new Action<object>(this.actxtProcessStationCode_ItemSelected);
            this.atxtProcessStationCode.TextChanged += new EventHandler(this.atxtProcessStationCode_TextChanged);
            //
            // btnSelect
            //
            this.btnSelect.Location = new System.Drawing.Point(813, 6);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(50, 21);
            this.btnSelect.TabIndex = 18;
            this.btnSelect.Text = "Query";
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            //
            // labelControl4
            //
            this.labelControl4.Location = new System.Drawing.Point(202, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(29, 14);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "City:";
            //
            // labelControl3
            //
            this.labelControl3.Location = new System.Drawing.Point(401, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 14);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Area:";
            //
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(606, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "Station:";
            //
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(7, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Prov:";
            //
            // panelControl2
            //
            this.panelControl2.Controls.Add(this.lvStation);
            this.panelControl2.Dock = DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 32);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1190, 170);
            this.panelControl2.TabIndex = 11;
            //
            // lvStation
            //
            this.lvStation.Activation = ItemActivation.OneClick;
            this.lvStation.Dock = DockStyle.Fill;
            this.lvStation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvStation.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lvStation.HotTracking = true;
            this.lvStation.HoverSelection = true;
            this.lvStation.Location = new System.Drawing.Point(2, 2);
            this.lvStation.Name = "lvStation";
            this.lvStation.Size = new System.Drawing.Size(1186, 166);
            this.lvStation.TabIndex = 0;
            this.lvStation.TileSize = new System.Drawing.Size(180, 25);
            this.lvStation.UseCompatibleStateImageBehavior = false;
            this.lvStation.View = View.Tile;
            this.lvStation.Click += new EventHandler(this.lvStation_Click);
            //
            // UcStationInfoSelect
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "UcStationInfoSelect";
            this.Size = new System.Drawing.Size(1190, 202);
            this.Load += new EventHandler(this.UcStationInfoSelect_Load);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.s_acp_prov.Properties)).EndInit();
            ((ISupportInitialize)(this.s_acp_area.Properties)).EndInit();
            ((ISupportInitialize)(this.s_acp_city.Properties)).EndInit();
            ((ISupportInitialize)(this.atxtProcessStationCode.Properties)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
