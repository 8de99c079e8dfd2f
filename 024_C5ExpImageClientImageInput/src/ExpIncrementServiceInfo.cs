/*
 * Describes one value-added service attached to a waybill: its record key, service code, five
 * spare text attributes, its fee, a status and the code of the user who last changed it. All
 * members are plain get/set pairs over private fields, with no base type, defaults or validation,
 * so strings start as null and the fee starts at 0.
 */
namespace C5.ExpImage.Client.ImageInput
{
    public class ExpIncrementServiceInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        private string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 增值服务代码
        /// </summary>
        private string incrementCode;
        public string IncrementCode
        {
            get { return incrementCode; }
            set { incrementCode = value; }
        }
        /// <summary>
        /// 扩展字段1
        /// </summary>
        private string attribute1;
        /// <summary>
        /// Attribute1 through Attribute5 are general-purpose extension strings. This class gives
        /// them no meaning and never fills them itself.
        /// </summary>
        public string Attribute1
        {
            get { return attribute1; }
            set { attribute1 = value; }
        }
        /// <summary>
        /// 扩展字段2
        /// </summary>
        private string attribute2;
        public string Attribute2
        {
            get { return attribute2; }
            set { attribute2 = value; }
        }
        /// <summary>
        /// 扩展字段3
        /// </summary>
        private string attribute3;
        public string Attribute3
        {
            get { return attribute3; }
            set { attribute3 = value; }
        }
        /// <summary>
        /// 扩展字段4
        /// </summary>
        private string attribute4;
        public string Attribute4
        {
            get { return attribute4; }
            set { attribute4 = value; }
        }
        /// <summary>
        /// 扩展字段5
        /// </summary>
        private string attribute5;
        public string Attribute5
        {
            get { return attribute5; }
            set { attribute5 = value; }
        }
        /// <summary>
        /// 增值费
        /// </summary>
        private double incrementAmt;
        /// <summary>
        /// Fee for this single service, stored as a double. It is not added to any total here, so
        /// any code that aggregates fees must sum them itself.
        /// </summary>
        public double IncrementAmt
        {
            get { return incrementAmt; }
            set { incrementAmt = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        ///修改人代码
        /// </summary>
        private string modifyUserCode;
        public string ModifyUserCode
        {
            get { return modifyUserCode; }
            set { modifyUserCode = value; }
        }
    }
}
