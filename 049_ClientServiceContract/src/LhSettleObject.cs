/*
 * Carries one record of string codes and names, a parent id, type, usage and status values, a
 * creation time and a version number, each exposed as a get/set property over a private field.
 * Nothing is computed or validated: each getter returns exactly what was last stored, and unset
 * strings read null. The class is marked [Serializable], so field-based serializers persist the
 * private fields rather than the properties.
 */
namespace Client.Service.Contract
{
    using System;

    /// <summary>
    /// Field-based serializers such as BinaryFormatter write these private fields by name, so
    /// renaming a field stops data written under the old name from mapping back to it.
    /// </summary>
    [Serializable]
    public class LhSettleObject
    {
        private string _Id;
        private string _Code;
        private string _Name;
        /// <summary>
        /// Kept as a plain string with no link to any other instance, and nothing here checks that
        /// it matches an existing Id.
        /// </summary>
        private string _Parent_id;
        private string _Simple_pinyin;
        private string _Settle_type;
        /// <summary>
        /// Any int is accepted, including negatives, and zero is also the value it reads before the
        /// setter is first called.
        /// </summary>
        private int _Object_type;
        private string _Used;
        private string _Status;
        /// <summary>
        /// Before they are set, Create_time is DateTime.MinValue and Version_no is 0m, as for any
        /// unassigned value-type field.
        /// </summary>
        private DateTime _Create_time;
        private decimal _Version_no;

        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this._Code = value;
            }
        }

        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this._Name = value;
            }
        }

        public string Parent_id
        {
            get
            {
                return this._Parent_id;
            }
            set
            {
                this._Parent_id = value;
            }
        }

        public string Simple_pinyin
        {
            get
            {
                return this._Simple_pinyin;
            }
            set
            {
                this._Simple_pinyin = value;
            }
        }

        public string Settle_type
        {
            get
            {
                return this._Settle_type;
            }
            set
            {
                this._Settle_type = value;
            }
        }

        public int Object_type
        {
            get
            {
                return this._Object_type;
            }
            set
            {
                this._Object_type = value;
            }
        }

        public string Used
        {
            get
            {
                return this._Used;
            }
            set
            {
                this._Used = value;
            }
        }

        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }

        public DateTime Create_time
        {
            get
            {
                return this._Create_time;
            }
            set
            {
                this._Create_time = value;
            }
        }

        public decimal Version_no
        {
            get
            {
                return this._Version_no;
            }
            set
            {
                this._Version_no = value;
            }
        }
    }
}
