namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 国际快件上传信息基类
    /// </summary>
    public class BaseUploadInfo
    {
    }

    /// <summary>
    /// 国际快件-城市管理
    /// </summary>
    public class IexpCityManagementInfo : BaseUploadInfo
    {
    }

    /// <summary>
    /// 国际快件-公司管理
    /// </summary>
    public class IexpCompanyManagementInfo : BaseUploadInfo
    {
    }

    /// <summary>
    /// 国际快件-快件信息
    /// </summary>
    public class IexpExportInformationInfo : BaseUploadInfo
    {
    }

    /// <summary>
    /// 国际快件-航班管理
    /// </summary>
    public class IexpFlightManagementInfo : BaseUploadInfo
    {
    }
}
