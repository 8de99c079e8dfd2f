namespace Midero.Entity
{
	using NORRAREL.Framework.Utility;

	/// <summary>
	/// 用户类型
	/// </summary>
	public enum UserType
	{

		/// <summary>
		/// 分部
		/// </summary>
		[EnumDescription("分部")]
		ORG = 3,

        /// <summary>
        /// 客户
        /// </summary>
        [EnumDescription("客户")]
        CUSTOMER = 6,
		/// <summary>
		/// 业务员
		/// </summary>
		[EnumDescription("业务员")]
		EMP = 5,
        /// <summary>
        /// 菜鸟商家
        /// </summary>
        [EnumDescription("菜鸟商家")]
        Rookie = 7,
       
        /// <summary>
        ///京东商家
        /// </summary>
        [EnumDescription("京东商家")]
        JDCOM = 8,

        /// <summary>
        ///拼多多商家
        /// </summary>
        [EnumDescription("拼多多商家")]
        PDDCOM = 9,

        /// <summary>
        ///云集商家
        /// </summary>
        [EnumDescription("云集商家")]
        YJCOM = 10,

        ///<summary>
        ///小红书
        ///</summary>
        [EnumDescription("小红书")]
        SMALLREDBOOK = 11,
		DEFAULT = 12
    }
}
