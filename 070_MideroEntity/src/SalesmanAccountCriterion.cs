namespace Midero.Entity
{
    /// <summary>
    /// Salesperson account filter. The enum fields default to their zero member when unset, so that
    /// member doubles as the unset value.
    /// </summary>
    public class SalesmanAccountCriterion
    {
        /// <summary>
        /// 工号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// 账户状态
        /// </summary>
        public UserStatus Status { get; set; }

        /// <summary>
        /// 是否在职
        /// </summary>
        public AccountInService InService { get; set; }


        /// <summary>
        /// 所属公司（单个）
        /// </summary>
        public string Target_Object_Code { get; set; }

        /// <summary>
        /// 账号类型
        /// </summary>
        public UserType AccountTypeValue { get; set; }

        /// <summary>
        /// 创建机构代码，单个
        /// </summary>
        public string CreateOrgCode { get; set; }

        #region 条件扩展
        /// <summary>
        /// 可以根据其他人员编号查询.
        /// </summary>
        public string CodeExt { get; set; }
        /// <summary>
        ///同时部分查询本人.
        /// </summary>
        public string CodeSelf { get; set; }
        #endregion
    }
}
