/*
 * Reads waybill records from the YTODB database by waybill number. Two methods count matching rows
 * in tb_billonline and tb_takingdownload, and two load rows from those tables into a
 * WaybillInputInfo. Each method builds its own DbFactory, opens a connection and hands it back
 * with Release, so calls share no connection state. Exceptions are passed to ExceptionHelper with
 * the log policy, and the method then returns 0 for counts or null for loads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using C5.Common;
using C5.Mdm.Client.Service;
using Dapper;
using Dapper.Data;
using System.Data;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using System.Data.SqlClient;

namespace C5.Exp.Client.BillInput
{
    public class LanShouDao
    {
        /// <summary>
        /// 查找揽收记录条数
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <returns></returns>
        public int FindLanShouCount(string wayBillNo)
        {
            // A caller cannot tell a waybill with no rows from a failed query, because both cases
            // return 0.
            try
            {
                DbFactory factory = new DbFactory(DataBaseName.YTODB);
                System.Data.IDbConnection conn = factory.CreateDbConnection();

                List<ParameterInfo> paramsList = new List<ParameterInfo>
                    {
                        new ParameterInfo("waybill_no",wayBillNo)
                    };
                // count(Billcode) counts only rows whose Billcode is not null. Here the parameter
                // list is passed to ExecuteScalar as it is, while the loaders below first convert
                // it with SqliteParamsHelper.
                int count = Convert.ToInt32(conn.ExecuteScalar("SELECT count(Billcode) FROM tb_billonline where Billcode=@waybill_no", paramsList));

                factory.Release(conn);
                return count;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.LogPolicy);
            }
            return 0;
        }

        /// <summary>
        /// 查询扫描记录条数
        /// </summary>
        /// <param name="wayBillNo"></param>
        /// <returns></returns>
        public int FindTakingDownLoadCount(string wayBillNo)
        {
            try
            {
                DbFactory factory = new DbFactory(DataBaseName.YTODB);
                System.Data.IDbConnection conn = factory.CreateDbConnection();

                List<ParameterInfo> paramsList = new List<ParameterInfo>
                    {
                        new ParameterInfo("waybill_no",wayBillNo)
                    };
                // This is the same count query, run against tb_takingdownload instead of
                // tb_billonline.
                int count = Convert.ToInt32(conn.ExecuteScalar("SELECT count(Billcode) FROM tb_takingdownload where Billcode=@waybill_no", paramsList));
                factory.Release(conn);
                return count;
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, PolicyEmnu.LogPolicy);
            }
            return 0;
        }

        public WaybillInputInfo FindTakingDownLoad(string wayBillNo)
        {
            DbFactory factory = new DbFactory(DataBaseName.YTODB);
            System.Data.IDbConnection conn = factory.CreateDbConnection();

            // info starts as an empty object, so a waybill with no matching rows returns it rather
            // than null; null is returned only after an exception.
            WaybillInputInfo info = new WaybillInputInfo();
            try
            {
                List<ParameterInfo> paramsList = new List<ParameterInfo>
                    {
                        new ParameterInfo("waybill_no",wayBillNo)
                    };

                info = conn.ExecuteReader("SELECT * FROM tb_takingdownload where Billcode=@waybill_no",
                      dr =>
                      {
                          // Each row replaces info, so if several rows match, the last one read
                          // wins.
                          while (dr.Read())
                          {
                              // Weight is read as a decimal and widened to double. Both dates
                              // become text through Convert.ToString, which follows the current
                              // culture, unlike FindLanShou's UtilityHelper.FormatTime.
                              info = new WaybillInputInfo
                              {
                                  WaybillNo = dr.GetString("Billcode"),
                                  InputWeight = Convert.ToDouble(dr.GetDecimal("Weight")),
                                  CreateOrgCode = dr.GetString("CreateOrgCode"),
                                  DesOrgCode = dr.GetString("DesOrgCode"),
                                  CreateTime = Convert.ToString(dr.GetDateTime("CreateTime")),
                                  SendTime = Convert.ToString(dr.GetDateTime("TakingDate")),
                                  TakingEmpCode = dr.GetString("TakingUserCode"),
                                  EffectiveTypeCode = dr.GetString("CloggingType"),
                              };
                          }
                          // The reader is closed inside the callback, before the connection is
                          // released below.
                          dr.Close();
                          return info;
                      }, SqliteParamsHelper.ChangeDynamicParameters(paramsList));
                factory.Release(conn);
                return info;
            }
            catch (Exception ex)
            {
                // The connection is released before logging, so it is returned even when the query
                // or a column read throws.
                factory.Release(conn);
                ExceptionHelper.HandleException(ex, PolicyEmnu.LogPolicy);
                return null;
            }
        }

        public WaybillInputInfo FindLanShou(string wayBillNo)
        {
            DbFactory factory = new DbFactory(DataBaseName.YTODB);
            System.Data.IDbConnection conn = factory.CreateDbConnection();

            // As in FindTakingDownLoad, an empty object is returned when no row matches.
            WaybillInputInfo info = new WaybillInputInfo();
            try
            {
                List<ParameterInfo> paramsList = new List<ParameterInfo>
                    {
                        new ParameterInfo("waybill_no",wayBillNo)
                    };

                info = conn.ExecuteReader("SELECT * FROM tb_billonline where Billcode=@waybill_no",
                      dr =>
                      {
                          while (dr.Read())
                          {
                              // Rows are handled by OpCode: 350 only marks the current info, 310
                              // and 311 build a full record, and any other code is skipped.
                              int opCode = dr.GetInt32("OpCode");
                              if (opCode == 350)
                              {
                                  // This marks whatever object info holds now. If a 310 or 311 row
                                  // is read later, info is replaced and the mark is lost. If this
                                  // 350 row comes after such a row, it overwrites that record's
                                  // OpCode with 350.
                                  info.OpCode = 350;
                              }
                              else if (opCode == 310 || opCode == 311)
                              {
                                  // Building TakingEmpName calls UserDataService once for every
                                  // 310 or 311 row read.
                                  info = new WaybillInputInfo
                                  {
                                      WaybillNo = dr.GetString("Billcode"),
                                      EffectiveTypeCode = dr.GetString("CloggingType"),
                                      ExpressContentCode = dr.GetString("GoodsType"),
                                      DesOrgCode = dr.GetString("DesOrgCode"),
                                      PayType = dr.GetString("Operator"),
                                      SendTime = UtilityHelper.FormatTime(dr.GetDateTime("TakingDate")),
                                      SenderCustomerCode = dr.GetString("CustomerCode"),
                                      Remark = dr.GetString("Remark"),
                                      TakingEmpCode = dr.GetString("TakingUserCode"),
                                      TakingEmpName = UserDataService.FindUserByCode(dr.GetString("TakingUserCode")),
                                      OpCode = opCode,
                                  };
                                  // VolumeWeight holds length;width;height, so "30;20;10" gives
                                  // PkgLength 30, PkgWidth 20 and PkgHeight 10. Any other number
                                  // of parts leaves all three at their defaults, and a non-numeric
                                  // part throws, so the method returns null.
                                  string size = dr.GetString("VolumeWeight");
                                  if (!String.IsNullOrEmpty(size))
                                  {
                                      string[] strList = size.Split(';');
                                      if (strList.Length == 3)
                                      {
                                          info.PkgLength = Convert.ToDouble(strList[0]);
                                          info.PkgWidth = Convert.ToDouble(strList[1]);
                                          info.PkgHeight = Convert.ToDouble(strList[2]);
                                      }
                                  }
                                  // Volume is parsed from the CustomerWeight text column. An empty
                                  // value leaves Volume at its default; a non-numeric value throws,
                                  // and the method returns null.
                                  string customerWeight = dr.GetString("CustomerWeight");
                                  if (!String.IsNullOrEmpty(customerWeight))
                                  {
                                      info.Volume = Convert.ToDouble(customerWeight);
                                  }
                                  // Weight is read as a decimal and widened to double, the same
                                  // way FindTakingDownLoad reads it.
                                  info.InputWeight = Convert.ToDouble(dr.GetDecimal("Weight"));
                              }
                          }
                          dr.Close();
                          return info;
                      }, SqliteParamsHelper.ChangeDynamicParameters(paramsList));
                factory.Release(conn);
                return info;
            }
            catch (Exception ex)
            {
                // A failure in any row, including the parsing above, discards rows already read
                // and returns null.
                factory.Release(conn);
                ExceptionHelper.HandleException(ex, PolicyEmnu.LogPolicy);
                return null;
            }
        }
    }
}
