using System.Windows.Forms;
using C5.CRM.Common;
using NORRAREL.Framework.Utility;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.MassDetection
{
    public class UcComplaintRejectUndoInfo : UcComplaintEditInfo
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The base constructor runs first and creates the browser; this class only adds its own
        /// container and scale mode.
        /// </summary>
        public UcComplaintRejectUndoInfo()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes this class's own container, then lets the base dispose the browser and its
            // provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
