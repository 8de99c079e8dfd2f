using System;

namespace Midero.Entity
{
	/// <summary>
	/// Flags such as leaf, publish and deleteTag are held as strings, so comparisons must use the
	/// text values, not numbers.
	/// </summary>
	public class LhMenus
    {   
        ///菜单ID
		public string menuId { get; set; }
		  
		///应用ID
		public string applicationId { get; set; }
		  
		///上级菜单ID
		public string parentId { get; set; }
		  
		///菜单名称
		public string menuName { get; set; }
		  
		///菜单URL
		public string url { get; set; }
		  
		///菜单标记ID（如系统级的“review”代表“审核”菜单）
		public string tag { get; set; }
		  
		///备注
		public string description { get; set; }
		  
		///菜单排序
		public int menuOrder { get; set; }
		  
		///图标
		public string icon1 { get; set; }
		  
		///图标1
		public string icon2 { get; set; }
			 
		/// <summary>
		/// Spelled "visable" as it stands; renaming it changes the member name that callers and
		/// bindings use.
		/// </summary>
		public string visable { get; set; }
		  
		///1：叶子 0：非叶子
		public string leaf { get; set; }
		  
		///发布标记（0：未发布 1：已发布）
		public string publish { get; set; }
		  
		///删除标记 0：正常 1：删除
		public string deleteTag { get; set; }
		  
		///创建时间
		public DateTime createDate { get; set; }
		  
		///菜单层级
		public int menuLevel { get; set; }
		  
		///js加载
		public string addition { get; set; }
		  
		///弹出页面菜单是否包含操作菜单。1不包含，0包含
		public string openModel { get; set; }
		  
		///是否需要头菜单，1不带头菜单
		public string justHead { get; set; }
		  
		///扩展1 菜单类型:1200.主菜单，1000.次级菜单，1001.辅助菜单，1002.功能菜单  业务分类meun_131
		public string extend01 { get; set; }
		  
		///扩展2 菜单快捷键
		public string extend02 { get; set; }
		
	}
}
