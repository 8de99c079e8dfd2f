namespace C5.CRM.Client.BasicData.Properties
{
    /// <summary>
    /// 内嵌 SQL
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// 按网点、模块取基础数据版本
        /// </summary>
        internal const string CRM_C5MdmVersionInfo_SELECT =
            @"SELECT BASIC_DATA_TYPE AS BasicDataType, BELONG_MODULE AS BelongModule, VERSION AS Version, STATION_CODE AS StationCode
            FROM dbo.CRM_Data_Version WHERE STATION_CODE=@STATION_CODE AND BELONG_MODULE=@BELONG_MODULE";
    }
}
