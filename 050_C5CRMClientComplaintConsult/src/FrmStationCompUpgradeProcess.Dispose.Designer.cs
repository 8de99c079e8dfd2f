using System.ComponentModel;
using System.Windows.Forms;

using C5.CRM.Client.Common;
using C5.CRM.Client.Config;
using C5.CRM.Client.InformationSearch;
using C5.CRM.Client.PrePayment;
using C5.CRM.Common;
using C5.CRM.Service.Contract;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using DevExpress.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility.Config;
using NORRAREL.WDGJ.Client.CommonBusiness;
using NORRAREL.SecurityCenter.Core;

#region Using

#endregion
namespace C5.CRM.Client.ComplaintConsult
{
    partial class FrmStationCompUpgradeProcess
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }
    }
}
