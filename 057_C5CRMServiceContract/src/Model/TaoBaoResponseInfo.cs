/*
 * Describes an XML response for XmlSerializer. XmlRoot binds the class to a response element, each
 * XmlElement attribute maps a property to an underscored tag, and Good_List reads a good_list
 * element whose item children each become a GoodsInfo through that class's own attributes. All
 * properties store and return values unchanged. Is_Success is kept as text rather than a bool, and
 * the long totals read 0 when their elements are absent.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 官方接口明文数据信息bean
    /// </summary>
    [XmlRoot("response")]//设置XML根节点名称
    public class TaoBaoResponseInfo
    {
        /// <summary>
        /// 是否成功（true/false）
        /// </summary>
        private string is_Success;
        /// <summary>
        /// 错误码
        /// </summary>
        private string error_Code;
        /// <summary>
        /// 错误消息
        /// </summary>
        private string error_Msg;

        /// <summary>
        /// 收件人姓名（脱敏后）
        /// </summary>
        private string receiver_Name;
        /// <summary>
        /// 收件人手机号（脱敏后）
        /// </summary>
        private string receiver_Mobile_Phone;

        /// <summary>
        /// 物品总价值，单位分
        /// </summary>
        private long goods_Value;
        /// <summary>
        /// 物品总数量
        /// </summary>
        private long items_Value;
        /// <summary>
        /// 备注
        /// </summary>
        private string remark;
        /// <summary>
        /// 物品详情集合
        /// </summary>
        private List<GoodsInfo> good_List;

        /// <summary>
        /// 是否成功（true/false）
        /// </summary>
         [XmlElement(ElementName = "is_success")]//设置XML元素名称
        public string Is_Success
        {
            // Returns the raw element text with no conversion, so a success check is a string
            // comparison, and an absent is_success element gives null.
            get
            {
                return this.is_Success;
            }
            set
            {
                this.is_Success = value;
            }
        }

        /// <summary>
        /// 错误码
        /// </summary>
       [XmlElement(ElementName = "error_code")]//设置XML元素名称
        public string Error_Code
        {
            // Null when the error_code element is absent, and an empty string when the element is
            // present but empty.
            get
            {
                return this.error_Code;
            }
            set
            {
                this.error_Code = value;
            }
        }
        /// <summary>
        /// 错误消息
        /// </summary>
         [XmlElement(ElementName = "error_msg")]//设置XML元素名称
        public string Error_Msg
        {
            get
            {
                return this.error_Msg;
            }
            set
            {
                this.error_Msg = value;
            }
        }
        /// <summary>
        /// 收件人姓名（脱敏后）
        /// </summary>
         [XmlElement(ElementName = "receiver_name")]//设置XML元素名称
        public string Receiver_Name
        {
            // Stored as received; this class does no masking or unmasking of the name or the phone
            // number.
            get
            {
                return this.receiver_Name;
            }
            set
            {
                this.receiver_Name = value;
            }
        }

        /// <summary>
        /// 收件人手机号（脱敏后）
        /// </summary>
         [XmlElement(ElementName = "receiver_mobile_phone")]//设置XML元素名称
        public string Receiver_Mobile_Phone
        {
            get
            {
                return this.receiver_Mobile_Phone;
            }
            set
            {
                this.receiver_Mobile_Phone = value;
            }
        }
        /// <summary>
        /// 物品总价值，单位分
        /// </summary>
         [XmlElement(ElementName = "goods_value")]//设置XML元素名称
        public long Goods_Value
        {
            // A long, so a missing goods_value element leaves 0, which looks the same as a real
            // zero; text with a fraction makes deserialization fail.
            get
            {
                return this.goods_Value;
            }
            set
            {
                this.goods_Value = value;
            }
        }
        /// <summary>
        /// 物品总数量
        /// </summary>
         [XmlElement(ElementName = "items_value")]//设置XML元素名称
        public long Items_Value
        {
            // Items_Value is a separate total, and nothing here checks it against the sum of
            // Number over Good_List.
            get
            {
                return this.items_Value;
            }
            set
            {
                this.items_Value = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
         [XmlElement(ElementName = "remark")]//设置XML元素名称
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
            }
        }
        /// <summary>
        /// 物品详情集合
        /// </summary>
        [XmlArray("good_list")]
        [XmlArrayItem("item")]
        public List<GoodsInfo> Good_List
        {
            // Returns the same list instance the setter stored, so changes made through it show up
            // in this object; it stays null when no good_list element was read.
            get
            {
                return this.good_List;
            }
            set
            {
                this.good_List = value;
            }
        }
    }
}
