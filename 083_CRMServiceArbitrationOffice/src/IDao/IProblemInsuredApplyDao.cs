using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// Contract for insurance application records. Single-record lookups take a whole
    /// InsuredApplyInfo rather than a key, so callers fill in the id field on the object they pass.
    /// Paged queries return PageData, while export and list methods take the bare criterion and
    /// return every matching row.
    /// </summary>
    public interface IProblemInsuredApplyDao
    {
        /// <summary>
        /// 条件分页查询方法
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        PageData<InsuredApplyInfo> FindPage(PageCriterion<InsuredApplyCriterion> criterion);

        /// <summary>
        /// 根据Id查询方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        InsuredApplyInfo GetById(InsuredApplyInfo obj);

        /// <summary>
        /// 根据条件查询方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<InsuredApplyInfo> Find(InsuredApplyCriterion obj);

        /// <summary>
        /// 增加方法
        /// </summary>
        /// <param name="obj"></param>
        void Insert(InsuredApplyInfo obj);

        /// <summary>
        /// 修改方法
        /// </summary>
        /// <param name="obj"></param>
        void Update(InsuredApplyInfo obj);

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="obj"></param>
        void Delete(InsuredApplyInfo obj);

        /// <summary>
        /// 根据运单号获取投保申请单、补录信息列表
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        IList<InsuredApplyInfo> GetByWaybillNoNotRevoke(string waybillNo);

        /// <summary>
        /// 根据运单号获取多条投保申请单、补录信息列表
        /// </summary>
        /// <param name="waybillNo"></param>
        /// <returns></returns>
        IList<InsuredApplyInfo> GetByIdList(string waybillNo);
        /// <summary>
        /// 单号管理分页查询
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<InsuredApplyInfo> SingleFindPage(InsuredApplyCriterion obj);

        /// <summary>
        /// 客服部客服处理
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        PageData<InsuredApplyInfo> GetInsuredPayBillData(PageCriterion<InsuredApplyCriterion> obj, int t);

        /// <summary>
        /// 导出客服部客服处理
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<InsuredApplyInfo> ExportInsuredPayBillFindPage(InsuredApplyCriterion obj);

        /// <summary>
        /// 客服部客服查询赔款结论
        /// </summary>
        /// <param name="obj"></param>
        void UpdateComplete(InsuredApplyInfo obj);

        /// <summary>
        /// 延期审批查询
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<InsuredApplyInfo> FindInsuredExtendedAudit(InsuredApplyCriterion criterion);

        /// <summary>
        /// 赔款审核延期审批时间
        /// </summary>
        /// <param name="obj"></param>
        void InsuredExamineUpdate(InsuredApplyInfo obj);
    }
}
