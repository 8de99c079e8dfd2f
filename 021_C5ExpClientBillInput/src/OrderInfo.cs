/*
 * Holds one order's details as string properties. Nothing is parsed, validated or checked across
 * fields, so values such as weight, worth and unit price stay as raw text. Six setters
 * (CustomerCode, Temperature, Distance, Fragile, Precision, ServedTime) turn an assigned null into
 * a default: they store what PrivateProFile.IniReadValue returns for a matching key in the
 * CUSTOMERINFO section of the file at FrmCooperation.SettingsPath. That lookup runs only when the
 * property is assigned, so a property never assigned stays null, and later edits to the settings
 * file do not change a value already stored. Every other setter stores whatever is passed, null
 * included.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Utility;
using NORRAREL.Framework.Client.CoreManager;

namespace C5.Exp.Client.BillInput
{
    /// <summary>
    /// With only the implicit constructor, every field starts as null. The properties do not depend
    /// on each other, so callers can fill an instance field by field in any order.
    /// </summary>
    public class OrderInfo
    {
        /// <summary>
        /// After any assignment through CustomerCode, this holds either the caller's non-null value
        /// or the configured CUSTOMERCODE default.
        /// </summary>
        private string customerCode;

        private string transportCode;

        private string wayBillNo;

        private string recipients;

        private string reAddress;

        private string reMoPhone;

        private string rePhone;

        private string send;

        private string seAddress;

        private string seMoPhone;

        private string sePhone;

        private string collectionPayment;

        private string contentsName;

        private string remark;

        private string weight;

        private string specifications;

        private string temperature;

        private string distance;

        private string fragile;

        private string precision;

        private string shipmentTime;

        private string predictServedTime;

        private string servedTime;

        private string worth;

        private string cfuu;

        private string country;

        private string jianNumber;

        private string geNumber;

        private string unitPrice;

        public string CustomerCode
        {
            get
            {
                return this.customerCode;
            }
            set
            {
                // The value is stored first and the null check then runs on the field. The outcome
                // matches the other fallback setters, which test the incoming value instead: a
                // null assignment ends up holding the settings-file value. An empty string is not
                // null, so it is kept and no default is read.
                this.customerCode = value;
                if (this.customerCode == null)
                {
                    // Whatever IniReadValue returns for CUSTOMERCODE becomes the stored code, with
                    // no further check.
                    this.customerCode = PrivateProFile.IniReadValue("CUSTOMERINFO", "CUSTOMERCODE", FrmCooperation.SettingsPath);
                }
            }
        }

        public string TransportCode
        {
            get
            {
                return this.transportCode;
            }
            set
            {
                this.transportCode = value;
            }
        }

        public string WayBillNo
        {
            get
            {
                return this.wayBillNo;
            }
            set
            {
                this.wayBillNo = value;
            }
        }

        public string Recipients
        {
            get
            {
                return this.recipients;
            }
            set
            {
                this.recipients = value;
            }
        }

        public string ReAddress
        {
            get
            {
                return this.reAddress;
            }
            set
            {
                this.reAddress = value;
            }
        }

        public string ReMoPhone
        {
            get
            {
                return this.reMoPhone;
            }
            set
            {
                this.reMoPhone = value;
            }
        }

        public string RePhone
        {
            get
            {
                return this.rePhone;
            }
            set
            {
                this.rePhone = value;
            }
        }

        public string Send
        {
            get
            {
                return this.send;
            }
            set
            {
                this.send = value;
            }
        }

        public string SeAddress
        {
            get
            {
                return this.seAddress;
            }
            set
            {
                this.seAddress = value;
            }
        }

        public string SeMoPhone
        {
            get
            {
                return this.seMoPhone;
            }
            set
            {
                this.seMoPhone = value;
            }
        }

        public string SePhone
        {
            get
            {
                return this.sePhone;
            }
            set
            {
                this.sePhone = value;
            }
        }

        public string CollectionPayment
        {
            get
            {
                return this.collectionPayment;
            }
            set
            {
                this.collectionPayment = value;
            }
        }

        public string ContentsName
        {
            get
            {
                return this.contentsName;
            }
            set
            {
                this.contentsName = value;
            }
        }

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
        /// Stored as text exactly as given. Any unit or number format is left to the code that
        /// reads it.
        /// </summary>
        public string Weight
        {
            get
            {
                return this.weight;
            }
            set
            {
                this.weight = value;
            }
        }

        public string Specifications
        {
            get
            {
                return this.specifications;
            }
            set
            {
                this.specifications = value;
            }
        }

        public string Temperature
        {
            get
            {
                return this.temperature;
            }
            set
            {
                // Unlike CustomerCode, this setter tests the incoming value and returns early
                // after loading the default. Example: Temperature = null stores the TEMPERATURE
                // entry from CUSTOMERINFO, while Temperature = "" stores "".
                if (value == null)
                {
                    this.temperature = PrivateProFile.IniReadValue("CUSTOMERINFO", "TEMPERATURE", FrmCooperation.SettingsPath);
                    // Without this return, the assignment below would overwrite the loaded default
                    // with null.
                    return;
                }
                this.temperature = value;
            }
        }

        public string Distance
        {
            get
            {
                return this.distance;
            }
            set
            {
                if (value == null)
                {
                    // Same null-to-default pattern as Temperature, keyed by DISTANCE.
                    this.distance = PrivateProFile.IniReadValue("CUSTOMERINFO", "DISTANCE", FrmCooperation.SettingsPath);
                    return;
                }
                this.distance = value;
            }
        }

        public string Fragile
        {
            get
            {
                return this.fragile;
            }
            set
            {
                if (value == null)
                {
                    // Same pattern, keyed by FRAGILE.
                    this.fragile = PrivateProFile.IniReadValue("CUSTOMERINFO", "FRAGILE", FrmCooperation.SettingsPath);
                    return;
                }
                this.fragile = value;
            }
        }

        public string Precision
        {
            get
            {
                return this.precision;
            }
            set
            {
                if (value == null)
                {
                    // Same pattern, keyed by PRECISION.
                    this.precision = PrivateProFile.IniReadValue("CUSTOMERINFO", "PRECISION", FrmCooperation.SettingsPath);
                    return;
                }
                this.precision = value;
            }
        }

        public string ShipmentTime
        {
            get
            {
                return this.shipmentTime;
            }
            set
            {
                this.shipmentTime = value;
            }
        }

        public string PredictServedTime
        {
            get
            {
                return this.predictServedTime;
            }
            set
            {
                this.predictServedTime = value;
            }
        }

        public string ServedTime
        {
            get
            {
                return this.servedTime;
            }
            set
            {
                if (value == null)
                {
                    // Same pattern, keyed by SERVEDTIME. ShipmentTime and PredictServedTime have
                    // no such fallback and accept null as given.
                    this.servedTime = PrivateProFile.IniReadValue("CUSTOMERINFO", "SERVEDTIME", FrmCooperation.SettingsPath);
                    return;
                }
                this.servedTime = value;
            }
        }

        public string Worth
        {
            get
            {
                return this.worth;
            }
            set
            {
                this.worth = value;
            }
        }

        public string CFUU
        {
            get
            {
                return this.cfuu;
            }
            set
            {
                this.cfuu = value;
            }
        }

        public string Country
        {
            get
            {
                return this.country;
            }
            set
            {
                this.country = value;
            }
        }

        public string JianNumber
        {
            get
            {
                return this.jianNumber;
            }
            set
            {
                this.jianNumber = value;
            }
        }

        public string GeNumber
        {
            get
            {
                return this.geNumber;
            }
            set
            {
                this.geNumber = value;
            }
        }

        /// <summary>
        /// Kept as a string like Weight and Worth. This class does no arithmetic on any of them, so
        /// any total has to be computed by the caller after parsing.
        /// </summary>
        public string UnitPrice
        {
            get
            {
                return this.unitPrice;
            }
            set
            {
                this.unitPrice = value;
            }
        }
    }
}
