/*
 * Shows the details of a problem item in the main application shell in VIEW state. The single
 * public path is ShowEdit. It first registers the form with the main window, keyed by the first
 * record's waybill number. It then passes the records to a search-by-head control and loads reply
 * content for the first record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using C5.Mdm.Service.Contract;
using C5.CRM.Client.InformationSearch;
using CRM.Service.ArbitrationOffice.Seedwork;
using NORRAREL.Framework.Core;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using NORRAREL.TORSADEX.Client.CommonBusiness;
using Newtonsoft.Json;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using NORRAREL.SecurityCenter.Core;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.Business;
using NORRAREL.Framework.Client.Net;

namespace CRM.Client.ArbitrationOffice.UI
{
    /// <summary>
    /// 问题件单据详情
    /// </summary>
    public class FrmConsultDetailsSearch : FrmBase
    {
        private System.ComponentModel.IContainer components = null;

        public FrmConsultDetailsSearch()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// 查看详情
        /// </summary>
        /// <param name="applyInfo"></param>
        public void ShowEdit(IList<A_ProblemApply> applyInfo)
        {
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            // Control.Invoke runs LoadView synchronously on the main form's UI thread, so the form
            // is registered before its controls are filled.
            frmMainBase.Invoke(new Action(() => { frmMainBase.LoadView(this, applyInfo[0].WaybillNo, (int)NORRAREL.Framework.Client.CoreManager.Enum.FormState.VIEW); }));
            // The list must be non-empty, as element 0 supplies the id and waybill number.
            ucArbitrationOfficeConsultSearchByHead1.SetValues(applyInfo);
            // Reply content is loaded only for the first record, even when several are passed.
            ucArbitrationOfficeConsultSearchByHead1.ucReplyContentConsult1.SetValue(applyInfo[0].Id, applyInfo[0].WaybillNo);
        }
       
        #endregion
        /// <summary>
        /// Disposes designer components when disposing, then lets the base form release itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucArbitrationOfficeConsultSearchByHead1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeConsultSearchByHead();
            this.SuspendLayout();
            //
            // ucArbitrationOfficeConsultSearchByHead1
            //
            this.ucArbitrationOfficeConsultSearchByHead1.AutoScroll = true;
            this.ucArbitrationOfficeConsultSearchByHead1.AutoScrollMinSize = new System.Drawing.Size(0, 660);
            this.ucArbitrationOfficeConsultSearchByHead1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationOfficeConsultSearchByHead1.FrmBase = null;
            this.ucArbitrationOfficeConsultSearchByHead1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationOfficeConsultSearchByHead1.Name = "ucArbitrationOfficeConsultSearchByHead1";
            this.ucArbitrationOfficeConsultSearchByHead1.Size = new System.Drawing.Size(1066, 741);
            this.ucArbitrationOfficeConsultSearchByHead1.TabIndex = 0;
            //
            // FrmConsultDetailsSearch
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 741);
            this.Controls.Add(this.ucArbitrationOfficeConsultSearchByHead1);
            this.Name = "FrmConsultDetailsSearch";
            this.Text = "问题件详情";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Public so other code can reach the nested controls; it fills the whole form.
        /// </summary>
        public UserControls.ArbitrationOfficeNew.UcArbitrationOfficeConsultSearchByHead ucArbitrationOfficeConsultSearchByHead1;

        #endregion
    }
}
