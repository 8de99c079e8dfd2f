/*
 * Holds string constants for the XTBL_SINGLE_USER_PRIORITY table: column names that double as
 * parameter names, the CODE/NAME fields of the user auto-complete, the values of the AUTO_SPLIT
 * station parameter, and SQL fragments. A query starts from SqlSelect, whose WHERE 1=1 lets each
 * optional filter be appended as an " AND ..." fragment, and ends with OrderBy. The duplicate
 * check is built from TempTableSql, then, for an update, UpdateIdTranstrustSql and
 * UpdateEndTranstrustSql, then AddTranstrustFinallySql, which closes the parenthesis.
 */
namespace C5.CRM.Client.AutoDistribute
{
    /// <summary>
    /// 后台抢单员优先级设置（XTBL_SINGLE_USER_PRIORITY）：列名（即参数名）与查询语句片段
    /// </summary>
    public static class SingleUserPriorityColumn
    {
        #region 表与列

        public const string XtblTableName = "XTBL_SINGLE_USER_PRIORITY";
        /// <summary>
        /// Each column name is also the bind-variable name after the colon in the fragments below;
        /// for example, AcceptUserNo pairs with :AcceptUserNo.
        /// </summary>
        public const string ID = "ID";
        public const string OrderChooseType = "OrderChooseType";
        public const string AcceptUserNo = "AcceptUserNo";
        public const string AcceptUserName = "AcceptUserName";
        public const string SlaLimitSeconds = "SlaLimitSeconds";
        public const string LeaderCode = "LeaderCode";
        public const string LeaderName = "LeaderName";
        public const string SeatCode = "SeatCode";
        public const string QQCode = "QQCode";
        public const string AcceptUserStatus = "AcceptUserStatus";
        public const string StatusFlag = "StatusFlag";
        public const string IsDel = "IsDel";
        public const string AddTime = "AddTime";
        public const string AddUserName = "AddUserName";
        public const string AddDepCode = "AddDepCode";
        public const string AddDepName = "AddDepName";
        public const string StationProvinceCode = "StationProvinceCode";
        public const string UpdateUserName = "UpdateUserName";
        public const string UpdateTime = "UpdateTime";

        #endregion

        #region 人员自动完成的列（MdmAutoCompleteHelper.InitUserAutoComplete）

        /// <summary>
        /// These are field names of the user rows in the auto-complete, not columns of this table.
        /// </summary>
        public const string AcceptUser = "NAME";
        public const string AcceptUserCode = "CODE";

        #endregion

        #region 网点系统参数：前端自动排单

        public const string AutoSplitDataType = "AUTO_SPLIT";
        /// <summary>
        /// 已设置前端自动排单
        /// </summary>
        public const string isDel = "1";
        /// <summary>
        /// 取消前端自动排单
        /// </summary>
        public const string validState = "0";

        #endregion

        #region 查询语句

        /// <summary>
        /// Every filter fragment starts with a space and AND, so fragments can be appended in any
        /// order after 1=1 without further joining logic.
        /// </summary>
        public const string SqlSelect = "SELECT * FROM XTBL_SINGLE_USER_PRIORITY WHERE 1=1 ";
        /// <summary>
        /// Despite its name, this fragment filters on StationProvinceCode.
        /// </summary>
        public const string OrderChooseParmTempSql = " AND StationProvinceCode = :StationProvinceCode";
        public const string AcceptUserNoTempSql = " AND AcceptUserNo = :AcceptUserNo";
        public const string LeaderCodeTempSql = " AND LeaderCode = :LeaderCode";
        public const string SlaLimitSecondsWithAt = " AND SlaLimitSeconds = :SlaLimitSeconds";
        public const string IsDelTempSql = " AND IsDel = :IsDel";
        public const string OrderChooseTypeTempSql = " AND OrderChooseType = :OrderChooseType";
        public const string StatusFlagTempSql = " AND StatusFlag = :StatusFlag";
        public const string AcceptUserStatusTempSql = " AND AcceptUserStatus = :AcceptUserStatus";
        /// <summary>
        /// Must be appended after all filters; newest rows come first.
        /// </summary>
        public const string OrderBy = " ORDER BY AddTime DESC";

        /// <summary>
        /// 重复校验：同一网点的同一抢单员（修改时排除本行）
        /// </summary>
        public const string TempTableSql = " AND (";
        public const string UpdateIdTranstrustSql = "ID <> :ID";
        public const string UpdateEndTranstrustSql = " AND ";
        public const string AddTranstrustSql = "";
        /// <summary>
        /// Closes the parenthesis opened by TempTableSql. An update builds " AND (ID &lt;&gt; :ID
        /// AND AcceptUserNo = :AcceptUserNo AND StationProvinceCode = :StationProvinceCode)", so
        /// the row being edited is not counted as its own duplicate.
        /// </summary>
        public const string AddTranstrustFinallySql = "AcceptUserNo = :AcceptUserNo AND StationProvinceCode = :StationProvinceCode)";

        #endregion
    }
}
