namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 保价保单问题件：新请求入口
    /// </summary>
    public partial class InsuredProblemService
    {
        /// <summary>
        /// 保价保单问题件录入（新请求入口，与 InsuredProblemInsert 相同）
        /// </summary>
        public string InsuredProblemInsertNew(string request)
        {
            return InsuredProblemInsert(request);
        }

        /// <summary>
        /// 保价保单问题件修改（新请求入口，与 InsuredProblemUpdate 相同）
        /// </summary>
        public string InsuredProblemUpdateNew(string request)
        {
            return InsuredProblemUpdate(request);
        }

        /// <summary>
        /// 查询保价保单问题件详细信息（新请求入口，与 FindInsuredProblemDetailInfo 相同）
        /// </summary>
        public string FindInsuredProblemDetailInfoNew(string request)
        {
            return FindInsuredProblemDetailInfo(request);
        }
    }
}
