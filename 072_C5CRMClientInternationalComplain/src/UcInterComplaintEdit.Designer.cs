using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.CRM.Client.InternationalComplaintConsult
{
	public class UcInterComplaintEdit : UcBaseControl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UcInterComplaintEdit()
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.i6aAZDazBajl4();
			this.components = null;
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InternationalComplaintBaseInfo(InternationalComplaintInfo internationalComplaintInfo)
		{
			StringBuilder stringBuilder = new StringBuilder();
			string value = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12038);
			string value2 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12370);
			string value3 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12702);
			string value4 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13058);
			string value5 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13414);
			string value6 = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13438);
			stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13642));
			stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13754));
			stringBuilder.Append(value2);
			stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13956) + WebUtility.HtmlEncode(internationalComplaintInfo.CreateUserCode) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13968) + WebUtility.HtmlEncode(internationalComplaintInfo.CreateUserName) + value6);
			stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13974) + WebUtility.HtmlEncode(internationalComplaintInfo.AcceptUserCode) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13968) + WebUtility.HtmlEncode(internationalComplaintInfo.AcceptUserName) + value5);
			stringBuilder.Append(value);
			stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13986) + WebUtility.HtmlEncode(internationalComplaintInfo.RegisterStationCode) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13968) + WebUtility.HtmlEncode(OrgDataService.FindOrgName(internationalComplaintInfo.RegisterStationCode)) + value6);
			stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14000) + WebUtility.HtmlEncode(internationalComplaintInfo.AcceptStationCode) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13968) + WebUtility.HtmlEncode(OrgDataService.FindOrgName(internationalComplaintInfo.AcceptStationCode)) + value5);
			stringBuilder.Append(value2);
			stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14014) + internationalComplaintInfo.CreateTime.Value.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(518)) + value6);
			if (internationalComplaintInfo.PointOrderTime.HasValue)
			{
				stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14028) + internationalComplaintInfo.PointOrderTime.Value.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(518)) + value5);
			}
			stringBuilder.Append(value3);
			if (internationalComplaintInfo.LastReplyTime.HasValue)
			{
				stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14042) + internationalComplaintInfo.LastReplyTime.Value.ToString(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(518)) + value5);
			}
			stringBuilder.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14060));
			this.webbRegistrationInformation.ScriptErrorsSuppressed = true;
			this.webbRegistrationInformation.Left = -70;
			this.webbRegistrationInformation.Top = -20;
			this.webbRegistrationInformation.DocumentText = stringBuilder.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.webbRegistrationInformation = new WebBrowser();
			base.SuspendLayout();
			this.webbRegistrationInformation.Dock = DockStyle.Fill;
			this.webbRegistrationInformation.Location = new Point(0, 0);
			this.webbRegistrationInformation.MinimumSize = new Size(27, 27);
			this.webbRegistrationInformation.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14094);
			this.webbRegistrationInformation.Size = new Size(583, 268);
			this.webbRegistrationInformation.TabIndex = 11;
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.webbRegistrationInformation);
			this.Font = new Font(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(11986), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			base.Name = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14152);
			base.Size = new Size(583, 268);
			base.ResumeLayout(false);
		}

		private IContainer components;

		private WebBrowser webbRegistrationInformation;
	}
}
