using System;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 视图路由：[View("/Module/FrmName")]，主窗体按此路由打开窗体
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ViewAttribute : Attribute
    {
        public ViewAttribute()
        {
        }

        public ViewAttribute(string viewPath)
        {
            ViewPath = viewPath;
        }

        /// <summary>
        /// 视图路由
        /// </summary>
        public string ViewPath { get; set; }
    }

    /// <summary>
    /// 视图打开方式
    /// </summary>
    public static class LoadViewMode
    {
        /// <summary>
        /// 标签页
        /// </summary>
        public const int Tab = 1;
    }

    /// <summary>
    /// 系统选择
    /// </summary>
    public static class ChooseSystem
    {
        /// <summary>
        /// C5系统
        /// </summary>
        public const string C5System = "C5System";

        /// <summary>
        /// 点部管家
        /// </summary>
        public const string StationManager = "StationManager";

        /// <summary>
        /// 当前系统
        /// </summary>
        public static string SystemName { get; set; }
    }
}
