/*
 * Sort orders for urge-station lists, stored as ints in steps of ten from 10 to 40, then 41 to 44.
 */
using NORRAREL.Framework.Utility;

namespace C5.CRM.Common
{
    /// <summary>
    /// 催件网点排序规则
    /// </summary>
    public enum UrgeStationSortRule
    {
        /// <summary>
        /// 催件时间-降序
        /// </summary>
        [EnumDescription("催件时间-降序")]
        complaint_time_sort_desc =10,
        /// <summary>
        /// 催件时间-升序
        /// </summary>
        [EnumDescription("催件时间-升序")]
        complaint_time_sort_asc =20,
        /// <summary>
        /// 催件次数-降序
        /// </summary>
        [EnumDescription("催件次数-降序")]
        complaint_count_sort_desc =30,
        /// <summary>
        /// 催件次数-升序
        /// </summary>
        [EnumDescription("催件次数-升序")]
        complaint_count_sort_asc =40,
        /// <summary>
        /// Values 41 to 44 have no EnumDescription attribute, and every one of these names ends in
        /// _sort_asc, unlike the asc/desc pairs from 10 to 40.
        /// </summary>
        ExceedTimeEarlier_sort_asc = 41,
        ExceedTimeLate_sort_asc = 42,
        RegisterTimeEarlier_sort_asc = 43,
        RegisterTimeLate_sort_asc = 44
    }
}
