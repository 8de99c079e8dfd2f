using CefSharp;
using CefSharp.WinForms;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace C5.CRM.Client.Common
{
		///实现js对话框事件接口
	internal class JsDialogHandler : IJsDialogHandler
	{
		/// Called when the dialog has closed.
		public void OnDialogClosed(IWebBrowser browserControl, IBrowser browser)
		{
		}

		/// Called when a JS alert(), confirm(), or prompt() dialog would
		/// display or if a beforeunload event handler needs to be run. If you
		/// would like the Javascript dialog to be suppressed you can set the
		/// suppressMessage to true and return false.
		/// If you want the beforeunload event handler to be run you can set
		/// the isReload value to true and return false.
		/// If you would like to handle the Javascript dialog yourself you
		/// should set the suppressMessage value to true and return true and
		/// call the callback when the JS dialog is handled by you.
		/// For beforeunload you can also rerturn true and call Continue
		/// with allowBeforeUnload set to true/false.
		/// @note: Return true to continue, or return false to cancel.
		/// The value of the suppressMessage param will be ignored.
		/// @note: The prompt functionality is no longer available.
		/// The defaultPromptText parameter is no longer used and the
		/// value parameter of the callback Continue method should
		/// always be set to empty.
		public bool OnJSBeforeUnload(IWebBrowser browserControl, IBrowser browser, string message, bool isReload, IJsDialogCallback callback)
		{
			// Continue is called before returning true, so the page's unload goes ahead at once.
			callback.Continue(true, string.Empty);
			return true;
		}

		/// <summary>
		/// Called when a JS alert(), confirm(), or prompt() dialog would
		/// display. If you return true from this method you must call
		/// the callback param's Continue() method whenever the JS dialog is
		/// handled by you.
		/// If you would like the Javascript dialog to be suppressed you can set the
		/// suppressMessage to true and return false.
		/// @note: Return true to continue, or return false to cancel.
		/// The value of the suppressMessage param will be ignored.
		/// For the return value, true means the dialog will be displayed and
		/// the callback param will be used at a later date once the JS dialog
		/// has been handled
		/// </summary>
		public bool OnJSDialog(IWebBrowser browserControl, IBrowser browser, string originUrl, CefJsDialogType dialogType, string messageText, string defaultPromptText, IJsDialogCallback callback, ref bool suppressMessage)
		{
			// Returning false hands this dialog to CEF's default handling; native boxes are shown
			// only by the overload that also takes acceptLang.
			return false;
		}

		/// <summary>
		/// Called when a JS alert(), confirm(), or prompt() dialog would
		/// display. If you return true from this method you must call
		/// the callback param's Continue() method whenever the JS dialog is
		/// handled by you.
		/// If you would like the Javascript dialog to be suppressed you can set the
		/// suppressMessage to true and return false.
		/// @note: Return true to continue, or return false to cancel.
		/// The value of the suppressMessage param will be ignored.
		/// For the return value, true means the dialog will be displayed and
		/// the callback param will be used at a later date once the JS dialog
		/// has been handled
		/// </summary>
		public bool OnJSDialog(IWebBrowser browserControl, IBrowser browser, string originUrl, string acceptLang, CefJsDialogType dialogType, string messageText, string defaultPromptText, IJsDialogCallback callback, ref bool suppressMessage)
		{

			// This handler can run off the WinForms UI thread, so the form is used to marshal the
			// message boxes. The explicit cast throws if browserControl is not a Control.
			var frm = ((System.Windows.Forms.Control)browserControl as ChromiumWebBrowser)?.FindForm();
			switch (dialogType)
			{
				case CefJsDialogType.Alert://页面提示弹出框
					CefSharp.WinForms.Internals.ControlExtensions.InvokeOnUiThreadIfRequired(frm, () =>
					{
						XtraMessageBox.Show(messageText, "提示");
					});
					// With suppressMessage true and false returned, CEF shows nothing of its own
					// and the page's alert() returns at once.
					suppressMessage = true;//系统不提示
					return false;
				case CefJsDialogType.Confirm://confirm
					// Yes stands only if the marshalled delegate never runs. When it does run, dr
					// holds the user's answer before the check below.
					DialogResult dr = DialogResult.Yes;
					CefSharp.WinForms.Internals.ControlExtensions.InvokeOnUiThreadIfRequired(frm, () =>
					{
						dr = XtraMessageBox.Show(messageText, "提示", MessageBoxButtons.YesNo);
					});
					if (dr == DialogResult.Yes)
					{
						// Continue is called before returning true, so the page's confirm() gets
						// true right away.
						callback.Continue(true, string.Empty);
						suppressMessage = false;
						return true;
					}
					else
					{
						// The page's confirm() gets false; the user's No is passed on, not turned
						// into a cancel of the handler.
						callback.Continue(false, string.Empty);
						suppressMessage = false;
						return true;
					}
				case CefJsDialogType.Prompt://prompt
					CefSharp.WinForms.Internals.ControlExtensions.InvokeOnUiThreadIfRequired(frm, () =>
					{
						XtraMessageBox.Show("系统不支持prompt形式的提示框", "提示");
					});
					// Prompt gets no value from here. Only the notice is shown, and false leaves
					// the prompt itself to CEF's default handling.
					break;
			}

			return false;


		}

		/// <summary>
		/// Called to reset the dialog state. If you keep track of the
		/// dialog state in your implementation then you should reset it to
		/// the default state in this function.
		/// </summary>
		public void OnResetDialogState(IWebBrowser browserControl, IBrowser browser)
		{
		}
	}

}
