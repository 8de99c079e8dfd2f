/*
 * Makes clicks on a panel's blank areas give focus to that panel. It hooks the root panel, then
 * walks its children recursively and attaches a handler that selects the root.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public static class PanelScrollHelper
    {

        public static void InitializePanelScroll(PanelControl panel)
        {
            panel.Click += (obj, arg) =>
            {
                panel.Select();
            };
            InitializePanelScroll(panel, panel);
        }
        static void InitializePanelScroll(Control container, Control panelRoot)
        {
            foreach (Control item in container.Controls)
            {
                // Containers are hooked and searched further; labels are hooked but not searched.
                // Other controls get no handler, so clicking them keeps their own focus.
                if (item is Panel || item is GroupBox
                    || item is SplitContainer || item is TabControl
                    || item is UserControl)
                {
                    item.Click += (obj, arg) =>
                    {
                        panelRoot.Select();
                    };
                    InitializePanelScroll(item, panelRoot);
                }
                else if (item is Label)
                {
                    item.Click += (obj, arg) =>
                    {
                        panelRoot.Select();
                    };
                }
            }
        }
    }
}
