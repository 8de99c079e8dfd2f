/*
 * Maintains per-station image-input configuration rows through named iBatis statements in the
 * ImageInputStationDeployConfig namespace. The overloads taking MdmMySqlOrgInfo copy an
 * organisation's id, code, name, status and type into a new ImageInputStationDeployInfo before
 * running Insert or Update. The overloads taking ImageInputStationDeployInfo pass their object
 * straight through. The organisation insert calls GetCountById first, so it depends on that count
 * statement to avoid duplicate rows. The two config flags are changed through their own update
 * methods.
 */
using System.Collections.Generic;
using System;


using C5.ExpImage.Service.Contract.Model;

using IBatisNet.DataAccess;

using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    public class ImageInputStationDeployDao : BaseSqlMapDao, IImageInputStationDeployDao
    {
        #region 构造方法
        public ImageInputStationDeployDao(IDaoManager daoManager)
        {
            this.DaoManager = daoManager;
            this.sqlMapNamespace = "C5.ExpImage.Service.ImageInput.ImageInputStationDeployConfig";
        }
        #endregion
        /// <summary>
        /// 根据站点code插入数据
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(MdmMySqlOrgInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            // Both config flags start at 0 for a station created from organisation data.
            ImageInputStationDeployInfo tem = new ImageInputStationDeployInfo()
            {
                Id = obj.Id,
                StationCode = obj.Code,
                StationName = obj.Name,
                Status = obj.Status,
                StationType = obj.Type,
                StationConfig = 0,
                HeadConfig = 0
            };
            // The insert runs only when no row has this id yet. For example, a count of 1 skips it
            // and leaves the existing row, including its config flags, untouched, so repeating the
            // call for the same organisation changes nothing.
            if (GetCountById(obj.Id) < 1)
            {
                string statementName = this.WrapStatementName("Insert");
                this.ExecuteInsert(statementName, tem);
            }
        }
        /// <summary>
        /// 修改更新数据
        /// </summary>
        /// <param name="obj"></param>
        public void Update(MdmMySqlOrgInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            // Only the organisation fields are copied; StationConfig and HeadConfig are left unset
            // on the object sent to the Update statement.
            ImageInputStationDeployInfo tem = new ImageInputStationDeployInfo()
            {
                Id = obj.Id,
                StationCode = obj.Code,
                StationName = obj.Name,
                Status = obj.Status,
                StationType = obj.Type
            };
            string statementName = this.WrapStatementName("Update");
            this.ExecuteUpdate(statementName, tem);
        }
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj"></param>
        public void Insert(ImageInputStationDeployInfo obj)
        {
            // Unlike the organisation overload, this insert has no existence check, so the caller
            // must not pass an id that is already present.
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = this.WrapStatementName("Insert");
            this.ExecuteInsert(statementName, obj);
        }   
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="obj"></param>
        public void Update(ImageInputStationDeployInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = this.WrapStatementName("Update");
            this.ExecuteUpdate(statementName, obj);
        }   
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="obj"></param>
        public void Delete(ImageInputStationDeployInfo obj)
        {
            if (obj == null) throw new ArgumentNullException("obj");
            string statementName = this.WrapStatementName("Delete");
            this.ExecuteDelete(statementName, obj);
        }
        /// <summary>
        /// 根据站点编号查询
        /// </summary>
        /// <param name="stationcode"></param>
        /// <returns></returns>
        public ImageInputStationDeployInfo FindCountByStationCode(string stationcode)
        {
            if (stationcode == null) throw new ArgumentNullException("stationcode");
            string statementName = this.WrapStatementName("FindCountByStationCode");
            // Despite the name, it returns the matching row as an ImageInputStationDeployInfo, not
            // a count.
            return this.ExecuteQueryForObject<ImageInputStationDeployInfo>(statementName, stationcode);
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="criterion"></param>
        /// <returns></returns>
        /// <summary>
        /// 站点设置列表（导出）
        /// </summary>
        public IList<ImageInputStationDeployInfo> FindStationConfigList(ImageInputStationDeployCriterion criterion)
        {
            // The two export queries pass the criterion without a null check and return an unpaged
            // list.
            return this.ExecuteQueryForList<ImageInputStationDeployInfo>(this.WrapStatementName("FindStationConfigList"), criterion);
        }
        /// <summary>
        /// 下级所有网点的站点设置（导出）
        /// </summary>
        public IList<ImageInputStationDeployInfo> FindAllDistrictInfoById(ImageInputStationDeployCriterion criterion)
        {
            return this.ExecuteQueryForList<ImageInputStationDeployInfo>(this.WrapStatementName("FindAllDistrictInfoById"), criterion);
        }
        public PageData<ImageInputStationDeployInfo> FingPageData(PageCriterion<ImageInputStationDeployCriterion> criterion)
        {
            // The page query is spelled FingPageData in both the method and the statement id; a
            // null criterion is rejected before the query runs.
            if (criterion == null) throw new ArgumentNullException("criterion");
            string statementName = this.WrapStatementName("FingPageData");
            return this.ExecuteQueryForPageList<ImageInputStationDeployInfo, ImageInputStationDeployCriterion>(statementName, criterion);
        }
        /// <summary>
        /// 集中扫描修改
        /// </summary>
        /// <param name="configInfo"></param>
        public void UpdateStationConfigInfo(ImageInputStationDeployInfo configInfo)
        {
            if (configInfo == null) throw new ArgumentNullException("configInfo");
            // Runs its own statement, separate from Update, with a whole
            // ImageInputStationDeployInfo; UpdateHeadConfigInfo follows the same pattern for the
            // head-input flag.
            string statementName = this.WrapStatementName("UpdateStationConfigInfo");
            this.ExecuteUpdate(statementName, configInfo);
        }
        /// <summary>
        /// 快递头录入修改
        /// </summary>
        /// <param name="configInfo"></param>
        public void UpdateHeadConfigInfo(ImageInputStationDeployInfo configInfo)
        {
            if (configInfo == null) throw new ArgumentNullException("configInfo");
            string statementName = this.WrapStatementName("UpdateHeadConfigInfo");
            this.ExecuteUpdate(statementName, configInfo);
        }
        /// <summary>
        /// 根据id查询数量
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int GetCountById(string id)
        {
            if (id == null) throw new ArgumentNullException("id");
            string statementName = this.WrapStatementName("GetCountById");
            // The organisation Insert above uses this as its existence check; any result below 1
            // lets that insert go ahead.
            return this.ExecuteQueryForObject<int>(statementName, id);
        }
    }
}
