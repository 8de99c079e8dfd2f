using System;

namespace C5.Exp.Service.Contract.Model
{
    /// <summary>
    /// 扫描记录模型的标记接口
    /// </summary>
    public interface IModelBase
    {
    }

    /// <summary>
    /// 带操作网点的记录
    /// </summary>
    public interface IOrgBase
    {
    }

    /// <summary>
    /// 带目的网点的记录
    /// </summary>
    public interface IDestOrgBase
    {
    }

    /// <summary>
    /// 带操作员工的记录
    /// </summary>
    public interface IEmpBase
    {
    }

    /// <summary>
    /// 标记记录中作为激活物料（扫描对象）的成员
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class ActivedMaterialAttribute : Attribute
    {
    }

    /// <summary>
    /// 分页条件的比较方式
    /// </summary>
    public enum PageCriterionType
    {
        IN,
        GT,
        LT,
        NE
    }

    /// <summary>
    /// 分页条件之间的连接方式
    /// </summary>
    public enum PageCriterionLogic
    {
        AND,
        OR
    }

    /// <summary>
    /// 日期的 Json 转换（同主数据契约的 ConvertJsonDate）
    /// </summary>
    public class ConvertJsonDate : C5.Mdm.Service.Contract.BasicData.DownLoadInfo.ConvertJsonDate
    {
    }
}
