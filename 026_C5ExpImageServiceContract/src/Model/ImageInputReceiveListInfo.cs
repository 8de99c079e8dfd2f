namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 代收人信息列表实体
    /// </summary>
    public class ImageInputReceiveListInfo
    {
    }
}
