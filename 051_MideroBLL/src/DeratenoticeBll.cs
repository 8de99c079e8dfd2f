/*
 * Client-side wrapper for a notice service reached over HTTP: each public method posts its model
 * to the configured notice base address joined with a per-action path and reads back a
 * BodyResponse. The base address is read once in the constructor and IsEncrypt is passed to every
 * request, so both must be set before any method is called. A call counts as successful only when
 * the response status equals RewardStatus, and write calls also need the message to equal
 * SuccessString. Failures are reported through the out error string; exceptions are handed to
 * HandleException and turned into a null or false result.
 */
using C5.Common.Client;
using System;
using Midero.Entity;
using Newtonsoft.Json;
using Midero.Cache;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using System.Runtime.CompilerServices;

namespace Midero.BLL
{
    public class DerateNoticeBll: BaseBll
    {
        /// <summary>
        /// 默认true
        /// </summary>
        public bool IsEncrypt { set; get; }

        /// <summary>
        /// Base address that all five request methods append their action path to; it is filled
        /// from system data in the constructor and not changed afterwards in this class.
        /// </summary>
        private string NoticeAddress;

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DerateNoticeBll()
        {
            NoticeAddress = string.Empty;
            NoticeAddress = SystemData.GetStringValue(LhUltraZoneConst.NoticeAddress);
            IsEncrypt = true;
        }

        #region 降级通知管理
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RewardPageResponse<LhReductionNotice> GetAllNotices(LhNoticeRequest model, out string error)
        {
            try
            {
                error = string.Empty;

                BodyResponse<RewardPageResponse<LhReductionNotice>> data =
                   BNetHttpHelper.OpenHttpRequest<RewardPageResponse<LhReductionNotice>, LhNoticeRequest>(NoticeAddress + LhUltraZoneConst.GetNoticesUrlAction, model, IsEncrypt);
                // Both status checks must hold. A null response, any other status, or a matching
                // status with no item list falls through to the failure path below.
                if (data != null && data.status != null && data.status == RewardStatus)
                {
                        if (data.Data?.items != null)
                    {
                        foreach (var single in data.Data.items)
                        {
                            // Derives a status from the current system time against the start and
                            // end dates, both inclusive: 1 inside the window, 2 before it, 3 after
                            // it. For example, a time exactly equal to startDate gives 1.
                            if (CoreTime.SystemTime >= single.startDate && CoreTime.SystemTime <= single.endDate)
                            {
                                single.status = 1;
                            }
                            else if (CoreTime.SystemTime < single.startDate)
                            {
                                single.status = 2;
                            }
                            else if (CoreTime.SystemTime > single.endDate)
                            {
                                single.status = 3;
                            }

                            // A non-zero deleteTag overrides the date-based status with 4, so a
                            // deleted notice that is still inside its window ends as 4, not 1.
                            if (single.deleteTag != 0)
                            {
                                single.status = 4;
                            }
                        }

                        return data.Data;
                    }
                }

                // When the response itself is null, error becomes null rather than an empty
                // string.
                error = data?.message;
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions from the request or from the status loop end here: error takes the
                // exception text and the method returns null.
                error = ex.Message;
                HandleException(ex);
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Insert(LhReductionNotice model, out string error)
        {
            try
            {
                error = string.Empty;

                BodyResponse<LhReductionNotice> data =
                   BNetHttpHelper.OpenHttpRequest<LhReductionNotice, LhReductionNotice>(NoticeAddress + LhUltraZoneConst.InsertUrlAction, model, IsEncrypt);
                if (data != null && data.status != null && data.status == RewardStatus)
                {
                    // A matching status with a message other than SuccessString yields false while
                    // error stays empty, so callers cannot rely on error alone to detect failure.
                    return data.message == SuccessString;
                }

                error = data?.message;
                return false;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                HandleException(ex);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteNotice(LhReductionNotice model, out string error)
        {
            try
            {
                error = string.Empty;

                BodyResponse<LhReductionNotice> data =
                    BNetHttpHelper.OpenHttpRequest<LhReductionNotice, LhReductionNotice>(NoticeAddress + LhUltraZoneConst.DeleteUrlAction, model, IsEncrypt);
                if (data != null && data.status != null && data.status == RewardStatus)
                {
                    return data.message == SuccessString;
                }

                error = data?.message;
                return false;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                HandleException(ex);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateNotice(LhReductionNotice model, out string error)
        {
            try
            {
                error = string.Empty;

                BodyResponse<LhReductionNotice> data =
                  BNetHttpHelper.OpenHttpRequest<LhReductionNotice, LhReductionNotice>(NoticeAddress + LhUltraZoneConst.modifyUrlAction, model, IsEncrypt);
                if (data != null && data.status != null && data.status == RewardStatus)
                {
                    return data.message == SuccessString;
                }

                error = data?.message;
                return false;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                HandleException(ex);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Import(LhNoticeRequest list, out string error)
        {
            try
            {
                error = string.Empty;

                // Only status and message are read from the reply, so its declared data type plays
                // no part in the result.
                BodyResponse<LhReductionNotice> data =
                  BNetHttpHelper.OpenHttpRequest<LhReductionNotice, LhNoticeRequest>(NoticeAddress + LhUltraZoneConst.importUrlAction, list, IsEncrypt);
                if (data != null && data.status != null && data.status == RewardStatus)
                {
                    return data.message == SuccessString; ;
                }

                error = data?.message;
                return false;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                HandleException(ex);
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RemoveFile(string path)
        {
            return true;
        }

        #endregion
    }
}
