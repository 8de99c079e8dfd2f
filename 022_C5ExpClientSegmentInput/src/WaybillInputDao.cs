/*
 * Looks up a waybill number in three tables and returns what it finds as a WaybillInputInfo. Each
 * method builds a data-access object from DaoObjectFactory, binds the number as a named parameter
 * matching its SQL, and reads rows in a callback whose returned object is assigned back to info.
 * When no row matches, the empty WaybillInputInfo created before the query comes back, not null;
 * null means the query threw and ExceptionHelper handled it under the UI policy. Only
 * GetWaybillInputInfo reads area fields, splitting them into province, city and town.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using Dapper.Data;
using NORRAREL.Framework.Client.DataAccess;

namespace C5.Exp.Client.SegmentInput
{
    public class WaybillInputDao
    {
        /// <summary>
        /// 获取运单博登信息
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <returns></returns>
        public WaybillInputInfo GetWaybillInputInfo(string wayBillNo)
        {
            IDataAccessBase dao = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();
            WaybillInputInfo info = new WaybillInputInfo();
            try
            {
                // The parameter name must match @WaybillNo in SelectWaybillInputSql; the other two
                // queries bind WAYBILL_NO instead.
                List<ParameterInfo> parList = new List<ParameterInfo>
                {
                    new ParameterInfo("WaybillNo", wayBillNo)
                };
                info = dao.ExecuteReader<WaybillInputInfo>(SelectWaybillInputSql, dr =>
                {
                    // Each row replaces info with a new object, so if several rows match, the last
                    // one read is returned.
                    while (dr.Read())
                    {
                        info = new WaybillInputInfo
                        {
                            WaybillNo = dr.GetString("WAYBILL_NO"),
                            SourceOrgCode = dr.GetString("SOURCE_ORG_CODE"),
                            SenderApp = dr.GetString("SENDER_AREA_APP"),
                            ReceiverApp = dr.GetString("RECEIVE_AREA_APP")
                        };
                        string sendArea = dr.GetString("SENDER_AREA");
                        // SENDER_AREA is split on '/': "P/C/T" gives province P, city C and town
                        // T, while "P" alone sets only the province and leaves city and town
                        // unset; the length checks keep short values from indexing past the array.
                        string[] sendSplit = sendArea.Split('/');
                        info.SenderProv = sendSplit[0];
                        if (sendSplit.Length > 1)
                        {
                            info.SenderCity = sendSplit[1];
                        }
                        if (sendSplit.Length > 2)
                        {
                            info.SenderTown = sendSplit[2];
                        }
                        string receiverArea = dr.GetString("RECEIVE_AREA");
                        // The receiver area follows the same splitting rule as the sender area
                        // above.
                        string[] reSplit = receiverArea.Split('/');
                        info.ReceiverProv = reSplit[0];
                        if (reSplit.Length > 1)
                        {
                            info.ReceiverCity = reSplit[1];
                        }
                        if (reSplit.Length > 2)
                        {
                            info.ReceiverTown = reSplit[2];
                        }
                    }
                    return info;
                }, parList);
                return info;
            }
            catch (Exception ex)
            {
                // After the handler runs, null is returned, so callers can tell a failed query
                // from a missing row, which yields an empty object.
                ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.UIPolicy);
            }
            return null;
        }
        /// <summary>
        ///查询揽件员
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <returns></returns>
        public WaybillInputInfo WaybillTakingInfo(string wayBillNo)
        {
            IDataAccessBase dao = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();
            WaybillInputInfo info = new WaybillInputInfo();
            try
            {
                List<ParameterInfo> parInfo = new List<ParameterInfo>
                {
                    new ParameterInfo("WAYBILL_NO", wayBillNo)
                };
                info = dao.ExecuteReader<WaybillInputInfo>(SelectTakingSql, dr =>
                {
                    while (dr.Read())
                    {
                        // Only the number and organization code are filled; area fields stay unset
                        // for this lookup.
                        info = new WaybillInputInfo
                        {
                            WaybillNo = dr.GetString("WAYBILL_NO"),
                            SourceOrgCode = dr.GetString("SOURCE_ORG_CODE")
                        };
                    }
                    return info;
                }, parInfo);
                return info;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.UIPolicy);
            }
            return null;
        }


        /// <summary>
        /// 查询派件揽件录入员
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <returns></returns>
        public WaybillInputInfo SelectDownLoadInfo(string wayBillNo)
        {
            IDataAccessBase dao = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();
            WaybillInputInfo info = new WaybillInputInfo();
            try
            {
                List<ParameterInfo> parInfo = new List<ParameterInfo>
                {
                    new ParameterInfo("WAYBILL_NO", wayBillNo)
                };
                info = dao.ExecuteReader<WaybillInputInfo>(SelectDownLoadInfoSql, dr =>
                {
                    while (dr.Read())
                    {
                        // ORG_CODE is stored in SourceOrgCode, so callers read the organization
                        // from the same property for all three lookups.
                        info = new WaybillInputInfo
                        {
                            WaybillNo = dr.GetString("WAYBILL_NO"),
                            SourceOrgCode = dr.GetString("ORG_CODE")
                        };
                    }
                    return info;
                }, parInfo);
                return info;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, NORRAREL.Framework.Core.PolicyEmnu.UIPolicy);
            }
            return null;
        }
        /// <summary>
        /// IS_DELETE is compared with the string '0', so rows flagged otherwise are skipped.
        /// </summary>
        private readonly string SelectWaybillInputSql = @"SELECT WAYBILL_NO,SOURCE_ORG_CODE,SENDER_AREA,SENDER_AREA_APP,RECEIVE_AREA,RECEIVE_AREA_APP"
       + @" FROM T_C5_INPUT_WAYBILL WHERE WAYBILL_NO = @WaybillNo AND IS_DELETE ='0'";

        /// <summary>
        /// Only check rows with the fixed EXP_TYPE and OP_CODE values listed here are matched.
        /// </summary>
        private readonly string SelectTakingSql = @"SELECT WAYBILL_NO,SOURCE_ORG_CODE FROM T_EXP_WAYBILL_CHECK WHERE  EXP_TYPE=10 AND OP_CODE IN ('310','311') AND WAYBILL_NO=@WAYBILL_NO";

        /// <summary>
        /// Only download records whose STATUS is the string '1' are read.
        /// </summary>
        private readonly string SelectDownLoadInfoSql = @"SELECT WAYBILL_NO,ORG_CODE FROM T_EXP_TAKING_DOWNLOAD_INFO WHERE WAYBILL_NO=@WAYBILL_NO AND STATUS ='1'";
    }
}
