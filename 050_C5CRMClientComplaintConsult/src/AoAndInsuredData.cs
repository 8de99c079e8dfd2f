using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 运单的仲裁和保价信息
    /// </summary>
    public class AoAndInsuredData
    {
        /// <summary>
        /// 仲裁信息
        /// </summary>
        public IList<ArbitrationInfo> ProblemList { get; set; }

        /// <summary>
        /// 保价信息
        /// </summary>
        public IList<InsuredApplyInfo> InsuredList { get; set; }
    }
}
