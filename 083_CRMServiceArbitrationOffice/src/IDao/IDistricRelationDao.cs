/*
 * Contract for contracted-district configuration. It offers a paged query, insert, update, delete
 * and a JudgeRepeat list lookup, plus FindLastData, which takes no arguments and returns a single
 * record.
 */
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Data.Model;

namespace CRM.Service.ArbitrationOffice.IDao
{
    /// <summary>
    /// 承包区配置表
    /// </summary>
    public interface IDistricRelationDao
    {
        PageData<DistrictRelationInfo> FindPage(PageCriterion<DistrictRelationCriterion> criterion);
        void Insert(DistrictRelationInfo obj);
        void Update(DistrictRelationInfo obj);
        void Delete(DistrictRelationInfo obj);
        System.Collections.Generic.IList<DistrictRelationInfo> JudgeRepeat(DistrictRelationInfo obj);
        DistrictRelationInfo FindLastData();
    }
}
