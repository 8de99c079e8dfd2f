/*
 * Shows a consult application's basic info in the headquarters view by passing it to the embedded
 * base-info control. SetValues assigns queryType and formUrl before handing over the list.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    /// <summary>
    /// 问题件详情（总部查看）：基本信息与协商回复
    /// </summary>
    public partial class UcArbitrationOfficeConsultSearchByHead : UcBaseControl
    {
        public UcArbitrationOfficeConsultSearchByHead()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示咨询单基本信息
        /// </summary>
        public void SetValues(IList<A_ProblemApply> applyInfo)
        {
            // queryType 1 and this form path are fixed for the headquarters view, so the shared
            // control needs no other setup.
            ucArbitrationOfficeBaseInfo1.queryType = 1;
            ucArbitrationOfficeBaseInfo1.formUrl = "/ArbitrationOffice/FrmConsultDetailsSearch";
            ucArbitrationOfficeBaseInfo1.SetValues(applyInfo);
        }
    }
}
