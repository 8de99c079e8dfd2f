/*
 * Serves basic CRM configuration through thin pass-through methods. Each method forwards its
 * argument to one of five data-access objects and returns the result, in some cases converted to a
 * string or to JSON. The constructor builds all five DAOs, and no other state is kept between
 * calls, so any public method can be called right after construction. The version lookup takes a
 * list of C5MdmVersionInfo, resolves each item's BasicDataType to one CrmVersionDao query and
 * writes the number back into that item. The station-configuration methods that return strings
 * serialize the DAO results with Newtonsoft.Json, and the paged lookup also takes its criterion as
 * JSON.
 */
using System.Collections.Generic;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Data.DataAccess;
using NORRAREL.Framework.Data.Model;
using Newtonsoft.Json;

namespace C5.CRM.Service.BasicData
{
    /// <summary>
    /// 基础数据服务
    /// </summary>
    public class BasicDataService:IBasicDataService
    {
        protected ICrmVersionDao CrmVersionDao { get; set; }

        protected ISystemParamsDao systemParamsDao { get; set; }
        /// <summary>
        /// 站点基础配置
        /// </summary>
        protected IStationBaseConfigDao StationBaseConfigDao { get; set; }
        /// <summary>
        /// 站点异常件配置
        /// </summary>
        protected IStationExceptionConfigDao StationExceptionConfigDao { get; set; }
        /// <summary>
        /// 通用超链接、通用环节配置
        /// </summary>
        protected ICommonConfDao CommonConfDao { get; set; }
        /// <summary>
        /// Each DAO comes from DaoObjectFactory.Instance by pairing its interface with the concrete
        /// class, for example ICrmVersionDao with CrmVersionDao. A property that is not assigned
        /// here stays null, and every method using it would then throw a NullReferenceException.
        /// </summary>
        public BasicDataService()
        {
            CrmVersionDao = DaoObjectFactory.Instance.CreateDao<ICrmVersionDao, CrmVersionDao>();
            systemParamsDao = DaoObjectFactory.Instance.CreateDao<ISystemParamsDao, SystemParamsDao>();
            StationBaseConfigDao = DaoObjectFactory.Instance.CreateDao<IStationBaseConfigDao, StationBaseConfigDao>();
            StationExceptionConfigDao = DaoObjectFactory.Instance.CreateDao<IStationExceptionConfigDao, StationExceptionConfigDao>();
            CommonConfDao = DaoObjectFactory.Instance.CreateDao<ICommonConfDao, CommonConfDao>();
        }

        #region 通用超链接
        public IList<CommonLinkConfInfo> FindCommonLinkConf(CommonLinkConfInfo info)
        {
            // The info object goes to the DAO unchanged, and the DAO's list is returned as is.
            return CommonConfDao.FindCommonLinkConf(info);
        }

        public void DeleteCommonLinkConf(CommonLinkConfInfo info)
        {
            CommonConfDao.DeleteCommonLinkConf(info);
        }

        /// <summary>
        /// 返回新增记录的主键
        /// </summary>
        public string AddCommonLinkConf(CommonLinkConfInfo info)
        {
            // Convert.ToString turns the DAO's insert result into text, so callers receive the new
            // key as a string.
            return System.Convert.ToString(CommonConfDao.InsertCommonLinkConf(info));
        }

        /// <summary>
        /// 返回修改的行数
        /// </summary>
        public string UpdateCommonLinkConf(CommonLinkConfInfo info)
        {
            // The DAO's count is returned as text with ToString, so 1 reaches the caller as "1".
            return CommonConfDao.UpdateCommonLinkConf(info).ToString();
        }
        #endregion

        #region 通用环节
        public void DeleteCommonMenuConf(CommonMenuConfInfo info)
        {
            CommonConfDao.DeleteCommonMenuConf(info);
        }

        /// <summary>
        /// 返回修改的行数
        /// </summary>
        public string UpdateCommonMenuConf(CommonMenuConfInfo info)
        {
            // Uses the same conversion as UpdateCommonLinkConf, so a DAO result of 2 comes back as
            // "2".
            return CommonConfDao.UpdateCommonMenuConf(info).ToString();
        }

        public IList<CommonMenuConfInfo> FindCommonMenuConf(CommonMenuConfInfo info)
        {
            return CommonConfDao.FindCommonMenuConf(info);
        }

        /// <summary>
        /// 返回新增记录的主键
        /// </summary>
        public string AddCommonMenuConf(CommonMenuConfInfo info)
        {
            // Mirrors AddCommonLinkConf: the key returned by InsertCommonMenuConf goes through
            // Convert.ToString.
            return System.Convert.ToString(CommonConfDao.InsertCommonMenuConf(info));
        }
        #endregion

        #region CRM版本

        /// <summary>
        /// 根据不同的基础数据类型返回对应的版本信息
        /// </summary>
        public List<C5MdmVersionInfo> GetCrmVersionInfo(List<C5MdmVersionInfo> list)
        {
            // The new list holds the same C5MdmVersionInfo instances as the input, so the caller's
            // objects also gain their Count values. An empty input gives an empty result, and a
            // null input throws a NullReferenceException at the foreach.
            var vlist=new List<C5MdmVersionInfo>();
            foreach (C5MdmVersionInfo obj in list)
            {
                // Each item costs at most one database query. A null item throws when GetVersion
                // reads its BasicDataType.
                var count = GetVersion(obj);
                obj.Count= count;
                vlist.Add(obj);
            }
            return vlist;
        }
        /// <summary>
        /// 根据不同的基础数据类型返回对应的版本信息
        /// </summary>
        private int GetVersion(C5MdmVersionInfo versionInfo)
        {
            // GetEnum<CrmBasicDataType>() converts BasicDataType, and the matching CrmVersionDao
            // method receives the whole item as its statement parameter.
            switch (versionInfo.BasicDataType.GetEnum<CrmBasicDataType>())
            {
                //大问题件类型版本
                case CrmBasicDataType.BigProblemVersion:
                    return CrmVersionDao.FindBigProblemVersion(versionInfo);
                //小问题件类型版本
                case CrmBasicDataType.SmallProblemVersion:
                    return CrmVersionDao.FindSmallProblemVersion(versionInfo);
                //投诉来源类型版本
                case CrmBasicDataType.ComplaintSourceVersion:
                    return CrmVersionDao.FindComplaintSourceVersion(versionInfo);
                //登陆公告周期配置版本
                case CrmBasicDataType.LoginNoticeConfigVersion:
                    return CrmVersionDao.FindLoginNoticeConfigVersion(versionInfo);
                //通知类型版本
                case CrmBasicDataType.NoticeTypeVersion:
                    return CrmVersionDao.FindNoticeTypeVersion(versionInfo);
                //常用语库版本
                case CrmBasicDataType.OftenLanguageVersion:
                    return CrmVersionDao.FindOftenLanguageVersion(versionInfo);
                //运单录入超时预警配置版本
                case CrmBasicDataType.WaybillInputTimeOutVersion:
                    return CrmVersionDao.FindWaybillInputTimeOutVersion(versionInfo);
                //地区字典版本
                case CrmBasicDataType.AoDictVersion:
                    return CrmVersionDao.FindAoDict(versionInfo);
                //大小网点关系版本
                case CrmBasicDataType.DistrictRelationVersion:
                    return CrmVersionDao.FindDistrictRelation(versionInfo);
                //国际增值，自动增值批次类型
                case CrmBasicDataType.AutomaticBaseVersion:
                    return CrmVersionDao.FindAutomaticBase(versionInfo);
                //国际增值，国际大类
                case CrmBasicDataType.InternationalBigProblemVersion:
                    return CrmVersionDao.FindInternationalBigProblemVersion(versionInfo);
                //国际增值，国际中类
                case CrmBasicDataType.InternationalMidProblemVersion:
                    return CrmVersionDao.FindInternationalMidProblemVersion(versionInfo);
                //国际增值，国际小类
                case CrmBasicDataType.InternationalSmallProblemVersion:
                    return CrmVersionDao.FindInternationalSmallProblemVersion(versionInfo);
                //国际常用语库版本
                case CrmBasicDataType.InternationalOftenLanguageVersion:
                    return CrmVersionDao.FindInternationalOftenLanguageVersion(versionInfo);
                // A type with no case here yields 0 without any query. A new CrmBasicDataType
                // member therefore reports Count 0 until a case and a DAO method exist for it.
                default:
                    return 0;
            }
        }
        #endregion

        #region 系统参数配置维护界面
        /// <summary>
        /// 3.1.0系统参数维护增加方法
        /// </summary>
        public void InsertSystemParams(SystemParamsCriterion obj)
        {
            // Neither this service nor SystemParamsDao checks for null, so the object goes
            // straight to the insert statement.
            systemParamsDao.InsertSystemParam(obj);
        }
        /// <summary>
        /// 3.1.0系统参数维护删除方法
        /// </summary>
        public void DeleteSystemParams(string id)
        {
            systemParamsDao.DeleteSystemParam(id);
        }
        /// <summary>
        /// 3.1.0系统参数维护修改方法
        /// </summary>
        public int UpdateSystemParams(SystemParamsCriterion obj)
        {
            // UpdateSystemParams and UpdateValueParams run different update statements on the same
            // SystemParamsCriterion type, and both return the DAO's int unchanged.
            return systemParamsDao.UpdateSystemParam(obj);
        }
        /// <summary>
        /// 3.1.0编辑系统参数value
        /// </summary>
        public int UpdateValueParams(SystemParamsCriterion obj)
        {
            return systemParamsDao.UpdateValueParam(obj);
        }
        /// <summary>
        /// 3.1.0系统参数维护查询ID方法
        /// </summary>
        public int SelectSystemParamsId(SystemParamsCriterion obj)
        {
            return systemParamsDao.SelectSystemParamId(obj);
        }
        /// <summary>
        /// 3.1.0系统参数维护查询列表数据方法
        /// </summary>
        public IList<SystemParamsInfo> SelectSystemParams(SystemParamsCriterion obj)
        {
            return systemParamsDao.SelectSystemParam(obj);
        }
        #endregion

        #region 系统参数配置维护界面:站点基础数据的配置

        /// <summary>
        /// 获取站点基础配置
        /// </summary>
        /// <param name="parameter">参数</param>
        public string FindStationSystemConfig(string parameter) {
            // The string must be JSON for a PageCriterion<StationBaseConfigCriterion>. A null
            // string makes JsonConvert throw, and the JSON literal null gives a null criterion,
            // which StationBaseConfigDao rejects with ArgumentNullException.
            PageCriterion<StationBaseConfigCriterion> obj = JsonConvert.DeserializeObject<PageCriterion<StationBaseConfigCriterion>>(parameter);
            // The PageData result is serialized back to JSON, so this method takes and returns
            // text only.
            return JsonConvert.SerializeObject(StationBaseConfigDao.FindStationSystemConfig(obj));
        }

        /// <summary>
        /// 3.1.0系统参数维护查询ID方法
        /// </summary>
        public int FindStationSystemParams(StationBaseConfigCriterion obj)
        {
            // Returns the int from the FindStationSystemParams statement; a null criterion is not
            // checked anywhere on this path.
            return StationBaseConfigDao.FindStationSystemParams(obj);
        }

        /// <summary>
        /// 3.1.0系统参数维护增加方法
        /// </summary>
        public void InsertStationSystemParams(StationBaseConfigInfo obj)
        {
            // The DAO rejects a null obj with ArgumentNullException before any statement runs.
            StationBaseConfigDao.InsertStationSystemParams(obj);
        }
        /// <summary>
        /// 3.1.0系统参数维护修改方法
        /// </summary>
        public int UpdateStationSystemParams(StationBaseConfigInfo obj)
        {
            // Calls the DAO's Update, which also rejects null, and returns its int result.
            return StationBaseConfigDao.Update(obj);
        }
        /// <summary>
        /// 3.1.0系统参数维护删除方法
        /// </summary>
        public void DeleteStationSystemParams(StationBaseConfigCriterion obj)
        {
            StationBaseConfigDao.Delete(obj);
        }
        
        /// <summary>
        /// 获取站点基础配置
        /// </summary>
        public string Find(StationBaseConfigCriterion obj)
        {
            // Unlike FindStationSystemConfig, this lookup is unpaged and takes a typed criterion,
            // but its list is still returned as a JSON string.
            return JsonConvert.SerializeObject(StationBaseConfigDao.Find(obj));
        }
        #endregion

        #region 系统参数配置维护界面:站点异常件配置
        /// <summary>
        /// 站点异常件配置显示列表
        /// </summary>
        public string FindStationExceptionConfigInfo(StationExceptionConfigCriterion obj)
        {
            // StationExceptionConfigDao rejects a null criterion before anything is serialized.
            return JsonConvert.SerializeObject(StationExceptionConfigDao.FindStationExceptionConfig(obj));
        }
        #endregion

        #region 获取百度API
        /// <summary>
        /// 获取百度API
        /// </summary>
        public string FindBaiduUrl() {
            // No DAO is involved; the value comes straight from CrmWeb.CrmBaiDuAddress.
            return CrmWeb.CrmBaiDuAddress;
        }
        #endregion
    }
}
