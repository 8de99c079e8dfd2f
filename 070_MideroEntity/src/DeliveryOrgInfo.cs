namespace Midero.Entity
{
    /// <summary>
    /// Plain mutable record with no validation: every string property defaults to null and
    /// addOpCode to zero until set, so readers must handle unset values. createTime is kept as
    /// text, so its format is whatever the producer wrote and is never parsed here.
    /// </summary>
    public class DeliveryOrgInfo
    {
        #region Private Variables

        /// <summary>        
        /// 原始配送部门编码
        /// </summary>
        private string _preOrg;

        /// <summary>        
        /// 配送部门编码
        /// </summary>
        private string _orgCode;

        /// <summary>        
        /// 生成时间
        /// </summary>
        private string _createTime;

        /// <summary>        
        /// 操作站点编号
        /// </summary>
        private int _addOpCode;

        #endregion

        #region Public Properties

        /// <summary>        
        /// 原始配送部门编码
        /// </summary>
        public string preOrg { get => _preOrg; set => _preOrg = value; }

        /// <summary>        
        /// 配送部门编码
        /// </summary>
        public string orgCode { get => _orgCode; set => _orgCode = value; }

        /// <summary>        
        /// 生成时间
        /// </summary>
        public string createTime { get => _createTime; set => _createTime = value; }

        /// <summary>        
        /// 操作站点编号
        /// </summary>
        public int addOpCode { get => _addOpCode; set => _addOpCode = value; }

        #endregion

    }
}
