/*
 * Fills DevExpress LookUpEdit controls with code-and-name choices. Operation codes and sign
 * cut-off times come from dictionary lookups, and each falls back to built-in rows when the lookup
 * returns nothing. The sign, issue, status and shift choices are built in code. Every initializer
 * first clears the editor's columns, then binds a table, shows one name column and selects the
 * first row; on an exception it unbinds the data source instead. When the optional all row is
 * requested, it goes in at index 0 and so becomes the default selection.
 */
using Midero.BLL;
using Midero.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Midero.Client.Common.AutoCompleteData
{
    /// <summary>
    /// 操作码
    /// </summary>
    public class OpCodeData
    {
        public static void InitOpCode(LookUpEdit lookUpEdit, bool isAddAll = false)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                // A null or empty OPERATE_TYPE result switches to GetLocalData, which holds
                // exactly the eight codes the filter below keeps.
                List<TMdmDict> opCodeList = new SysDictBll().GetSysDict("OPERATE_TYPE");
                Dictionary<string, string> mapping = new Dictionary<string, string>();
                mapping.Add("code", "code");
                mapping.Add("name", "name");

                if (opCodeList == null || opCodeList.Count == 0)
                {
                    opCodeList = GetLocalData();
                }

                DataTable dt = ListDataTableHelper.ListToDataTable(opCodeList, mapping);
                StringBuilder rowFilter = new StringBuilder();
                // Only codes 131, 171, 740, 710, 741, 745, 746 and 751 remain, and any other
                // dictionary entry is dropped. ToTable then copies just the visible rows into a
                // new table, so the all row and the binding work on the filtered set.
                rowFilter.Append(String.Format("code in ('131','171','740','710','741','745','746','751') "));
                dt.DefaultView.RowFilter = rowFilter.ToString();
                DataTable dtNew = dt.DefaultView.ToTable();

                if (isAddAll)
                {
                    // With isAddAll the LHComboCommonValue all row sits above the codes and, as
                    // row 0, becomes the preselected value.
                    DataRow dr = dtNew.NewRow();
                    dr["code"] = LHComboCommonValue.ComboAllKey;
                    dr["name"] = LHComboCommonValue.ComboAllValue;
                    dtNew.Rows.InsertAt(dr, 0);
                }

                lookUpEdit.Properties.DataSource = dtNew;
                lookUpEdit.Properties.ValueMember = "code";
                lookUpEdit.Properties.DisplayMember = "name";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("name", "操作码名称"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dtNew.Rows[0]["code"];
                    lookUpEdit.ItemIndex = 0;
                }

            }
            catch (Exception)
            {
                // With the columns already cleared and no data source, the editor shows nothing.
                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// 签收状态与是否问题件
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="action"></param>
        /// <param name="isAddAll"></param>
        public static void InitComboBox(LookUpEdit lookUpEdit, string action, bool isAddAll = false)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                // Columns added by name alone are string columns, so the numeric codes below are
                // stored as text: CODE 1 reads back as "1", and EditValue holds that string.
                DataTable dt = new DataTable();
                dt.Columns.Add("CODE");
                dt.Columns.Add("NAME");
                // ToTable on the empty default view gives an empty table with the same two
                // columns.
                DataTable dtNew = dt.DefaultView.ToTable();

                if (isAddAll)
                {
                    DataRow dr = dtNew.NewRow();
                    dr["CODE"] = LHComboCommonValue.ComboAllKey;
                    dr["NAME"] = LHComboCommonValue.ComboAllValue;

                    dtNew.Rows.InsertAt(dr, 0);
                }
                // Actions match exactly and case-sensitively. An unknown action leaves only the
                // optional all row, or an empty list.
                if (action == "Sign")
                {                
                    DataRow dr1 = dtNew.NewRow();
                    dr1["CODE"] = 1;
                    dr1["NAME"] = "已签收";
                    dtNew.Rows.Add(dr1);

                    DataRow dr2 = dtNew.NewRow();
                    dr2["CODE"] = 0;
                    dr2["NAME"] = "未签收";
                    dtNew.Rows.Add(dr2);

                    DataRow dr3 = dtNew.NewRow();
                    dr3["CODE"] = 2;
                    dr3["NAME"] = "异常签收";
                    dtNew.Rows.Add(dr3);
                }
                if (action == "Issue")
                {
                    DataRow dr1 = dtNew.NewRow();
                    dr1["CODE"] = 0;
                    dr1["NAME"] = "不是问题件";
                    dtNew.Rows.Add(dr1);

                    DataRow dr2 = dtNew.NewRow();
                    dr2["CODE"] = 1;
                    dr2["NAME"] = "本网点问题件";
                    dtNew.Rows.Add(dr2);

                    DataRow dr3 = dtNew.NewRow();
                    dr3["CODE"] = 2;
                    dr3["NAME"] = "分部问题件";
                    dtNew.Rows.Add(dr3);
                }
                // IssueStatus lists 全部 (-1), 是 (1) and 否 (0); without isAddAll, -1 is the
                // preselected value.
                if (action == "IssueStatus")
                {
                    DataRow dr1 = dtNew.NewRow();
                    dr1["CODE"] = -1;
                    dr1["NAME"] = "全部";
                    dtNew.Rows.Add(dr1);

                    DataRow dr2 = dtNew.NewRow();
                    dr2["CODE"] = 1;
                    dr2["NAME"] = "是";
                    dtNew.Rows.Add(dr2);

                    DataRow dr3 = dtNew.NewRow();
                    dr3["CODE"] = 0;
                    dr3["NAME"] = "否";
                    dtNew.Rows.Add(dr3);
                }
                // Shifts uses the display text as the code, so the stored value is 早班 or 中班
                // itself.
                if (action == "Shifts")
                {
                    DataRow dr1 = dtNew.NewRow();
                    dr1["CODE"] = "早班";
                    dr1["NAME"] = "早班";
                    dtNew.Rows.Add(dr1);

                    DataRow dr3 = dtNew.NewRow();
                    dr3["CODE"] = "中班";
                    dr3["NAME"] = "中班";
                    dtNew.Rows.Add(dr3);
                }
                lookUpEdit.Properties.DataSource = dtNew;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "名称"));

                // An empty list, from an unknown action with no all row, leaves EditValue as it
                // was.
                if (dtNew.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dtNew.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }

            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// 是否是问题件
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitIssueComboBox(LookUpEdit lookUpEdit)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("CODE");
                dt.Columns.Add("NAME");
                DataTable dtNew = dt.DefaultView.ToTable();

                // The three rows are fixed, so the first one, code -1 stored as the string "-1",
                // is always preselected.
                DataRow dr = dtNew.NewRow();
                dr["CODE"] = -1;
                dr["NAME"] = "全部";

                dtNew.Rows.Add(dr);

                DataRow dr1 = dtNew.NewRow();
                dr1["CODE"] = 1;
                dr1["NAME"] = "有";
                dtNew.Rows.Add(dr1);

                DataRow dr2 = dtNew.NewRow();
                dr2["CODE"] = 0;
                dr2["NAME"] = "无";
                dtNew.Rows.Add(dr2);
                lookUpEdit.Properties.DataSource = dtNew;
                lookUpEdit.Properties.ValueMember = "CODE";
                lookUpEdit.Properties.DisplayMember = "NAME";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("NAME", "名称"));

                if (dtNew.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dtNew.Rows[0]["CODE"];
                    lookUpEdit.ItemIndex = 0;
                }

            }
            catch (Exception)
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 从本地获取操作码字典
        /// </summary>
        /// <returns></returns>
        private static List<TMdmDict> GetLocalData()
        {
            // This offline copy of the operation codes follows the order of InitOpCode's filter
            // list. A code added to that filter without a row here is missing whenever the
            // dictionary returns nothing.
            List<TMdmDict> opCodeList = new List<TMdmDict>();

            TMdmDict t = new TMdmDict();
            t.code = "131";
            t.name = "装件入车扫描";
            opCodeList.Add(t);


            TMdmDict t1 = new TMdmDict();
            t1.code = "171";
            t1.name = "下车扫描";
            opCodeList.Add(t1);


            TMdmDict t2 = new TMdmDict();
            t2.code = "740";
            t2.name = "正常签收录入扫描";
            opCodeList.Add(t2);

            TMdmDict t3 = new TMdmDict();
            t3.code = "710";
            t3.name = "派件扫描";
            opCodeList.Add(t3);

            TMdmDict t4 = new TMdmDict();
            t4.code = "741";
            t4.name = "失败签收录入扫描";
            opCodeList.Add(t4);

            TMdmDict t5 = new TMdmDict();
            t5.code = "745";
            t5.name = "PDA正常签收扫描";
            opCodeList.Add(t5);

            TMdmDict t6 = new TMdmDict();
            t6.code = "746";
            t6.name = "PDA异常签收扫描";
            opCodeList.Add(t6);

            TMdmDict t7 = new TMdmDict();
            t7.code = "751";
            t7.name = "入柜|入库";
            opCodeList.Add(t7);

            return opCodeList;
        }

        /// <summary>
        /// 初始化签收截止时间
        /// </summary>
        /// <param name="lookUpEdit"></param>
        /// <param name="isAddAll"></param>
        public static void InitSignTime(LookUpEdit lookUpEdit, bool isAddAll = false)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                // A null or empty SignTime result is replaced by a single row with value 15 and
                // name 15点.
                List<TSysDict> signTimeList = new CommonCusHelper().GetSysDict("SignTime");
                Dictionary<string, string> mapping = new Dictionary<string, string>();
                mapping.Add("value", "value");
                mapping.Add("name", "name");
                if (signTimeList == null || signTimeList.Count <= 0)
                {
                    List<TSysDict> Tsysdicts = new List<TSysDict>();
                    TSysDict tsysdict = new TSysDict();
                    tsysdict.value = "15";
                    tsysdict.name = "15点";
                    Tsysdicts.Add(tsysdict);
                    signTimeList = Tsysdicts;
                }
                // Rows are sorted by displayorder before conversion, and OrderBy keeps entries
                // with equal displayorder in their dictionary order. Row 0, the default, is
                // therefore the lowest displayorder unless isAddAll puts the all row first.
                DataTable dt = ListDataTableHelper.ListToDataTable(signTimeList.OrderBy(o => o.displayorder).ToList(), mapping);
                // The view has no filter here, so ToTable is a plain copy of dt.
                DataTable dtNew = dt.DefaultView.ToTable();

                if (isAddAll)
                {
                    DataRow dr = dtNew.NewRow();
                    dr["value"] = LHComboCommonValue.ComboAllKey;
                    dr["name"] = LHComboCommonValue.ComboAllValue;

                    dtNew.Rows.InsertAt(dr, 0);
                }
                lookUpEdit.Properties.DataSource = dtNew;
                lookUpEdit.Properties.ValueMember = "value";
                lookUpEdit.Properties.DisplayMember = "name";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("name", "签收截止时间"));

                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dtNew.Rows[0]["value"];
                    lookUpEdit.ItemIndex = 0;
                }

            }
            catch (Exception)
            {
                // Any failure, including in the dictionary call, leaves the editor unbound with no
                // columns.
                lookUpEdit.Properties.DataSource = null;
            }
        }
    }
}
