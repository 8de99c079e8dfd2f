/*
 * Holds a bag record's waybill, container, timing and repeat-flag data, and expTypeName turns the
 * numeric expType into a display label.
 */
using System;

namespace Midero.Entity
{
    public class BagInfo
    {
        public DateTime createTime { get; set; }

        public DateTime modifyTime { get; set; }

        public string waybillNo { get; set; }

        public string auxOpCode { get; set; }

        public string containerNo { get; set; }

        public DateTime containerTime { get; set; }

        public bool isRepeat { get; set; }

        public int expType { get; set; }

        public string expTypeName
        {
            get
            {
                // Only 20 (inbound) and 10 (outbound) have labels; any other code, such as the
                // default 0, yields an empty string.
                if (expType == 20)
                {
                    return "进港";
                }
                else if (expType == 10)
                {
                    return "出港";
                }
                return "";
            }
        }
    }
}
