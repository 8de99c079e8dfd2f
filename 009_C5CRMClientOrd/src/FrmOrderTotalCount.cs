/*
 * Shows one UcOrderTotalCount control docked to fill the form, registered by the View attribute
 * under the /Ord/FrmOrderTotalCount path.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.Ord
{
	[View("/Ord/FrmOrderTotalCount")]
	public class FrmOrderTotalCount : FrmBase
	{
		private IContainer components;

		private UcOrderTotalCount ucOrderTotalCount1;

		public FrmOrderTotalCount()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout stays suspended until every property is set, so the control and form are laid out
		/// once.
		/// </summary>
		private void InitializeComponent()
		{
			ucOrderTotalCount1 = new UcOrderTotalCount();
			SuspendLayout();
			ucOrderTotalCount1.Dock = DockStyle.Fill;
			ucOrderTotalCount1.FrmBase = null;
			ucOrderTotalCount1.Location = new Point(0, 0);
			ucOrderTotalCount1.Name = "ucOrderTotalCount1";
			ucOrderTotalCount1.Size = new Size(711, 339);
			ucOrderTotalCount1.TabIndex = 0;
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(711, 339);
			Controls.Add(ucOrderTotalCount1);
			Name = "FrmOrderTotalCount";
			Text = "FrmOrderTotalCount";
			ResumeLayout(false);
		}
	}
}
