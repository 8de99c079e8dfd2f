/*
 * Stores the three values the page sends when it finishes an apply-end step in static
 * UcComplaintApplyEnd properties, then closes every open form named FrmStationApplyComplete.
 */
using System;
using System.Windows.Forms;
using NORRAREL.Framework.Cef.Core;

namespace C5.CRM.Cefsharp.MyJsEvent
{
    [GlobalJsEvent("complaintApplyEndResult", typeof(ComplaintApplyEndResultJsEvent))]
    public class ComplaintApplyEndResultJsEvent : BaseJsEvent
    {
        public void ApplyEnd(string applyEndJson, string replyContent, string cancelOrSubmit)
        {
            UcComplaintApplyEnd.ComplaintApplyConfirmJson = applyEndJson;
            UcComplaintApplyEnd.ComplaintApplyReplyContent = replyContent;
            UcComplaintApplyEnd.CancelOrSubmit = cancelOrSubmit;

            // Iterates a copy of OpenForms because Close removes forms from that collection, which
            // would break enumeration of the live one.
            foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
            {
                if (f.Name.Equals("FrmStationApplyComplete"))
                {
                    f.Close();
                }
            }
        }
    }
}
