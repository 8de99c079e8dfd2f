/*
 * Fills the responsible-station code and name fields from a row picked in a lookup, passes each
 * key typed in the claim amount field to shared validation, and releases designer components when
 * the control is disposed.
 */
using C5.CRM.Client.Common;
using C5.CRM.Client.InformationSearch.Controls;
using CRM.Client.ArbitrationOffice.Business;
using System;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract.Entity;

namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcAddOrUpdateArbitration : UcBaseControl
    {
        /// <summary>
        /// 申请外单位查询选择
        /// </summary>
        private void txtResponsStation_ItemSelected(Object obj)
        {
            var row = obj as DataRowView;
            // Selections that are not a DataRowView are ignored and leave both fields unchanged.
            if (row != null)
            {
                // Triggers stay off while the code text is assigned and are turned back on after
                // the name is set.
                txtResponsStation.TriggersEnabled = false;               
                txtResponsStation.Text = row["CODE"].ToString();
                txtResponsStationName.Text = row["NAME"].ToString();              
                txtResponsStation.TriggersEnabled = true;
            }
        }

        private void txtClaimAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataValidation.Control(txtClaimAmount,e);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal and only if it
            // exists, while base disposal always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
