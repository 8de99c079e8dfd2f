using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
using System.Collections;

namespace C5.ExpImage.Service.ImageInput
{
	/// <summary>
	/// Read access to express waybill state, entry, digest and value-added service data.
	/// </summary>
	public interface ICalderenExpDao
	{
        /// <summary>
        /// 判断快递单单当前状态
        /// </summary>
        /// <param name="waybillno">快递单号</param>
        /// <returns>-1代表快递单已完结,0代表快递单未揽,1代表快递单已揽未完结,-2代表其他状态,-3代表快递单不存在</returns>
        int WayBillStatus(string waybillno);
        //判断是否存在已被使用的物料
        int MaterielIsActive(Hashtable hashtable);
        //判断是否已录入信息
        int WaybillNoIsInputs(string waybillno);
        /// <summary>
        /// 取得揽件数据
        /// </summary>
        /// <param name="waybillno">快递单号</param>
        /// <returns></returns>
        ExpOpRecordTakingInfo GetTakingInfo(string waybillno);
        /// <summary>
        /// 快递单主表
        /// </summary>
        /// <returns></returns>
        ExpWaybillInputInfo GetWaybillInputInfo(string waybillNo);
        /// <summary>
        /// 快递单概要表
        /// </summary>
        /// <returns></returns>
        ExpWaybillDigestInfo GetWaybillDigestInfo(string waybillNo);
        
        /// <summary>
        /// 快递单增值信息明细表
        /// </summary>
        /// <param name="waybillInputId"></param>
        /// <returns></returns>
        IList<ExpIncrementServiceInfo> GetncrementServiceInfos(string waybillInputId);
       
    }
}
