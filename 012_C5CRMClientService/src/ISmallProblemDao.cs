/*
 * Contract with two FindAll overloads: all rows, cached by default, or rows for an integer id.
 */
using System.Data;

namespace C5.CRM.Client.Service
{
    public interface ISmallProblemDao
    {
        DataTable FindAll(bool isCache = true);

        /// <summary>
        /// 通过大类Id获取小类问题
        /// </summary>
        DataTable FindAll(int bigId);
    }
}
