/*
 * Carries one reply record attached to a liability item. It holds the liability department's reply
 * and date, the arbitration department's reply and date, the people and stations on each side,
 * three amounts, modification stamps, up to five picture addresses and area data. It is a
 * [Serializable] data holder with no behaviour, and every property only stores or returns its
 * value. It links to other records only through the string keys ProblemId and LiabilityId, not
 * through object references. The fields are declared together at the top, except the picture
 * address fields, which sit next to their own properties.
 */
using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// [Serializable] makes binary serialization copy every instance field, including the hidden
    /// backing fields of auto-properties such as WaybillNo and ConcentratAreaCode. Adding a field
    /// of a non-serializable type would make serializing an instance throw.
    /// </summary>
    [Serializable]
    public class NMLiabilityReplyInfo
    {

        /// <summary>
        /// Id is a string key, so a record that has not been given an id holds null here, not zero.
        /// </summary>
        private string m_id;
        private string m_problemid;
        /// <summary>
        /// State is int? in this class, while HandleTimeStatisticsCriterion uses decimal? for its
        /// status filter. A value moved between the two needs a conversion.
        /// </summary>
        private int? m_state;
        private string m_liabilityid;
        private string m_liabilitystationreply;
        private DateTime? m_liabilitystationreplydate;
        private string m_arbitragereply;
        private DateTime? m_arbitragereplydate;
        private string m_liabilitystationcode;
        private string m_liabilitystationname;
        private string m_liabilityreplyusername;
        private string m_arbitragestationcode;
        private string m_arbitragestationname;
        private string m_arbitrageusername;
        /// <summary>
        /// The money-like values use three different numeric types: ReportAmount is long?,
        /// Amercement is double? and AppealAmount is decimal?. Copying between them needs explicit
        /// casts, and going through double can lose decimal precision.
        /// </summary>
        private long? m_reportamount;
        private string m_liabilityreplyusercode;
        private string m_arbitrageusercode;
        /// <summary>
        /// These three fields record who last changed the reply, from which station, and when.
        /// Nothing in the class fills them in, so the code that edits a reply must set them itself.
        /// </summary>
        private string m_modifyusercode;
        private string m_modifystationcode;
        private DateTime? m_modifytime;
        private double? _amercement;
        /// <summary>
        /// StateName is stored apart from State, and nothing keeps the two in step. Setting State
        /// leaves StateName as it was.
        /// </summary>
        private string _statename;

        /// <summary>
        /// 数据表的唯一标识
        /// </summary>
        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }

        /// <summary>
        /// 问题件ID
        /// </summary>
        public string ProblemId
        {
            get { return m_problemid; }
            set { m_problemid = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public int? State
        {
            get { return m_state; }
            set { m_state = value; }
        }

        /// <summary>
        /// 责任件id
        /// </summary>
        public string LiabilityId
        {
            get { return m_liabilityid; }
            set { m_liabilityid = value; }
        }

        /// <summary>
        /// 责任部门回复
        /// </summary>
        public string LiabilityStationReply
        {
            get { return m_liabilitystationreply; }
            set { m_liabilitystationreply = value; }
        }

        /// <summary>
        /// 责任部门回复时间
        /// </summary>
        public DateTime? LiabilityStationReplyDate
        {
            get { return m_liabilitystationreplydate; }
            set { m_liabilitystationreplydate = value; }
        }

        /// <summary>
        /// 仲裁部门回复
        /// </summary>
        public string ArbitrageReply
        {
            get { return m_arbitragereply; }
            set { m_arbitragereply = value; }
        }

        /// <summary>
        ///   仲裁部门回复时间
        /// </summary>
        public DateTime? ArbitrageReplyDate
        {
            get { return m_arbitragereplydate; }
            set { m_arbitragereplydate = value; }
        }

        /// <summary>
        /// 责任部门代码
        /// </summary>
        public string LiabilityStationCode
        {
            get { return m_liabilitystationcode; }
            set { m_liabilitystationcode = value; }
        }

        /// <summary>
        /// 责任网点名称
        /// </summary>
        public string LiabilityStationName
        {
            get { return m_liabilitystationname; }
            set { m_liabilitystationname = value; }
        }

        /// <summary>
        /// 责任回复人
        /// </summary>
        public string LiabilityReplyUserName
        {
            get { return m_liabilityreplyusername; }
            set { m_liabilityreplyusername = value; }
        }

        /// <summary>
        /// 仲裁部门代码
        /// </summary>
        public string ArbitrageStationCode
        {
            get { return m_arbitragestationcode; }
            set { m_arbitragestationcode = value; }
        }

        /// <summary>
        /// 仲裁网点名称
        /// </summary>
        public string ArbitrageStationName
        {
            get { return m_arbitragestationname; }
            set { m_arbitragestationname = value; }
        }

        /// <summary>
        /// 仲裁回复人
        /// </summary>
        public string ArbitrageUserName
        {
            get { return m_arbitrageusername; }
            set { m_arbitrageusername = value; }
        }


        /// <summary>
        /// 上报额度
        /// </summary>
        public long? ReportAmount
        {
            get { return m_reportamount; }
            set { m_reportamount = value; }
        }

        /// <summary>
        /// 责任回复人代码
        /// </summary>
        public string LiabilityReplyUserCode
        {
            get { return m_liabilityreplyusercode; }
            set { m_liabilityreplyusercode = value; }
        }

        /// <summary>
        /// 仲裁回复人代码
        /// </summary>
        public string ArbitrageUserCode
        {
            get { return m_arbitrageusercode; }
            set { m_arbitrageusercode = value; }
        }

        /// <summary>
        /// 修改回复人代码
        /// </summary>
        public string ModifyUserCode
        {
            get { return m_modifyusercode; }
            set { m_modifyusercode = value; }
        }

        /// <summary>
        /// 修改回复部门代码
        /// </summary>
        public string ModifyStationCode
        {
            get { return m_modifystationcode; }
            set { m_modifystationcode = value; }
        }
        /// <summary>
        ///修改时间
        /// </summary>
        public DateTime? ModifyTime
        {
            get { return m_modifytime; }
            set { m_modifytime = value; }
        }

        /// <summary>
        /// 责任的罚款金额
        /// </summary>
        public double? Amercement
        {
            get { return _amercement; }
            set { _amercement = value; }
        }

        /// <summary>
        /// These auto-properties have no summary and are tied to no other member. Each holds
        /// exactly what was last assigned to it.
        /// </summary>
        public string WaybillNo { get; set; }

        public string ApplyerStationId { get; set; }

        public string ApplyerStationName { get; set; }

        public decimal? AppealAmount { get; set; }

        public string StateName
        {
            get { return _statename; }
            set { _statename = value; }
        }

        /// <summary>
        /// Each picture address has its own field and property, named PictureAddress and then
        /// PictureAddress1 to PictureAddress4. That makes room for at most five addresses on one
        /// reply; a sixth would need a new field and property pair.
        /// </summary>
        private string m_pictureaddress;
        /// <summary>
        /// 图片地址
        /// </summary>
        public string PictureAddress
        {
            get { return m_pictureaddress; }
            set { m_pictureaddress = value; }
        }

        private string m_pictureaddress1;
        /// <summary>
        /// 图片地址
        /// </summary>
        public string PictureAddress1
        {
            get { return m_pictureaddress1; }
            set { m_pictureaddress1 = value; }
        }

        private string m_pictureaddress2;
        /// <summary>
        /// 图片地址
        /// </summary>
        public string PictureAddress2
        {
            get { return m_pictureaddress2; }
            set { m_pictureaddress2 = value; }
        }

        private string m_pictureaddress3;
        /// <summary>
        /// 图片地址
        /// </summary>
        public string PictureAddress3
        {
            get { return m_pictureaddress3; }
            set { m_pictureaddress3 = value; }
        }

        private string m_pictureaddress4;
        /// <summary>
        /// 图片地址
        /// </summary>
        public string PictureAddress4
        {
            get { return m_pictureaddress4; }
            set { m_pictureaddress4 = value; }
        }

        /// <summary>
        /// The area code and area name are independent strings. Setting one leaves the other
        /// unchanged.
        /// </summary>
        public string ConcentratAreaCode { get; set; }

        public string ConcentratAreaName { get; set; }
    }
}
