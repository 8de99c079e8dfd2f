/*
 * Holds fixed response texts for success, parameter error and unknown error as compile-time
 * constants.
 */
namespace CRM.Service.ArbitrationOffice
{
    /// <summary>
    /// 服务返回的提示信息
    /// </summary>
    internal static class SharedResource
    {
        public const string SuccessMessage = "成功";

        public const string ParameterErrorMessage = "参数错误";

        public const string UnknownErrorMessage = "未知错误";
    }
}
