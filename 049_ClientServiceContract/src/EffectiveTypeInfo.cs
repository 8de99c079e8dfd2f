/*
 * Carries one effective-type record as a plain data object derived from MdmBaseInfo. It has a
 * fixed type name, camel-case range and output-name properties, and a block of underscore-named
 * properties, each backed by its own private field. No member validates or converts input, so any
 * value a caller sets is returned unchanged.
 */
using System;

namespace Client.Service.Contract
{
    public class EffectiveTypeInfo:MdmBaseInfo
    {

        public EffectiveTypeInfo()
            : base()
        {
            // UseRange starts as an empty string rather than null, but Use_range has its own field
            // and still starts as null.
            this.UseRange = "";
        }

        public string Type
        {
            // This is read-only and is computed from the class itself on each read. It always
            // yields Client.Service.Contract.EffectiveTypeInfo, even for a subclass instance.
            get { return typeof(EffectiveTypeInfo).ToString(); }
        }
        
        /// <summary>
        /// 使用范围
        /// </summary>
        public string UseRange { get; set; }
        /// <summary>
        /// 输出名称
        /// </summary>
        public string OutName { get; set; }
 
        #region  Model

        private string _Id;
        private string _Parent_id;
        private string _Code;
        private string _Name;
        private string _English_name;
        private string _Description;
        private string _Out_name;
        private string _Use_range;
        private string _Status;
        /// <summary>
        /// Until it is set, this defaults to 0.
        /// </summary>
        private decimal _Version_no;

        public string Id
        {
            set { _Id = value; }
            get { return _Id; }
        }

        public string Parent_id
        {
            set { _Parent_id = value; }
            get { return _Parent_id; }
        }

        public string Code
        {
            set { _Code = value; }
            get { return _Code; }
        }

        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }

        public string English_name
        {
            set { _English_name = value; }
            get { return _English_name; }
        }
       
        public string Description
        {
            set { _Description = value; }
            get { return _Description; }
        }

        /// <summary>
        /// Out_name and OutName are stored separately, as are Use_range and UseRange, so setting
        /// one leaves the other unchanged.
        /// </summary>
        public string Out_name
        {
            set { _Out_name = value; }
            get { return _Out_name; }
        }

        public string Use_range
        {
            set { _Use_range = value; }
            get { return _Use_range; }
        }

        public string Status
        {
            set { _Status = value; }
            get { return _Status; }
        }

        public decimal Version_no
        {
            set { _Version_no = value; }
            get { return _Version_no; }
        }
        #endregion Model
    }
}
