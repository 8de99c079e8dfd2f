/*
 * Holds one collection-info record: station code lists, station and organization fields, and two
 * integer flags that are exposed again as yes/no display text. The oneStop and collect strings
 * have no setters and are rebuilt from onestopState and collectState on every read, so they change
 * only when those integers change.
 */
using System.Collections.Generic;






namespace Midero.Entity

{
    /// <summary>

    /// 揽货信息

    /// </summary>

    public class LhChargInfo

    {

        public List<string> stationCodes { get; set; }



        public List<string> lstCode { get; set; }



        /// <summary>

        /// 网点

        /// </summary>

        public string stationCode { get; set; }



        public string stationName { get; set; }



        /// <summary>

        /// 机构类型 1扫描，2不扫描，3未分配

        /// </summary>

        public string orgType { get; set; }



        /// <summary>

        /// 机构编码 

        /// </summary>

        public string orgOrName { get; set; }



        /// <summary>

        /// 是否一票多件 0否1是

        /// </summary>

        public string oneStop

        {

            get

            {

                // Only 0 maps to "否"; any other value counts as yes, so onestopState of 1, 2 or -1
                // all read back as "是".
                if (this.onestopState == 0)

                {

                    return "否";

                }

                else

                {

                    return "是";

                }

            }

        }



        /// <summary>

        /// 是否大票直达快件   0否1是

        /// </summary>

        public string collect

        {

            get

            {

                // Same rule as oneStop: 0 gives "否", and every nonzero collectState gives "是".
                if (this.collectState == 0)

                {

                    return "否";

                }

                else

                {

                    return "是";

                }

            }

        }



        /// <summary>

        /// 是否一票多件状态

        /// </summary>

        public int onestopState { get; set; }



        /// <summary>

        /// 是否大票直达快件状态

        /// </summary>

        public int collectState { get; set; }



        /// <summary>

        /// 1删除 0 补录

        /// </summary>

        public int deleteFlag { get; set; }



        public string extend1 { get; set; }



        public string extend2 { get; set; }

    }

}
