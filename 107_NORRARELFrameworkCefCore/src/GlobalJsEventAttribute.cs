/*
 * Marks classes whose objects page script can call under a given name. RegisterAll, run from every
 * ExtChromiumBrowser constructor, makes sure the event assembly from the application directory is
 * loaded, scans each loaded assembly that references this one for marked types, and binds an
 * object for each under its JsEventName. Objects are created lazily under a lock, one per event
 * type, and shared by all browsers for the life of the process. The bound object is of the type
 * passed to the attribute, which need not be the class the attribute is placed on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using CefSharp;
using CefSharp.WinForms;
using NORRAREL.Framework.Core;

namespace NORRAREL.Framework.Cef.Core
{
    /// <summary>
    /// 全局JS事件：标记的类以 JsEventName 注册到每个浏览器，页面脚本通过该名称调用它的方法
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class GlobalJsEventAttribute : Attribute
    {
        /// <summary>
        /// 存放JS事件的程序集
        /// </summary>
        private const string JS_EVENT_ASSEMBLY = "C5.CRM.Cefsharp.MyJsEvent";

        /// <summary>
        /// Process-wide cache keyed by event type; it is also the lock object for Instance.
        /// </summary>
        private static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        private readonly Type eventType;

        public GlobalJsEventAttribute(string jsEventName, Type eventType)
        {
            JsEventName = jsEventName;
            this.eventType = eventType;
        }

        /// <summary>
        /// 页面脚本中的对象名
        /// </summary>
        public string JsEventName { get; private set; }

        /// <summary>
        /// JS事件对象（每个类型一个，所有浏览器共用）
        /// </summary>
        public object Instance
        {
            get
            {
                // The lock also keeps the context check and the cache update atomic when several
                // browsers are created at once.
                lock (instances)
                {
                    // JS事件在浏览器线程被调用，用创建浏览器的界面线程上下文回到界面线程
                    if (FrmCefSharp.UIThreadContext == null)
                        FrmCefSharp.UIThreadContext = SynchronizationContext.Current;
                    object instance;
                    if (!instances.TryGetValue(eventType, out instance))
                    {
                        // Needs a public parameterless constructor on the event type; a failure
                        // propagates out of RegisterAll.
                        instance = Activator.CreateInstance(eventType);
                        instances[eventType] = instance;
                    }
                    return instance;
                }
            }
        }

        /// <summary>
        /// 把已加载程序集和JS事件程序集中的全局JS事件注册到浏览器
        /// </summary>
        internal static void RegisterAll(ChromiumWebBrowser browser)
        {
            // With camel casing off, script calls methods by their exact .NET names.
            BindingOptions bindingOptions = new BindingOptions { CamelCaseJavascriptNames = false };
            foreach (Assembly assembly in EventAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // When some types fail to load, the types that did load are still scanned.
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types)
                {
                    GlobalJsEventAttribute attribute = (GlobalJsEventAttribute)GetCustomAttribute(type, typeof(GlobalJsEventAttribute), false);
                    // The first registration of a name wins for each browser, so a second type
                    // using the same JsEventName is skipped; Instance is read only when a binding
                    // happens.
                    if (attribute != null && !browser.BoundObjects.ContainsKey(attribute.JsEventName))
                        browser.RegisterJsObject(attribute.JsEventName, attribute.Instance, bindingOptions);
                }
            }
        }

        private static IEnumerable<Assembly> EventAssemblies()
        {
            // Assemblies holding marked types must reference this one, so only those are scanned.
            string self = typeof(GlobalJsEventAttribute).Assembly.GetName().Name;
            // A load is tried only when the event assembly is not loaded yet; a missing file is
            // skipped silently, and a load error is logged without stopping the scan.
            if (!AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == JS_EVENT_ASSEMBLY))
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, JS_EVENT_ASSEMBLY + ".dll");
                try
                {
                    if (File.Exists(file))
                        Assembly.LoadFrom(file);
                }
                catch (Exception ex)
                {
                    Logger.Write("JS事件程序集加载失败：" + ex.Message);
                }
            }
            // Dynamic assemblies are skipped, and the list is a snapshot of the assemblies loaded
            // at this moment.
            return AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == self))
                .ToList();
        }
    }
}
