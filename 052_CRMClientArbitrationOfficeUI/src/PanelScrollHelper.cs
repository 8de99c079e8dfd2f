/*
 * Makes clicks on a panel, on its nested container controls and on labels inside them move focus
 * to the root panel.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CRM.Client.ArbitrationOffice.UI
{
    public static class PanelScrollHelper
    {
        public static void InitializePanelScroll(PanelControl panel)
        {
            panel.Click += (obj, arg) => { panel.Select(); };
            InitializePanelScroll(panel, panel);
        }
        /// <summary>
        /// Recurses only into Panel, GroupBox, SplitContainer, TabControl and UserControl children.
        /// Labels get the handler but are not descended into, and all other controls are left
        /// untouched.
        /// </summary>
        private static void InitializePanelScroll(Control container, Control panelRoot)
        {
            foreach (Control control in container.Controls)
            {
                if (control is Panel || control is GroupBox || control is SplitContainer || control is TabControl || control is UserControl)
                {
                    control.Click += (obj, arg) => { panelRoot.Select(); };
                    InitializePanelScroll(control, panelRoot);
                }
                else if (control is Label)
                {
                    control.Click += (obj, arg) => { panelRoot.Select(); };
                }
            }
        }
    }
}
