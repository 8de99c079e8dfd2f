using System;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// 创建信息基类（基础数据实体的基类）
    /// </summary>
    public class BaseCreateInfo
    {
    }

    /// <summary>
    /// 运单录入请求的基类
    /// </summary>
    public class BaseCreateInfos
    {
    }

    /// <summary>
    /// 运单录入上传的基类
    /// </summary>
    public class BaseUploadInfos
    {
    }

    /// <summary>
    /// 前置库信息
    /// </summary>
    public class ExpOrgDbInfo
    {
    }
}

namespace C5.ServiceContract.Model
{
    /// <summary>
    /// 扫描记录的公共字段（即C5.Exp.Service.Contract.Model.ModelBase）
    /// </summary>
    public class ModelBase : C5.Exp.Service.Contract.Model.ModelBase
    {
    }
}
