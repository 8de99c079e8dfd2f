/*
 * Streams a file from the site's AppUpdate folder, but only when the request key matches today's
 * date hash and the requested path resolves inside that folder.
 */
using System;
using System.Security;

namespace NewUpdateWeb
{
	public class GetFile : System.Web.UI.Page
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			string path = Request["path"]; //文件路径
			if (string.IsNullOrEmpty(path))
			{
				throw new ArgumentNullException("下载参数不能为空");
			}

			string key = Request["key"]; //安全参数
			if (string.IsNullOrEmpty(key))
			{
				throw new ArgumentNullException("安全参数不能为空");
			}

			// The expected key changes daily with the server's local date, so a key computed for
			// one day fails on the next.
			string checkstr = DateTime.Now.ToString("yyyy~MM!dd") + "SALT_PLACEHOLDER";
			if(!SecurityHelper.ValidateRequest(checkstr, key))
			{
				throw new SecurityException("非法访问");
			}

			string baseDir = System.IO.Path.GetFullPath(Server.MapPath("~/") + @"AppUpdate\");
			// GetFullPath collapses segments like "..\", so a path such as "..\web.config"
			// resolves outside baseDir and fails the prefix check.
			string downLoadPath = System.IO.Path.GetFullPath(baseDir + path);
			if (!downLoadPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
			{
				throw new SecurityException("非法访问");
			}
			if(System.IO.File.Exists(downLoadPath))
			{
				Response.ContentType = "application/x-zip-compressed";
				Response.AddHeader("Content-Disposition", "attachment;filename=" + Server.UrlPathEncode(path) );
				Response.TransmitFile(downLoadPath);
			}
			else
			{
				throw new System.IO.FileNotFoundException(path);
			}
		}
	}
}
