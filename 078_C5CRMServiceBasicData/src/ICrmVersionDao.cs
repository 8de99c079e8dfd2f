using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.BasicData
{
    /// <summary>
    /// Contract for reading the version number of each reference dictionary the back office uses.
    /// Every method takes a C5MdmVersionInfo describing the request and returns a single int
    /// version. Domestic lookups come first, then the international variants in their own region;
    /// the international set carries a middle problem tier that the domestic set has no counterpart
    /// for. Several members drop the "Version" suffix, such as FindAoDict, FindDistrictRelation and
    /// FindAutomaticBase, yet they return a version the same way. A caller can compare the returned
    /// number with one it already holds to decide whether its copy of that dictionary needs
    /// reloading.
    /// </summary>
    public interface ICrmVersionDao
    {
        /// <summary>
        /// 查询大件问题分类字典资料版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindBigProblemVersion(C5MdmVersionInfo obj);

        /// <summary>
        /// 查询小件问题分类字典资料版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindSmallProblemVersion(C5MdmVersionInfo obj);

        /// <summary>
        /// 查询投诉来源版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindComplaintSourceVersion(C5MdmVersionInfo obj);

        /// <summary>
        /// 查询公告天眼平台版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindLoginNoticeConfigVersion(C5MdmVersionInfo obj);

        /// <summary>
        /// 查询公告类别版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindNoticeTypeVersion(C5MdmVersionInfo obj);

        /// <summary>
        /// 查询常用语版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindOftenLanguageVersion(C5MdmVersionInfo obj);

        /// <summary>
        /// 提查询运单录入超时运单类型版本
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindWaybillInputTimeOutVersion(C5MdmVersionInfo obj);

        /// <summary>
        /// 查询行政区AO版本
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindAoDict(C5MdmVersionInfo obj);

        /// <summary>
        /// 查询行政区关系版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindDistrictRelation(C5MdmVersionInfo obj);

        /// <summary>
        /// 查询派件路由工单版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindAutomaticBase(C5MdmVersionInfo obj);

        #region 国际件使用的版本查询

        /// <summary>
        /// 查询国际大件问题分类字典资料版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindInternationalBigProblemVersion(C5MdmVersionInfo obj);

        /// <summary>
        /// 查询国际中件问题分类字典资料版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
		int FindInternationalMidProblemVersion(C5MdmVersionInfo obj);

        /// <summary>
        ///  查询国际小件问题分类字典资料版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
	    int FindInternationalSmallProblemVersion(C5MdmVersionInfo obj);

        /// <summary>
        ///  查询国际常用版本信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int FindInternationalOftenLanguageVersion(C5MdmVersionInfo obj);
        #endregion

    }
}
