/*
 * Contract with two FindAll overloads: all rows, cached by default, or rows for an integer type
 * code.
 */
using System.Data;

namespace C5.CRM.Client.Service
{
    public interface IBigProblemDao
    {
        DataTable FindAll(bool isCache = true);

        /// <summary>
        /// 通过问题类型查询大问题分类
        /// </summary>
        /// <param name="typeCode">大问题类型</param>
        DataTable FindAll(int typeCode);
    }
}
