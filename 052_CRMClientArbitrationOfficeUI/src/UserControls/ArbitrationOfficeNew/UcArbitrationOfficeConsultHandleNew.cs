/*
 * Holds the current consultation application and its search type for a detail view whose child
 * controls are exposed as public fields. Nothing here loads data into those controls.
 */
using System.Collections.Generic;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.UI.UserControls.ArbitrationOfficeNew
{
    /// <summary>
    /// 仲裁司法咨询详情：基本信息、协商回复、网点上报、仲裁信息
    /// </summary>
    public partial class UcArbitrationOfficeConsultHandleNew : UcBaseControl
    {
        /// <summary>
        /// 当前咨询单
        /// </summary>
        public A_ProblemApply Info { get; set; }

        /// <summary>
        /// 查询类型（SearchTypeEnum 的描述）
        /// </summary>
        public string SearchType { get; private set; }

        public UcArbitrationOfficeConsultHandleNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 记下咨询单（列表第一项）与查询类型
        /// </summary>
        public void SetValues(IList<A_ProblemApply> applyInfo, string searchType)
        {
            // Only the first list item is kept. An empty or null list throws here, before Info is
            // set, so neither property changes.
            Info = applyInfo[0];
            SearchType = searchType;
        }
    }
}
