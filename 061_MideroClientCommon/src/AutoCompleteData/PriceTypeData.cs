/*
 * Fills a DevExpress LookUpEdit with fixed fee-type options for price calculation. It resets the
 * control and builds a two-column DataTable. It can insert the shared "all" row at the top, and
 * for action "Price" it appends six hard-coded rows keyed "0" to "5". The table is then bound with
 * the key column as value and the text column as display, and the first row is selected. Any
 * exception leaves the control with no data source.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors.Controls;

namespace Midero.Client.Common.AutoCompleteData
{
    /// <summary>
    /// 费用计算基础资料获取数据类
    /// </summary>
    public class PriceTypeData
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitComboBox(DevExpress.XtraEditors.LookUpEdit lookUpEdit,string action="Price", bool isAddAll = false)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Clear();

            try
            {
                // Adding the columns to a throwaway table and copying it through
                // DefaultView.ToTable gives an empty table with the key and value columns.
                DataTable dt = new DataTable
                {
                    Columns =
                    {
                        LHComboCommonValue.ComboKey,
                        LHComboCommonValue.ComboValue
                    }
                }.DefaultView.ToTable();

                if (isAddAll)
                {
                    DataRow dr = dt.NewRow();
                    dr[LHComboCommonValue.ComboKey] = LHComboCommonValue.ComboAllKey;
                    dr[LHComboCommonValue.ComboValue] = LHComboCommonValue.ComboAllValue;
                    // The all row is inserted at position 0 while the table is still empty, and
                    // later rows are appended after it, so it stays first.
                    dt.Rows.InsertAt(dr, 0);
                }
                // Only "Price" adds rows. Any other action leaves only the all row, or an empty
                // table when isAddAll is false.
                if (action == "Price")
                {
                    DataRow dr0 = dt.NewRow();
                    dr0[LHComboCommonValue.ComboKey] = "0";
                    dr0[LHComboCommonValue.ComboValue] = "快递费";
                    dt.Rows.Add(dr0);

                    DataRow dr1 = dt.NewRow();
                    dr1[LHComboCommonValue.ComboKey] = "1";
                    dr1[LHComboCommonValue.ComboValue] = "收件区域费用";
                    dt.Rows.Add(dr1);

                    DataRow dr2 = dt.NewRow();
                    dr2[LHComboCommonValue.ComboKey] = "2";
                    dr2[LHComboCommonValue.ComboValue] = "到件区域费用";
                    dt.Rows.Add(dr2);

                    DataRow dr3 = dt.NewRow();
                    dr3[LHComboCommonValue.ComboKey] = "3";
                    dr3[LHComboCommonValue.ComboValue] = "收件城市费用";
                    dt.Rows.Add(dr3);

                    DataRow dr4 = dt.NewRow();
                    dr4[LHComboCommonValue.ComboKey] = "4";
                    dr4[LHComboCommonValue.ComboValue] = "到件城市费用";
                    dt.Rows.Add(dr4);

                    DataRow dr5 = dt.NewRow();
                    dr5[LHComboCommonValue.ComboKey] = "5";
                    dr5[LHComboCommonValue.ComboValue] = "超文件重费用";
                    dt.Rows.Add(dr5);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.ValueMember = LHComboCommonValue.ComboKey;
                lookUpEdit.Properties.DisplayMember = LHComboCommonValue.ComboValue;
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(LHComboCommonValue.ComboValue, LHComboCommonValue.ComboText));

                // With the defaults (Price, no all row) the table has six rows and key "0" is
                // selected. With isAddAll true the all row is selected instead. An empty table
                // selects nothing.
                if (dt.Rows.Count > 0)
                {
                    lookUpEdit.EditValue = dt.Rows[0][LHComboCommonValue.ComboKey];
                    lookUpEdit.ItemIndex = 0;
                }
            }
            catch (Exception)
            {
                // Columns were already cleared and NullText emptied above, so the control shows
                // blank with nothing to choose.
                lookUpEdit.Properties.DataSource = null;
            }
        }
    }
}
