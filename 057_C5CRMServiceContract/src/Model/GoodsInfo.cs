/*
 * Maps one goods entry of an XML response to an object through XmlSerializer. XmlRoot names the
 * element item, and each XmlElement attribute binds a property to a lower-case underscored tag, so
 * renaming a C# property leaves the XML unchanged. Number and Item_Value are non-nullable long, so
 * a missing element leaves 0, and an element holding non-numeric text makes deserialization fail.
 */
using System.Xml.Serialization;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 官方接口明文数据明细信息bean
    /// </summary>
    [XmlRoot("item")]//设置XML根节点名称
    public class GoodsInfo
    {
        /// <summary>
        /// 货物名称
        /// </summary>
        private string item_Name;
        /// <summary>
        /// 数量
        /// </summary>
        private long number;

        /// <summary>
        /// 货物价值
        /// </summary>
        private long item_Value;
        
       
        /// <summary>
        /// 货物名称
        /// </summary>
         [XmlElement(ElementName = "item_name")]//设置XML元素名称
        public string Item_Name
        {
            get
            {
                return this.item_Name;
            }
            set
            {
                this.item_Name = value;
            }
        }
        /// <summary>
        ///数量
        /// </summary>
         [XmlElement(ElementName = "number")]//设置XML元素名称
        public long Number
        {
            // Stored as given; negative counts are not rejected.
            get
            {
                return this.number;
            }
            set
            {
                this.number = value;
            }
        }
        /// <summary>
        /// 货物价值
        /// </summary>
         [XmlElement(ElementName = "item_value")]//设置XML元素名称
        public long Item_Value
        {
            get
            {
                return this.item_Value;
            }
            set
            {
                this.item_Value = value;
            }
        }
    }
   
}
