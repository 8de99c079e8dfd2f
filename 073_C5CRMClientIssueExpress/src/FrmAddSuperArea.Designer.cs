using System;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using NORRAREL.Framework.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.SecurityCenter.Core;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace C5.CRM.Client.IssueExpress
{
    public partial class FrmAddSuperArea : FrmBase
    {
        #region Over range points

        ///<summary>
        ///init point.
        ///</summary>
        /// <param name="lists">lists</param>
        /// <param name="lue">lue</param>
        public void InitPoint(List<PointInfo> lists, LookUpEdit lue)
        {
            try
            {
                lue.Properties.DataSource = null;
                PointInfo pointInfo = new PointInfo();
                pointInfo.Key = "";
                pointInfo.Value = "иля╨"; 
                lists.Insert(0, pointInfo);
                lue.Properties.NullText = string.Empty;
                lue.Properties.Columns.Clear();
                lue.Properties.DataSource = lists;
                lue.Properties.ValueMember = "Key";
                lue.Properties.DisplayMember = "Value";
                lue.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
                if (lists.Count > 0)
                {
                    lue.EditValue = lists[0].Key;
                    lue.ItemIndex = 0;
                }
            }
            catch (Exception ex)
            {
                lue.Properties.DataSource = null;
                ExceptionHelper.HandleException(ex, PolicyEmnu.UserInterfacePolicy);
            }
        }

        ///<summary>
        ///town_edit value changed.
        ///</summary>
        ///<param name="sender">sender</param>
        /// <param name="e">e</param>
        private void atxtTown_EditValueChanged(object sender, EventArgs e)
        {
            this.atxtTown.Tag = null;
            InitPoint(new List<PointInfo>(), this.cmbUzPoint);
        }

        ///<summary>
        ///uzpoint edit value changed.
        ///</summary>
        ///<param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cmbUzPoint_EditValueChanged(object sender, EventArgs e)
        {
            if (this.OverRangeHelper != null && this.cmbUzPoint != null && this.cmbUzPoint.EditValue != null && this.cmbUzPoint.EditValue.ToString() != "")
            {
                OverRangeDescRequestInfo requestInfo = new OverRangeDescRequestInfo();
                requestInfo.UzPointId = this.cmbUzPoint.EditValue.ToString();
                requestInfo.UzPointName = this.cmbUzPoint.Text;
                requestInfo.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                var result = this.OverRangeHelper.FindOverrangeDesc(requestInfo);
                if (result != null && result.Count > 0)
                {
                    this.b_mtxt_desc.Text = result[0].StandardSpeech;
                }
            }
        }

        ///<summary>
        ///radio select index change.
        ///</summary>
        ///<param name="sender">sender</param>
        /// <param name="e">e</param>
        private void b_radTransferType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.atxtTown.Text) || this.atxtTown.Tag == null)
            {
                return;
            }
            if (this.OverRangeHelper != null)
            {
                var me = new QueryRequestInfo();
                me.TownCode = this.atxtTown.Tag as string;
                me.VenderCode = this.b_radTransferType.EditValue.ToString();
                List<PointInfo> points = this.OverRangeHelper.FindOverrangePoint(me);
                InitPoint(points, this.cmbUzPoint);
            }
        }
        #endregion


        ///<summary>
        ///check edit change.
        ///</summary>
        ///<param name="sender">sender</param>
        /// <param name="e">e</param>
        private void chLock_CheckedChanged(object sender, EventArgs e)
        {
            bool valid = !this.chLock.Checked;
            if (this.cmbUzPoint != null && this.cmbUzPoint.EditValue != null
                && this.cmbUzPoint.EditValue.ToString() != "")
            {
                this.b_radTransferType.Enabled = valid;
                this.atxtProvince.Enabled = valid;
                this.atxtCity.Enabled = valid;
                this.atxtTown.Enabled = valid;
                this.cmbUzPoint.Enabled = valid;
            }
            else
            {
                this.chLock.Checked = false;
            }
        }

        ///<summary>
        ///repoert station select item.
        ///</summary>
        ///<param name="obj">obj</param>
        private void s_Report_Station_ItemSelected(Object obj)
        {
            System.Data.DataRowView data = obj as System.Data.DataRowView;
            if (data != null)
            {
                string name = data["station_name"] as string;
                string code = data["station_code"] as string;
                this.s_Report_Station.Text = name;
                this.s_Report_Station.Tag = code;
            }
            if (!string.IsNullOrEmpty(this.s_txtWaybillNo.Text.Trim())) 
            {
                FindOverPointByWaybill();
            }
            else
            {
                FindOverPointByCounty();
            }
        }

        #region IDisposable Support

        /// <summary>
        /// Releases the unmanaged resources used by the System.Windows.Forms.Control and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
