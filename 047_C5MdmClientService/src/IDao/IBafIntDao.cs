using C5.Mdm.Service.Contract.BasicData.DownLoadInfo;

namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 燃油附加费基础数据操作接口
    /// </summary>
    internal interface IBafIntDao : IBaseDao<MdmIntBafInfo>
    {
    }
}
