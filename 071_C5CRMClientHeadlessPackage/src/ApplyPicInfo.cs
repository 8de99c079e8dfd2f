using System;

namespace C5.CRM.Client.HeadlessPackage
{
    /// <summary>
    /// 申请图片信息(InitialHeadlessPackageInfo.pic 的元素)
    /// </summary>
    public class ApplyPicInfo
    {
    }
}
