/*
 * Background task that retries segment-code uploads and sends edited entries. DoSomeThing is
 * guarded by a static busy flag and asks SegmentDao for this machine's entries from the last three
 * days with upload status 1. It posts each entry to the PDA persist URL and turns each reply into
 * a status object through GetUploadStatus. It stores that status when the send completes and
 * passes it to OnDoRefresh. UploadModifySegmentData sends one edited entry at once and returns the
 * reply code as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.Data;
using C5.Mdm.Service.Contract;
using C5.Mdm.Service.Contract.Criterions;
using NORRAREL.Framework.Core;
using C5.Framework.Client.Controls.Thread;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using C5.Framework.Client.Core;
using Newtonsoft.Json;
using Smart.Data;
using C5.Framework.Client.Controls.XtraGridEx;
using Dapper.Data;
using NORRAREL.Framework.Client.DataAccess;
using DevExpress.XtraEditors.DXErrorProvider;
using C5.Common;
using C5.Common.Client;
namespace C5.Exp.Client.SegmentInput
{
    /// <summary>
    /// 上传三段码线程类
    /// </summary>
    public class UploadSegmentBill : ProccessThread
    {
        /// <summary>
        /// Read once, when the class is first used; the fallback here is empty, unlike the test
        /// form's fallback.
        /// </summary>
        private static string upLoadUrl = SystemData.GetStringValue("PdaPersistUrl", "");

        /// <summary>
        /// Uploadbill用来判断时候有Upload任务正在与服务器交互,是的话不执行下面上传任务 
        /// 
        /// </summary>
        public static bool IsUploadBill = false;

        /// <summary>
        /// Returns false when skipped because the flag is set, or when the query step throws.
        /// Returns true after the loop, including when nothing was found or some records failed.
        /// </summary>
        public override bool DoSomeThing()
        {
            if (IsUploadBill)
            {
                NORRAREL.Framework.Core.Logger.Write("IsUploadBill Is Ture，当前已经有线程在执行上传，此次任务不执行。");
                return false;
            }

            // The flag is a plain static field, set here without a lock and reset on both return
            // paths of the try below.
            IsUploadBill = true;
            object locktemp = null;
            try
            {
                SegmentCriterion queryCriterion = new SegmentCriterion();
                queryCriterion.CpuId = ComputerHelper.GetCpuID();
                // A three-day window ending now: a run at hour 10 of day D covers hour 10 of day
                // D-3 through hour 10 of day D. Convert.ToDateTime returns a DateTime argument
                // unchanged.
                queryCriterion.CreateStartTime = Convert.ToDateTime(DateTime.Now.AddDays(-3));
                queryCriterion.CreateEndTime = Convert.ToDateTime(DateTime.Now);
                queryCriterion.UploadStatus = 1;//只查询上传失败的 
                SegmentDao dao = new SegmentDao();

                // Ordered by upload status, then newest creation first.
                IList<SegmentJsonInfo> uploadSegmentList = dao.FindUploadData(queryCriterion, " UPLOAD_STATUS,CREATE_TIME DESC ");//上传失败的查询
                if (null != uploadSegmentList && uploadSegmentList.Count > 0)
                {
                    NORRAREL.Framework.Core.Logger.Write("Begin Upload BillData Count:" + uploadSegmentList.Count);
                    foreach (SegmentJsonInfo data in uploadSegmentList)
                    {
                        // Each record is locked as its own monitor, so only code that locks the
                        // same instance waits; locktemp just ends up referencing the last record.
                        lock (locktemp = data)
                        {
                            SegmentInfo segmentInfo;
                            try
                            {
                                BasePdaResponse<SegmentJsonInfo> basePdaResponse = HttpHelper.SendJsonData<BasePdaResponse<SegmentJsonInfo>>(upLoadUrl, data);
                                // UpdateUploadStatus is called only here. In the catch below it is
                                // not called, so the computed status only reaches OnDoRefresh.
                                segmentInfo = GetUploadStatus(basePdaResponse, data);
                                dao.UpdateUploadStatus(segmentInfo);
                            }
                            catch (Exception ex)
                            {
                                const string strReason = "服务器异常";
                                BasePdaResponse<SegmentJsonInfo> basePdaResponse = new BasePdaResponse<SegmentJsonInfo>() { Msg = strReason, Reval = -1 };
                                // The synthetic reply has Reval -1, so GetUploadStatus maps this
                                // failure to status 8, the same as a duplicate reply.
                                segmentInfo = GetUploadStatus(basePdaResponse, data);
                                NORRAREL.Framework.Core.Logger.Write("上传录单信息：" + data.WaybillNo + "出错：" + ex);
                            }
                            // GetUploadStatus leaves the creator name and time unset, so they are
                            // copied from the source record before the refresh callback.
                            segmentInfo.CreateUserName = data.CreateUserName;
                            segmentInfo.CreateTime = data.CreateTime; //线程回调只能返回一个参数 需要重新设置属性
                            OnDoRefresh(segmentInfo);
                        }
                    }
                }
                IsUploadBill = false;
                return true;
            }
            catch (Exception ex)
            {
                NORRAREL.Framework.Core.Logger.Write("查询录单信息出错：FindPageInfo：" + ex);
                IsUploadBill = false;
                return false;//出错就不启用休眠，继续执行上传信息列表
            }
        }

        /// <summary>
        /// Builds a fresh SegmentInfo carrying only the waybill number, the reply message, the
        /// current time and a status derived from Reval; all other fields stay null.
        /// </summary>
        private static SegmentInfo GetUploadStatus(BasePdaResponse<SegmentJsonInfo> response, SegmentJsonInfo segmentJsonInfo)
        {
            SegmentInfo segmentInfo = new SegmentInfo();
            segmentInfo.UploadMsg = response.Msg;
            segmentInfo.WaybillNo = segmentJsonInfo.WaybillNo;
            segmentInfo.UploadTime = DateTime.Now;
            // Reval 1 maps to 6 and -1 to 8; 0 and any other code are logged as failures.
            switch (response.Reval)
            {
                case 1:
                    segmentInfo.UploadStatus = 6;
                    break;
                case -1://如果是已被使用则认为上传成功
                    NORRAREL.Framework.Core.Logger.Write("重复上传三段码信息：" + segmentInfo.WaybillNo + response.Msg);
                    segmentInfo.UploadStatus = 8;
                    break;
                case 0:
                default:
                    NORRAREL.Framework.Core.Logger.Write("上传三段码信息失败：" + segmentInfo.WaybillNo + response.Msg);
                    if (segmentInfo.UploadStatus == 3)
                    {
                        segmentInfo.UploadStatus = 5;//上传失败数
                    }
                    else
                    {
                        segmentInfo.UploadStatus = 3;
                    }
                    break;
            }
            return segmentInfo;
        }

        /// <summary>
        /// 修改录单信息上传
        /// </summary>
        /// <param name="segmentInfo"></param>
        /// <returns>1：成功 -1重复 0：失败</returns>
        public static string UploadModifySegmentData(SegmentInfo segmentInfo)
        {

            // Copies the edit-relevant fields into the upload payload. The creator fields, the
            // statuses, Extend1, VersionNo and orgCode are among those not included.
            SegmentJsonInfo segmentJsonInfo = new SegmentJsonInfo
            {
                CpuId = segmentInfo.CpuId,
                DeviceCode = segmentInfo.DeviceCode,
                Id = segmentInfo.Id,
                ModifyUserCode = segmentInfo.ModifyUserCode,
                ModifyUserName = segmentInfo.ModifyUserName,
                ModifyTerminal = segmentInfo.ModifyTerminal,
                ModifyTime = segmentInfo.ModifyTime,
                OperationOrgCode = segmentInfo.OperationOrgCode,
                PrintCount = segmentInfo.PrintCount,
                PrintTime = segmentInfo.PrintTime,
                ReceiveApp = segmentInfo.ReceiveApp,
                ReceiveProvCode = segmentInfo.ReceiveProvCode,
                ReceiveProv = segmentInfo.ReceiveProv,
                ReceiveCityCode = segmentInfo.ReceiveCityCode,
                ReceiveCity = segmentInfo.ReceiveCity,
                ReceiveTownCode = segmentInfo.ReceiveTownCode,
                ReceiveTown = segmentInfo.ReceiveTown,
                SendProvCode = segmentInfo.SendProvCode,
                SendProv = segmentInfo.SendProv,
                SendCityCode = segmentInfo.SendCityCode,
                SendCity = segmentInfo.SendCity,
                SendTownCode = segmentInfo.SendTownCode,
                SendTown = segmentInfo.SendTown,
                SendApp = segmentInfo.SendApp,
                SegmentCode = segmentInfo.SegmentCode,
                Remark = segmentInfo.Remark,
                SourceOrgCode = segmentInfo.SourceOrgCode,
                WaybillNo = segmentInfo.WaybillNo,
                UploadTime = segmentInfo.UploadTime,
                Extend2 = segmentInfo.Extend2,
            };

            // Any exception, including a network failure, is logged and reported as -1, the same
            // code the summary lists for a duplicate.
            try
            {
                BasePdaResponse<SegmentJsonInfo> basePdaResponse = HttpHelper.SendJsonData<BasePdaResponse<SegmentJsonInfo>>(upLoadUrl, segmentJsonInfo);
                return basePdaResponse.Reval.ToString();
            }
            catch (Exception ex)
            {
                const string strReason = "服务器异常";
                BasePdaResponse<SegmentJsonInfo> basePdaResponse = new BasePdaResponse<SegmentJsonInfo>() { Msg = strReason, Reval = -1 };
                NORRAREL.Framework.Core.Logger.Write("上传三段码错误，错误信息：" + segmentInfo.WaybillNo + basePdaResponse.Msg + ex);
                return basePdaResponse.Reval.ToString();
            }
        }
    }
}
