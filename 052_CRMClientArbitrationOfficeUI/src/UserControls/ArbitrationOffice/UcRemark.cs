/*
 * Shows the processing remarks of one application in a read-only grid. SetValue asks
 * IArbitrationProblemService.FindRemark through ServiceInvoker and binds the returned list
 * straight to gcRemark, and SetValueNew just forwards to it.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using C5.Common;
using CRM.Service.ArbitrationOffice.Contract;
using CRM.Service.ArbitrationOffice.Contract.IService;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOffice
{
    /// <summary>
    /// 申诉(处理)意见
    /// </summary>
    public partial class UcRemark : UcBaseControl
    {
        public UcRemark()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按申请单编号查询处理意见
        /// </summary>
        public void SetValue(string applyId)
        {
            try
            {
                // If the call throws, the assignment never runs, so the grid keeps its earlier
                // rows; the exception goes to CommonUI.HandleUIException and never reaches the
                // caller.
                gcRemark.DataSource = ServiceInvoker.Invoke<IArbitrationProblemService, IList<ProblemApplyRemarkInfo>>(q => q.FindRemark(applyId), ModuleName.CRM);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        public void SetValueNew(string applyId)
        {
            SetValue(applyId);
        }
    }
}
