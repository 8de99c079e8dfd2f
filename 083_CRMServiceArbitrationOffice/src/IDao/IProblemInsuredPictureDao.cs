using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using CRM.Service.ArbitrationOffice.Contract;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// Contract for evidence pictures attached to insurance applications. UpdateByInsuredApplyId
    /// reassigns the owning application id of files, so the passed object must carry both the
    /// current and the target application ids as the mapping expects.
    /// </summary>
    public interface IProblemInsuredPictureDao
    {
        /// <summary>
        /// 条件分页查询方法
        /// </summary>
        /// <param name="criterion">查询条件</param>
        /// <returns></returns>
        PageData<InsuredPictureInfo> FindPage(PageCriterion<InsuredPictureCriterion> criterion);

        /// <summary>
        /// 根据Id查询方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        InsuredPictureInfo GetById(InsuredPictureInfo obj);

        /// <summary>
        /// 根据条件查询方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        IList<InsuredPictureInfo> Find(InsuredPictureCriterion obj);

        /// <summary>
        /// 增加方法
        /// </summary>
        /// <param name="obj"></param>
        void Insert(InsuredPictureInfo obj);

        /// <summary>
        /// 修改方法
        /// </summary>
        /// <param name="obj"></param>
        void Update(InsuredPictureInfo obj);

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="obj"></param>
        void Delete(InsuredPictureInfo obj);

        /// <summary>
        /// 根据投保申请单Id修改文件所属的投保申请单Id方法
        /// </summary>
        /// <param name="obj"></param>
        void UpdateByInsuredApplyId(InsuredPictureInfo obj);

        /// <summary>
        /// 客服部添加图片
        /// </summary>
        /// <param name="obj"></param>
        void UpdateComplete(InsuredPictureInfo obj);
    }
}
