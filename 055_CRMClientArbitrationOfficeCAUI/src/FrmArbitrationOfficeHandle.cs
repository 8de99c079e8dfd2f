/*
 * Shows one problem application for consult handling inside a framework form. ShowEdit first
 * registers the form with the main window, keyed by the first application's waybill number, and
 * then fills the hosted user control and its child panels from that application.
 */
using CoreManager = NORRAREL.Framework.Client.CoreManager;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORRAREL.Framework.Data;
using DataTable = System.Data.DataTable;
using System.Data;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Client.ArbitrationOffice.CAUI;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class FrmArbitrationOfficeHandle : CoreManager.FrmBase
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmArbitrationOfficeHandle()
        {
            InitializeComponent();
        }
        #endregion

        #region 初始化数据

        /// <summary>
        /// 设置初始值
        /// </summary>
        /// <param name="applyInfo"></param>
        /// <param name="SearchType"></param>
        public void ShowEdit(IList<A_ProblemApply> applyInfo,string SearchType)
        {
            CoreManager.FrmMainBase frmMain = CoreManager.FrmMainParent.GetFrmMain;
            // Invoke runs LoadView synchronously on the thread that owns the main form, so
            // ShowEdit may be called from another thread.
            frmMain.Invoke(new Action(() => 
            { 
                frmMain.LoadView(this, applyInfo[0].WaybillNo, 4); 
            }));
            
            // Only the first element is read below, so applyInfo must hold at least one item.
            this.ucArbitrationOfficeConsultHandle1.SetValues(applyInfo,SearchType);

            //处理的时候加载详细信息
            applyInfo[0].SearchType = SearchType;
            // SearchType is stored on the first item before the base info panel receives the list.
            this.ucArbitrationOfficeConsultHandle1.ucArbitrationOfficeBaseInfo1.SetValues(applyInfo);
            this.ucArbitrationOfficeConsultHandle1.ucArbitrationOfficeBaseInfo1.queryType = 1;
            this.ucArbitrationOfficeConsultHandle1.ucArbitrationOfficeBaseInfo1.formUrl = "CAUI.UcSendOutArbitration";
            this.ucArbitrationOfficeConsultHandle1.ucReplyContentConsult1.SetValue(applyInfo[0].Id, applyInfo[0].WaybillNo);
            this.ucArbitrationOfficeConsultHandle1.ucStationReport1.SetValue(applyInfo[0].Id);
            this.ucArbitrationOfficeConsultHandle1.ucArbitrationInformation1.SetValue(applyInfo[0].Id);
        }
        #endregion

        #region Events methods.

        /// <summary>
        /// Empty; all setup happens in ShowEdit.
        /// </summary>
        private void FrmArbitrationOfficeHandle_Load(object sender, EventArgs e)
        {
            
        }
        #endregion
    }
}
