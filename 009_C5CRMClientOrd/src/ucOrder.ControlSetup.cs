/*
 * Sets up the order entry control after its designer controls exist. It applies language settings
 * to the children of each top-level group, builds an arrow-key focus map over the sender,
 * receiver, cargo and other-info fields, and rebuilds the remark text from the other-info
 * checkboxes and number boxes whenever those controls raise mouse or focus events. It also sets
 * the column layout of the auto-complete boxes. The city and area pick handlers fill the boxes and
 * the send address fields, then move focus on with auto-complete triggers turned off. A chosen
 * city also narrows the area lookup to that city and picks the receiver setup through
 * ChangeReceiveInfoColor.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service.AutoCompleteData;
using C5.Mdm.Service.Contract;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using System.Linq;

namespace C5.CRM.Client.Ord
{
    public partial class ucOrder : UcBaseControl
    {
        /// <summary>
        /// Reaches only the direct children of top-level GroupControls, skipping labels, so
        /// controls nested deeper or placed outside a group get no setting from the loop.
        /// </summary>
        private void InitLanguage()
        {
            // Every non-label child of each group gets this English setting first.
            var serviceType = LanguageHelper.GetEnglish();
            // The value is read from the shared BaseSettings instance under a fixed key and is
            // used for the seven free-text fields below.
            var helpName = ((Settings)NORRAREL.Framework.Client.BaseConfig.BaseSettings.Instance()).GetString("UNREADABLE_30708");
            foreach (Control control in this.Controls)
            {
                if (control is GroupControl)
                {
                    foreach (Control childControl in ((GroupControl)control).Controls)
                    {
                        if (childControl is LabelControl)
                            continue;
                        if (childControl != null)
                            languageProvider1.SetLanguage(childControl, serviceType);
                    }
                }
            }

            // These seven calls come after the loop, so these text fields are given helpName after
            // any English setting the loop gave them.
            languageProvider1.SetLanguage(this.s_txt_name, helpName);
            languageProvider1.SetLanguage(this.s_txt_address, helpName);
            languageProvider1.SetLanguage(this.r_txt_name, helpName);
            languageProvider1.SetLanguage(this.r_txt_address, helpName);
            languageProvider1.SetLanguage(this.order_txt_name, helpName);
            languageProvider1.SetLanguage(this.oth_txt_remark, helpName);
            languageProvider1.SetLanguage(this.atxtAcceptStation, helpName);
        }

        /// <summary>
        /// Maps arrow directions per control with jumpFocusProvider1, section by section in screen
        /// order. Only the directions set here are given by this method; for example, s_acp_phone
        /// and s_acp_otherPhone get no Up target, order_txt_width and order_txt_heigth get none
        /// either, and the other-info chain gets only Left and Right.
        /// </summary>
        private void InitControlJumpFocus()
        {
            // 寄件信息
            this.jumpFocusProvider1.SetDownControl(this.s_acp_phone, this.s_txt_name);
            this.jumpFocusProvider1.SetRightControl(this.s_acp_phone, this.s_acp_otherPhone);

            // Down from s_acp_otherPhone goes to s_acp_customerCode, the control below it, while
            // Right moves on to s_txt_name, so each field's Right target runs the fields in
            // reading order.
            this.jumpFocusProvider1.SetDownControl(this.s_acp_otherPhone, this.s_acp_customerCode);
            this.jumpFocusProvider1.SetLeftControl(this.s_acp_otherPhone, this.s_acp_phone);
            this.jumpFocusProvider1.SetRightControl(this.s_acp_otherPhone, this.s_txt_name);

            this.jumpFocusProvider1.SetUpControl(this.s_txt_name, this.s_acp_phone);
            this.jumpFocusProvider1.SetDownControl(this.s_txt_name, this.s_acp_city);
            this.jumpFocusProvider1.SetLeftControl(this.s_txt_name, this.s_acp_otherPhone);
            this.jumpFocusProvider1.SetRightControl(this.s_txt_name, this.s_acp_customerCode);

            this.jumpFocusProvider1.SetUpControl(this.s_acp_customerCode, this.s_acp_otherPhone);
            this.jumpFocusProvider1.SetDownControl(this.s_acp_customerCode, this.s_acp_area);
            this.jumpFocusProvider1.SetLeftControl(this.s_acp_customerCode, this.s_txt_name);
            this.jumpFocusProvider1.SetRightControl(this.s_acp_customerCode, this.s_acp_city);

            this.jumpFocusProvider1.SetUpControl(this.s_acp_city, this.s_txt_name);
            this.jumpFocusProvider1.SetDownControl(this.s_acp_city, this.s_txt_address);
            this.jumpFocusProvider1.SetLeftControl(this.s_acp_city, this.s_acp_customerCode);
            this.jumpFocusProvider1.SetRightControl(this.s_acp_city, this.s_acp_area);

            this.jumpFocusProvider1.SetUpControl(this.s_acp_area, this.s_acp_customerCode);
            this.jumpFocusProvider1.SetDownControl(this.s_acp_area, this.s_txt_address);
            this.jumpFocusProvider1.SetLeftControl(this.s_acp_area, this.s_acp_city);
            this.jumpFocusProvider1.SetRightControl(this.s_acp_area, this.s_txt_address);

            this.jumpFocusProvider1.SetUpControl(this.s_txt_address, this.s_acp_area);
            this.jumpFocusProvider1.SetDownControl(this.s_txt_address, this.s_acp_saleMan);
            this.jumpFocusProvider1.SetLeftControl(this.s_txt_address, this.s_acp_area);
            this.jumpFocusProvider1.SetRightControl(this.s_txt_address, this.s_acp_saleMan);

            this.jumpFocusProvider1.SetUpControl(this.s_acp_saleMan, this.s_txt_address);
            // Down and Right both leave the sender block for the first receiver field, and
            // r_acp_phone's Up and Left lead back here, so the two blocks link both ways.
            this.jumpFocusProvider1.SetDownControl(this.s_acp_saleMan, this.r_acp_phone);
            this.jumpFocusProvider1.SetLeftControl(this.s_acp_saleMan, this.s_txt_address);
            this.jumpFocusProvider1.SetRightControl(this.s_acp_saleMan, this.r_acp_phone);


            // 收件信息
            this.jumpFocusProvider1.SetUpControl(this.r_acp_phone, this.s_acp_saleMan);
            this.jumpFocusProvider1.SetDownControl(this.r_acp_phone, this.r_txt_name);
            this.jumpFocusProvider1.SetLeftControl(this.r_acp_phone, this.s_acp_saleMan);
            this.jumpFocusProvider1.SetRightControl(this.r_acp_phone, this.r_acp_otherPhone);

            this.jumpFocusProvider1.SetDownControl(this.r_acp_otherPhone, this.r_acp_customerCode);
            this.jumpFocusProvider1.SetLeftControl(this.r_acp_otherPhone, this.r_acp_phone);
            this.jumpFocusProvider1.SetRightControl(this.r_acp_otherPhone, this.r_txt_name);

            this.jumpFocusProvider1.SetUpControl(this.r_txt_name, this.r_acp_phone);
            this.jumpFocusProvider1.SetDownControl(this.r_txt_name, this.r_acp_city);
            this.jumpFocusProvider1.SetLeftControl(this.r_txt_name, this.r_acp_otherPhone);
            this.jumpFocusProvider1.SetRightControl(this.r_txt_name, this.r_acp_customerCode);

            this.jumpFocusProvider1.SetUpControl(this.r_acp_customerCode, this.r_acp_otherPhone);
            this.jumpFocusProvider1.SetDownControl(this.r_acp_customerCode, this.r_acp_area);
            this.jumpFocusProvider1.SetLeftControl(this.r_acp_customerCode, this.r_txt_name);
            this.jumpFocusProvider1.SetRightControl(this.r_acp_customerCode, this.r_acp_city);

            this.jumpFocusProvider1.SetUpControl(this.r_acp_city, this.r_txt_name);
            this.jumpFocusProvider1.SetDownControl(this.r_acp_city, this.r_txt_address);
            this.jumpFocusProvider1.SetLeftControl(this.r_acp_city, this.r_acp_customerCode);
            this.jumpFocusProvider1.SetRightControl(this.r_acp_city, this.r_acp_area);

            this.jumpFocusProvider1.SetUpControl(this.r_acp_area, this.r_acp_customerCode);
            this.jumpFocusProvider1.SetDownControl(this.r_acp_area, this.r_txt_address);
            this.jumpFocusProvider1.SetLeftControl(this.r_acp_area, this.r_acp_city);
            this.jumpFocusProvider1.SetRightControl(this.r_acp_area, this.r_txt_address);

            this.jumpFocusProvider1.SetUpControl(this.r_txt_address, this.r_acp_area);
            // The receiver block ends like the sender block: Down and Right both go on to the
            // cargo name field, which points Up back to r_txt_address.
            this.jumpFocusProvider1.SetDownControl(this.r_txt_address, this.order_txt_name);
            this.jumpFocusProvider1.SetLeftControl(this.r_txt_address, this.r_acp_area);
            this.jumpFocusProvider1.SetRightControl(this.r_txt_address, this.order_txt_name);


            // 货运信息
            this.jumpFocusProvider1.SetUpControl(this.order_txt_name, this.r_txt_address);
            this.jumpFocusProvider1.SetDownControl(this.order_txt_name, this.order_txt_weigth);
            this.jumpFocusProvider1.SetRightControl(this.order_txt_name, this.order_txt_weigth);

            this.jumpFocusProvider1.SetUpControl(this.order_txt_weigth, this.order_txt_name);
            this.jumpFocusProvider1.SetDownControl(this.order_txt_weigth, this.order_txt_number);
            this.jumpFocusProvider1.SetLeftControl(this.order_txt_weigth, this.order_txt_name);
            this.jumpFocusProvider1.SetRightControl(this.order_txt_weigth, this.order_txt_number);

            this.jumpFocusProvider1.SetUpControl(this.order_txt_number, this.order_txt_weigth);
            this.jumpFocusProvider1.SetDownControl(this.order_txt_number, this.order_txt_length);
            this.jumpFocusProvider1.SetLeftControl(this.order_txt_number, this.order_txt_weigth);
            this.jumpFocusProvider1.SetRightControl(this.order_txt_number, this.order_txt_length);

            this.jumpFocusProvider1.SetUpControl(this.order_txt_length, this.order_txt_number);
            this.jumpFocusProvider1.SetDownControl(this.order_txt_length, this.order_txt_width);
            this.jumpFocusProvider1.SetLeftControl(this.order_txt_length, this.order_txt_number);
            this.jumpFocusProvider1.SetRightControl(this.order_txt_length, this.order_txt_width);

            this.jumpFocusProvider1.SetLeftControl(this.order_txt_width, this.order_txt_length);
            this.jumpFocusProvider1.SetRightControl(this.order_txt_width, this.order_txt_heigth);
            this.jumpFocusProvider1.SetDownControl(this.order_txt_width, this.order_txt_heigth);

            this.jumpFocusProvider1.SetLeftControl(this.order_txt_heigth, this.order_txt_width);
            // The cargo block hands off to the first other-info checkbox, but oth_ck_isDingShi is
            // given no Left or Up target back to order_txt_heigth.
            this.jumpFocusProvider1.SetRightControl(this.order_txt_heigth, this.oth_ck_isDingShi);
            this.jumpFocusProvider1.SetDownControl(this.order_txt_heigth, this.oth_ck_isDingShi);


            // 其它信息
            this.jumpFocusProvider1.SetRightControl(this.oth_ck_isDingShi, this.oth_de_takeTime);

            this.jumpFocusProvider1.SetLeftControl(this.oth_de_takeTime, this.oth_ck_isDingShi);
            this.jumpFocusProvider1.SetRightControl(this.oth_de_takeTime, this.oth_cbb_qujianDuan);

            this.jumpFocusProvider1.SetLeftControl(this.oth_cbb_qujianDuan, this.oth_de_takeTime);
            this.jumpFocusProvider1.SetRightControl(this.oth_cbb_qujianDuan, this.oth_ck_isCall);

            this.jumpFocusProvider1.SetLeftControl(this.oth_ck_isCall, this.oth_cbb_qujianDuan);
            this.jumpFocusProvider1.SetRightControl(this.oth_ck_isCall, this.oth_ck_isZhiHe);

            this.jumpFocusProvider1.SetLeftControl(this.oth_ck_isZhiHe, this.oth_ck_isCall);
            this.jumpFocusProvider1.SetRightControl(this.oth_ck_isZhiHe, this.oth_ck_isCar);

            this.jumpFocusProvider1.SetLeftControl(this.oth_ck_isCar, this.oth_ck_isZhiHe);
            this.jumpFocusProvider1.SetRightControl(this.oth_ck_isCar, this.oth_ck_isDaoMiandan);

            this.jumpFocusProvider1.SetLeftControl(this.oth_ck_isDaoMiandan, this.oth_ck_isCar);
            this.jumpFocusProvider1.SetRightControl(this.oth_ck_isDaoMiandan, this.oth_txt_miandanNumber);

            this.jumpFocusProvider1.SetLeftControl(this.oth_txt_miandanNumber, this.oth_ck_isDaoMiandan);
            this.jumpFocusProvider1.SetRightControl(this.oth_txt_miandanNumber, this.oth_ck_isTalbeVelDai);

            this.jumpFocusProvider1.SetLeftControl(this.oth_ck_isTalbeVelDai, this.oth_txt_miandanNumber);
            this.jumpFocusProvider1.SetRightControl(this.oth_ck_isTalbeVelDai, this.oth_txt_daiziNumber);

            this.jumpFocusProvider1.SetLeftControl(this.oth_txt_daiziNumber, this.oth_ck_isTalbeVelDai);
            this.jumpFocusProvider1.SetRightControl(this.oth_txt_daiziNumber, this.oth_ck_isXinfeng);

            this.jumpFocusProvider1.SetLeftControl(this.oth_ck_isXinfeng, this.oth_txt_daiziNumber);
            this.jumpFocusProvider1.SetRightControl(this.oth_ck_isXinfeng, this.oth_txt_xinfengNumber);

            this.jumpFocusProvider1.SetLeftControl(this.oth_txt_xinfengNumber, this.oth_ck_isXinfeng);
            this.jumpFocusProvider1.SetRightControl(this.oth_txt_xinfengNumber, this.oth_txt_remark);

            this.jumpFocusProvider1.SetLeftControl(this.oth_txt_remark, this.oth_txt_xinfengNumber);
        }

        /// <summary>
        /// Each non-label child of groupOtherInfo gets three subscriptions, all routed to the same
        /// rebuild. Each call adds them again, so calling this twice rebuilds the remark twice per
        /// event.
        /// </summary>
        private void InitBuildRemarkEvents()
        {
            foreach (Control control in this.groupOtherInfo.Controls)
            {
                if (control is LabelControl)
                    continue;
                if (control != null)
                {
                    // MouseUp catches checkbox clicks, LostFocus catches keyboard edits, and
                    // MouseLeave covers leaving with the mouse without a click.
                    control.MouseUp += ControlGotFocus;
                    control.LostFocus += ControlGotFocus;
                    control.MouseLeave += ControlGotFocus;
                }
            }
        }

        /// <summary>
        /// Despite its name, this handler runs for MouseUp, LostFocus and MouseLeave alike and
        /// ignores sender and arguments.
        /// </summary>
        private void ControlGotFocus(object sender, EventArgs e)
        {
            BuilderRemarkInfo();
        }

        /// <summary>
        /// Rebuilds the whole remark from scratch on each call and assigns it to oth_txt_remark, so
        /// any text typed by hand in that box is replaced on the next event. Phrases are always
        /// added in this fixed order, whatever order the boxes were ticked in.
        /// </summary>
        private void BuilderRemarkInfo()
        {
            StringBuilder sb = new StringBuilder();

            if (oth_ck_isDingShi.Checked)
            {
                // The year comes from CoreTime.SystemTime, while the rest of the date is the
                // editor's display text, so the output depends on that editor's format.
                sb.Append(CoreTime.SystemTime.Year);
                sb.Append("年");
                sb.Append(oth_de_takeTime.Text);
                sb.Append("日,");
                sb.Append(oth_cbb_qujianDuan.Text);
                sb.Append("及前取件，");
            }

            // Example: with only isCall and isDaoMiandan ticked and "123" in
            // oth_txt_miandanNumber, the result is "电联派送，到付免单号123，" followed by priceRemark.
            if (oth_ck_isCall.Checked)
            {
                sb.Append("电联派送，");
            }

            // This phrase and the next one add no trailing separator, so any later phrase follows
            // straight after them.
            if (oth_ck_isZhiHe.Checked)
            {
                sb.Append("生日/周年纪念日/情人节/母亲节/父亲节/圣诞节（会员签收卡）");
            }

            if (oth_ck_isCar.Checked)
            {
                sb.Append("物品为小汽车/摩托车");
            }

            if (oth_ck_isDaoMiandan.Checked)
            {
                sb.Append("到付免单号");
                sb.Append(oth_txt_miandanNumber.Text);
                sb.Append("，");
            }

            // Uses the same prefix as the isDaoMiandan phrase but takes its number from
            // oth_txt_daiziNumber and adds a different suffix; the isXinfeng branch below follows
            // the same pattern with oth_txt_xinfengNumber.
            if (oth_ck_isTalbeVelDai.Checked)
            {
                sb.Append("到付免单号");
                sb.Append(oth_txt_daiziNumber.Text);
                sb.Append("（圆通代）");
            }

            if (oth_ck_isXinfeng.Checked)
            {
                sb.Append("到付免单号");
                sb.Append(oth_txt_xinfengNumber.Text);
                sb.Append("（信丰代）");
            }

            // priceRemark always closes the text; if it is null, StringBuilder.Append adds
            // nothing.
            sb.Append(priceRemark);
            oth_txt_remark.Text = sb.ToString();
        }

        #region 公用AutoComplete相关

        /// <summary>
        /// Walks the same two levels as InitLanguage, direct children of top-level GroupControls
        /// only, and sets the flag on every AutoCompleteTextBox found. This overrides the false
        /// value that SetSendUserColumn and SetReceiveUserColumn set per box.
        /// </summary>
        private void SetAutoCompleteNoSelectClear(bool flag)
        {
            foreach (object item in this.Controls)
            {
                if (item is GroupControl)
                {
                    foreach (object childControl in ((GroupControl)item).Controls)
                    {
                        if (childControl is AutoCompleteTextBox)
                        {
                            ((AutoCompleteTextBox)childControl).NoSelectClear = flag;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns auto-complete triggers off or on for every AutoCompleteTextBox directly inside a
        /// top-level group. The pick handlers below turn them off around setting Text and moving
        /// focus, then turn them back on.
        /// </summary>
        private void SetAutoCompleteTriggersEnabled(bool flag)
        {
            foreach (object item in this.Controls)
            {
                if (item is GroupControl)
                {
                    foreach (object childControl in ((GroupControl)item).Controls)
                    {
                        if (childControl is AutoCompleteTextBox)
                        {
                            ((AutoCompleteTextBox)childControl).TriggersEnabled = flag;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Five columns of 100, 100, 100, 100 and 300 add up to 700, which matches PopupWidth, so
        /// changing a column width means changing the popup width too.
        /// </summary>
        private void SetSendUserColumn(AutoCompleteTextBox autoCompleteTextBox)
        {
            ColumnEntryCollection columns = new ColumnEntryCollection();
            columns.Add(new ColumnEntry("UNREADABLE_35292", "UNREADABLE_7892", 100, 0));
            columns.Add(new ColumnEntry("UNREADABLE_32456", "UNREADABLE_31968", 100, 0));
            columns.Add(new ColumnEntry("UNREADABLE_35304", "UNREADABLE_7028", 100, 1));
            columns.Add(new ColumnEntry("UNREADABLE_31176", "UNREADABLE_3340", 100, 1));
            columns.Add(new ColumnEntry("UNREADABLE_31936", "UNREADABLE_7990", 300, 2));

            autoCompleteTextBox.ListMode = AutoCompleteTextBox.ListStyleMode.MultiColumn;
            autoCompleteTextBox.PopupWidth = 700;
            autoCompleteTextBox.Columns = columns;
            autoCompleteTextBox.NoSelectClear = false;
        }

        /// <summary>
        /// Four columns of 100, 100, 100 and 300 add up to the 600 PopupWidth.
        /// </summary>
        private void SetReceiveUserColumn(AutoCompleteTextBox autoCompleteTextBox)
        {
            ColumnEntryCollection columns = new ColumnEntryCollection();
            columns.Add(new ColumnEntry("UNREADABLE_28234", "UNREADABLE_35314", 100, 0));
            columns.Add(new ColumnEntry("UNREADABLE_32456", "UNREADABLE_35346", 100, 1));
            columns.Add(new ColumnEntry("UNREADABLE_28068", "UNREADABLE_35374", 100, 2));
            columns.Add(new ColumnEntry("UNREADABLE_35414", "UNREADABLE_35428", 300, 3));

            autoCompleteTextBox.ListMode = AutoCompleteTextBox.ListStyleMode.MultiColumn;
            autoCompleteTextBox.PopupWidth = 600;
            autoCompleteTextBox.Columns = columns;
            autoCompleteTextBox.NoSelectClear = false;
        }

        #endregion

        /// <summary>
        /// Runs when a city row is picked; anything that is not a DataRowView is ignored. Text,
        /// SendCityName and the receiver color check all use the same column, and the value stored
        /// in Tag is also the ParentId filter for the area lookup.
        /// </summary>
        private void s_acp_city_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                // Triggers stay off while Text is set and focus moves to s_acp_area. They are
                // turned back on only after that.
                SetAutoCompleteTriggersEnabled(false);
                s_acp_city.Text = row["UNREADABLE_3762"] as string;
                s_acp_city.Tag = row["UNREADABLE_3062"] as string;
                SendProvinceId = row["UNREADABLE_30730"] as string;
                SendProvinceName = row["UNREADABLE_3774"] as string;
                SendCityName = row["UNREADABLE_3762"] as string;
                // Gives the area box a new data source on each city pick, so later area
                // suggestions are searched by the chosen city's id.
                s_acp_area.AutoCompleteGetData = new AreaAutoCompleteGetData(AreaAutoCompleteGetData.SearchType.ParentId, row["UNREADABLE_3062"] as string);
                JumpFocus(s_acp_area);
                SetAutoCompleteTriggersEnabled(true);
                // The city code and the color check come after triggers are back on;
                // ChangeReceiveInfoColor reads the Text just set.
                s_acp_city_code = row["UNREADABLE_3070"] as string;
                ChangeReceiveInfoColor(s_acp_city.Text);
            }
        }

        /// <summary>
        /// Splits isBNetCity on '|' and needs an exact, case-sensitive match of a whole entry. For
        /// example, with "A|B", the city "A" picks the first key and "AB" picks the second.
        /// </summary>
        private void ChangeReceiveInfoColor(string cityName)
        {
            string[] cities = isBNetCity.Split('|');
            InitRecevieInfo(cities.Contains(cityName) ? "UNREADABLE_11094" : "UNREADABLE_7584");
        }

        /// <summary>
        /// Same pattern as the city handler but one level down: it fills the area box and send
        /// town, stores the area code and moves focus to the address. It leaves other lookups and
        /// the receiver setup unchanged.
        /// </summary>
        private void s_acp_area_ItemSelected(object obj)
        {
            DataRowView row = obj as DataRowView;
            if (row != null)
            {
                SetAutoCompleteTriggersEnabled(false);
                s_acp_area.Text = row["UNREADABLE_3762"] as string;
                s_acp_area.Tag = row["UNREADABLE_3062"] as string;
                JumpFocus(s_txt_address);
                SetAutoCompleteTriggersEnabled(true);
                s_acp_area_code = row["UNREADABLE_3070"] as string;
                SendTownName = row["UNREADABLE_3762"] as string;
            }
        }
    }
}
