/*
 * An empty DevExpress user control whose constructor only runs the designer setup, which names it
 * and sets font-based autoscaling and a 551 by 469 size.
 */
using System.Windows.Forms;
using C5.Framework.Client.Controls;
using NORRAREL.Framework.Client.CoreManager;
using C5.Framework.Client.Core;
using Dapper.Data;
using NORRAREL.Framework.Client.DataAccess;
using DevExpress.XtraEditors;
using C5.Mdm.Service.Contract;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Core;

namespace C5.Exp.Client.SegmentInput.UserControl
{
    public partial class UcSelectServiceSegmentBill : XtraUserControl
    {
        public UcSelectServiceSegmentBill()
        {
            InitializeComponent();
        }
    }
}
