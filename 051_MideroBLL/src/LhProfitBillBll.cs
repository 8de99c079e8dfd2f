/*
 * Reads customer profit reports from the service whose address the constructor resolves under
 * CusProfit. It offers paged summary and detail queries, a detail lookup by waybill number that
 * splits the numbers into batches of 500, and a request to a separate export service. The report
 * queries report failure through the error out parameter and log the message with Logger. Thrown
 * exceptions are also passed to HandleException before null is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Midero.Entity;
using Midero.Entity.Criterion;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
namespace Midero.BLL
{
    public class LhProfitBillBll : BaseBll
    {
        public LhProfitBillBll()
        {
            // Address is set once here, so every call in this class except GetCostDetail goes to
            // the CusProfit service.
            this.Address = GetServiceAddress(CusProfit);
        }
        /// <summary>
        /// 客户汇总报表
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<LhCusProfitBill> GetProfitBill(
            BasePageReq<LhProfitFee> critertion, out string error)
        {
            error = string.Empty;

            try
            {
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "Profit/getprofitbill", critertion);
                // The criterion is posted as given, with no labels added. A non-200 status is
                // logged and returns null with the message in error.
                if (result.status != 200)
                {
                    Logger.Write("查询客户汇总数据出错：" + result.message);
                    error = result.message;
                    return null;
                }

                BasePageResponse<LhCusProfitBill> profits = result.GetDefaultData<BasePageResponse<LhCusProfitBill>>();

                return profits;

            }
            catch (System.Exception ex)
            {
                Logger.Write("查询客户汇总数据出错：" + ex.Message);
                error = ex.Message;
                // An exception is logged, copied into error and handed to HandleException, and the
                // method then returns null.
                this.HandleException(ex);
                return null;

            }
        }

        /// <summary>
        /// 客户明细报表
        /// </summary>
        /// <param name="critertion"></param>
        /// <returns></returns>
        public BasePageResponse<LhProfitDetail> GetProfitDetail(
            BasePageReq<LhProfitFee> critertion, out string error)
        {
            error = string.Empty;

            try
            {
                // Same contract as GetProfitBill, but the payload is decoded as paged detail rows.
                ResultMap result = LHHttpHelper.SendJsonData(this.Address + "Profit/getbilldetail", critertion);
                if (result.status != 200)
                {
                    Logger.Write("查询客户明细数据出错：" + result.message);
                    error = result.message;
                    return null;
                }

                BasePageResponse<LhProfitDetail> profits = result.GetDefaultData<BasePageResponse<LhProfitDetail>>();

                return profits;

            }
            catch (System.Exception ex)
            {
                Logger.Write("查询客户汇明细据出错：" + ex.Message);
                error = ex.Message;
                this.HandleException(ex);
                return null;

            }

        }

        public List<LhProfitDetail> GetProfitDetailByNo(LhProfitFeeCriterion critertion, out string error)
        {
            error = string.Empty;

            try
            {
                // wayBillNos is the batch being built, while listWayBillNo keeps the caller's full
                // list so it can be put back on the criterion at the end.
                List<string> wayBillNos = new List<string>();
                List<LhProfitDetail> listResult = new List<LhProfitDetail>();
                List<string> listWayBillNo = critertion.wayBillNos;
                for (int i = 0; i < listWayBillNo.Count; i++)
                {
                    wayBillNos.Add(listWayBillNo[i]);
                    // A request goes out each time the batch reaches 500 numbers. With 1200
                    // numbers the loop sends 500 and then 500, and the remaining 200 go out after
                    // the loop. With exactly 1000 the remainder step is skipped, and an empty list
                    // sends nothing and returns an empty result.
                    if (wayBillNos.Count % 500 == 0)
                    {
                        // The same criterion object is reused, with its wayBillNos swapped for the
                        // current batch.
                        critertion.wayBillNos = wayBillNos;
                        ResultMap detailResult = LHHttpHelper.SendJsonData(this.Address + "Profit/getdetailbywayno", critertion);
                        if (detailResult.status == 200)
                        {
                            critertion.wayBillNos = new List<string>();
                            wayBillNos = new List<string>();
                            List<LhProfitDetail> profitsSearch = detailResult.GetDefaultData<List<LhProfitDetail>>();
                            listResult.AddRange(profitsSearch);
                        }
                        else
                        {
                            // A failed batch discards all rows gathered so far and returns an
                            // empty list with the message. The criterion is left holding that
                            // batch rather than the full list.
                            error = detailResult.message;
                            return new List<LhProfitDetail>();
                        }
                    }
                }
                if (wayBillNos.Count > 0)
                {
                    critertion.wayBillNos = wayBillNos;
                    ResultMap detailResult = LHHttpHelper.SendJsonData(this.Address + "Profit/getdetailbywayno", critertion);
                    if (detailResult.status == 200)
                    {
                        critertion.wayBillNos = new List<string>();
                        wayBillNos = new List<string>();
                        List<LhProfitDetail> profitsSearch = detailResult.GetDefaultData<List<LhProfitDetail>>();
                        listResult.AddRange(profitsSearch);
                    }
                    else
                    {
                        error = detailResult.message;
                        return new List<LhProfitDetail>();
                    }
                }
                // Puts the caller's full number list back on the criterion once every batch has
                // succeeded.
                critertion.wayBillNos = listWayBillNo;
                return listResult;

            }
            catch (System.Exception ex)
            {
                Logger.Write("单号查询客户汇明细据出错：" + ex.Message);
                error = ex.Message;
                this.HandleException(ex);
                // Unlike a failed status, an exception returns null, for instance when
                // criterion.wayBillNos is null.
                return null;

            }

        }

        public void GetCostDetail(ReportCriterion<LhProfitFee> criterion, out string error)
        {
            error=string.Empty;
            try
            {
                // This request goes to the ExportServiceNew service rather than Address.
                ResultMap result = LHHttpHelper.SendJsonData(this.GetServiceAddress("ExportServiceNew") + "Midero/Export/exportUserByRole", criterion);
                // Only a 200 response whose text contains the service's limit message sets error,
                // and it sets it to that same message. Other statuses and any exception leave
                // error empty.
                if (result.status == 200)
                {
                    if (result.GetDefaultData<string>().Contains("超过最大条数，请调整查询时间"))
                    {
                        error = "超过最大条数，请调整查询时间";
                    }
                }
            }
            catch (Exception)
            {

            }
           
        }
    }
}
