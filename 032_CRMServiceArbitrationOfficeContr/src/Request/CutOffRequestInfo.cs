using CRM.Service.Insured.Contract;



namespace CRM.Service.ArbitrationOffice.Contract.Request
{
    /// <summary>
    /// Request to cut off a claim. ChkBlackList also asks for blacklisting.
    /// </summary>
    public class CutOffRequestInfo
    {
        /// <summary>
        /// 截赔记录
        /// </summary>
        public CutOffProblemInfo CutOffProblemInfo { get; set; }
        /// <summary>
        /// 是否拉入黑名单
        /// </summary>
        public bool ChkBlackList { get; set; }
        /// <summary>
        /// 原因备注
        /// </summary>
        public string Memo { get; set; }
        
    }
}
