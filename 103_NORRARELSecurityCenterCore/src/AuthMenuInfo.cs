using System;
using System.Runtime.Serialization;

namespace NORRAREL.SecurityCenter.Core
{
    /// <summary>
    /// 用户菜单
    /// </summary>
    [Serializable]
    [DataContract]
    public class AuthMenuInfo
    {
        /// <summary>
        /// 菜单ID
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// 上级菜单ID
        /// </summary>
        [DataMember]
        public string ParentId { get; set; }

        /// <summary>
        /// 菜单名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 视图地址：[View] 路由、类型全名或网页地址
        /// </summary>
        [DataMember]
        public string Url { get; set; }

        /// <summary>
        /// 附加信息：视图所在程序集
        /// </summary>
        [DataMember]
        public string Addition { get; set; }

        /// <summary>
        /// 打开方式：ShowDialog 为对话框，否则为标签页
        /// </summary>
        [DataMember]
        public string OpenModel { get; set; }

        /// <summary>
        /// 是否叶子菜单
        /// </summary>
        [DataMember]
        public bool Leaf { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [DataMember]
        public int Sort { get; set; }
    }

    /// <summary>
    /// 功能权限
    /// </summary>
    [Serializable]
    [DataContract]
    public class AuthFunctionRight
    {
        /// <summary>
        /// 视图地址
        /// </summary>
        [DataMember]
        public string Url { get; set; }

        /// <summary>
        /// 功能编码
        /// </summary>
        [DataMember]
        public string FunctionId { get; set; }

        /// <summary>
        /// 是否有权限
        /// </summary>
        [DataMember]
        public bool Allowed { get; set; }
    }

    /// <summary>
    /// 菜单点击统计（三级菜单的ID和名称）
    /// </summary>
    public class WriteMenuInfo
    {
        public string firMenuId { get; set; }
        public string firMenuName { get; set; }
        public string secMenuId { get; set; }
        public string secMenuName { get; set; }
        public string thiMenuId { get; set; }
        public string thiMenuName { get; set; }

        /// <summary>
        /// 1 应用菜单 2 PC端菜单
        /// </summary>
        public string checkAppOrPC { get; set; }
    }
}
