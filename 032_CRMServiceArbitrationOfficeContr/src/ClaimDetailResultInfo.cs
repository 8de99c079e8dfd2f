/*
 * Wraps claim detail results: each ClaimDetailResponse pairs one claim record with its list of
 * replies, and ClaimDetailResultInfo holds a list of such pairs.
 */
namespace CRM.Service.ArbitrationOffice.Contract
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    [Serializable]
    public class ClaimDetailResponse
    {
        public ArbitrationWorrySearch claimResponse { get; set; }
        public List<ReplyContentInfo> claimReplyList { get; set; }
    }
    [Serializable]
    public class ClaimDetailResultInfo
    {
        public List<ClaimDetailResponse> claimList { get; set; }
    }
}
