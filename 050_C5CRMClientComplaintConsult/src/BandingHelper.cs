/*
 * Fills DevExpress LookUpEdit controls with fixed choice lists. The sign-type filter is built from
 * a DataTable created in code, and the common-words list is bound from the caller's items plus one
 * appended blank entry. Both methods clear existing columns before rebinding, so calling them
 * again rebuilds the list instead of stacking duplicate columns. The constants give a default
 * label text and the start and end times of a whole day.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.Data;
using System;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.ComplaintConsult
{
    public class BandingHelper
    {
        /// <summary>
        /// 责任网点标签、时间控件的默认起止时间
        /// </summary>
        public const string LastFaultStation = "派件网点";
        /// <summary>
        /// Used with TIME_ZONE_END so that a date range spans the whole day to the minute, for
        /// example 00:00 to 23:59.
        /// </summary>
        public const string TIME_ZONE = "00:00";
        public const string TIME_ZONE_END = "23:59";

        public static void InitComplaintSignType(LookUpEdit lookUpEdit)
        {
            // Clears the columns first so that a repeat call on the same editor doesn't add a
            // second "Text" column.
            lookUpEdit.Properties.Columns.Clear();
            LookUpColumnInfo col = new LookUpColumnInfo();
            col.FieldName = "Text";
            col.Caption = "标签";
            lookUpEdit.Properties.Columns.Add(col);

            // The editor shows the Chinese text, but its EditValue is the int in the Value column.
            lookUpEdit.Properties.DisplayMember = "Text";
            lookUpEdit.Properties.ValueMember = "Value";

            DataTable dataSource = new DataTable();
            dataSource.Columns.Add(new DataColumn("Value", typeof(int)));
            dataSource.Columns.Add(new DataColumn("Text", typeof(string)));

            DataRow row = dataSource.NewRow();
            // -1 marks the "all" choice, and the real sign types use 1 to 5.
            row["Value"] = -1;
            row["Text"] = "全部";
            dataSource.Rows.Add(row);

            row = dataSource.NewRow();
            row["Value"] = 1;
            row["Text"] = "停运标识";
            dataSource.Rows.Add(row);

            row = dataSource.NewRow();
            row["Value"] = 2;
            row["Text"] = "VIP专线";
            dataSource.Rows.Add(row);

            row = dataSource.NewRow();
            row["Value"] = 3;
            row["Text"] = "VIP重要";
            dataSource.Rows.Add(row);

            row = dataSource.NewRow();
            row["Value"] = 4;
            row["Text"] = "VIP一般";
            dataSource.Rows.Add(row);

            row = dataSource.NewRow();
            row["Value"] = 5;
            row["Text"] = "出口货";
            dataSource.Rows.Add(row);


            lookUpEdit.Properties.DataSource = dataSource;
            // Selects the first row, which is the -1 "all" entry, so the filter starts with
            // nothing excluded.
            lookUpEdit.ItemIndex = 0;
        }

        public static void InitCommonWords(LookUpEdit lookUpEdit, List<CommonWordsRespInfo> commonWords)
        {
            try
            {
                lookUpEdit.Properties.NullText = string.Empty;
                lookUpEdit.Properties.Columns.Clear();

                // A null list is replaced here so that the blank entry can still be appended.
                if (commonWords == null)
                    commonWords = new List<Client.ComplaintConsult.CommonWordsRespInfo>();

                CommonWordsRespInfo emptyTemplateObj = new CommonWordsRespInfo();
                emptyTemplateObj.name = string.Empty;
                emptyTemplateObj.referred = string.Empty;
                emptyTemplateObj.isDataFilling = 1;
                // The blank entry is added to the caller's own list. Passing the same list twice
                // therefore leaves two blank entries in it.
                commonWords.Add(emptyTemplateObj);

                if (commonWords != null && commonWords.Count > 0)
                {
                    lookUpEdit.Properties.DataSource = commonWords;
                    // EditValue is the entry's isDataFilling number, not its name, and the blank
                    // entry carries 1.
                    lookUpEdit.Properties.ValueMember = "isDataFilling";
                    lookUpEdit.Properties.DisplayMember = "name";

                    lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "名称"));
                }
                else
                {
                    lookUpEdit.Properties.DataSource = commonWords;
                }
            }
            catch (Exception ex)
            {
                // On failure the list is unbound and the error is reported through the UI handler
                // rather than rethrown.
                lookUpEdit.Properties.DataSource = null;
                NORRAREL.Framework.Client.CoreManager.CommonUI.HandleUIException(ex);
            }
        }
    }
}
