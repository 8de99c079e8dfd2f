/*
 * Fills DevExpress LookUpEdit controls with complaint types taken from the ComplaintType enum.
 * InitComplaintType does the work, and the two wrappers choose which types to include and whether
 * an "all" entry leads the list.
 */
using C5.Common;
using C5.Common.Client;
using C5.CRM.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using NORRAREL.Framework.Utility;
namespace C5.CRM.Client.Penalty
{
    internal class Util
    {
        public static void InitComplaintType(LookUpEdit lookUpEdit, ComplaintType[] compaintTypes, bool includeAll)
        {
            lookUpEdit.Properties.NullText = string.Empty;
            try
            {
                // Entries follow the enum order returned by GetFieldTexts, not the order of
                // compaintTypes. A type listed twice in the array is added twice.
                EnumDescription[] big = EnumDescription.GetFieldTexts(typeof(ComplaintType));
                List<EnumComBoxInfo> infos = new List<EnumComBoxInfo>();
                if (includeAll)
                {
                    infos.Add(new EnumComBoxInfo() { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue });
                }
                foreach (var item in big)
                {
                    foreach (ComplaintType type in compaintTypes)
                    {
                        if (item.EnumValue == (int)type)
                        {
                            infos.Add(new EnumComBoxInfo() { Key = item.EnumValue, Value = item.EnumDisplayText });
                        }
                    }
                }
                lookUpEdit.Properties.DataSource = infos;
                lookUpEdit.Properties.ValueMember = "Key";
                lookUpEdit.Properties.DisplayMember = "Value";
                lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", "投诉类别"));
                // Selects the first entry, which is the "all" entry when includeAll is true. If
                // the list is empty, infos[0] throws, and the catch leaves the editor with no data
                // source.
                lookUpEdit.EditValue = infos[0].Key;
                lookUpEdit.ItemIndex = 0;
            }
            catch
            {
                lookUpEdit.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// 初始化客服部的申诉结果类型
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitKFComplaintType(LookUpEdit lookUpEdit)
        {
            // Customer-service view: product and service complaint types, led by an "all" entry.
            InitComplaintType(lookUpEdit, new ComplaintType[] { ComplaintType.PRODCOM,ComplaintType.SERCOM }, true);
        }

        /// <summary>
        /// 初始化贸易部的申诉结果类型
        /// </summary>
        /// <param name="lookUpEdit"></param>
        public static void InitTBComplaintType(LookUpEdit lookUpEdit)
        {
            // Trade view: only the collection complaint type, with no "all" entry, so it is
            // selected at once.
            InitComplaintType(lookUpEdit, new ComplaintType[] { ComplaintType.COLCOM }, false);
        }
    }
}
