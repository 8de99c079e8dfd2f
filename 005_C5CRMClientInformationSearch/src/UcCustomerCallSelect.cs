/*
 * An empty user control: the only thing it sets up is the designer layout from
 * InitializeComponent, and it has no grid or data methods of its own.
 */
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using C5.CRM.Client.Common;
using C5.CRM.Service.Contract.Model;
using C5.CRM.Service.Contract.IService;
using C5.Common;
using NORRAREL.Framework.Client.Net;
using Newtonsoft.Json;

namespace C5.CRM.Client.InformationSearch
{
    /// <summary>
    /// 客服申告记录列表
    /// </summary>
    public partial class UcCustomerCallSelect : UcBaseControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UcCustomerCallSelect()
        {
            InitializeComponent();
        }
    }
}
