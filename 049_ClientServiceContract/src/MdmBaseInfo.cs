namespace Client.Service.Contract
{
    /// <summary>
    /// 通用基础数据类（同主数据契约 C5.Mdm.Service.Contract.MdmBaseInfo）
    /// </summary>
    public class MdmBaseInfo : C5.Mdm.Service.Contract.MdmBaseInfo
    {
    }

    /// <summary>
    /// 机构附加信息实体（同主数据契约 C5.Mdm.Service.Contract.OrgAddInfo）
    /// </summary>
    public class OrgAddInfo : C5.Mdm.Service.Contract.OrgAddInfo
    {
    }

    /// <summary>
    /// 基础数据类型的同步（同主数据契约 C5.Mdm.Service.Contract.MdmVersionInfo）
    /// </summary>
    public class MdmVersionInfo : C5.Mdm.Service.Contract.MdmVersionInfo
    {
    }
}
