/*
 * Calls a SOAP web service without a prebuilt proxy, and unpacks GZip-compressed byte arrays.
 * InvokeWebService downloads the service's WSDL, generates and compiles a proxy class in memory
 * with CodeDom, then calls the named method on a new instance through reflection. The class name
 * defaults to the last segment of the URL. Decompress wraps the input in a GZipStream and passes
 * it to EtractBytesFormStream, which reads it into a growing buffer.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection;

namespace C5.CRM.Client.ComplaintConsult
{
	/// <summary> 
	/// Web服务动态调用及数据解压辅助类。 
	/// </summary> 
	public class WSHelper
	{
		#region 动态调用Web服务 
		/// <summary> 
		/// 动态调用web服务 
		/// </summary> 
		/// <param name="url">WSDL服务地址</param> 
		/// <param name="methodname">方法名</param> 
		/// <param name="args">参数</param> 
		/// <returns>返回动态调用的结果</returns> 
		public static object InvokeWebService(string url, string methodname, object[] args)
		{
			// A null class name makes the overload below derive it from the URL.
			return WSHelper.InvokeWebService(url, null, methodname, args);
		}
		public static object InvokeWebService(string url, string classname, string methodname, object[] args)
		{
			string wsname = "WebServiceClass";
			if (classname == null || classname == "")
			{
				// Example: a URL ending in /Orders.asmx splits to Orders.asmx and then to the
				// class name Orders.
				classname = WSHelper.GetWsClassName(url);
			}
			try
			{
				// 获取WSDL 
				System.Web.Services.Description.ServiceDescription description;
				using (System.Net.WebClient client = new System.Net.WebClient())
				using (System.IO.Stream stream = client.OpenRead(url + "?WSDL"))
				{
					description = System.Web.Services.Description.ServiceDescription.Read(stream);
				}
				// 生成客户端代理类代码 
				System.Web.Services.Description.ServiceDescriptionImporter importer = new System.Web.Services.Description.ServiceDescriptionImporter();
				importer.AddServiceDescription(description, "", "");//添加WSDL文档 
				// 使用System.CodeDom编译客户端代理类 
				CodeNamespace nmspace = new CodeNamespace(wsname);
				CodeCompileUnit unit = new CodeCompileUnit();
				unit.Namespaces.Add(nmspace);
				importer.Import(nmspace, unit);

				Microsoft.CSharp.CSharpCodeProvider provider = new Microsoft.CSharp.CSharpCodeProvider();
				CompilerParameters parameter = new CompilerParameters();

				parameter.GenerateExecutable = false;
				parameter.GenerateInMemory = true;

				parameter.ReferencedAssemblies.Add("System.dll");
				parameter.ReferencedAssemblies.Add("System.XML.dll");
				parameter.ReferencedAssemblies.Add("System.Web.Services.dll");
				parameter.ReferencedAssemblies.Add("System.Data.dll");
				//编译客户端代理类 
				CompilerResults results = provider.CompileAssemblyFromDom(parameter, unit);
				if (true == results.Errors.HasErrors)
				{
					System.Text.StringBuilder sb = new System.Text.StringBuilder();
					foreach (CompilerError err in results.Errors)
					{
						sb.Append(err.ToString());
						sb.Append(System.Environment.NewLine);
					}
					throw new Exception(sb.ToString());
				}

				//生成代理实例，并调用方法 
				System.Reflection.Assembly assembly = results.CompiledAssembly;
				// Generated types sit in the WebServiceClass namespace; the lookup ignores case
				// and throws if the class is not there.
				Type t = assembly.GetType(wsname + "." + classname, true, true);
				object obj = Activator.CreateInstance(t);
				System.Reflection.MethodInfo method = t.GetMethod(methodname);
				return method.Invoke(obj, args);
			}
			catch (System.Exception ex)
			{
				// Reflection wraps exceptions thrown by the service method, so the inner
				// exception's message is preferred, and its stack trace is carried as the message
				// of the new inner exception.
				System.Exception source = ex.InnerException ?? ex;
				throw new Exception(source.Message, new Exception(source.StackTrace));
			}
		}
		private static string GetWsClassName(string wsUrl)
		{
			string[] parts = wsUrl.Split('/');
			string[] pps = parts[parts.Length - 1].Split('.');
			return pps[0];
		}
		#endregion
		#region 数组解压缩 
		public static byte[] Decompress(byte[] data)
		{
			try
			{
				//读入GZip压缩内存流并解压缩 
				using (GZipStream gzip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
				{
					// The compressed length is used as the read block size, so the output buffer
					// grows in steps of that size.
					return EtractBytesFormStream(gzip, data.Length);
				}
			}
			catch
			{
				// A corrupt or non-GZip input yields null instead of an exception, so callers must
				// check for null.
				return null;
			}
		}
		public static byte[] EtractBytesFormStream(Stream zipStream, int dataBlock)
		{
			try
			{
				//读出解压缩后的数据 
				byte[] bytesOut = null;
				int bytesReadOut = 0;
				while (true)
				{
					// Makes room for dataBlock more bytes after those already read. Example with
					// dataBlock 100, 250 decompressed bytes and full reads: the count goes 100,
					// 200, 250, the next read returns 0, and the final resize trims the buffer to
					// 250.
					Array.Resize<byte>(ref bytesOut, bytesReadOut + dataBlock + 1);
					int bytesRead = zipStream.Read(bytesOut, bytesReadOut, dataBlock);
					if (bytesRead == 0)
						break;
					bytesReadOut += bytesRead;
				}
				//重置数组实际大小 
				Array.Resize<byte>(ref bytesOut, bytesReadOut);
				return bytesOut;
			}
			catch
			{
				return null;
			}

		}
		#endregion
	}
}
