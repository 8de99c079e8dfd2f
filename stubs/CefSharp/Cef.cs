// Stand-in for CefSharp, written for this project: start-up settings, script results and the request/post-data types the tree reads.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace CefSharp
{
    public class CefSettings
    {
        public CefSettings() { CefCommandLineArgs = new Dictionary<string, string>(); }

        public bool IgnoreCertificateErrors { get; set; }
        public string Locale { get; set; }
        public string BrowserSubprocessPath { get; set; }
        public string AcceptLanguageList { get; set; }
        public bool PersistSessionCookies { get; set; }
        public string CachePath { get; set; }
        public IDictionary<string, string> CefCommandLineArgs { get; private set; }
    }

    public static class CefSharpSettings
    {
        public static bool LegacyJavascriptBindingEnabled { get; set; }
        public static bool WcfEnabled { get; set; }
        public static TimeSpan WcfTimeout { get; set; }
        public static bool ShutdownOnExit { get; set; }
    }

    /// <summary>Start-up of the browser engine; this stand-in has no engine, it keeps the settings it was given.</summary>
    public static class Cef
    {
        public static bool IsInitialized { get; private set; }
        public static CefSettings Settings { get; private set; }

        /// <summary>
        /// Only records the settings and sets the flag, so the second call is refused; the locale,
        /// cache path, subprocess path and command-line arguments never reach an engine, unlike
        /// CefSharp, which starts Chromium with them.
        /// </summary>
        public static bool Initialize(CefSettings settings)
        {
            if (IsInitialized)
                throw new InvalidOperationException("Cef can only be initialized once per process.");
            Settings = settings;
            IsInitialized = true;
            return true;
        }

        /// <summary>
        /// The body is empty, so the process keeps the DPI awareness it had, unlike CefSharp, where
        /// this call makes the process DPI aware.
        /// </summary>
        public static void EnableHighDPISupport() { }
    }

    public class BindingOptions
    {
        public BindingOptions() { CamelCaseJavascriptNames = true; }

        public bool CamelCaseJavascriptNames { get; set; }
    }

    public class JavascriptResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public object Result { get; set; }
    }

    /// <summary>A script function handed to a bound .NET method.</summary>
    public interface IJavascriptCallback : IDisposable
    {
        Task<JavascriptResponse> ExecuteAsync(params object[] parms);
    }

    public enum PostDataElementType
    {
        Empty,
        Bytes,
        File
    }

    public interface IPostDataElement
    {
        PostDataElementType Type { get; }
        byte[] Bytes { get; set; }
    }

    public interface IPostData : IDisposable
    {
        bool IsDisposed { get; }
        IList<IPostDataElement> Elements { get; }
    }

    public interface IRequest
    {
        string Url { get; set; }
        string Method { get; set; }
        NameValueCollection Headers { get; set; }
        IPostData PostData { get; }
    }

    public static class RequestExtensions
    {
        /// <summary>The charset of the request's Content-Type header, or null when it names none.</summary>
        public static string GetCharSet(this IRequest request)
        {
            string contentType = request.Headers == null ? null : request.Headers["Content-Type"];
            Match m = Regex.Match(contentType ?? "", @"charset\s*=\s*""?([^;""\s]+)", RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>The element's bytes as text in the given charset (UTF-8 when none).</summary>
        public static string GetBody(this IPostDataElement element, string charSet = null)
        {
            Encoding encoding = string.IsNullOrEmpty(charSet) ? Encoding.UTF8 : Encoding.GetEncoding(charSet);
            return element.Bytes == null ? null : encoding.GetString(element.Bytes);
        }
    }
}
