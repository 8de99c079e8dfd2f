/*
 * One quality-inspection subcategory: its id and name, the parent category id, a deduction score,
 * a check flag and a validity state. It inherits CrmExtendInfo, and every property stores its
 * value with no validation.
 */
namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 质检小类
    /// </summary>
    public class QualitySmallTypeInfo : CrmExtendInfo
    {
        /// <summary>
        /// 小类ID
        /// </summary>
        private int smallTypeId;
        public int SmallTypeId
        {
            get { return smallTypeId; }
            set { smallTypeId = value; }
        }

        /// <summary>
        /// An auto-property with no backing field written out. It still behaves as a plain stored
        /// string.
        /// </summary>
        public string SmallTypeName { get; set; }

        /// <summary>
        /// 大类ID
        /// </summary>
        private int midTypeId;
        /// <summary>
        /// A non-nullable int, so an unset parent id reads as 0. The class does not check it
        /// against any category.
        /// </summary>
        public int MidTypeId
        {
            get { return midTypeId; }
            set { midTypeId = value; }
        }

        /// <summary>
        /// 小类扣分值
        /// </summary>
        private int smallTypeScore;
        /// <summary>
        /// Any int is accepted, including negative values or 0. Nothing here applies the score.
        /// </summary>
        public int SmallTypeScore
        {
            get { return smallTypeScore; }
            set { smallTypeScore = value; }
        }

        /// <summary>
        /// 是否女神探看（1否2是）
        /// </summary>
        private string checkFlag;
        /// <summary>
        /// Held as a string even though its values are numbers, so comparisons must use "1" and "2"
        /// rather than 1 and 2.
        /// </summary>
        public string CheckFlag
        {
            get { return checkFlag; }
            set { checkFlag = value; }
        }

        /// <summary>
        /// 状态（0删除 1有效）
        /// </summary>
        private int validFlag;
        /// <summary>
        /// A non-nullable int, so an object built without setting it reports 0, which the codes
        /// above treat as deleted.
        /// </summary>
        public int ValidFlag
        {
            get { return validFlag; }
            set { validFlag = value; }
        }



    }
}
