/*
 * Defines a page with one form field whose load handler does nothing.
 */
using System;

namespace NewUpdateWeb
{
	public class WebForm1 : System.Web.UI.Page
	{
		protected System.Web.UI.HtmlControls.HtmlForm form1;

		protected void Page_Load(object sender, EventArgs e)
		{
		}
	}
}
