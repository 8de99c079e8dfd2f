using System.Collections.Generic;
using C5.ET.Service.ElectronicTicket.Contract.Model;
using C5.ET.Service.ElectronicTicket.Contract.Criterion;
using NORRAREL.Framework.Data.Model;

namespace C5.ET.Service.ElectronicTicket.Dao
{
    /// <summary>
    /// 类说明：抢单类服务接口
    /// </summary>
    public interface ICrmBigCrabInputDao
    {
        #region ICrmBigCrabInputService 成员
        /// <summary>
        /// 新增加
        /// </summary>
        /// <param name="obj"></param>
        void Insert(CrmBigCrabInputInfo obj);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="criterion"></param>
        void Delete(string criterion);

        /// <summary>
        /// 根据条件获取对象 
        /// </summary>
        IList<CrmBigCrabInputInfo> Find(CrmBigCrabInputCriterion criterion);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj"></param>
        void Update(CrmBigCrabInputInfo obj);

        /// <summary>
        /// 导出查询分页信息查询
        /// </summary>
        PageData<CrmBigCrabInputInfo> FindPage(PageCriterion<CrmBigCrabInputCriterion> obj);
        #endregion
    }
}
