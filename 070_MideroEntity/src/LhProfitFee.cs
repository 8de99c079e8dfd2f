/*
 * Holds one profit fee record as a request model derived from BaseRequestModel: its identifiers,
 * amount, an integer fee type flag, audit and create/modify metadata, and three free extension
 * fields. Plain settable properties store values with no checks. Read-only properties derive
 * display text from the stored values on each read and keep no state of their own. Callers
 * therefore set billCreateTime, auditFlag and feeType first, and read the text labels afterwards.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    /// <summary>
    /// ÀûÈóÉ¨
    /// </summary>
    public class LhProfitFee : BaseRequestModel
    {
        /// <summary>
        /// The key is a long here, while LhProfitFeeType.id is a string, so the two ids are not
        /// interchangeable.
        /// </summary>
        public long id { set; get; }

        /// <summary>
        /// µ¥¾Ý½¨µ¥¶þ¼¶»ú¹¹±àÂë
        /// </summary>
        public string createOrgCode { set; get; }

        public string code { set; get; }

        public string codeType { set; get; }

        public string feeName { set; get; }

        public int feeType { set; get; }

        public decimal amount { set; get; }

        public string remark { set; get; }

        public DateTime billCreateTime { set; get; }

        /// <summary>
        /// ÓÉÓÆ(Ö§³ö¶ÔË¾Ãº°é³£½áËãÏî£©£¬ÒµÎñ±¨£¨ÊÕÈë¶ÔË¾ÊýÁÏÃº°é³£ÏÔÊ¾£©
        /// </summary>
        public string billCreateTimeYearMonth { set; get; }

        public string modifyOrg { set; get; }

        public string modifyUser { set; get; }

        public DateTime modifyTime { set; get; }

        public DateTime createTime { set; get; }

        public string createUser { set; get; }

        public string auditUser { set; get; }

        /// <summary>
        /// Ê±¼ä×Ö·û´®
        /// </summary>
        public string billCreateTimeStr
        {
            // The date is formatted with the fixed pattern yyyy-MM-dd, so the time of day is
            // dropped and month and day are zero-padded to two digits.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return billCreateTime.ToString("yyyy-MM-dd"); }
        }

        public int auditFlag { set; get; }

        public string auditFlagName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Only 1 and 0 have labels; any other value, such as 2 or -1, yields an empty
                // string rather than an error.
                switch (auditFlag)
                {
                    case 1: return "ÒÑÉóºË"; break;

                    case 0: return "Î´ÉóºË"; break;

                    default: return ""; break;
                }
            }
        }

        public DateTime auditTime { set; get; }

        public string auditOrg { set; get; }

        /// <summary>
        /// Î¬¶È
        /// </summary>
        public string extend1 { set; get; }

        /// <summary>
        /// Î¬¶È
        /// </summary>
        public string extend2 { set; get; }

        /// <summary>
        /// Î¬¶È
        /// </summary>
        public string extend3 { set; get; }

        public string feeTypeName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A feeType of 1 takes the text of CostInComeType.InCome and 0 takes that of Cost,
                // matching LhProfitFeeType.typeName; other values give an empty string.
                switch (feeType)
                {
                    case 1: return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(CostInComeType.InCome); break;

                    case 0: return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(CostInComeType.Cost); break;

                    default: return ""; break;
                }
            }
        }


        public string createUserName { set; get; }


        public string modifyUserName { set; get; }


        public string customerName { set; get; }


        public string feeId { set; get; }


        /// <summary>
        /// There is no initializer, so this list stays null until a caller assigns it.
        /// </summary>
        public List<string> settCodes { set; get; }

        /// <summary>
        /// This string and billCreateTimeYearMonth are stored separately and are never derived from
        /// billCreateTime, so callers must keep them consistent.
        /// </summary>
        public string yearMonth { set; get; }
    }
}
