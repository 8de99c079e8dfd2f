using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using C5.Exp.Client.SegmentInput;
using C5.Framework.Service.SystemManager;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Core;
using System.Data.SqlClient;
using Smart.Data;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Utility;
using System.Data.Common;

namespace C5.Exp.Client.SegmentInput.UserControl
{
    /// <summary>
    /// Description:表达运单录单
    /// </summary>
    partial class UcCheckSegmentBillInput : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public UcCheckSegmentBillInput()
        {
            InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UcCheckSegmentBillInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UcCheckSegmentBillInput";
            this.Size = new System.Drawing.Size(642, 511);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
