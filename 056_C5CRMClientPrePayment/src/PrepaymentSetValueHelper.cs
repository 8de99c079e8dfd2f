/*
 * Fills in the approver name and code for three review stages of a prepayment record from its
 * approval history. Each stage time (ApproveInfoTime, ApproveProvTime, ApproveHeadTime) is
 * compared for equality with the CreateTime of each ClaimApprovInfo. The first matching entry
 * supplies CreateUserName and CreateUserCode. The list overload applies the same steps to every
 * record. Both overloads change the records in place and return what they were given.
 */
using System.Collections.Generic;

namespace C5.CRM.Client.PrePayment
{
    public static class PrepaymentSetValueHelper
    {
        /// <summary>
        /// 设置审核人信息项
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<PrePaymentInfo> SetValue(IList<PrePaymentInfo> list)
        {
            // An empty list skips the loop and is returned unchanged.
            foreach (PrePaymentInfo info in list)
            {
                // A record with a null or empty approval history keeps whatever approver fields it
                // already has.
                if (info.ClaimApprovInfos != null && info.ClaimApprovInfos.Count > 0)
                {
                    List<ClaimApprovInfo> cList = info.ClaimApprovInfos;
                    // The match needs exact equality of the times. When several entries share the
                    // same time, the first in list order is used below, and one entry can match
                    // more than one stage if those stage times are equal.
                    List<ClaimApprovInfo> approveList = cList.FindAll(delegate(ClaimApprovInfo t)
                    {
                        return t.CreateTime == info.ApproveInfoTime;
                    });
                    List<ClaimApprovInfo> provApproveList = cList.FindAll(delegate(ClaimApprovInfo t)
                    {
                        return t.CreateTime == info.ApproveProvTime;
                    });
                    List<ClaimApprovInfo> headApproveList = cList.FindAll(delegate(ClaimApprovInfo t)
                    {
                        return t.CreateTime == info.ApproveHeadTime;
                    });
                    // A stage with no matching entry keeps its existing name and code instead of
                    // being cleared.
                    if (approveList != null && approveList.Count > 0)
                    {
                        info.ApproveName = approveList[0].CreateUserName;
                        info.ApproveCode = approveList[0].CreateUserCode;
                    }
                    if (provApproveList != null && provApproveList.Count > 0)
                    {
                        info.ApproveProvName = provApproveList[0].CreateUserName;
                        info.ApproveProvCode = provApproveList[0].CreateUserCode;
                    }
                    if (headApproveList != null && headApproveList.Count > 0)
                    {
                        info.ApproveHeadName = headApproveList[0].CreateUserName;
                        info.ApproveHeadCode = headApproveList[0].CreateUserCode;
                    }
                }
            }
            // The returned list is the same instance that was passed in, with its records updated.
            return list;
        }
        /// <summary>
        /// 设置审核人信息项
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static PrePaymentInfo SetValue(PrePaymentInfo info)
        {
            // Same matching as in the list overload, applied to a single record.
            if (info.ClaimApprovInfos != null && info.ClaimApprovInfos.Count > 0)
            {
                List<ClaimApprovInfo> cList = info.ClaimApprovInfos;
                List<ClaimApprovInfo> approveList = cList.FindAll(delegate(ClaimApprovInfo t)
                {
                    return t.CreateTime == info.ApproveInfoTime;
                });
                List<ClaimApprovInfo> provApproveList = cList.FindAll(delegate(ClaimApprovInfo t)
                {
                    return t.CreateTime == info.ApproveProvTime;
                });
                List<ClaimApprovInfo> headApproveList = cList.FindAll(delegate(ClaimApprovInfo t)
                {
                    return t.CreateTime == info.ApproveHeadTime;
                });
                if (approveList != null && approveList.Count > 0)
                {
                    info.ApproveName = approveList[0].CreateUserName;
                    info.ApproveCode = approveList[0].CreateUserCode;
                }
                if (provApproveList != null && provApproveList.Count > 0)
                {
                    info.ApproveProvName = provApproveList[0].CreateUserName;
                    info.ApproveProvCode = provApproveList[0].CreateUserCode;
                }
                if (headApproveList != null && headApproveList.Count > 0)
                {
                    info.ApproveHeadName = headApproveList[0].CreateUserName;
                    info.ApproveHeadCode = headApproveList[0].CreateUserCode;
                }
            }
            // The returned object is the same record that was passed in, changed in place.
            return info;
        }
    }
}
