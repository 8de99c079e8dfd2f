/*
 * Shows the details of an arbitration/judicial consultation record inside the main application
 * shell, filling one nested consult-handle control and its sub-controls with the record. ShowEdit
 * is given the record list directly and registers the form in DISPLAY state. OutDetail is given
 * only an id: it fetches the record from the common service at the address read in the
 * constructor, then fills the same controls. Both paths stamp the search type on the first record
 * before the base-info control gets it, and mark the request as a view (queryType 1).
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
    [View("/ArbitrationOffice/FrmArbitrationOfficeHandle")]//查看仲裁司法录入单据详情
    public class FrmArbitrationOfficeHandle : FrmBase
    {

        /// <summary>
        /// Base address of the common service, read once in the constructor; GetConsultInfoById
        /// appends "/Service/GetAProblemApplyById" to it.
        /// </summary>
        string strUrl;

        private System.ComponentModel.IContainer components = null;

        public FrmArbitrationOfficeHandle()
        {
            // Read before InitializeComponent, so the address is set before any control exists.
            strUrl = ServiceConfigs.GetServiceElement(SecurityCenterServiceName.COMMON_SERVICE).ServiceAddress;
            InitializeComponent();
        }

        /// <summary>
        /// 查看详情
        /// </summary>
        /// <param name="applyInfo"></param>
        public void ShowEdit(IList<A_ProblemApply> applyInfo,string SearchType)
        {
            // Control.Invoke runs LoadView synchronously on the main form's UI thread, so the form
            // is registered (keyed by the first record's waybill number) before its controls are
            // filled below.
            FrmMainBase frmMainBase = FrmMainParent.GetFrmMain;
            frmMainBase.Invoke(new Action(() => { frmMainBase.LoadView(this, applyInfo[0].WaybillNo, (int)NORRAREL.Framework.Client.CoreManager.Enum.FormState.DISPLAY); }));

            // The list must hold at least one record, because only element 0 is read for ids and
            // waybill number.
            ucArbitrationOfficeConsultHandle1.SetValues(applyInfo,SearchType);
            // Set after the consult-handle control is filled but before the base-info control, so
            // the base-info control receives the search type on the record.
            applyInfo[0].SearchType = SearchType;
            ucArbitrationOfficeConsultHandle1.ucArbitrationOfficeBaseInfo1.SetValues(applyInfo);
            //查看的请求
            ucArbitrationOfficeConsultHandle1.ucArbitrationOfficeBaseInfo1.queryType = 1;
            // Records which form made the request.
            ucArbitrationOfficeConsultHandle1.ucArbitrationOfficeBaseInfo1.formUrl = "/ArbitrationOffice/FrmArbitrationOfficeHandle";
            ucArbitrationOfficeConsultHandle1.ucReplyContentConsult1.SetValue(applyInfo[0].Id, applyInfo[0].WaybillNo);
            ucArbitrationOfficeConsultHandle1.ucStationReport1.SetValue(applyInfo[0].Id);
            ucArbitrationOfficeConsultHandle1.ucArbitrationInformation1.SetValue(applyInfo[0].Id);
        }

        private void FrmArbitrationOfficeHandle_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Precondition: id must be a string[] at runtime; an object[] such as new object[] { "x" }
        /// casts to null and nothing is filled.
        /// </summary>
        public void OutDetail(object[] id)
        {
            try
            {
                string[] ids = id as string[];
                if (ids != null && ids.Length > 0)
                {
                    // Only the first id is used.
                    IList<A_ProblemApply> applyInfo = GetConsultInfoById(ids[0]);
                    string searchType = SearchTypeEnum.ArbitrationOfficeConsultHandleSearch.GetDescription();
                    ucArbitrationOfficeConsultHandle1.SetValues(applyInfo, searchType);
                    applyInfo[0].SearchType = searchType;

                    ucArbitrationOfficeConsultHandle1.ucArbitrationOfficeBaseInfo1.SetValues(applyInfo);

                    //查看的请求
                    ucArbitrationOfficeConsultHandle1.ucArbitrationOfficeBaseInfo1.queryType = 1;

                    // Unlike ShowEdit, this form URL names the details-search view, not this form.
                    ucArbitrationOfficeConsultHandle1.ucArbitrationOfficeBaseInfo1.formUrl = "/ArbitrationOffice/FrmConsultDetailsSearch";
                    ucArbitrationOfficeConsultHandle1.ucReplyContentConsult1.SetValue(applyInfo[0].Id, applyInfo[0].WaybillNo);
                    ucArbitrationOfficeConsultHandle1.ucStationReport1.SetValue(applyInfo[0].Id);
                    ucArbitrationOfficeConsultHandle1.ucArbitrationInformation1.SetValue(applyInfo[0].Id);
                }


            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the filling steps ends here: a notice is shown
                // and the exception logged.
                CommonUI.ShowNoticeMessageBox("参数传递错误！");
                Logger.Write(ex);
                return;
            }
        }
      

        /// <summary>
        /// Posts a criterion holding only the id and returns the items of the response, or null
        /// when there is no response, the status is anything but "CODE_200", or the call throws
        /// (the exception is passed to the shared UI handler).
        /// </summary>
        private IList<A_ProblemApply> GetConsultInfoById(string ApplyId)
        {
            try
            {
                string ApplyUrl = strUrl + "/Service/GetAProblemApplyById";
                A_ProblemApplyCriterion criterion = new A_ProblemApplyCriterion();
                criterion.Id = ApplyId;
                BodyResponse<DataBody<A_ProblemApply>> response = EncryptHttpHelper.OpenHttpRequest<DataBody<A_ProblemApply>, A_ProblemApplyCriterion>(ApplyUrl, criterion);
                if (response == null || response != null && response.status != "CODE_200")
                {
                    return null;
                }
                return response.Data.items;
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                return null;
            }
        }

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
            this.ucArbitrationOfficeConsultHandle1 = new CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew.UcArbitrationOfficeConsultHandleNew();
            this.SuspendLayout();
            //
            // ucArbitrationOfficeConsultHandle1
            //
            this.ucArbitrationOfficeConsultHandle1.AutoScroll = true;
            this.ucArbitrationOfficeConsultHandle1.AutoScrollMinSize = new System.Drawing.Size(0, 660);
            this.ucArbitrationOfficeConsultHandle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucArbitrationOfficeConsultHandle1.FrmBase = null;
            this.ucArbitrationOfficeConsultHandle1.Info = null;
            this.ucArbitrationOfficeConsultHandle1.Location = new System.Drawing.Point(0, 0);
            this.ucArbitrationOfficeConsultHandle1.Name = "ucArbitrationOfficeConsultHandle1";
            this.ucArbitrationOfficeConsultHandle1.Size = new System.Drawing.Size(1084, 554);
            this.ucArbitrationOfficeConsultHandle1.TabIndex = 0;
            //
            // FrmArbitrationOfficeHandle
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 554);
            this.Controls.Add(this.ucArbitrationOfficeConsultHandle1);
            this.Name = "FrmArbitrationOfficeHandle";
            this.Text = "仲裁司法咨询";
            this.Load += new System.EventHandler(this.FrmArbitrationOfficeHandle_Load);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// The single child control, docked to fill the form; every fill step above goes through
        /// it.
        /// </summary>
        UserControls.ArbitrationOfficeNew.UcArbitrationOfficeConsultHandleNew ucArbitrationOfficeConsultHandle1;
        #endregion
    }
}
