/*
 * Loads one page of rows for a paged search and maps each row to a CustomerCallInfo. FindPage
 * builds a page query and a count query, appends the same filter to both according to
 * criterion.SearchCondition, and runs them through a DataAccessBase from DaoObjectFactory with one
 * shared parameter list. It writes the page index and total record count back into the criterion,
 * and resolves city, province and CountId names through DistrictService for each row that carries
 * those ids.
 */
using C5.CRM.Common;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using C5.CRM.Service.Contract.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;
using System.Runtime.CompilerServices;
using System.Text;

namespace C5.CRM.Client.Ord
{
    public class CusCallDao
    {
        /// <summary>
        /// Mutates criterion: PageIndex goes up by one and TotalRecord is overwritten, so two calls
        /// with the same object move one page further. Database exceptions are not caught here and
        /// reach the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IList<CustomerCallInfo> FindPage(CusPageCriterion criterion)
        {
            string sql = _Project.DwCN("[pH[YSmZiV_Zn]UPWURdE");
            string strTableName = _Project.DwCN("m^X]lXmbV^]j_gT]mkfUh[_WUU_YmVQZXjWYIZ");           
            StringBuilder sqlBuilder = new StringBuilder(_Project.DwCN("pH[YSmZiV_Zn]UPWURdESbR\\VbJikjZ[fROJjWZkUmIURdEUWYURdE]IWIWYUx[WNA[WTJWUd]UIkjSbR\\VbJjgZNx_gIIZLdZhoYgUWIURdE*nOikZaURdESbR\\VbTg_kURdEbR\\VbTg_k]gm]gJjgZNx_gU__IURdE]jnY]IIZkURdEW]e_YYe_k[Vo*yekjJSbR\\VbTg_kUm]gJW__IURdE_p_YU]IURdEZhgWIUoZkUm]gI_fm]g"));
            StringBuilder cntSqlBuilder = new StringBuilder(_Project.DwCN("pFYSbR\\VbJikjZ[fROJjWZkUmIURdEUWYURdE]IWIWYUx[WNA[WTJWUd]UIkjSbR\\VbJjgZNx_gIIZLdZhoYgUWIURdE*nOikZaURdESbR\\VbTg_kURdEbR\\VbTg_k]gm]gJjgZNx_gU__IURdE]jnY]IIZkURdEW]e_YYe_k[Vo*yekjJSbR\\VbTg_kUm]gJW__IURdE_p_YU]IURdEZhgWIUoZkUm]gI_fm]g"));
            IDataAccessBase dao = DaoObjectFactory.Instance.CreateDao<IDataAccessBase, DataAccessBase>();
            List<ParameterInfo> parameterInfoList = new List<ParameterInfo>();
            // -1 skips filtering; values other than 1, 2 and 3 also add nothing, because the
            // switch has no default.
            if (criterion.SearchCondition != -1)
            {
                switch (criterion.SearchCondition)
                {
                    case 1:
                        // The keyword is wrapped in % on both sides and passed as a parameter
                        // rather than spliced into the SQL text; a null KeyWord becomes "%%",
                        // since concatenation treats null as empty.
                        parameterInfoList.Add(new ParameterInfo(_Project.DwCN("pDdhY_Wo[li[_WUIURdE"), "%" + criterion.KeyWord + "%"));
                        // The same fragment goes into both builders so that TotalRecord counts
                        // exactly the rows the pages are drawn from.
                        sqlBuilder.Append(_Project.DwCN("EjWZkUmIURdE"));
                        cntSqlBuilder.Append(_Project.DwCN("EjWZkUmIURdE"));
                        break;
                    case 2:
                        parameterInfoList.Add(new ParameterInfo(_Project.DwCN("pDdhjWZkUmZYQf[VIURdE"), "%" + criterion.KeyWord + "%"));
                        sqlBuilder.Append(_Project.DwCN("[WNA[WTJjWZkUmZYQf[VIURdE"));
                        cntSqlBuilder.Append(_Project.DwCN("[WNA[WTJjWZkUmZYQf[VIURdE"));
                        break;
                    case 3:
                        parameterInfoList.Add(new ParameterInfo(_Project.DwCN("pD^]SbR\\VbUm]gURdE"), "%" + criterion.KeyWord + "%"));
                        sqlBuilder.Append(_Project.DwCN("[WNA[WTJbR\\VbJSbR\\VbUm]gURdE"));
                        cntSqlBuilder.Append(_Project.DwCN("[WNA[WTJbR\\VbJSbR\\VbUm]gURdE"));
                        break;
                }
            }

            // Returned even when nothing is found, so callers get an empty list, never null. The
            // next line turns the caller's zero-based index into the one-based one the paging SQL
            // uses: 0 becomes 1.
            IList<CustomerCallInfo> cusCallList = new List<CustomerCallInfo>();
            //分页查询的起始页为1
            criterion.PageIndex = criterion.PageIndex + 1;
            // The paging SQL built here is both logged and executed; the count query runs
            // separately on the unpaged filtered text.
            string resultSql = DBHelper.GetPageSelectSql(strTableName, sql, _Project.DwCN("\\WYURdE"), sqlBuilder.ToString(), criterion.PageIndex, criterion.PageSize, null);
            Logger.Write(_Project.DwCN("jRdE]UZgURdE]jZXZIZI]ISbR\\VbJikjZ[fROJjWZkUmIURdEUWYURdE]IWIWYUx[WNA[WTJWUd]UIkjSbR\\VbJjgZNx_gIIZLdZhoYgUWIURdE*nOikZaURdESbR\\VbTg_kURdEbR\\VbTg_k]gm]gJjgZNx_gU__IURdE]jnY]IIZkURdEW]e_YYe_k[Vo*yekjJSbR\\VbTg_kUm]gJW__IURdE_p_YU]IURdEZhgWIUoZkUm]gI_fm]g") + resultSql);
            //获取数据集
            DataSet ds = dao.ExecuteDataset(resultSql, parameterInfoList);
            //根据传入参数中的查询条件获取总记录数
            criterion.TotalRecord = Convert.ToInt32(dao.ExecuteScalar(cntSqlBuilder.ToString(), parameterInfoList));

            // Convert.ToInt32 above returns 0 for a null scalar. Rows are mapped only when a first
            // table with at least one row exists.
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        CustomerCallInfo cus = new CustomerCallInfo();
                        // The as casts give null instead of throwing when a column holds
                        // DBNull.Value or a non-string value.
                        cus.Id = row[CusColumn.Col_Id] as string;
                        cus.Code = row[CusColumn.Col_Code] as string;
                        cus.CusName = row[CusColumn.Col_CusName] as string;
                        cus.ManageOrgId = row[CusColumn.Col_ManageOrgId] as string;
                        cus.ManageOrgCode = row[CusColumn.Col_ManageOrgCode] as string;
                        cus.OperateOrgId = row[CusColumn.Col_OperateOrgId] as string;
                        cus.OperateOrgCode = row[CusColumn.Col_OperateOrgCode] as string;
                        cus.Type = row[CusColumn.Col_Type] as string;
                        cus.SettleCustomerId = row[CusColumn.Col_SettleCustomerId] as string;
                        cus.SettleCustomerCode = row[CusColumn.Col_SettleCustomerCode] as string;
                        cus.Remark = row[CusColumn.Col_Remark] as string;
                        cus.StationCusCode = row[CusColumn.Col_StationCusCode] as string;
                        cus.DispathEmpId = row[CusColumn.Col_DispathEmpId] as string;
                        cus.CustomerCompany = row[CusColumn.Col_CustomerCompany] as string;
                        cus.ModifyOrgCode = row[CusColumn.Col_ModifyOrgCode] as string;
                        cus.CreateOrgCode = row[CusColumn.Col_CreateOrgCode] as string;
                        // The DataRow indexer returns DBNull.Value rather than null for an empty
                        // column, so that case yields an empty string here.
                        cus.ModifyTime = row[CusColumn.Col_ModifyTime] == null ? null : row[CusColumn.Col_ModifyTime].ToString();
                        cus.CreateTime = row[CusColumn.Col_CreateTime] == null ? null : row[CusColumn.Col_CreateTime].ToString();
                        cus.ModifyUserCode = row[CusColumn.Col_ModifyUserCode] as string;
                        cus.ModifyUserName = row[CusColumn.Col_ModifyUserName] as string;
                        cus.CreateUserCode = row[CusColumn.Col_CreateUserCode] as string;
                        cus.CreateUserName = row[CusColumn.Col_CreateUserName] as string;
                        cus.ProvinceId = row[CusColumn.Col_ProvinceId] as string;
                        cus.CityId = row[CusColumn.Col_CityId] as string;
                        if (!string.IsNullOrEmpty(cus.CityId))
                        {
                            // One DistrictService call per row that has a city id; the returned
                            // row supplies both city and province names, and a null result leaves
                            // both unset.
                            DataRow cityrow = DistrictService.FindCityName(cus.CityId);
                            if (cityrow != null)
                            {
                                cus.CityName = cityrow[C5.Mdm.Service.Contract.Model.SaleDistrict.Col_Name] as string;
                                cus.ProvinceName = cityrow[C5.Mdm.Service.Contract.Model.SaleDistrict.Col_PName] as string;
                            }
                        }
                        cus.CountId = row[CusColumn.Col_CountId] as string;
                        if (!string.IsNullOrEmpty(cus.CountId))
                        {
                            // Resolved like the city, but through FindDistrictName, and only the
                            // name column is copied.
                            DataRow countrow = DistrictService.FindDistrictName(cus.CountId);
                            if (countrow != null)
                            {
                                cus.CountName = countrow[C5.Mdm.Service.Contract.Model.SaleDistrict.Col_Name] as string;
                            }
                        }

                        cus.Address = row[CusColumn.Col_Address] as string;
                        cus.PostalCode = row[CusColumn.Col_PostalCode] as string;
                        cus.Sex = row[CusColumn.Col_Sex] as string;
                        cus.Mobilephone = row[CusColumn.Col_Mobilephone] as string;
                        cus.Phone = row[CusColumn.Col_Phone] as string;
                        cus.Email = row[CusColumn.Col_Email] as string;
                        cus.ContactName = row[CusColumn.Col_ContactName] as string;
                        cus.Fax = row[CusColumn.Col_Fax] as string;

                        cusCallList.Add(cus);
                    }
                }

            }
            return cusCallList;
        }
    }
}
