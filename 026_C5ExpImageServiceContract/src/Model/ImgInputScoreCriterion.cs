using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// 分单员绩效实体
    /// </summary>
    public class ImgInputScoreCriterion
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        private string m_id;
        /// <summary>
        /// 运单号
        /// </summary>
        private string m_waybillNo;
        /// <summary>
        /// 分单员姓名
        /// </summary>
        private string m_inputSingleName;
        /// <summary>
        /// 分单员站点编码
        /// </summary>
        private string m_inputSingleStation;
        /// <summary>
        /// 分单员得分
        /// </summary>
        private double? m_score;
        /// <summary>
        /// 创建人编码
        /// </summary>
        private string m_createUserCode;
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime? m_createStartTime;
        /// <summary>
        /// 截止时间
        /// </summary>
        private DateTime? m_createEndTime;
        /// <summary>
        /// 删除标识
        /// </summary>
        private string m_deleteTag;
        /// <summary>
        /// 统计
        /// </summary>
        private string m_statusTotal;
        /// <summary>
        /// 成功率
        /// </summary>
        private string m_statusScale;
        /// <summary>
        /// 总票数
        /// </summary>
        public int? m_totalCount;
        /// <summary>
        /// 完成票数
        /// </summary>
        public int? m_status;
        /// <summary>
        /// 核单票数
        /// </summary>
        private string m_checkCount;


        /// <summary>
        /// 主键Id
        /// </summary>
        public string Id
        {
            // Properties pass values through unchanged; no setter validates or derives anything.
            get { return m_id; }
            set { m_id = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo
        {
            get { return m_waybillNo; }
            set { m_waybillNo = value; }
        }
        /// <summary>
        /// 分单员姓名
        /// </summary>
        public string InputSingleName
        {
            get { return m_inputSingleName; }
            set { m_inputSingleName = value; }
        }
        /// <summary>
        /// 分单员站点编码
        /// </summary>
        public string InputSingleStation
        {
            get { return m_inputSingleStation; }
            set { m_inputSingleStation = value; }
        }
        /// <summary>
        /// 分单员得分
        /// </summary>
        public double? Score
        {
            // Score is a double?, so fractional scores may not be exact in base ten, and null
            // stays distinct from 0.
            get { return m_score; }
            set { m_score = value; }
        }
        /// <summary>
        /// 创建人编码
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? CreateStartTime
        {
            // Start and end are set independently, and nothing here checks their order.
            get { return m_createStartTime; }
            set { m_createStartTime = value; }
        }
        /// <summary>
        /// 截止时间
        /// </summary>
        public DateTime? CreateEndTime
        {
            get { return m_createEndTime; }
            set { m_createEndTime = value; }
        }
        /// <summary>
        /// 删除标识
        /// </summary>
        public string DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
        /// <summary>
        /// 统计
        /// </summary>
        public string StatusTotal
        {
            // StatusTotal, StatusScale and CheckCount are strings while TotalCount and Status are
            // int?, so any arithmetic on the string ones needs parsing first.
            get { return m_statusTotal; }
            set { m_statusTotal = value; }
        }
        /// <summary>
        /// 成功率
        /// </summary>
        public string StatusScale
        {
            get { return m_statusScale; }
            set { m_statusScale = value; }
        }
        /// <summary>
        /// 总票数
        /// </summary>
        public int? TotalCount
        {
            // The backing fields m_totalCount and m_status are public, so code can change them
            // without going through TotalCount or Status.
            get { return m_totalCount; }
            set { m_totalCount = value; }
        }
        /// <summary>
        /// 完成票数
        /// </summary>
        public int? Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        /// <summary>
        /// 核单票数
        /// </summary>
        public string CheckCount
        {
            get { return m_checkCount; }
            set { m_checkCount = value; }
        }

    }
}
