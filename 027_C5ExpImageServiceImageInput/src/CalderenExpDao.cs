/*
 * Reads waybill, materiel and scanned-media records through named iBatis statements. Each method
 * turns a short statement id into a full name with WrapStatementName and runs it with one
 * parameter. It returns an int, one mapped object or a list. The only state is the DAO manager and
 * statement namespace fixed in the constructor, so the methods can be called in any order. None of
 * them checks its argument for null; whatever is passed goes straight to the statement.
 */
using System.Collections;
using System.Collections.Generic;


using C5.ExpImage.Service.Contract.Model;

using IBatisNet.DataAccess;

using NORRAREL.Framework.Data.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
   public class CalderenExpDao : BaseSqlMapDao, ICalderenExpDao
    {
       #region 构造方法
        /// <summary>
        /// The namespace string set here is the one the short statement ids below are looked up
        /// under, so it has to name the sqlMap section that defines them.
        /// </summary>
        public CalderenExpDao(IDaoManager daoManager)
        {
         this.DaoManager = daoManager;
         this.sqlMapNamespace = "C5.ExpImage.Service.ImageInput.CalderenExpConfig"; 
        }
        /// <summary>
        /// 获取运单状态信息
        /// </summary>
        /// <param name="waybillno"></param>
        /// <returns></returns>
       public int WayBillStatus(string waybillno)
       {      
           string statementName = this.WrapStatementName("GetWayBillStatus");
           // The int comes straight from the statement's result; the method does no mapping of
           // status values itself.
           return this.ExecuteQueryForObject<int>(statementName, waybillno);
       }
       public int MaterielIsActive(Hashtable hashtable)
       {
           string statementName = this.WrapStatementName("SelectActiveMateriel");
           // The Hashtable is handed to iBatis as a parameter map, so its keys must be the
           // parameter names the SelectActiveMateriel statement refers to.
           return this.ExecuteQueryForObject<int>(statementName, hashtable);
       }
        #endregion

       /// <summary>
       /// 获取运单扫描
       /// </summary>
       /// <returns></returns>
       public int WaybillNoIsInputs(string waybillno)
       {
           // The statement id is the singular WaybillNoIsInput, unlike the method name, so
           // searching the mapping for the method name will not find it.
           string statementName = this.WrapStatementName("WaybillNoIsInput");
           return this.ExecuteQueryForObject<int>(statementName,waybillno);
       }
       /// <summary>
       /// 获取扫描揽件媒体信息
       /// </summary>
       /// <param name="waybillNo"></param>
       /// <returns></returns>
       public ExpOpRecordTakingInfo GetTakingInfo(string waybillNo)
       {
           string statementName = this.WrapStatementName("GetWaybillTakingInfo");
           return this.ExecuteQueryForObject<ExpOpRecordTakingInfo>(statementName, waybillNo);
       }
       /// <summary>
       /// 获取扫描录入媒体信息
       /// </summary>
       /// <param name="waybillNo"></param>
       /// <returns></returns>
       public ExpWaybillInputInfo GetWaybillInputInfo(string waybillNo)
       {
           string statementName = this.WrapStatementName("GetWaybillInputInfo");
           return this.ExecuteQueryForObject<ExpWaybillInputInfo>(statementName, waybillNo);
       }
       /// <summary>
       /// 获取扫描摘要媒体信息
       /// </summary>
       /// <param name="waybillNo"></param>
       /// <returns></returns>
       public ExpWaybillDigestInfo GetWaybillDigestInfo(string waybillNo)
       {
           string statementName = WrapStatementName("GetWaybillDigestInfo");
           return this.ExecuteQueryForObject<ExpWaybillDigestInfo>(statementName, waybillNo);
       }
       /// <summary>
       /// 获取扫描增值服务录入媒体信息
       /// </summary>
       /// <param name="waybillInputId"></param>
       /// <returns></returns>
       public IList<ExpIncrementServiceInfo> GetncrementServiceInfos(string waybillInputId)
       {
           // Unlike the other lookups, this one is keyed by a waybill input id rather than a
           // waybill number, and it returns a list that may hold several rows.
           string statementName = WrapStatementName("GetIncrementServiceInfo");
           return this.ExecuteQueryForList<ExpIncrementServiceInfo>(statementName, waybillInputId);
       }
    }
}
