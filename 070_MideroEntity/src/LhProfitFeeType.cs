/*
 * Holds one profit fee type as a request model with an id, a name, an income/cost flag and
 * create/modify metadata. typeName computes its label from feeType on each read.
 */
using System;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
    public class LhProfitFeeType : BaseRequestModel
    {
        public string id { set; get; }

        public string name { set; get; }

        /// <summary>
        /// Í¾¾¶·ÉÐÐ1£ØÊÕÈë£» 0£ØÖ§³ö£»
        /// </summary>
        public int feeType { get; set; }

        public string typeName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A feeType of 0 maps to the CostInComeType.Cost text and 1 maps to InCome, the
                // same mapping LhProfitFee.feeTypeName uses; any other value yields an empty
                // string.
                switch (feeType)
                {
                    case 0: return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(CostInComeType.Cost); break;

                    case 1: return NORRAREL.Framework.Utility.EnumDescription.GetFieldText(CostInComeType.InCome); break;

                    default: return ""; break;
                }
            }
        }


        public DateTime createTime { set; get; }


        public string createOrgCode { set; get; }


        public string createUser { set; get; }

        public DateTime modifyTime { set; get; }

        public string modifyUser { set; get; }
    }
}
