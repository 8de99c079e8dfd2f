/*
 * Sets the background colour of one complaint-problem grid row from its reminder count, and is
 * meant to be called from a GridView row-style event with that row's arguments.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace C5.CRM.Client.ComplaintConsult
{
    public class BackGroundColorHelper
    {
        public void SetRemindersColor(GridView gvComplaintProblem, RowStyleEventArgs e)
        {
            var obj = gvComplaintProblem.GetRow(e.RowHandle);

            // A row not bound to a ComplaintProblemInfo keeps its default appearance.
            var complaintProblemInfo = obj as global::C5.CRM.Service.Contract.Model.ComplaintProblemInfo;

            if (complaintProblemInfo == null)
                return;

            switch (complaintProblemInfo.Reminders)
            {
                case 1:
                    e.Appearance.BackColor = System.Drawing.Color.MistyRose;
                    break;
                case 2:
                    e.Appearance.BackColor = System.Drawing.Color.Gold;
                    break;
                case 3:
                    e.Appearance.BackColor = System.Drawing.Color.Gray;
                    break;
                // Any other reminder value, including 0, leaves the row's colour unchanged.
                default:
                    break;
            }
        }
    }
}
