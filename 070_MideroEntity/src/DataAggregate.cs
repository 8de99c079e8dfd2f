/*
 * Groups seven integer counters for one organisation, and derives a combined code-name label and a
 * total across all seven counters.
 */
namespace Midero.Entity
{
    public class DataAggregate
    {
        public string orgCode { get; set; }
        public string orgName { get; set; }

        /// <summary>
        /// 发车网点名称格式：编码-名称
        /// </summary>
        public string orgCodeName
        {get {
                // A null code or name joins as empty text, so orgCode "A1" with a null orgName
                // gives "A1-".
                return orgCode + "-" + orgName;
            }
        }
        public int yjwjNum { get; set; }
        public int ypwpNum { get; set; }
        public int yqwqNum { get; set; }
        public int notDownCount { get; set; }
        public int notReceivedCount { get; set; }
        public int overTimeInventoryCount { get; set; }
        public int transportDelayNum { get; set; }
        public int total
        {
            // Adds every counter field, so counts of 1, 2, 0, 0, 3, 0 and 4 give a total of 10.
            get { return ypwpNum + yqwqNum + notDownCount + notReceivedCount + transportDelayNum + overTimeInventoryCount + yjwjNum; }
        }
    }
}
