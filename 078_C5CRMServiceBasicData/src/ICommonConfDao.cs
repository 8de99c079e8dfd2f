/*
 * Declares find, insert, update and delete for common link configuration and for common menu
 * configuration, four per kind; each takes an Info object that serves as the criterion or as the
 * row to write.
 */
using System.Collections.Generic;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.BasicData
{
    /// <summary>
    /// 通用超链接、通用环节配置数据操作接口
    /// </summary>
    public interface ICommonConfDao
    {
        IList<CommonLinkConfInfo> FindCommonLinkConf(CommonLinkConfInfo info);

        object InsertCommonLinkConf(CommonLinkConfInfo info);

        int UpdateCommonLinkConf(CommonLinkConfInfo info);

        int DeleteCommonLinkConf(CommonLinkConfInfo info);

        IList<CommonMenuConfInfo> FindCommonMenuConf(CommonMenuConfInfo info);

        object InsertCommonMenuConf(CommonMenuConfInfo info);

        int UpdateCommonMenuConf(CommonMenuConfInfo info);

        int DeleteCommonMenuConf(CommonMenuConfInfo info);
    }
}
