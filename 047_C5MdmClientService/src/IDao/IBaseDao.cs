namespace C5.Mdm.Client.Service.IDao
{
    /// <summary>
    /// 基础数据库操作接口
    /// </summary>
    /// <typeparam name="T">对象</typeparam>
    internal interface IBaseDao<in T>
    {
        /// <summary>
        /// 根据主键查询数据库中的对象
        /// </summary>
        /// <param name="t">主键对象</param>
        /// <returns>查询结果数量</returns>
        int FindById(T t);
    }
}
