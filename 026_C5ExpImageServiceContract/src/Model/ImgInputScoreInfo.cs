/*
 * Holds a score record for an image-entered waybill: who entered it and at which station, the
 * score, the creator and time, a delete tag, and two ratio strings. It also carries TotalCount and
 * Status, grouped below as query fields. Each property reads and writes one field with no checks
 * or calculation.
 */
using System;
using System.ServiceModel;

using NORRAREL.Framework.Services.Contract;
using NORRAREL.Framework.Data.Contract;

namespace C5.ExpImage.Service.Contract.Model
{
    public class ImgInputScoreInfo
    {
        private string m_id;
        private string m_waybillNo;
        private string m_inputSingleName;
        private string m_inputSingleStation;
        /// <summary>
        /// Nullable, so a record with no score yet reads null, which is distinct from a score of 0.
        /// </summary>
        private Double? m_score;
        private string m_createUserCode;
        private DateTime? m_createTime;
        /// <summary>
        /// Delete marker kept as a string. Setting it removes nothing and changes no other field.
        /// </summary>
        private string m_deleteTag;
        /// <summary>
        /// Both ratio fields are strings. Nothing here computes them from TotalCount or Score.
        /// </summary>
        private string m_statusTotal;
        private string m_statusScale;
        //扩展字段
        public int? m_totalCount;
        /// <summary>
        /// Public, as is m_totalCount above, so callers can write these two fields directly or
        /// through Status and TotalCount. Both routes read and write the same storage.
        /// </summary>
        public string m_status;
        /// <summary>
        /// 主键
        /// </summary>
        public string Id
        {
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
        /// 真实姓名
        /// </summary>
        public string InputSingleName
        {
            get { return m_inputSingleName; }
            set { m_inputSingleName = value; }
        }
        /// <summary>
        /// 网点编码
        /// </summary>
        public string InputSingleStation
        {
            get { return m_inputSingleStation; }
            set { m_inputSingleStation = value; }
        }
        /// <summary>
        /// 得分
        /// </summary>
        public Double? Score
        {
            get { return m_score; }
            set { m_score = value; }
        }
        /// <summary>
        /// 操作员编码
        /// </summary>
        public string CreateUserCode
        {
            get { return m_createUserCode; }
            set { m_createUserCode = value; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime? CreateTime
        {
            get { return m_createTime; }
            set { m_createTime = value; }
        }
        /// <summary>
        /// 删除标记
        /// </summary>
        public string DeleteTag
        {
            get { return m_deleteTag; }
            set { m_deleteTag = value; }
        }
        /// <summary>
        /// 总行数比例
        /// </summary>
        public string StatusTotal
        {
            get { return m_statusTotal; }
            set { m_statusTotal = value; }
        }
        /// <summary>
        /// 在线件录入网点件数比例
        /// </summary>
        public string StatusScale
        {
            get { return m_statusScale; }
            set { m_statusScale = value; }
        }

        //查询条件~~~~~~~~~~~~~~~~~~~
        /// <summary>
        /// 总行数
        /// </summary>
        public int? TotalCount
        {
            get { return m_totalCount; }
            set { m_totalCount = value; }
        }
        /// <summary>
        /// 得分为空的条件
        /// </summary>
        public string Status
        {
            get { return m_status; }
            set { m_status = value; }
        }

    }
}
