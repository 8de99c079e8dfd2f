/*
 * Calls a SOAP web service method at run time without a prebuilt proxy. It downloads the service's
 * WSDL, imports it into a CodeDOM namespace, compiles that into an in-memory assembly, creates the
 * proxy class and invokes the named method by reflection. Every call repeats the download and
 * compile, since nothing is cached. Any failure along the way is rethrown as a new exception
 * carrying the root message.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;

namespace Midero.Client.Common
{
    /// <summary>
    /// Web服务动态调用辅助类（与 C5.CRM.Client.ComplaintConsult.WSHelper 相同做法）
    /// </summary>
    public static class WSHelper
    {
        /// <summary>
        /// 动态调用web服务，返回方法的字符串结果
        /// </summary>
        /// <param name="url">WSDL服务地址</param>
        /// <param name="methodname">方法名</param>
        /// <param name="args">参数</param>
        public static string InvokeWebService(string url, string methodname, object[] args)
        {
            string wsname = "WebServiceClass";
            string[] parts = url.Split('/');
            // The proxy class name is the last path segment up to its first dot, so a segment such
            // as Service1.asmx gives Service1; the type is later looked up as WebServiceClass plus
            // that name, ignoring case and throwing if absent.
            string classname = parts[parts.Length - 1].Split('.')[0];
            try
            {
                // 获取WSDL，生成并编译客户端代理类
                System.Web.Services.Description.ServiceDescription description;
                // The WSDL is fetched by appending ?WSDL to the given address, and the stream is
                // closed before import.
                using (System.Net.WebClient client = new System.Net.WebClient())
                using (System.IO.Stream stream = client.OpenRead(url + "?WSDL"))
                {
                    description = System.Web.Services.Description.ServiceDescription.Read(stream);
                }
                System.Web.Services.Description.ServiceDescriptionImporter importer = new System.Web.Services.Description.ServiceDescriptionImporter();
                importer.AddServiceDescription(description, "", "");
                CodeNamespace nmspace = new CodeNamespace(wsname);
                CodeCompileUnit unit = new CodeCompileUnit();
                unit.Namespaces.Add(nmspace);
                // Import writes the proxy classes into nmspace, which is the namespace compiled
                // below.
                importer.Import(nmspace, unit);

                // In-memory output means no DLL is written to disk; the listed references cover
                // what the generated proxy needs.
                CompilerParameters parameter = new CompilerParameters { GenerateExecutable = false, GenerateInMemory = true };
                parameter.ReferencedAssemblies.Add("System.dll");
                parameter.ReferencedAssemblies.Add("System.XML.dll");
                parameter.ReferencedAssemblies.Add("System.Web.Services.dll");
                parameter.ReferencedAssemblies.Add("System.Data.dll");
                CompilerResults results = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromDom(parameter, unit);
                // All compiler errors are joined into one message so the caller sees every one of
                // them.
                if (results.Errors.HasErrors)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    foreach (CompilerError err in results.Errors)
                    {
                        sb.AppendLine(err.ToString());
                    }
                    throw new Exception(sb.ToString());
                }

                // 生成代理实例，并调用方法
                Type t = results.CompiledAssembly.GetType(wsname + "." + classname, true, true);
                // The method result is cast to string, so a method returning another type fails at
                // the cast and lands in the catch below.
                object obj = Activator.CreateInstance(t);
                return (string)t.GetMethod(methodname).Invoke(obj, args);
            }
            catch (Exception ex)
            {
                // Invoke wraps errors thrown by the service method in an inner exception, so that
                // one's message is preferred; the original stack trace travels as the new inner
                // exception's message.
                Exception source = ex.InnerException ?? ex;
                throw new Exception(source.Message, new Exception(source.StackTrace));
            }
        }
    }
}
