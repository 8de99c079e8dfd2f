/*
 * Nested classes hold, in public fields, the values a callback needs; the caller must set those
 * fields before calling the method. Two of them load a form into the main MDI window, and one of
 * those first closes any child window whose title matches the form's. The third adds an over-range
 * report to the host form. It puts the report in the host's binding source and pending list, then
 * refreshes the grid and the count label. When the number of pending reports reaches the host's
 * Count, it re-enables the form.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.TORSADEX.Client.CommonBusiness;

namespace C5.CRM.Client.IssueExpress
{
    public partial class FrmAddSuperArea : FrmBase
    {
        private sealed class DuplicateViewCloser
        {
            public FrmMainBase frmMainBase;
            public FrmAddSuperArea frmSuperTemplet;

            internal void CloseSameTitledWindowsAndLoad()
            {
                foreach (Form formm in frmMainBase.MdiChildren)
                {
                    if (formm.Text == frmSuperTemplet.Text)
                    {
                        formm.Close();
                    }
                }
                frmMainBase.LoadView(frmSuperTemplet);
            }
        }

        private sealed class SuperTemplateLoader
        {
            public FrmMainBase frmMainBase;
            public FrmSuperTemplet frmSuperTemplet;

            internal void LoadSuperTemplate()
            {
                frmMainBase.LoadView(frmSuperTemplet);
            }
        }

        private sealed class SetDataContext
        {
            public OverRangeReportInfo info;
            public string wayBillNo;
            public FrmAddSuperArea Host;

            internal void AddWaitReport()
            {
                try
                {
                    // A report missing any of these four fields goes to the top of the grid, and a
                    // complete one goes to the end; for example, an empty ReceiverAddr means index
                    // 0.
                    if (!(!string.IsNullOrEmpty(info.UzPointId) && !string.IsNullOrEmpty(info.UzPoint) && !string.IsNullOrEmpty(info.DestContent) && !string.IsNullOrEmpty(info.ReceiverAddr)))
                    {
                        Host.bindingSource1.Insert(0, info);
                    }
                    else
                    {
                        Host.bindingSource1.Add(info);
                    }
                    // Dictionary Add throws on a repeated waybill number, and the empty catch
                    // swallows it, with the report already in the binding source.
                    Host.WaitReportList.Add(wayBillNo, info);
                    Host.gridReportData.DataSource = Host.bindingSource1;
                    Host.lbAdd.Text = string.Concat(global::Resources.ResourceStrings.ol99ukmDA(6540), Host.WaitReportList.Count, global::Resources.ResourceStrings.ol99ukmDA(180));
                }
                catch
                {
                }
                finally
                {
                    // This runs even after an exception, so the form is re-enabled when the
                    // pending count equals Host.Count, for example on the third of three expected
                    // reports.
                    if (Host.Count == Host.WaitReportList.Count)
                    {
                        Host.SetEnab(true);
                    }
                }
            }
        }
    }
}
