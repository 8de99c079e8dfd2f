using System;

namespace Midero.Entity
{
    /// <summary>
    /// 理赔信息
    /// </summary>
    public class LhClaimsInfo
    {
        /// <summary>
        /// 赔偿金额
        /// </summary>
        public decimal compensateAmt { get; set; }

        /// <summary>
        /// 赔付时限
        /// </summary>
        public DateTime paymentDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string createEmpName { get; set; }

        /// <summary>
        /// 单据类型：1 修改单  2 编辑单
        /// </summary>
        public int billType { get; set; }
        /// <summary>
        /// 操作类型 1修改 2编辑
        /// </summary>
        public int control { get; set; }

        /// <summary>
        /// 单据类型：1 修改单  2 编辑单
        /// </summary>
        public int updateType { get; set; }

        /// <summary>
        /// 修改单id
        /// </summary>
        public long autoId { get; set; }

        /// <summary>
        /// 操作类型 1修改 2编辑
        /// </summary>
        public string controlName { get { if (control == 1) { return "修改"; } else { return "编辑"; } } }
    }
}
