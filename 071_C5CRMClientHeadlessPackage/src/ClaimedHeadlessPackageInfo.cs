/*
 * Holds one headless-package record as a flat set of get/set properties, each backed by a private
 * field, covering registration, claim and review details. IsClaimed stores the claim state as a
 * nullable integer, and IsClaimedEsc turns it into a display label by comparing it to the
 * ClaimedState values cast to int. No property checks or links to another, so callers may fill any
 * subset and leave the rest null.
 */
using System;

namespace C5.CRM.Client.HeadlessPackage
{
    public class ClaimedHeadlessPackageInfo
    {
        private string m_id;
        private string m_itemCharacter;
        private string m_headlessPackageTypeName;
        /// <summary>
        /// Nullable so a record with no known claim state can be told apart from one in a defined
        /// ClaimedState. Only the values matching ClaimedState.Claimed and ClaimedState.ToBeClaimed
        /// get a label below.
        /// </summary>
        private int? m_isClaimed;
        private string m_createStationCode;
        private string m_createStationName;
        /// <summary>
        /// Registration, claim and review times are nullable DateTime values, so a package not yet
        /// claimed or reviewed can carry null for those steps instead of a default date.
        /// </summary>
        private DateTime? m_createTime;
        private string m_claimStationCode;
        private string m_claimStationName;
        private DateTime? m_claimTime;
        private DateTime? m_confirmTime;
        private string m_confirmUserId;
        private string m_confirmStationCode;
        private string m_confirmUserName;

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 条码
        /// </summary>
        public string ItemCharacter
        {
            get { return m_itemCharacter; }
            set { m_itemCharacter = value; }
        }

        /// <summary>
        /// 无头件类型
        /// </summary>
        public string HeadlessPackageTypeName
        {
            get { return m_headlessPackageTypeName; }
            set { m_headlessPackageTypeName = value; }
        }

        /// <summary>
        /// 是否认领
        /// </summary>
        public int? IsClaimed
        {
            get { return m_isClaimed; }
            set { m_isClaimed = value; }
        }
        /// <summary>
        /// The label is worked out from IsClaimed each time the getter runs, so it follows the
        /// current claim state rather than holding a value of its own.
        /// </summary>
        public String IsClaimedEsc
        {
            get
            {
                // This is a lifted comparison on int?, so when IsClaimed is null both checks are
                // false and neither label is chosen.
                if (IsClaimed == (int)ClaimedState.Claimed)
                {
                    return "已认领";
                }

                if (IsClaimed == (int)ClaimedState.ToBeClaimed)
                {
                    return "待认领";
                }

                // Any state other than the two above, and a null state, give no label.
                return null;
            }
            set { m_isClaimed = IsClaimed; }
        }

        /// <summary>
        /// 登记网点
        /// </summary>
        public string CreateStationCode
        {
            get { return m_createStationCode; }
            set { m_createStationCode = value; }
        }

        /// <summary>
        /// 登记网点名称
        /// </summary>
        public string CreateStationName
        {
            get { return m_createStationName; }
            set { m_createStationName = value; }
        }

        /// <summary>
        /// 登记时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }

        /// <summary>
        /// 认领网点
        /// </summary>
        public string ClaimStationCode
        {
            get { return m_claimStationCode; }
            set { m_claimStationCode = value; }
        }

        /// <summary>
        /// 认领网点名称
        /// </summary>
        public string ClaimStationName
        {
            get { return m_claimStationName; }
            set { m_claimStationName = value; }
        }

        /// <summary>
        /// 认领时间
        /// </summary>
        public DateTime? ClaimTime
        {
            get { return m_claimTime; }
            set { m_claimTime = value; }
        }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? ConfirmTime
        {
            get { return m_confirmTime; }
            set { m_confirmTime = value; }
        }

        /// <summary>
        /// 审核人编码
        /// </summary>
        public string ConfirmUserId
        {
            get { return m_confirmUserId; }
            set { m_confirmUserId = value; }
        }

        /// <summary>
        /// 审核人网点编码
        /// </summary>
        public string ConfirmStationCode
        {
            get { return m_confirmStationCode; }
            set { m_confirmStationCode = value; }
        }

        /// <summary>
        /// 审核人姓名
        /// </summary>
        public string ConfirmUserName
        {
            get { return m_confirmUserName; }
            set { m_confirmUserName = value; }
        }
    }
}
